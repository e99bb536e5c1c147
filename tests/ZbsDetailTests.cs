/*
 * Tests of frmZbsDetail that open the form on the harness's UI thread, work its text boxes, grids
 * and toolbar as a user would, and then check both what the grids show and what the server holds,
 * read back through Server. Each test gets its own copy of the seeded database, so edits made by
 * one test never reach the next. The seeded shipments and their lines are assumed as they are on
 * each opening. Any modal box is answered by the harness, and its text is collected in Shown for
 * the asserts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.XC;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ZLGL.XC.Tests
{
    public class ZbsDetailTests : FormTest
    {
        /// <summary>
        /// Server class whose methods read certificate lines; it is passed to Server by Lines.
        /// </summary>
        const string Synthesis = "Core.TelreNex.Server.ZLGL.XC.XC_Synthesis";
        /// <summary>
        /// Set by OpenForm; every helper below reads these fields, so each test calls OpenForm
        /// first.
        /// </summary>
        frmZbsDetail form;
        UltraGrid main, detail;

        void OpenForm()
        {
            form = Open<frmZbsDetail>();
            main = Get<UltraGrid>(form, "uGrdMain");
            detail = Get<UltraGrid>(form, "uGrdDetail");
        }

        UltraTextEditor Box(string name) { return Get<UltraTextEditor>(form, name); }

        /// <summary>Types into the box as a user would: focus it, set the text, move on to the next box.</summary>
        void Type(string box, string text, string next)
        {
            // Focusing and pumping before the text is set lets the box's enter handling run first,
            // as with a real user.
            Box(box).Focus();
            Pump();
            Box(box).Text = text;
            // Moving the focus to the next box is what runs the form's leave handling, where the
            // form loads or saves; setting Text alone does not leave the box.
            Box(next).Focus();
            Pump();
        }

        /// <summary>Puts the focus in the grid as a click would (Select(): under Mono, Focus() on the grid does not move the focus).</summary>
        static void FocusGrid(UltraGrid grid)
        {
            // Mono does not move the focus when Focus() is called on the grid, so Select() is used
            // instead.
            grid.Select();
            Pump();
        }

        /// <summary>Clicks the row: the focus goes into the grid, then the row becomes active.</summary>
        static void ClickRow(UltraGrid grid, UltraGridRow row)
        {
            // The focus goes in before the row is activated, because the form reacts to the active
            // row differently depending on which grid holds the focus.
            FocusGrid(grid);
            row.Activate();
            Pump();
        }

        UltraGridRow MainRow(string sendId)
        {
            // Throws when no row has that send id, which fails the test at this point.
            return main.Rows.Cast<UltraGridRow>().First(r => r.Cells["SENDID"].Text == sendId);
        }

        static string[] Lines(string sendId, string column)
        {
            // Reads the lines straight from the server, so the check does not depend on what the
            // detail grid shows.
            DataTable t = ((DataSet)Server(Synthesis, "getZbsDetailData", sendId)).Tables[0];
            return t.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        static DataRow Shipment(string sendId)
        {
            // Single throws unless exactly one shipment matches the send id.
            return ((DataSet)Server("Core.TelreNex.Server.ZLGL.XC.XCZBS", "getSendRec", "", "", sendId, "")).Tables[0].Rows.Cast<DataRow>().Single();
        }

        [Fact]
        public void Open_lists_certificates_of_the_last_15_days_and_query_narrows_the_range()
        {
            Ui(() =>
            {
                OpenForm();
                // Five rows from the seeded data; FHG100006 appears twice, and the rows come
                // newest first.
                Assert.Equal(new[] { "FHG100006", "FHG100006", "FHG100003", "FHG100002", "FHG100001" }, main.Rows.Cast<UltraGridRow>().Select(r => r.Cells["SENDID"].Text));
                Assert.Equal("150.2", MainRow("FHG100002").Cells["WEIGHT"].Text);
                Assert.Equal("安徽路桥合肥项目部", MainRow("FHG100002").Cells["CONSIGNEE"].Text);

                // Setting the begin date to today keeps only the certificates dated today, which
                // is 3 rows in the seed.
                Get<UltraDateTimeEditor>(form, "uldtpBegin_Q").Value = DateTime.Today;
                Click(form, "tlbtnQuery");
                Assert.Equal(3, main.Rows.Count);
                Assert.Empty(Shown);
            });
        }

        [Fact]
        public void Query_with_begin_after_end_tells_the_user()
        {
            Ui(() =>
            {
                OpenForm();
                // A begin date of tomorrow lies after the end date, so the query shows the message
                // and leaves the 5 rows as they were.
                Get<UltraDateTimeEditor>(form, "uldtpBegin_Q").Value = DateTime.Today.AddDays(1);
                Click(form, "tlbtnQuery");
                Assert.Equal(new[] { "请选择正确的时间范围！" }, Shown);
                Assert.Equal(5, main.Rows.Count);
            });
        }

        [Fact]
        public void Typed_send_id_shows_the_shipments_lines()
        {
            Ui(() =>
            {
                OpenForm();
                // Leaving the send-id box loads that shipment's lines and makes its main row
                // active.
                Type("uTxtSendId", "FHG100003", "uTxtPactid");
                Assert.Equal(new[] { "GX150004", "GX149015", "GX149016" }, detail.Rows.Cast<UltraGridRow>().Select(r => r.Cells["P_CB_ID"].Text));
                Assert.Equal("FHG100003", main.ActiveRow.Cells["SENDID"].Text);
            });
        }

        [Fact]
        public void Activated_row_fills_the_header()
        {
            Ui(() =>
            {
                OpenForm();
                ClickRow(main, MainRow("FHG100002"));
                Assert.Equal("FHG100002", Box("uTxtSendId").Text);
                Assert.Equal("HT-GX-0002", Box("uTxtPactid").Text);
                Assert.Equal("安徽路桥工程有限公司", Box("uTxtSubscriber").Text);
                Assert.Equal("安徽路桥合肥项目部", Box("uTxtConsignee").Text);
                Assert.Equal("皖B56789", Box("uTxtCarNo").Text);
                Assert.Equal("150.2", Box("uTxtWeight").Text);
                Assert.Equal("401401", Box("uTxtUserNo").Text);
                Assert.Equal("MB02", Get<UltraCombo>(form, "ulcmbZBSMB").Value);
            });
        }

        [Fact]
        public void Header_saved_on_leaving_the_weight()
        {
            Ui(() =>
            {
                OpenForm();
                ClickRow(main, MainRow("FHG100003"));
                Type("uTxtConsignee", "徐州钢构二期", "uTxtWeight");
                // Leaving the weight box saves the header; the checks cover the grid, the server
                // and a fresh query.
                Type("uTxtWeight", "46.5", "uTxtRoll");
                Assert.Equal("徐州钢构二期", MainRow("FHG100003").Cells["CONSIGNEE"].Text);
                Assert.Equal("徐州钢构二期", Shipment("FHG100003")["CONSIGNEE"]);
                Click(form, "tlbtnQuery");
                Assert.Equal("徐州钢构二期", MainRow("FHG100003").Cells["CONSIGNEE"].Text);
                Assert.Equal("46.5", MainRow("FHG100003").Cells["WEIGHT"].Text);
                Assert.Empty(Shown);
            });
        }

        [Fact]
        public void Changed_send_id_renames_the_shipment_it_was_typed_over()
        {
            Ui(() =>
            {
                OpenForm();
                ClickRow(main, MainRow("FHG100003"));
                // The new id is typed over FHG100003, so on saving its lines move to FHG100009 and
                // none stay under the old id.
                Type("uTxtSendId", "FHG100009", "uTxtWeight");
                Type("uTxtWeight", "45.6", "uTxtRoll");
                Assert.Equal(new[] { "FHG100006", "FHG100006", "FHG100009", "FHG100002", "FHG100001" }, main.Rows.Cast<UltraGridRow>().Select(r => r.Cells["SENDID"].Text));
                Assert.Equal(3, Lines("FHG100009", "P_CB_ID").Length);
                Assert.Empty(Lines("FHG100003", "P_CB_ID"));
                Assert.Equal("徐州钢结构有限公司", Shipment("FHG100009")["CONSIGNEE"]);
            });
        }

        /// <summary>
        /// An empty send id marks ultraLabel4 red; a weight written with a comma marks ultraLabel11
        /// red, and in both cases nothing is saved.
        /// </summary>
        [Theory]
        [InlineData("", "46.5", "ultraLabel4")]
        [InlineData("FHG100003", "46,5", "ultraLabel11")]
        public void Header_is_not_saved_without_send_id_or_with_a_bad_weight(string sendId, string weight, string label)
        {
            Ui(() =>
            {
                OpenForm();
                ClickRow(main, MainRow("FHG100003"));
                Type("uTxtConsignee", "徐州钢构二期", "uTxtSendId");
                // Set while the send-id box holds the focus; it is left only when Type moves the
                // focus to the weight box.
                Box("uTxtSendId").Text = sendId;
                Type("uTxtWeight", weight, "uTxtRoll");
                Assert.Equal(Color.Red, Get<UltraLabel>(form, label).Appearance.ForeColor);
                Assert.Equal("徐州钢结构有限公司", Shipment("FHG100003")["CONSIGNEE"]);
                Assert.Equal("徐州钢结构有限公司", MainRow("FHG100003").Cells["CONSIGNEE"].Text);
            });
        }

        [Fact]
        public void Line_saved_on_leaving_the_quantity_adds_a_new_batch_and_updates_a_changed_one()
        {
            Ui(() =>
            {
                OpenForm();
                Type("uTxtSendId", "FHG100003", "uTxtRoll");
                // The roll box already holds the focus from the previous Type, so the new batch
                // number is set without leaving it.
                Box("uTxtRoll").Text = "GX150099";
                Type("uTxtSpec", "18", "uTxtQuantity");
                // Leaving the quantity saves the line: GX150099 is not in the shipment, so it is
                // added as a fourth line with quantity 90.
                Type("uTxtQuantity", "90", "uTxtRoll");
                Assert.Equal(new[] { "GX150004", "GX149015", "GX149016", "GX150099" }, detail.Rows.Cast<UltraGridRow>().Select(r => r.Cells["P_CB_ID"].Text));
                Assert.Equal("90", detail.Rows[3].Cells["QUANTITY"].Text);

                FocusGrid(detail);
                // Activating a cell of the second line fills the line boxes from it, which the
                // roll number check confirms.
                detail.Rows[1].Cells["QUANTITY"].Activate();
                Pump();
                Assert.Equal("GX149015", Box("uTxtRoll").Text);
                Type("uTxtQuantity", "650", "uTxtRoll");
                // Only the second quantity changes, from its seeded value to 650; the new line
                // keeps 90.
                Assert.Equal(new[] { "800", "650", "450", "90" }, Lines("FHG100003", "QUANTITY"));
                Assert.Equal("650", detail.Rows[1].Cells["QUANTITY"].Text);
            });
        }

        [Theory]
        [InlineData("uGrdDetail", 2, 5)]
        [InlineData("uGrdMain", 0, 4)]
        public void Delete_after_the_question_removes_the_focused_line_or_the_whole_shipment(string grid, int linesLeft, int mainRows)
        {
            Ui(() =>
            {
                OpenForm();
                Type("uTxtSendId", "FHG100003", "uTxtPactid");
                ClickRow(detail, detail.Rows[1]);
                // With the focus in the main grid, Delete removes the whole shipment and not only
                // the focused line.
                if (grid == "uGrdMain") FocusGrid(main);
                // The first question is answered No, so nothing is deleted; Yes to the second one
                // carries the delete out.
                Answer(DialogResult.No);
                Click(form, "tlbtnDel");
                Assert.Equal(3, Lines("FHG100003", "P_CB_ID").Length);
                Answer(DialogResult.Yes);
                Click(form, "tlbtnDel");
                // The main-grid question names only the shipment, while the detail question also
                // names the batch of the focused line.
                string question = grid == "uGrdMain" ? "您确定要删除FHG100003\n的明细记录?" : "您确定要删除FHG100003\nGX149015的明细记录?";
                Assert.Equal(new[] { question, question }, Shown);
                Assert.Equal(linesLeft, Lines("FHG100003", "P_CB_ID").Length);
                Assert.Equal(mainRows, main.Rows.Count);
                // Skipped when the whole shipment is gone, as no lines are left in the grid.
                if (linesLeft > 0) Assert.DoesNotContain("GX149015", detail.Rows.Cast<UltraGridRow>().Select(r => r.Cells["P_CB_ID"].Text));
            });
        }

        [Fact]
        public void Exit_closes_the_form()
        {
            Ui(() =>
            {
                OpenForm();
                Click(form, "tlbtnExit");
                // Exit closes the form, which leaves it not visible.
                Assert.False(form.Visible);
            });
        }
    }
}
