// Stands in for Microsoft.Office.Interop.Excel (Excel itself), working on .xls files through NPOI.
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Application { void Quit(); }

    public class ApplicationClass : _Application
    {
        public bool Visible { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();
        // Workbooks are read into memory when opened, so nothing stays open to close.
        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter,
            object Editable, object Notify, object Converter, object AddToMru)
        {
            return new Workbook(Path.GetFullPath(Filename));
        }
    }

    public enum XlFileFormat { xlHtml = 44 }
    public enum XlSaveAsAccessMode { xlNoChange = 1 }
}
