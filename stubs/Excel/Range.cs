// Stands in for Microsoft.Office.Interop.Excel (Excel itself), working on .xls files through NPOI.
using System;
using System.Linq;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    // A block of cells (0-based bounds inside); Rows and Columns count rows or columns.
    public class Range
    {
        readonly Worksheet ws;
        internal readonly int R1, C1, R2, C2;
        readonly int mode; // 0 cells, 1 rows, 2 columns
        internal Range(Worksheet w, int r1, int c1, int r2, int c2, int m = 0) { ws = w; R1 = r1; C1 = c1; R2 = r2; C2 = c2; mode = m; }

        ISheet S { get { return ws.Sh; } }
        ICell Cell(int r, int c) { IRow row = S.GetRow(r); return row == null ? null : row.GetCell(c); }

        public int Row { get { return R1 + 1; } }
        public int Column { get { return C1 + 1; } }
        public Range Rows { get { return new Range(ws, R1, C1, R2, C2, 1); } }
        public Range Columns { get { return new Range(ws, R1, C1, R2, C2, 2); } }
        public Range Cells { get { return new Range(ws, R1, C1, R2, C2); } }
        public int Count { get { return mode == 1 ? R2 - R1 + 1 : mode == 2 ? C2 - C1 + 1 : (R2 - R1 + 1) * (C2 - C1 + 1); } }

        // 1-based, relative to the top-left cell.
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = R1 + Convert.ToInt32(RowIndex) - 1, c = C1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(ws, r, c, r, c);
            }
        }

        // The top-left cell's value; setting writes every cell of the range.
        public object Value
        {
            // Only the top-left cell is read, and an error cell gives null. Excel instead returns
            // a two-dimensional array for a multi-cell range and an error code for an error cell.
            get
            {
                ICell c = Cell(R1, C1);
                if (c == null) return null;
                switch (c.CellType == CellType.Formula ? c.CachedFormulaResultType : c.CellType)
                {
                    case CellType.String: return c.StringCellValue;
                    case CellType.Numeric: return DateUtil.IsCellDateFormatted(c) ? (object)c.DateCellValue : c.NumericCellValue;
                    case CellType.Boolean: return c.BooleanCellValue;
                    default: return null;
                }
            }
            set
            {
                for (int r = R1; r <= R2; r++)
                    for (int k = C1; k <= C2; k++)
                    {
                        IRow row = S.GetRow(r) ?? S.CreateRow(r);
                        ICell c = row.GetCell(k);
                        if (c == null)
                        {
                            c = row.CreateCell(k);
                            ICellStyle st = row.IsFormatted ? row.RowStyle : S.GetColumnStyle(k);
                            if (st != null) c.CellStyle = st;
                        }
                        if (value == null || "".Equals(value)) c.SetCellType(CellType.Blank);
                        else if (value is string) c.SetCellValue((string)value);
                        else if (value is bool) c.SetCellValue((bool)value);
                        else if (value is DateTime) c.SetCellValue((DateTime)value);
                        else c.SetCellValue(Convert.ToDouble(value));
                    }
            }
        }

        // As displayed, through the cell's number format.
        public object Text
        {
            get
            {
                // Only the top-left cell is read. Excel gives null when the cells of a multi-cell
                // range show different text.
                ICell c = Cell(R1, C1);
                if (c == null) return "";
                return new DataFormatter().FormatCellValue(c, c.CellType == CellType.Formula ? ws.Wb.Book.GetCreationHelper().CreateFormulaEvaluator() : null);
            }
        }

        // From the cell's style; a missing cell has the default style, which is locked.
        public object Locked { get { ICell c = Cell(R1, C1); return c == null || c.CellStyle.IsLocked; } }

        public object Copy(object Destination)
        {
            Range d = Destination as Range;
            // The copied range is kept in a field of this workbook, and only Worksheet.Paste in
            // the same workbook can see it. Excel puts it on the system clipboard, where any
            // workbook can paste it.
            if (d != null) PasteTo(d.ws, d.R1, d.C1); else ws.Wb.Clip = this;
            return true;
        }

        // Values, styles and merged areas; column widths when whole columns are copied, row heights when whole rows.
        internal void PasteTo(Worksheet target, int tr, int tc)
        {
            ISheet s = S, d = target.Sh;
            int dr = tr - R1, dc = tc - C1;
            bool wholeCols = R1 == 0 && R2 >= 65535, wholeRows = C1 == 0 && C2 >= 255;
            var area = new CellRangeAddress(R1 + dr, R2 + dr, C1 + dc, C2 + dc);
            for (int i = d.NumMergedRegions - 1; i >= 0; i--)
                {
                var m = d.GetMergedRegion(i);
                if (m.FirstRow <= area.LastRow && m.LastRow >= area.FirstRow && m.FirstColumn <= area.LastColumn && m.LastColumn >= area.FirstColumn) d.RemoveMergedRegion(i);
            }
            for (int r = Math.Max(area.FirstRow, d.FirstRowNum); r <= Math.Min(area.LastRow, d.LastRowNum); r++)
            {
                IRow row = d.GetRow(r);
                if (row != null) foreach (ICell c in row.Cells.Where(x => x.ColumnIndex >= area.FirstColumn && x.ColumnIndex <= area.LastColumn).ToList()) row.RemoveCell(c);
            }
            if (wholeCols)
            {
                d.DefaultColumnWidth = s.DefaultColumnWidth;
                for (int k = C1; k <= C2; k++)
                {
                    if (s.GetColumnWidth(k) != d.GetColumnWidth(k + dc)) d.SetColumnWidth(k + dc, s.GetColumnWidth(k));
                    if (s.IsColumnHidden(k) != d.IsColumnHidden(k + dc)) d.SetColumnHidden(k + dc, s.IsColumnHidden(k));
                    ICellStyle cs = s.GetColumnStyle(k);
                    if (cs != null) d.SetDefaultColumnStyle(k + dc, cs);
                }
            }
            if (wholeRows) d.DefaultRowHeight = s.DefaultRowHeight;
            for (int r = Math.Max(R1, s.FirstRowNum); r <= Math.Min(R2, s.LastRowNum); r++)
            {
                IRow sr = s.GetRow(r);
                if (sr == null) continue;
                IRow nr = d.GetRow(r + dr) ?? d.CreateRow(r + dr);
                if (wholeRows)
                {
                    nr.Height = sr.Height;
                    nr.ZeroHeight = sr.ZeroHeight;
                    if (sr.IsFormatted) nr.RowStyle = sr.RowStyle;
                }
                foreach (ICell sc in sr.Cells.Where(x => x.ColumnIndex >= C1 && x.ColumnIndex <= C2).ToList())
                {
                    ICell n = nr.CreateCell(sc.ColumnIndex + dc);
                    n.CellStyle = sc.CellStyle;
                    switch (sc.CellType)
                    {
                        case CellType.String: n.SetCellValue(sc.RichStringCellValue); break;
                        case CellType.Numeric: n.SetCellValue(sc.NumericCellValue); break;
                        case CellType.Boolean: n.SetCellValue(sc.BooleanCellValue); break;
                        // The formula text is copied unchanged, whereas an Excel paste shifts
                        // relative references by the offset.
                        case CellType.Formula: n.SetCellFormula(sc.CellFormula); break;
                        case CellType.Error: n.SetCellErrorValue(sc.ErrorCellValue); break;
                    }
                }
            }
            for (int i = 0; i < s.NumMergedRegions; i++)
            {
                var m = s.GetMergedRegion(i);
                if (m.FirstRow >= R1 && m.LastRow <= R2 && m.FirstColumn >= C1 && m.LastColumn <= C2)
                    d.AddMergedRegion(new CellRangeAddress(m.FirstRow + dr, m.LastRow + dr, m.FirstColumn + dc, m.LastColumn + dc));
            }
        }
    }
}
