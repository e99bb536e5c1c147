/*
 * Drives frmElePhy through its grids, editors and toolbar buttons inside Ui, then checks what the
 * grids show, what ends up in Shown and what the server returns afterwards. OpenForm must run
 * first in every test, because it opens the form and caches the batch grid and the chemistry and
 * mechanical grids that the helpers and assertions read. Saved edits are checked in one of two
 * ways: by querying again and reactivating the batch, or by calling getRollEleandPhyDate directly
 * through Stored or Server. The batch numbers, combo items and colours asserted are fixed expected
 * values for the data the form loads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.XC;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ZLGL.XC.Tests
{
    public class ElePhyTests : FormTest
    {
        /// <summary>
        /// Set by OpenForm and null until it runs, so each test calls OpenForm before any helper
        /// below.
        /// </summary>
        frmElePhy form;
        UltraGrid batches, ele, phy;

        void OpenForm()
        {
            form = Open<frmElePhy>();
            batches = Get<UltraGrid>(form, "uGrdMain");
            ele = Get<UltraGrid>(form, "uGrdEle");
            phy = Get<UltraGrid>(form, "uGrdPhy");
        }

        /// <summary>
        /// Batch numbers as displayed, in grid row order, so assertions compare the order as well
        /// as the set.
        /// </summary>
        string[] Listed() { return batches.Rows.Cast<UltraGridRow>().Select(r => r.Cells["ROLLNO"].Text).ToArray(); }

        /// <summary>
        /// Single fails the test unless exactly one row shows that batch number. Pump is called
        /// before returning so that asserts on the result grids run after the activation has been
        /// handled.
        /// </summary>
        void ActivateBatch(string rollno)
        {
            batches.Rows.Cast<UltraGridRow>().Single(r => r.Cells["ROLLNO"].Text == rollno).Activate();
            Pump();
        }

        /// <summary>
        /// Matches on displayed text, not on the cell value; zero or several matching rows fail the
        /// test.
        /// </summary>
        static UltraGridRow Row(UltraGrid grid, string key, string text)
        {
            return grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells[key].Text == text);
        }

        /// <summary>
        /// Display texts of the combo's items in list order, so tests can compare exact item lists.
        /// </summary>
        static string[] Items(UltraComboEditor combo) { return combo.Items.Cast<ValueListItem>().Select(i => i.DisplayText).ToArray(); }

        /// <summary>The stored results of GX150002 (HRB400E, GB1499.2-2018, spec 25, HIC H400E1).</summary>
        static DataSet Stored()
        {
            // Bypasses the form so that tests see what the server holds rather than what the grids
            // hold. The arguments follow that method's order: standard, steel, rollno, spec, hic.
            return (DataSet)Server("Core.TelreNex.Server.ZLGL.XC.XC_Synthesis", "getRollEleandPhyDate", "401101", "HRB400E", "GX150002", "25", "H400E1");
        }

        /// <summary>
        /// Focuses the spec box, sets its text, then moves focus to uTxtRoll, so the box is left
        /// with the new text in it; setting Text alone would not leave the box.
        /// </summary>
        void LeaveSpec(string spec)
        {
            UltraTextEditor box = Get<UltraTextEditor>(form, "uTxtSpec");
            box.Focus();
            Pump();
            box.Text = spec;
            Get<UltraTextEditor>(form, "uTxtRoll").Focus();
            Pump();
        }

        [Fact]
        public void Open_lists_last_weeks_batches_and_fills_the_combos()
        {
            Ui(() =>
            {
                OpenForm();
                // GX150005 and GX140001 exist, since later queries by batch number find them, but
                // they are not among these six opening batches.
                Assert.Equal(new[] { "GX150001", "GX150002", "GX150003", "GX150004", "GX150006", "GX150007" }, Listed());
                Assert.Equal(5, Get<UltraComboEditor>(form, "uCmbSteel").Items.Count);
                Assert.Contains("冷弯", Items(Get<UltraComboEditor>(form, "uCmbScm")));
                Assert.Equal(new[] { "H400E1", "H400E2" }, Items(Get<UltraComboEditor>(form, "uCmbHic")));
                Assert.Equal("GB1499.2-2018", Get<UltraComboEditor>(form, "uCmbStandard").Text);
                Assert.Empty(Shown);
            });
        }

        [Fact]
        public void Query_by_date_range_and_by_batch_prefix()
        {
            Ui(() =>
            {
                OpenForm();
                // Yesterday to today narrows the six opening batches to three: GX150001, GX150004
                // and GX150007.
                Get<UltraDateTimeEditor>(form, "uldtpBegin_Q").Value = DateTime.Today.AddDays(-1);
                Get<UltraDateTimeEditor>(form, "uldtpEnd_Q").Value = DateTime.Today;
                Click(form, "tlbtnQuery");
                Assert.Equal(new[] { "GX150001", "GX150004", "GX150007" }, Listed());

                // GX14 matches GX140001, which was outside the date range just queried, so the
                // batch-number search does not also filter by date.
                Get<RadioButton>(form, "rdbtnBH_Q").Checked = true;
                Get<UltraTextEditor>(form, "uTxtRoll").Text = "GX14";
                Click(form, "tlbtnQuery");
                Assert.Equal(new[] { "GX140001" }, Listed());
                Assert.Empty(Shown);
            });
        }

        [Fact]
        public void Query_with_end_before_begin_tells_the_user()
        {
            Ui(() =>
            {
                OpenForm();
                Get<UltraDateTimeEditor>(form, "uldtpBegin_Q").Value = DateTime.Today;
                Get<UltraDateTimeEditor>(form, "uldtpEnd_Q").Value = DateTime.Today.AddDays(-3);
                Click(form, "tlbtnQuery");
                // Exactly one message is expected, and the grid keeps the six rows it had on
                // opening.
                Assert.Equal(new[] { "请选择正确的时间范围！" }, Shown);
                Assert.Equal(6, batches.Rows.Count);
            });
        }

        [Fact]
        public void Activating_a_batch_shows_its_results_and_marks_a_batch_lacking_keys()
        {
            Ui(() =>
            {
                OpenForm();
                // Its back colour is read twice below: red for a batch lacking keys, and yellow
                // after an out-of-range chemistry edit.
                UltraLabel mark = Get<UltraLabel>(form, "uLab");
                ActivateBatch("GX150002");
                // Activating a batch fills the spec box from that batch; 25 matches the spec used
                // by Stored.
                Assert.Equal("25", Get<UltraTextEditor>(form, "uTxtSpec").Text);
                Assert.Equal(new[] { "C", "Si", "Mn", "P", "S" }, ele.Rows.Cast<UltraGridRow>().Select(r => r.Cells["SCM_ID"].Text));
                // GX150002's carbon is out of range, so ISELIGIBLE is "1" and the cell is painted
                // red; silicon's "0" marks a value in range.
                UltraGridCell carbon = Row(ele, "SCM_ID", "C").Cells["ISELIGIBLE"];
                Assert.Equal("1", carbon.Text);
                Assert.Equal(Color.Red, carbon.Appearance.BackColor);
                Assert.Equal("0", Row(ele, "SCM_ID", "Si").Cells["ISELIGIBLE"].Text);
                // The bend item holds the text 合格 rather than a number.
                Assert.Equal("合格", Row(phy, "PHYTESTCODE", "冷弯").Cells["VAL1"].Text);
                Assert.Equal(5, phy.Rows.Count);
                Assert.NotEqual(Color.Red, mark.BackColor);

                // GX150006 is the batch lacking keys: the label turns red for it but was not red
                // for GX150002.
                ActivateBatch("GX150006");
                Assert.Equal(Color.Red, mark.BackColor);
                Assert.Empty(Shown);
            });
        }

        /// <summary>
        /// Each case gives the carbon text typed, the ISELIGIBLE expected after reloading, and
        /// whether uLab turns yellow. 0.21 is in range (0, no warning); 3.5 is out of range (1,
        /// warning).
        /// </summary>
        [Theory]
        [InlineData("0.21", "0", false)]
        [InlineData("3.5", "1", true)]
        public void Chemistry_value_is_saved_when_edited(string value, string eligible, bool warned)
        {
            Ui(() =>
            {
                OpenForm();
                ActivateBatch("GX150002");
                UltraGridCell carbon = Row(ele, "SCM_ID", "C").Cells["VAL"];
                carbon.Activate();
                // Setting Value on the active grid cell is an edit through the grid, unlike the
                // write to the bound table in the save test, so no click on Save follows.
                carbon.Value = value;
                Assert.Equal(warned, Get<UltraLabel>(form, "uLab").BackColor == Color.Yellow);
                // Querying again and reactivating the batch reloads the grids, so the asserts
                // below read stored values rather than the edited cell.
                Click(form, "tlbtnQuery");
                ActivateBatch("GX150002");
                UltraGridRow row = Row(ele, "SCM_ID", "C");
                Assert.Equal(value, row.Cells["VAL"].Text);
                Assert.Equal(eligible, row.Cells["ISELIGIBLE"].Text);
                Assert.Empty(Shown);
            });
        }

        // GX150003 has no mechanical results yet; the bend item (冷弯) takes "1" as 合格, other items keep what was typed.
        [Theory]
        [InlineData("抗拉强度Rm", "650", "650", "0")]
        [InlineData("抗拉强度Rm", "1", "1", "1")]
        [InlineData("冷弯", "1", "合格", "0")]
        public void Mechanical_value_is_saved_when_edited(string item, string typed, string stored, string eligible)
        {
            // Two cases on tensile strength show the range check deciding ISELIGIBLE: 650 gives 0
            // and 1 gives 1.
            Ui(() =>
            {
                OpenForm();
                ActivateBatch("GX150003");
                UltraGridCell cell = Row(phy, "PHYTESTCODE", item).Cells["VAL1"];
                cell.Activate();
                cell.Value = typed;
                Assert.Equal(stored, cell.Text);
                Click(form, "tlbtnQuery");
                ActivateBatch("GX150003");
                UltraGridRow row = Row(phy, "PHYTESTCODE", item);
                Assert.Equal(stored, row.Cells["VAL1"].Text);
                Assert.Equal(eligible, row.Cells["ISELIGIBLE"].Text);
                Assert.Empty(Shown);
            });
        }

        [Fact]
        public void Save_stores_the_active_row_of_the_focused_grid_and_moves_down()
        {
            Ui(() =>
            {
                OpenForm();
                Grant(form, "tlbtnSave"); // the designer hides it: rights are granted outside this client
                ActivateBatch("GX150002");
                // values typed but not saved yet (written to the bound rows, so no AfterCellUpdate)
                ele.Focus();
                // Save acts on the focused grid's active row, so focus and the active cell are set
                // before the value is written.
                ele.Rows[4].Cells["VAL"].Activate();
                ((DataTable)ele.DataSource).Rows[4]["VAL"] = "0.040";
                Click(form, "tlbtnSave");
                // Row 4 is the last of the five chemistry rows (C, Si, Mn, P, S), so the move down
                // cannot happen and the index stays at 4.
                Assert.Equal(4, ele.ActiveRow.Index);

                phy.Focus();
                phy.Rows[0].Cells["VAL1"].Activate();
                ((DataTable)phy.DataSource).Rows[0]["VAL1"] = "455";
                Click(form, "tlbtnSave");
                // Here row 0 is not the last row, so after saving, the active row moves down to
                // index 1.
                Assert.Equal(1, phy.ActiveRow.Index);

                // These two values reached the server only through Save, because they were written
                // straight into the bound rows.
                DataSet stored = Stored();
                Assert.Equal("0.040", stored.Tables["EleSet"].Rows[4]["VAL"]);
                Assert.Equal("455", stored.Tables["PhySet"].Rows[0]["VAL1"]);
                Assert.Empty(Shown);
            });
        }

        [Theory]
        [InlineData("")]
        [InlineData("12.")]
        public void Spec_left_not_a_number_tells_the_user(string spec)
        {
            // The empty text and "12." both draw the same message, and focus stays on uTxtSpec.
            Ui(() =>
            {
                OpenForm();
                ActivateBatch("GX150002");
                LeaveSpec(spec);
                Assert.Equal(new[] { "规格不能为零或空！" }, Shown);
                Assert.Equal("uTxtSpec", form.ActiveControl.Name);
            });
        }

        [Fact]
        public void Spec_left_requeries_and_shows_all_values_only_for_GB1499()
        {
            Ui(() =>
            {
                OpenForm();
                // Read after each spec change to see which mechanical value columns are hidden.
                ColumnsCollection columns = phy.DisplayLayout.Bands[0].Columns;
                string[] extra = { "VAL2", "VAL3", "AVGVAL" };
                ActivateBatch("GX150004");
                LeaveSpec("12");
                // For GX150004 only VAL1 stays visible; GX150005 below shows all the columns,
                // which is the case the test name ties to GB1499.
                Assert.All(extra, k => Assert.True(columns[k].Hidden));

                // GX150005: another steel, and its HIC (H400E2, with V) is not the steel's first
                Get<RadioButton>(form, "rdbtnBH_Q").Checked = true;
                Get<UltraTextEditor>(form, "uTxtRoll").Text = "GX150005";
                Click(form, "tlbtnQuery");
                ActivateBatch("GX150005");
                LeaveSpec("32");
                // A last chemistry row of V shows the form queried with the batch's own HIC rather
                // than the steel's first HIC.
                Assert.Equal("V", ele.Rows[ele.Rows.Count - 1].Cells["SCM_ID"].Text);
                Assert.Equal("反向弯曲", phy.Rows[phy.Rows.Count - 1].Cells["PHYTESTCODE"].Text);
                Assert.All(extra, k => Assert.False(columns[k].Hidden));
                Assert.Empty(Shown);
            });
        }

        [Fact]
        public void Changing_the_steel_refills_hic_and_standard_and_warns_of_several_hics()
        {
            Ui(() =>
            {
                OpenForm();
                UltraComboEditor steel = Get<UltraComboEditor>(form, "uCmbSteel");
                UltraLabel hicLabel = Get<UltraLabel>(form, "ultraLabel2");
                // Q235B has one HIC, and the label keeps its colour; HRB400E below has two HICs
                // and turns it red. Pump lets each change of the steel be handled before the
                // combos are read.
                steel.Value = "Q235B";
                Pump();
                Assert.Equal(new[] { "H235B1" }, Items(Get<UltraComboEditor>(form, "uCmbHic")));
                Assert.Equal(new[] { "GB/T 700-2006" }, Items(Get<UltraComboEditor>(form, "uCmbStandard")));
                Assert.NotEqual(Color.Red, hicLabel.Appearance.ForeColor);

                steel.Value = "HRB400E";
                Pump();
                Assert.Equal(new[] { "H400E1", "H400E2" }, Items(Get<UltraComboEditor>(form, "uCmbHic")));
                Assert.Equal(Color.Red, hicLabel.Appearance.ForeColor);
            });
        }

        [Fact]
        public void Delete_removes_the_batchs_results_after_the_question()
        {
            Ui(() =>
            {
                OpenForm();
                ActivateBatch("GX150002");
                // The answer is queued before the click, so the confirmation question gets Yes;
                // that question is the only message expected.
                Answer(DialogResult.Yes);
                Click(form, "tlbtnDel");
                Assert.Equal(new[] { "您确实要删除吗？" }, Shown);
                Assert.DoesNotContain("GX150002", Listed());
                // After the delete, the active row moves to GX150001, the batch listed before
                // GX150002.
                Assert.Equal("GX150001", batches.ActiveRow.Cells["ROLLNO"].Text);
                DataSet stored = Stored();
                // Every row the server returns must carry DBNull as its value, in both tables.
                Assert.All(stored.Tables["EleSet"].Rows.Cast<DataRow>(), r => Assert.Equal(DBNull.Value, r["VAL"]));
                Assert.All(stored.Tables["PhySet"].Rows.Cast<DataRow>(), r => Assert.Equal(DBNull.Value, r["VAL1"]));
                // A fresh query still leaves GX150002 out, so the removal is not only from the
                // grid.
                Click(form, "tlbtnQuery");
                Assert.DoesNotContain("GX150002", Listed());
            });
        }

        [Fact]
        public void Delete_with_no_batch_chosen_or_no_result_rows_does_not_fail()
        {
            Ui(() =>
            {
                OpenForm();
                // With no batch activated, Delete shows no message, not even the question, and the
                // six rows stay.
                Click(form, "tlbtnDel");
                Assert.Empty(Shown);
                Assert.Equal(6, batches.Rows.Count);

                // spec 60 lies in no mechanical standard of HRB400E: that grid is empty, the chemistry is deleted
                ActivateBatch("GX150001");
                LeaveSpec("60");
                Assert.Equal(0, phy.Rows.Count);
                Answer(DialogResult.Yes);
                Click(form, "tlbtnDel");
                Assert.Equal(new[] { "您确实要删除吗？" }, Shown);
                Assert.DoesNotContain("GX150001", Listed());
                // Only EleSet is checked, since the mechanical grid was empty when the delete ran.
                DataSet stored = (DataSet)Server("Core.TelreNex.Server.ZLGL.XC.XC_Synthesis", "getRollEleandPhyDate", "401101", "HRB400E", "GX150001", "20", "H400E1");
                Assert.All(stored.Tables["EleSet"].Rows.Cast<DataRow>(), r => Assert.Equal(DBNull.Value, r["VAL"]));
            });
        }
    }
}
