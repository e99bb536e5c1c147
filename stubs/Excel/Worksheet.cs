// Stands in for Microsoft.Office.Interop.Excel (Excel itself), working on .xls files through NPOI.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        internal readonly Workbook Wb;
        internal readonly ISheet Sh;
        internal Worksheet(Workbook wb, ISheet sh) { Wb = wb; Sh = sh; }

        public string Name { get { return Sh.SheetName; } }

        internal int Index { get { return Wb.Book.GetSheetIndex(Sh); } }

        public void Activate()
        {
            Wb.Book.SetActiveSheet(Index);
            Wb.Book.SetSelectedTab(Index);
        }

        public Range Cells { get { return new Range(this, 0, 0, 65535, 255); } }

        public PageSetup PageSetup { get { return new PageSetup(this); } }

        // A1 addresses ("B3", "$B$3", "A1:C5"); the range spans both arguments.
        public Range get_Range(object Cell1, object Cell2)
        {
            // Only A1-style text is accepted. Whole-column or whole-row references such as "A:C",
            // defined names and Range arguments, all of which Excel takes, fail here.
            int[] a = Addr((string)Cell1), b = Workbook.Given(Cell2) ? Addr((string)Cell2) : a;
            return new Range(this, Math.Min(a[0], b[0]), Math.Min(a[1], b[1]), Math.Max(a[2], b[2]), Math.Max(a[3], b[3]));
        }

        static int[] Addr(string s)
        {
            var ms = Regex.Matches(s.Replace("$", "").ToUpperInvariant(), "([A-Z]+)([0-9]+)");
            if (ms.Count == 0) throw new ArgumentException("Bad cell address: " + s);
            var p = ms.Cast<Match>().Select(m => new[] { int.Parse(m.Groups[2].Value) - 1, m.Groups[1].Value.Aggregate(0, (n, ch) => n * 26 + ch - 'A' + 1) - 1 }).ToList();
            return new[] { p.Min(x => x[0]), p.Min(x => x[1]), p.Max(x => x[0]), p.Max(x => x[1]) };
        }

        // From the first to the last row and column holding cells or formatting (A1 when the sheet is empty).
        public Range UsedRange
        {
            get
            {
                int r1 = -1, r2 = 0, c1 = int.MaxValue, c2 = 0;
                for (int r = Sh.FirstRowNum; r <= Sh.LastRowNum; r++)
                {
                    IRow row = Sh.GetRow(r);
                    if (row == null) continue;
                    if (r1 < 0) r1 = r;
                    r2 = r;
                    if (row.FirstCellNum >= 0) { c1 = Math.Min(c1, row.FirstCellNum); c2 = Math.Max(c2, row.LastCellNum - 1); }
                }
                for (int i = 0; i < Sh.NumMergedRegions; i++)
                {
                    var m = Sh.GetMergedRegion(i);
                    r1 = r1 < 0 ? m.FirstRow : Math.Min(r1, m.FirstRow); r2 = Math.Max(r2, m.LastRow);
                    c1 = Math.Min(c1, m.FirstColumn); c2 = Math.Max(c2, m.LastColumn);
                }
                if (r1 < 0) r1 = 0;
                if (c1 == int.MaxValue) c1 = 0;
                return new Range(this, r1, c1, r2, c2);
            }
        }

        // Pastes what Cells.Copy put on the clipboard, at the destination or else at A1 (a sheet's selection).
        public void Paste(object Destination, object Link)
        {
            Range d = Destination as Range;
            // Link is ignored, so values are always pasted, whereas Excel pastes a link to the
            // source when Link is true.
            if (Wb.Clip != null) Wb.Clip.PasteTo(this, d == null ? 0 : d.R1, d == null ? 0 : d.C1);
        }
    }

    // The sheet's print setup; margins in points as Excel gives them (NPOI keeps inches).
    public class PageSetup
    {
        readonly ISheet s;
        readonly HSSFWorkbook b;
        readonly int i;
        internal PageSetup(Worksheet w) { s = w.Sh; b = w.Wb.Book; i = w.Index; }
        IPrintSetup P { get { return s.PrintSetup; } }

        public int Orientation { get { return P.Landscape ? 2 : 1; } set { P.Landscape = value == 2; } }
        public object Zoom
        {
            get { return s.FitToPage ? (object)false : (int)P.Scale; }
            // There is no range check: Excel rejects a zoom outside 10 to 400, while this stub
            // stores any value that fits a short.
            set { s.FitToPage = value is bool; if (!(value is bool)) P.Scale = Convert.ToInt16(value); }
        }
        public int PaperSize { get { return P.PaperSize; } set { P.PaperSize = (short)value; } }
        public double TopMargin { get { return s.GetMargin(MarginType.TopMargin) * 72; } set { s.SetMargin(MarginType.TopMargin, value / 72); } }
        public double BottomMargin { get { return s.GetMargin(MarginType.BottomMargin) * 72; } set { s.SetMargin(MarginType.BottomMargin, value / 72); } }
        public double LeftMargin { get { return s.GetMargin(MarginType.LeftMargin) * 72; } set { s.SetMargin(MarginType.LeftMargin, value / 72); } }
        public double RightMargin { get { return s.GetMargin(MarginType.RightMargin) * 72; } set { s.SetMargin(MarginType.RightMargin, value / 72); } }
        public double HeaderMargin { get { return P.HeaderMargin * 72; } set { P.HeaderMargin = value / 72; } }
        public double FooterMargin { get { return P.FooterMargin * 72; } set { P.FooterMargin = value / 72; } }
        public bool CenterHorizontally { get { return s.HorizontallyCenter; } set { s.HorizontallyCenter = value; } }
        public bool CenterVertically { get { return s.VerticallyCenter; } set { s.VerticallyCenter = value; } }

        // Kept in the workbook's print-area name; given and taken without the sheet name ("$A$1:$F$20").
        public string PrintArea
        {
            get
            {
                string a = b.GetPrintArea(i);
                return a == null ? "" : string.Join(",", a.Split(',').Select(p => p.Substring(p.LastIndexOf('!') + 1)));
            }
            set
            {
                if (string.IsNullOrEmpty(value)) b.RemovePrintArea(i);
                else b.SetPrintArea(i, string.Join(",", value.Split(',').Select(p => p.Substring(p.LastIndexOf('!') + 1))));
            }
        }
    }
}
