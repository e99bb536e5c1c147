/*
 * Opens a workbook in a hidden Excel instance and mirrors it in a tab control. Go must be called
 * before the form is shown. For each worksheet it builds a grid whose cells match that sheet's
 * used range, with letter column headers and the sheet's own row numbers as row headers. Each
 * grid's change handler keeps a reference to its sheet's used range, so grid indices map straight
 * onto the range's cells.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Core.TelreNex.Client.ZLGL.Common
{
    /// <summary>
    /// 质保书查看：每个工作表一页（grdSheet1、grdSheet2…），显示已用单元格；
    /// 只有未锁定的单元格可改，改动立即写入 xlWb。关闭后 xlApp/xlWb 仍留给调用者保存、读回和退出。
    /// </summary>
    public class frmIEBrowser : Form
    {
        public Excel.ApplicationClass xlApp;
        public Excel.Workbook xlWb;
        public TabControl tabSheets = new TabControl { Name = "tabSheets", Dock = DockStyle.Fill };
        public List<DataGridView> Grids = new List<DataGridView>();

        public frmIEBrowser()
        {
            Text = "质保书预览";
            Size = new Size(1000, 700);
            Controls.Add(tabSheets);
            // EndEdit commits a cell that is still being edited. That raises CellValueChanged, and
            // so the write-back, which would otherwise be lost when the form closes.
            FormClosing += (s, e) => { foreach (DataGridView g in Grids) g.EndEdit(); };
        }

        public void Go(string path)
        {
            object m = Missing.Value;
            xlApp = new Excel.ApplicationClass();
            xlApp.Visible = false;
            // Missing.Value in each optional COM parameter makes Excel use its default for that
            // parameter.
            xlWb = xlApp.Workbooks.Open(path, m, m, m, m, m, m, m, m, m, m, m, m);
            // Excel sheet indices start at 1.
            for (int s = 1; s <= xlWb.Sheets.Count; s++)
            {
                Excel.Range used = ((Excel.Worksheet)xlWb.Sheets[s]).UsedRange;
                int rows = used.Rows.Count, cols = used.Columns.Count;
                DataGridView g = new DataGridView
                {
                    Name = "grdSheet" + s, Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                    AllowUserToOrderColumns = false, RowHeadersWidth = 50, SelectionMode = DataGridViewSelectionMode.CellSelect
                };
                for (int i = 1; i <= cols; i++)
                {
                    // used.Column is the 1-based column of the range's first cell. If the range
                    // starts at column 3, grid column 1 is headed ColName(3) = "C".
                    var c = new DataGridViewTextBoxColumn { HeaderText = ColName(used.Column + i - 1), SortMode = DataGridViewColumnSortMode.NotSortable };
                    g.Columns.Add(c);
                }
                // The guard is needed because Rows.Add with a count below one throws.
                if (rows > 0) g.Rows.Add(rows);
                for (int j = 1; j <= rows; j++)
                {
                    DataGridViewRow row = g.Rows[j - 1];
                    row.HeaderCell.Value = (used.Row + j - 1).ToString();
                    for (int i = 1; i <= cols; i++)
                    {
                        Excel.Range r = (Excel.Range)used.Cells[j, i];
                        DataGridViewCell cell = row.Cells[i - 1];
                        // Text is the value as displayed through the number format, so the grid
                        // holds strings rather than raw numbers or dates.
                        cell.Value = (string)r.Text;
                        // Read-only follows each cell's Locked flag whether or not the sheet is
                        // protected.
                        cell.ReadOnly = (bool)r.Locked;
                        cell.Style.BackColor = cell.ReadOnly ? SystemColors.Control : Color.LightYellow;
                    }
                }
                // 用户（或代码）改动单元格值时立即写回工作簿；锁定单元格不写，并恢复原值。
                g.CellValueChanged += (o, e) =>
                {
                    // Header cells report an index of -1.
                    if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                    // used.Cells is 1-based and relative to the range's top-left cell, hence the
                    // +1 on both indices.
                    Excel.Range r = (Excel.Range)used.Cells[e.RowIndex + 1, e.ColumnIndex + 1];
                    DataGridViewCell cell = g.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // Putting back the workbook text raises this event again. On that second pass
                    // the values are equal, so nothing is written and the handler stops there.
                    if ((bool)r.Locked) { if (!Equals(cell.Value, r.Text)) cell.Value = r.Text; return; }
                    // The value is always written as its string form, and null is written as an
                    // empty string.
                    r.Value = cell.Value == null ? "" : cell.Value.ToString();
                    g.AutoResizeColumn(e.ColumnIndex);
                };
                g.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                TabPage page = new TabPage(((Excel.Worksheet)xlWb.Sheets[s]).Name) { Name = "tabSheet" + s };
                page.Controls.Add(g);
                tabSheets.TabPages.Add(page);
                Grids.Add(g);
            }
        }

        /// <summary>
        /// Converts a 1-based column number to letters in bijective base 26. Example for 28: (27 %
        /// 26) = 1 gives 'B' and n becomes 1; then 0 gives 'A', so the result is "AB". A value of
        /// zero or below gives "".
        /// </summary>
        static string ColName(int n)
        {
            string s = "";
            for (; n > 0; n = (n - 1) / 26) s = (char)('A' + (n - 1) % 26) + s;
            return s;
        }
    }
}
