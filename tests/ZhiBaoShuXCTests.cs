/*
 * Exercises the quality-certificate form end to end by driving its controls and checking grids,
 * displayed messages, server data, the SQLite database and the Excel workbooks it produces. Each
 * test opens the form inside Ui, clicks toolbar items or buttons, and then asserts on the
 * resulting state. Shared helpers find a certificate row by its number suffix, refresh and select
 * a shipment, and check that a workbook's sheet titles cycle through the template's pages. Some
 * tests first trim or delete stored rows so that edge cases such as an odd last sheet or a
 * shipment with no lines appear.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.Common;
using Core.TelreNex.Client.ZLGL.XC;
using Infragistics.Win.Misc;
using Mono.Data.Sqlite;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace ZLGL.XC.Tests
{
    public class ZhiBaoShuXCTests : FormTest
    {
        /// <summary>
        /// A six-digit date stamp, so every certificate number used here is GX1, then this stamp,
        /// then a three-digit suffix such as 002; the tests expect the seeded certificates to carry
        /// today's stamp.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("yyMMdd");
        frmZhiBaoShuXC form;
        UltraGrid certificates;

        /// <summary>
        /// Stores the opened form and its certificate grid in fields that the other helpers and the
        /// tests read, so it runs first in every test that touches them.
        /// </summary>
        void OpenForm()
        {
            form = Open<frmZhiBaoShuXC>();
            certificates = Get<UltraGrid>(form, "ultraGrid1");
            Reveal(form, "ultraExpandableGroupBox1", "ultraExpandableGroupBox2");
        }

        UltraGridRow Certificate(string number)
        {
            // Single throws when no row or more than one row has the full number, so a missing or
            // duplicated certificate fails the test right here.
            return certificates.Rows.Cast<UltraGridRow>().Single(r => r.Cells["ZBS_BH"].Text == "GX1" + Today + number);
        }

        /// <summary>
        /// Clicks refresh and lets queued UI work run before reading the shipment grid; a null
        /// sendId skips activation, for the cases where the refresh itself is expected only to show
        /// a message.
        /// </summary>
        UltraGrid RefreshShipments(string sendId)
        {
            Get<Button>(form, "btnRefresh").PerformClick();
            Pump();
            UltraGrid shipments = Get<UltraGrid>(form, "ulgridFHD");
            if (sendId != null)
            {
                // Activating the row is what loads the row's child lines, templates and waiting
                // attestations; the second Pump lets that finish before the caller asserts on it.
                shipments.Rows.Cast<UltraGridRow>().Single(r => r.Cells["SENDID"].Text == sendId).Activate();
                Pump();
            }
            return shipments;
        }

        [Fact]
        public void Open_lists_todays_certificates_templates_and_base_info()
        {
            Ui(() =>
            {
                OpenForm();
                // Sorting makes the check independent of grid order: the three seeded certificates
                // must hold exactly one of each of the three status texts.
                Assert.Equal(new[] { "已发送", "已确认", "未确认" }, certificates.Rows.Cast<UltraGridRow>().Select(r => r.Cells["BZ"].Text).OrderBy(t => t));
                // The row selector is red only for the status that the Send test later sets on a
                // sent certificate, and GreenYellow for every other status.
                Assert.All(certificates.Rows.Cast<UltraGridRow>(), r => Assert.Equal(r.Cells["BZ"].Text == "已发送" ? System.Drawing.Color.Red
                    : System.Drawing.Color.GreenYellow, r.RowSelectorAppearance.BackColor));
                Assert.Equal(3, Get<UltraCombo>(form, "ulcmbZBSMB").Rows.Count);
                Assert.True(Get<UltraComboEditor>(form, "ulcmeBaseInfo").Items.Count > 0);

                // Activating certificate 002 must copy its number, template, memo and the memo's
                // cell address into the edit controls without raising any message.
                Certificate("002").Activate();
                Assert.Equal("GX1" + Today + "002", Get<UltraTextEditor>(form, "ultxtZBSBH").Text);
                Assert.Equal("MB02", Get<UltraCombo>(form, "ulcmbZBSMB").Text);
                Assert.Equal("按合同要求附检验结果", Get<UltraTextEditor>(form, "ultxtMemo").Text);
                Assert.Equal("B13", Get<UltraTextEditor>(form, "ultxtMemoInXls").Text);
                Assert.Empty(Shown);
            });
        }

        [Fact]
        public void Query_by_number_and_empty_field_message()
        {
            Ui(() =>
            {
                OpenForm();
                Get<RadioButton>(form, "rdbtnBH_Q").Checked = true;
                // The query text has no GX1 prefix, yet exactly one row comes back with the full
                // number.
                Get<UltraTextEditor>(form, "ultxtBH_Q").Text = Today + "002";
                Click(form, "tlbtnQuery");
                Assert.Equal("GX1" + Today + "002", certificates.Rows.Cast<UltraGridRow>().Single().Cells["ZBS_BH"].Text);

                // A single space counts as empty input: the query is refused with a message
                // instead of being run.
                Get<UltraTextEditor>(form, "ultxtBH_Q").Text = " ";
                Click(form, "tlbtnQuery");
                Assert.Equal(new[] { "请输入要查找的质保书编号！" }, Shown);
            });
        }

        [Fact]
        public void Refresh_lists_shipments_and_activation_loads_templates_and_attestations()
        {
            Ui(() =>
            {
                OpenForm();
                UltraGrid shipments = RefreshShipments("FHG100003");
                Assert.Equal(5, shipments.Rows.Count);
                // Activating a shipment expands it, and FHG100003 has three child line rows.
                Assert.True(shipments.ActiveRow.Expanded);
                Assert.Equal(3, shipments.ActiveRow.ChildBands[0].Rows.Count);
                UltraCombo templates = Get<UltraCombo>(form, "ulcmbZBSMB");
                Assert.Equal("MB01", templates.Text);
                Assert.Equal(3, templates.Rows.Count);
                Assert.Equal("Q235B", Get<UltraGrid>(form, "ulgrid_wait").Rows.Cast<UltraGridRow>().Single().Cells["STEELNAME"].Text);

                // With the filter checked, the template combo keeps only MB01, the template that
                // matches the shipment.
                Get<CheckBox>(form, "chkFilterMB").Checked = true;
                Pump();
                Assert.Equal("MB01", templates.Rows.Cast<UltraGridRow>().Single().Cells["TBH"].Text);
                Get<CheckBox>(form, "chkFilterMB").Checked = false;
                Pump();
                // MB00 is a template that is no longer valid; choosing it sets the warning text in
                // label2.
                templates.Value = "MB00";
                Assert.Equal("此模板已失效!", Get<Label>(form, "label2").Text);

                // Activating another shipment must collapse the one left behind, so only the
                // active shipment stays expanded.
                UltraGridRow left = shipments.ActiveRow;
                shipments.Rows[0].Activate();
                Assert.False(left.Expanded);
                Assert.True(shipments.ActiveRow.Expanded);
            });
        }

        [Fact]
        public void Activating_a_shipment_without_lines_loads_its_template()
        {
            Ui(() =>
            {
                // Deletes FHG100003's stored certificate data through the server before the form
                // opens, so the shipment has no child lines when it is activated.
                Server("Core.TelreNex.Server.ZLGL.XC.XC_Synthesis", "DelZbsData", "UGRDMAIN", "FHG100003", "");
                OpenForm();
                UltraGrid shipments = RefreshShipments("FHG100003");
                Assert.False(shipments.ActiveRow.HasChild());
                // The template still resolves to MB01 without lines, while the waiting attestation
                // grid stays empty and no message is shown.
                Assert.Equal("MB01", Get<UltraCombo>(form, "ulcmbZBSMB").Text);
                Assert.Equal(0, Get<UltraGrid>(form, "ulgrid_wait").Rows.Count);
                Assert.Empty(Shown);
            });
        }

        [Fact]
        public void Refresh_with_empty_send_id_tells_the_user()
        {
            Ui(() =>
            {
                OpenForm();
                // Searching by send id with the send id box left empty must show only the prompt;
                // null keeps the helper from trying to activate a row.
                Get<RadioButton>(form, "rdbtnSendID").Checked = true;
                RefreshShipments(null);
                Assert.Equal(new[] { "请输入要查找的发货号！" }, Shown);
            });
        }

        [Fact]
        public void Attestations_move_between_waiting_and_ready()
        {
            Ui(() =>
            {
                OpenForm();
                RefreshShipments("FHG100001");
                UltraGrid wait = Get<UltraGrid>(form, "ulgrid_wait"), ready = Get<UltraGrid>(form, "ulgrid_ready");
                Assert.Equal(2, wait.Rows.Count);
                wait.Rows[0].Activate();
                // btnIn moves only the active waiting row; the moved row picks up the current
                // template MB01 and an ISMATCHPHY of 0.
                Get<Button>(form, "btnIn").PerformClick();
                Assert.Equal(1, wait.Rows.Count);
                UltraGridRow moved = ready.Rows.Cast<UltraGridRow>().Single();
                Assert.Equal("MB01", moved.Cells["TEMPLATENO"].Text);
                Assert.Equal("0", moved.Cells["ISMATCHPHY"].Text);

                // The All buttons move every remaining row, and btnOut moves only the active ready
                // row back, so the counts go 1/1, 0/2, 1/1, 2/0.
                Get<Button>(form, "btnInAll").PerformClick();
                Assert.Equal(0, wait.Rows.Count);
                Assert.Equal(2, ready.Rows.Count);
                ready.Rows[0].Activate();
                Get<Button>(form, "btnOut").PerformClick();
                Assert.Equal(1, wait.Rows.Count);
                Get<Button>(form, "btnOutAll").PerformClick();
                Assert.Equal(2, wait.Rows.Count);
                Assert.Equal(0, ready.Rows.Count);
            });
        }

        [Fact]
        public void Add_makes_a_certificate_and_one_additional_per_ready_attestation()
        {
            Ui(() =>
            {
                OpenForm();
                // Grant is applied before the Add click, which both Add tests need for the click
                // to reach the form's add logic.
                Grant(form, "tlbtnAdd");
                RefreshShipments("FHG100004");
                UltraGrid wait = Get<UltraGrid>(form, "ulgrid_wait");
                wait.Rows[0].Activate();
                // The steel name is read before btnIn moves the row out of the waiting grid, so
                // the additional certificate can be matched to it afterwards.
                string steel = wait.Rows[0].Cells["STEELNAME"].Text;
                Get<Button>(form, "btnIn").PerformClick();
                Get<UltraTextEditor>(form, "ultxtDescription").Text = "新增";
                Click(form, "tlbtnAdd");

                string number = Get<UltraTextEditor>(form, "ultxtZBSBH").Text;
                Assert.StartsWith("GX1", number);
                UltraGridRow[] added = certificates.Rows.Cast<UltraGridRow>().Where(r => r.Cells["SENDID"].Text == "FHG100004").ToArray();
                // One ready attestation gives two rows for the shipment: the new unconfirmed MB01
                // certificate, whose number is left in the number box, and one additional
                // certificate carrying the attestation's steel name.
                Assert.Equal(2, added.Length);
                Assert.Contains(added, r => r.Cells["ZBS_BH"].Text == number && r.Cells["BZ"].Text == "未确认" && r.Cells["TEMPLATENO"].Text == "MB01");
                Assert.Contains(added, r => r.Cells["ISADDITION"].Text == "1" && r.Cells["INSTEADSTEELNAME"].Text == steel);
                // The server's detail rows for the new certificate must include a cell whose value
                // is the send id, which shows the shipment data was written into the certificate's
                // cells.
                DataTable cells = ((DataSet)Server("Core.TelreNex.Server.ZLGL.XC.XCZBS", "getZBS_DetailRec", number)).Tables[0];
                Assert.Contains(cells.Rows.Cast<DataRow>(), r => r["VAL"].ToString() == "FHG100004");
            });
        }

        [Fact]
        public void Add_without_a_shipment_tells_the_user()
        {
            Ui(() =>
            {
                OpenForm();
                Grant(form, "tlbtnAdd");
                // With no shipment activated, Add shows a prompt and the grid keeps its three
                // seeded certificates.
                Click(form, "tlbtnAdd");
                Assert.Equal(new[] { "请选择需要形成质保书的发货单！" }, Shown);
                Assert.Equal(3, certificates.Rows.Count);
            });
        }

        [Fact]
        public void Confirm_marks_the_certificate_confirmed()
        {
            Ui(() =>
            {
                OpenForm();
                Certificate("001").Activate();
                Pump();
                Get<UltraTextEditor>(form, "ultxtDescription").Text = "已核对";
                // The Yes answer is set before the click that raises the confirmation prompt; the
                // two expected messages are that prompt and then the completion notice.
                Answer(DialogResult.Yes);
                Click(form, "tlbtnReBuild");
                Assert.Equal(new[] { "您确定要形成所选定的质保书？", "操作完成！" }, Shown);
                Assert.Equal("已确认", Certificate("001").Cells["BZ"].Text);
                // Querying again reloads the grid, so finding the new description shows it was
                // saved and not only set in the grid.
                Click(form, "tlbtnQuery");
                Assert.Equal("已核对", Certificate("001").Cells["DESCRIPTION"].Text);
            });
        }

        /// <summary>
        /// Each invalid memo address blocks confirmation with exactly one message. For example, IW
        /// is column 257, one past IV, the last column of an .xls sheet; B1001 has a row over 1000;
        /// ABC1 has a three-letter column.
        /// </summary>
        [Theory]
        [InlineData("", "请输入备注在Excel表格中的列行！")]
        [InlineData("A-1", "请输入正确的列行！")]
        [InlineData("ABC1", "列的值不能超过两位！")]
        [InlineData("IW1", "列的值不能超过Excel的最大列数！")]
        [InlineData("12", "必须指定列的值！")]
        [InlineData("B1X", "行的值不正确！")]
        [InlineData("B1001", "行的值不可超过1000！")]
        public void Confirm_checks_the_memo_cell(string memoCell, string message)
        {
            Ui(() =>
            {
                OpenForm();
                Certificate("001").Activate();
                Pump();
                Get<UltraTextEditor>(form, "ultxtMemo").Text = "备注";
                Get<UltraTextEditor>(form, "ultxtMemoInXls").Text = memoCell;
                Click(form, "tlbtnReBuild");
                Assert.Equal(new[] { message }, Shown);
                // The status stays unconfirmed, which shows the check runs before anything is
                // saved.
                Assert.Equal("未确认", Certificate("001").Cells["BZ"].Text);
            });
        }

        [Fact]
        public void Void_removes_the_certificate_and_selects_the_next()
        {
            Ui(() =>
            {
                OpenForm();
                // Captures the second row's number before voiding, because after the first row is
                // removed, that row must become the active one.
                UltraGridRow first = certificates.Rows[0];
                string next = certificates.Rows[1].Cells["ZBS_BH"].Text;
                first.Activate();
                Pump();
                Answer(DialogResult.Yes);
                Click(form, "tlbtnDelete");
                Assert.Equal(2, certificates.Rows.Count);
                Assert.Equal(next, certificates.ActiveRow.Cells["ZBS_BH"].Text);
                // Querying again still gives two rows, so the void was stored and not only removed
                // from the grid.
                Click(form, "tlbtnQuery");
                Assert.Equal(2, certificates.Rows.Count);
            });
        }

        /// <summary>Drops the certificate's cell rows past that sheet, so its last sheet may be odd.</summary>
        void KeepSheets(string number, int sheets)
        {
            using (SqliteConnection db = new SqliteConnection("Data Source=" + Database))
            {
                db.Open();
                // SHEETNAME is cast to integer so sheets compare as numbers, not text; for
                // example, with sheets 3, sheet 4 and higher are deleted, while a text compare
                // would keep sheet 10. The database file is changed directly, before the form
                // loads the certificate.
                SqliteCommand cut = new SqliteCommand("delete from zl_zbs_detail where ZBS_BH = @bh and cast(SHEETNAME as integer) > @n", db);
                cut.Parameters.AddWithValue("@bh", "GX1" + Today + number);
                cut.Parameters.AddWithValue("@n", sheets);
                cut.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Each case is a certificate, the number of sheets it keeps and the number of pages in its
        /// template; 002 with 3 sheets leaves a last sheet that covers only the first template
        /// page.
        /// </summary>
        [Theory]
        [InlineData("001", 2, 1)]
        [InlineData("002", 4, 2)]
        [InlineData("002", 3, 2)]
        public void Preview_opens_the_filled_certificate_in_the_templates_layout(string number, int sheets, int pages)
        {
            Ui(() =>
            {
                KeepSheets(number, sheets);
                OpenForm();
                Certificate(number).Activate();
                string[] titles = null;
                // The preview form is handled by this callback, which reads the sheet titles from
                // its workbook while the preview is still open and then closes it with OK.
                Answer(f => { titles = Titles(((frmIEBrowser)f).xlWb); return DialogResult.OK; });
                Click(form, "tlbtnPreview");
                AssertLayout(titles, sheets, pages);
            });
        }

        DataRow[] CellRows(string zbsBh)
        {
            // Reads the certificate's stored cell rows through the server, the same source that
            // the edit test compares before and after.
            return ((DataSet)Server("Core.TelreNex.Server.ZLGL.XC.XCZBS", "getZBS_DetailRec", zbsBh)).Tables[0].Rows.Cast<DataRow>().ToArray();
        }

        [Theory]
        [InlineData("001", "华建南京江北项目部")]
        [InlineData("002", "安徽路桥合肥项目部")]
        public void Edit_sends_the_changed_cell_back_and_keeps_the_others(string number, string consignee)
        {
            Ui(() =>
            {
                OpenForm();
                string zbsBh = "GX1" + Today + number;
                int cells = CellRows(zbsBh).Length;
                Certificate(number).Activate();
                string address = null;
                Answer(f =>
                {
                    DataGridView sheet = ((frmIEBrowser)f).Grids[0];
                    // Picks the first editable cell in the first sheet whose value is the
                    // consignee; read-only cells are skipped because they cannot be edited.
                    DataGridViewCell cell = sheet.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                        .First(c => !c.ReadOnly && (string)c.Value == consignee);
                    // Builds the cell address from the column header and the row header, for
                    // example B and 5 giving B5, which is the form stored in SHEETCOLROW.
                    address = sheet.Columns[cell.ColumnIndex].HeaderText + sheet.Rows[cell.RowIndex].HeaderCell.Value;
                    cell.Value = "改后收货单位";
                    return DialogResult.OK;
                });
                // The second answer confirms the save prompt that follows the edit dialog.
                Answer(DialogResult.Yes);
                Click(form, "tlbtnEditDetial");
                Assert.Equal("操作成功！", Shown.Last());
                DataRow[] after = CellRows(zbsBh);
                // The row count must not change: the edit updates the existing cell row in sheet 1
                // and neither adds nor drops others.
                Assert.Equal(cells, after.Length);
                Assert.Contains(after, r => r["SHEETNAME"].ToString() == "1" && (string)r["SHEETCOLROW"] == address && r["VAL"].ToString() == "改后收货单位");
            });
        }

        [Theory]
        [InlineData("001", 2, 1)]
        [InlineData("002", 3, 2)]
        public void Print_hands_the_filled_workbook_to_the_printer(string number, int sheets, int pages)
        {
            Ui(() =>
            {
                string log = Path.Combine(Path.GetTempPath(), "print.log");
                // File.Delete does not throw when the log is absent, and deleting it first ensures
                // the single line read later comes from this print.
                File.Delete(log);
                KeepSheets(number, sheets);
                OpenForm();
                Certificate(number).Activate();
                Click(form, "tlbtnPrint");
                Assert.Contains("zbs3.xls", File.ReadAllLines(log).Single());
                Assert.Empty(Shown);
                // The printed file is left in the temp folder, so its layout can be checked the
                // same way as in the preview test.
                AssertLayout(Titles(OpenWorkbook(Path.Combine(Path.GetTempPath(), "zbs3.xls"))), sheets, pages);
            });
        }

        static void AssertLayout(string[] titles, int sheets, int pages)
        {
            // Sheet i must repeat the title of sheet i % pages, so the titles cycle through the
            // template's pages; for 3 sheets and 2 pages, sheet index 2 matches sheet index 0, and
            // exactly 2 distinct titles exist.
            Assert.Equal(sheets, titles.Length);
            for (int i = 0; i < sheets; i++)
                Assert.Equal(titles[i % pages], titles[i]);
            Assert.Equal(pages, titles.Distinct().Count());
        }

        static Excel.Workbook OpenWorkbook(string path)
        {
            // Missing.Value is passed for every optional COM argument so Excel applies its own
            // defaults.
            object m = System.Reflection.Missing.Value;
            return new Excel.ApplicationClass().Workbooks.Open(path, m, m, m, m, m, m, m, m, m, m, m, m);
        }

        static string[] Titles(Excel.Workbook wb)
        {
            // Excel sheet indexes start at 1; the text of cell A1 is used as each sheet's title.
            return Enumerable.Range(1, wb.Sheets.Count).Select(i => (string)((Excel.Worksheet)wb.Sheets[i]).get_Range("A1", "A1").Text).ToArray();
        }

        [Theory]
        [InlineData("001", 2, 1)]
        [InlineData("002", 4, 2)]
        [InlineData("002", 3, 2)]
        public void Send_uploads_the_certificate_and_its_web_page_and_marks_it_sent(string number, int sheets, int pages)
        {
            Ui(() =>
            {
                KeepSheets(number, sheets);
                OpenForm();
                Certificate(number).Activate();
                // Sending must show no message and set the sent status both in the grid and after
                // a fresh query, so the status is stored.
                Click(form, "tlbtnAudit");
                Assert.Empty(Shown);
                Assert.Equal("已发送", Certificate(number).Cells["BZ"].Text);
                Click(form, "tlbtnQuery");
                Assert.Equal("已发送", Certificate(number).Cells["BZ"].Text);
                string sent = Path.Combine(Path.GetTempPath(), "zlgl-sent.xls");
                using (SqliteConnection db = new SqliteConnection("Data Source=" + Database))
                {
                    db.Open();
                    // The sent workbook and web page are stored as blobs on the certificate's row;
                    // the workbook is written to a temp file so Excel can open it for the layout
                    // check.
                    SqliteCommand files = new SqliteCommand("select XLSFILE, HTMFILE from zl_zbs where ZBS_BH = @bh", db);
                    files.Parameters.AddWithValue("@bh", "GX1" + Today + number);
                    using (SqliteDataReader r = files.ExecuteReader())
                    {
                        Assert.True(r.Read());
                        File.WriteAllBytes(sent, (byte[])r[0]);
                        // The page is only checked to be HTML, read as UTF-8.
                        Assert.Contains("<html", System.Text.Encoding.UTF8.GetString((byte[])r[1]));
                    }
                }
                AssertLayout(Titles(OpenWorkbook(sent)), sheets, pages);
                File.Delete(sent);
            });
        }

        [Fact]
        public void Remarks_panel_shows_the_contract_remarks_when_expanded()
        {
            Ui(() =>
            {
                OpenForm();
                Certificate("001").Activate();
                // Expanding the third group box is what fills the rich text box with the contract
                // remarks of the active certificate.
                Get<UltraExpandableGroupBox>(form, "ultraExpandableGroupBox3").Expanded = true;
                Pump();
                Assert.Contains("备注：保证每捆标牌齐全", Get<RichTextBox>(form, "richTextBox1").Text);
            });
        }

        [Fact]
        public void Close_removes_the_temp_certificate()
        {
            Ui(() =>
            {
                OpenForm();
                Certificate("001").Activate();
                Answer(DialogResult.OK);
                Click(form, "tlbtnPreview");
                // The path of the temporary certificate file is read from the form's private _URl
                // field by reflection; the file must exist after the preview.
                string file = (string)typeof(frmZhiBaoShuXC).GetField("_URl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                Assert.True(File.Exists(file));
                // Closing hides the form and deletes that temporary file.
                Click(form, "tlbtnClose");
                Assert.False(form.Visible);
                Assert.False(File.Exists(file));
            });
        }
    }
}
