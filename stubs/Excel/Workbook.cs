// Stands in for Microsoft.Office.Interop.Excel (Excel itself), working on .xls files through NPOI.
using System;
using System.IO;
using System.Reflection;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.Converter;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbook
    {
        internal HSSFWorkbook Book;
        internal Range Clip; // what Cells.Copy put on the clipboard
        string path;
        bool html;

        internal Workbook(string file)
        {
            path = file;
            using (var fs = File.OpenRead(file)) Book = new HSSFWorkbook(fs);
            Sheets = new Sheets(this);
        }

        public Sheets Sheets { get; }

        public void Save()
        {
            if (html)
            {
                // The converter walks rows 0..PhysicalNumberOfRows-1, so it gets a copy with every row present.
                var ms = new MemoryStream();
                Book.Write(ms);
                var copy = new HSSFWorkbook(new MemoryStream(ms.ToArray()));
                for (int i = 0; i < copy.NumberOfSheets; i++)
                {
                    var sh = copy.GetSheetAt(i);
                    for (int r = 0; r <= sh.LastRowNum; r++) if (sh.GetRow(r) == null) sh.CreateRow(r);
                }
                var conv = new ExcelToHtmlConverter { OutputColumnHeaders = false, OutputRowNumbers = false };
                conv.ProcessWorkbook(copy);
                File.WriteAllText(path, conv.Document.DocumentElement.OuterXml, new UTF8Encoding(false));
            }
            else
                using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write)) Book.Write(fs);
        }

        // After SaveAs the workbook is bound to the new path and format, as in Excel.
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout)
        {
            path = Path.GetFullPath((string)Filename);
            html = Given(FileFormat) && Convert.ToInt32(FileFormat) == (int)XlFileFormat.xlHtml;
            Save();
        }

        // Printer stand-in: one line per copy naming the workbook file, in print.log in the temp folder.
        public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter,
            object PrintToFile, object Collate, object PrToFileName)
        {
            int n = Given(Copies) ? Convert.ToInt32(Copies) : 1;
            var sb = new StringBuilder();
            for (int i = 0; i < n; i++) sb.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + path);
            File.AppendAllText(Path.Combine(Path.GetTempPath(), "print.log"), sb.ToString());
        }

        internal static bool Given(object o) { return o != null && !(o is Missing); }
    }

    public class Sheets
    {
        readonly Workbook wb;
        internal Sheets(Workbook w) { wb = w; }

        public int Count { get { return wb.Book.NumberOfSheets; } }

        public object this[object Index] { get { return new Worksheet(wb, wb.Book.GetSheetAt(Convert.ToInt32(Index) - 1)); } }

        // New sheets go before Before, else after After, else before the active sheet; the last one added is active.
        public object Add(object Before, object After, object Count, object Type)
        {
            HSSFWorkbook b = wb.Book;
            int pos = Before is Worksheet ? b.GetSheetIndex(((Worksheet)Before).Sh)
                : After is Worksheet ? b.GetSheetIndex(((Worksheet)After).Sh) + 1 : b.ActiveSheetIndex;
            int n = Workbook.Given(Count) ? Convert.ToInt32(Count) : 1;
            Worksheet ws = null;
            for (int i = 0; i < n; i++, pos++)
            {
                int k = b.NumberOfSheets + 1;
                while (b.GetSheetIndex("Sheet" + k) >= 0) k++;
                var sh = b.CreateSheet("Sheet" + k);
                if (pos < b.NumberOfSheets - 1) b.SetSheetOrder(sh.SheetName, pos);
                ws = new Worksheet(wb, sh);
                ws.Activate();
            }
            return ws;
        }
    }
}
