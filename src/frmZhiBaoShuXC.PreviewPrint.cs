/*
 * Builds a quality certificate workbook for the selected grid row, then either shows it in a
 * viewer form or sends it to the printer. Both paths fetch a template's bytes from the server by
 * the row's template number and write them to a temp .xls file. They then fetch the detail records
 * by the row's ID and drive a hidden Excel instance to add sheets, copy the template layout across
 * them and write each record's value into its cell. The field _URl holds the last temp path either
 * method wrote, and each method compares against it to switch between its own two file names. Each
 * Excel instance started here is ended through KillExcelProcess in a finally block, matched by the
 * time window around its creation.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Excel =Microsoft.Office.Interop.Excel;
using Core.TelreNex.Client.ZLGL.Common;
using Core.Mes.ClientFrameWork;

using PO.XLS.OPT;
using System.IO;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;

namespace Core.TelreNex.Client.ZLGL.XC
{
    /// <summary>
    /// 长材质保书
    /// </summary>
    public partial class frmZhiBaoShuXC :Core.TelreNex.Client.ZLGL.Common.frmStyleBase 
    {
        #region 质保书部分
        /// <summary>
        /// 预览质保书
        /// </summary>
        private void previewXLS()
        {
            // The method returns early when the grid is empty, when the template file can't be
            // written, or when the template call returns null. Any exception, including the one
            // from a null ActiveRow when no row is active, reaches the outer catch and is shown as
            // a message box. When the template is written but the detail call returns null or an
            // empty table, the unfilled template is still opened in the viewer.
            try
            {
                if (ultraGrid1.Rows.Count == 0)
                {
                    MessageBox.Show("没有质保书可供预览！");
                    return;
                }
                // Column 0 of the active row is the certificate ID sent to getZBS_DetailRec.
                // Column 2 is the template number, used both for the ulcmbZBSMB lookup and for
                // fetching the template bytes.
                string ID = ultraGrid1.ActiveRow.Cells[0].Text;
                string BGH =ultraGrid1.ActiveRow .Cells [2].Text ;
                //1:两张 0：一张
                bool isTwoPage = false;
                // A template number not found in ulcmbZBSMB leaves isTwoPage false, so the
                // certificate is built with the one-page layout.
                for (int i = 0; i < ulcmbZBSMB.Rows.Count; i++)
                {
                    // Matches on exact text and the first matching row wins; HASCE must be exactly
                    // "1" to choose the two-page layout.
                    if (ulcmbZBSMB.Rows[i].Cells["TBH"].Text == BGH)
                    {
                        isTwoPage = (ulcmbZBSMB.Rows[i].Cells["HASCE"].Text == "1");
                        break;
                    }
                }

                #region 取出生成质保书的模板字节流
                string errMsg = "";
                // errMsg is passed by ref to the remoting helper, but the code here only checks
                // the returned object for null.
                object rObjMB = ClientCommon._RemotingHelp.ExecuteMethod(
                    "ZlOperation",
                    "Core.TelreNex.Server.ZLGL.ZBS_Template",
                    "getZBS_MB_FileBytes",
                    new object [1]{  BGH   },
                    ref errMsg
                );
                // A null result ends the preview without any message to the user.
                if (rObjMB != null)
                {
                    byte[] fileBytes = (byte[])rObjMB;
                    //写入指定的文件
                    string sTempFileName = String.Concat(System.IO.Path.GetTempPath(), "zbs1.xls");
                    // With _URl holding the zbs1.xls path from the last preview, this preview uses
                    // zbs2.xls, and the next one uses zbs1.xls again, so back-to-back previews
                    // never write over the file the previous preview produced. printXLS stores its
                    // own zbs3/zbs4 path in the same field, so after a print the next preview
                    // starts again at zbs1.xls.
                    if (_URl == sTempFileName)
                        sTempFileName = String.Concat(System.IO.Path.GetTempPath(), "zbs2.xls");
                    // Records the chosen path in the shared field so that the next call from
                    // either method compares against it.
                    _URl = sTempFileName;
                    // CreateXLS reports failure through its return value; on false the method
                    // stops before the detail call and before any Excel work.
                    if (!XLS.CreateXLS(sTempFileName, fileBytes, 1024))
                    {
                        MessageBox.Show("过程出现异常！");
                        return;
                    }
                    #endregion
                    #region 请求生成质保书数据

                    object rObjZBS = ClientCommon._RemotingHelp.ExecuteMethod(
                        "ZlOperation_XC",
                        "Core.TelreNex.Server.ZLGL.XC.XCZBS",
                        "getZBS_DetailRec",
                        new object[1] { ID},
                        ref errMsg
                    );
                    // get from server ok
                    if (rObjZBS != null)
                    {
                        // The result is cast straight to a DataSet and only its first table is
                        // read. Each row carries SHEETNAME (a 1-based sheet number as text),
                        // SHEETCOLROW (a cell address) and VAL (the text to write).
                        System.Data.DataTable dtZBSRec = ((System.Data.DataSet)rObjZBS).Tables[0];
                        if (dtZBSRec.Rows.Count > 0)
                        {
                            #region 解决excel进程残留问题
                            // The two timestamps bracket the creation of the Excel instance.
                            // KillExcelProcess later ends any EXCEL process whose start time lies
                            // between them, which catches this instance even if Quit and the COM
                            // release leave it running.
                            DateTime beforeTime = DateTime.Now;
                            Microsoft.Office.Interop.Excel.ApplicationClass xlApp =
                                new Microsoft.Office.Interop.Excel.ApplicationClass();
                                DateTime afterTime = DateTime.Now;
                            #endregion

                            //修改 文件中数据
                            try
                            {
                                if (xlApp != null)
                                {
                                    xlApp.Visible = false;
                                    // Opens the temp file written above; every optional argument
                                    // is left as Missing so Excel uses its defaults.
                                    Excel.Workbook xlWorkbook = xlApp.Workbooks.Open(sTempFileName,
                                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                        System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                                    // The number of sheets the template file already contains.
                                    int dtCurKbCount = xlWorkbook.Sheets.Count;
                                    // The needed sheet count comes from the last detail row only,
                                    // so the rows must arrive with the highest sheet number last.
                                    // A non-numeric SHEETNAME throws here and is reported by the
                                    // inner catch. Example: a 2-sheet template whose last row has
                                    // SHEETNAME 5 gets 3 sheets added.
                                    int kbCount = int.Parse(dtZBSRec.Rows[dtZBSRec.Rows.Count - 1]["SHEETNAME"].ToString());
                                    // When the template already has enough sheets, none are added;
                                    // sheets beyond kbCount are left exactly as the template has
                                    // them.
                                    if (kbCount > dtCurKbCount)
                                    {
                                        // Each pass appends one new sheet after the current last
                                        // sheet, so the added sheets line up at the end of the
                                        // workbook.
                                        for (int i = 0; i < (kbCount - dtCurKbCount); i++)
                                            xlWorkbook.Sheets.Add(System.Reflection.Missing.Value, 
                                                xlWorkbook.Sheets[xlWorkbook.Sheets.Count],
                                                1, System.Reflection.Missing.Value);
                                    }

                                    //激活第一个页签
                                    ((Excel.Worksheet)xlWorkbook.Sheets[1]).Activate();

                                    // The layout defaults to a one-page template, where sheet 1 is
                                    // pasted onto every sheet from 2 to kbCount. With isTwoPage
                                    // the template is two pages. Sheet 1 goes to the odd sheets 3,
                                    // 5, ... in the loop below, and sheet 2 goes to the even
                                    // sheets 4, 6, ... in the loop after it. For kbCount 6 that is
                                    // sheet 1 to 3 and 5, and sheet 2 to 4 and 6.
                                    int shBegin = 1;
                                    // These are the one-page values: source sheet 1, first target
                                    // sheet 2, step 1. For kbCount 4, sheet 1 is copied to sheets
                                    // 2, 3 and 4; for kbCount 1 no copy happens at all.
                                    int shEnd = 2;
                                    int step = 1;
                                    if (isTwoPage)
                                    {
                                        // Sheets 1 and 2 are the two template pages and are never
                                        // overwritten. With kbCount 3, only sheet 3 is filled
                                        // (from sheet 1), and the loop after this block, starting
                                        // at 4, does nothing.
                                        shBegin = 2;
                                        shEnd = 4;
                                        step = 2;
                                        for (int i = 3; i < kbCount + 1; i += step)
                                        {
                                            ((Excel.Worksheet)xlWorkbook.Sheets[1]).Cells.Copy(System.Reflection.Missing.Value);
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).Paste(System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.Orientation = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.Orientation;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.Zoom = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.Zoom;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.PaperSize = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.PaperSize;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.TopMargin =  ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.TopMargin ;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.BottomMargin = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.BottomMargin;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.LeftMargin =((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.LeftMargin;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.RightMargin = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.RightMargin;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.HeaderMargin = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.HeaderMargin;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.FooterMargin = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.FooterMargin;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.CenterHorizontally = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.CenterHorizontally;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.CenterVertically = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.CenterVertically;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.PrintArea = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.PrintArea;
                                        }
                                    }
                                    // Pasting Cells carries cell content and formatting, but page
                                    // setup belongs to the sheet. Each print setting is therefore
                                    // copied one by one, so every target sheet prints with its
                                    // source page's orientation, zoom, paper, margins, centering
                                    // and print area. This copying must run before the values are
                                    // written, because a later paste over all cells would replace
                                    // them.
                                    for (int i = shEnd; i < kbCount + 1; i += step)
                                    {
                                        ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).Cells.Copy(System.Reflection.Missing.Value);
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).Paste(System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.Orientation = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.Orientation;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.Zoom = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.Zoom;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.PaperSize = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.PaperSize;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.TopMargin = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.TopMargin;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.BottomMargin = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.BottomMargin;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.LeftMargin = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.LeftMargin;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.RightMargin = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.RightMargin;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.HeaderMargin = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.HeaderMargin;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.FooterMargin = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.FooterMargin;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.CenterHorizontally = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.CenterHorizontally;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.CenterVertically = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.CenterVertically;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.PrintArea = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.PrintArea;
                                    } 

                                    #region 赋值

                                    // One cell is written per detail row. Rows naming the same
                                    // sheet and address overwrite each other in table order. A
                                    // SHEETNAME above the workbook's sheet count makes the Sheets
                                    // lookup throw, which the inner catch reports.
                                    for (int i = 0; i < dtZBSRec.Rows.Count; i++)
                                    {
                                        Int32 sheetIndex = int.Parse(dtZBSRec.Rows[i]["SHEETNAME"].ToString());
                                        string sheetcolrow = dtZBSRec.Rows[i]["SHEETCOLROW"].ToString();
                                        string valS = dtZBSRec.Rows[i]["VAL"].ToString();

                                        Excel.Worksheet xlSheet = (Excel.Worksheet)xlWorkbook.Sheets[sheetIndex];
                                        // Passing the same address as both ends selects the range
                                        // that address names. The value is always written as text
                                        // from ToString, so a DBNull VAL becomes an empty string.
                                        xlSheet.get_Range(sheetcolrow, sheetcolrow).Value = valS;
                                    }

                                    #endregion

                                    // The workbook has to be saved before Excel is closed, because
                                    // the viewer opens the file from disk, not this workbook
                                    // object.
                                    xlWorkbook.Save();

                                    // Releases the workbook first and then the application,
                                    // quitting Excel in between, and forces a collection so the
                                    // runtime drops its COM references. The finally block below
                                    // still kills the process by time window in case it stays
                                    // alive.
                                    if (System.Runtime.InteropServices.Marshal.IsComObject(xlWorkbook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkbook);
                                    xlWorkbook = null;
                                    xlApp.Quit();
                                    if (System.Runtime.InteropServices.Marshal.IsComObject(xlApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
                                    xlApp = null;
                                    System.GC.Collect();
                                }
                            }
                            catch (Exception ex)
                            {
                                // After this message the finally block still runs, and the viewer
                                // still opens whatever file is on disk, which is the unsaved
                                // template if the failure came before the save.
                                MessageBox.Show(ex.Message);
                            }
                        finally
                            {
                                //杀死指定进程
                                KillExcelProcess(beforeTime, afterTime);
                            } 
                        }
                    }

                    //预览质保书
                    Core.TelreNex.Client.ZLGL.Common.frmIEBrowser objFrmIEBrowser = new Core.TelreNex.Client.ZLGL.Common.frmIEBrowser();
                    // The viewer opens the temp file by path. ShowDialog is modal, so the cleanup
                    // below runs only after the user closes the viewer.
                    objFrmIEBrowser.Go(sTempFileName);
                    objFrmIEBrowser.StartPosition = FormStartPosition.CenterScreen;
                    objFrmIEBrowser.WindowState = FormWindowState.Maximized;
                    objFrmIEBrowser.ShowDialog();
                    // If the viewer form holds an Excel application in its xlApp field, its
                    // workbook in xlWb is saved here. The workbook reference is released, Excel is
                    // quit and released, and both fields are cleared, in the same order as the
                    // cleanup above.
                    if (objFrmIEBrowser.xlApp != null)
                    {
                        objFrmIEBrowser.xlWb.Save();
                        if (System.Runtime.InteropServices.Marshal.IsComObject(objFrmIEBrowser.xlWb)) System.Runtime.InteropServices.Marshal.ReleaseComObject(objFrmIEBrowser.xlWb);
                        objFrmIEBrowser.xlWb = null;
                        objFrmIEBrowser.xlApp.Quit();
                        if (System.Runtime.InteropServices.Marshal.IsComObject(objFrmIEBrowser.xlApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(objFrmIEBrowser.xlApp);
                        objFrmIEBrowser.xlApp = null;
                        GC.Collect();
                    }
          
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Catches anything from the grid access, the server calls or the viewer. No Excel
                // process is killed from this path, since an instance is only started inside the
                // inner try.
                MessageBox.Show(ex.Message);
            }
        }
       
        /// <summary>
        /// 打印excel文件
        /// </summary>
        private void printXLS()
        {
            // Follows the same steps as previewXLS up to the save, with its own temp names
            // zbs3.xls and zbs4.xls. Instead of opening a viewer, it prints the filled workbook
            // from the hidden Excel instance. If the template call or the detail call returns
            // null, or the detail table is empty, nothing is printed and no message appears.
            try
            {
                if (ultraGrid1.Rows.Count == 0)
                {
                    MessageBox.Show("没有质保书可供打印！");
                    return;
                }
                string ID = ultraGrid1.ActiveRow.Cells[0].Text;
                string bgh = ultraGrid1.ActiveRow.Cells[2].Text;
                //1:两张 0：一张
                bool isTwoPage = false;
                // Same lookup as in previewXLS: the first row whose TBH equals the template number
                // decides, and an unmatched number keeps the one-page layout.
                for (int i = 0; i < ulcmbZBSMB.Rows.Count; i++)
                {
                    if (ulcmbZBSMB.Rows[i].Cells["TBH"].Text == bgh)
                    {
                        isTwoPage = (ulcmbZBSMB.Rows[i].Cells["HASCE"].Text == "1");
                        break;
                    }
                }

                #region 取出生成质保书的模板字节流
                string errMsg = "";
                object rObjMB = ClientCommon._RemotingHelp.ExecuteMethod(
                    "ZlOperation",
                    "Core.TelreNex.Server.ZLGL.ZBS_Template",
                    "getZBS_MB_FileBytes",
                    new object[1] { bgh },
                    ref errMsg
                );
                if (rObjMB != null)
                {
                    byte[] fileBytes = (byte[])rObjMB;
                    //写入指定的文件
                    string sTempFileName = String.Concat(System.IO.Path.GetTempPath(), "zbs3.xls");
                    // Switches between zbs3 and zbs4 the same way. A path left by previewXLS never
                    // matches here, so the first print after a preview uses zbs3.xls.
                    if (_URl == sTempFileName)
                        sTempFileName = String.Concat(System.IO.Path.GetTempPath(), "zbs4.xls");
                    _URl = sTempFileName;
                    // On a failed write the print stops before any server detail call or Excel
                    // work.
                    if (!XLS.CreateXLS(sTempFileName, fileBytes, 1024))
                    {
                        MessageBox.Show("过程出现异常！");
                        return;
                    }
                    #endregion
                    #region 请求生成质保书数据

                    object rObjZBS = ClientCommon._RemotingHelp.ExecuteMethod(
                        "ZlOperation_XC",
                        "Core.TelreNex.Server.ZLGL.XC.XCZBS",
                         "getZBS_DetailRec",
                        new object[1] { ID },
                        ref errMsg
                    );
                    // get from server ok
                    if (rObjZBS != null)
                    {
                        System.Data.DataTable dtZBSRec = ((System.Data.DataSet)rObjZBS).Tables[0];
                        if (dtZBSRec.Rows.Count > 0)
                        {
                            #region 解决excel进程残留问题
                            // Same time window as in previewXLS; KillExcelProcess uses it to end
                            // this Excel instance in the finally block.
                            DateTime beforeTime = DateTime.Now;
                            Microsoft.Office.Interop.Excel.ApplicationClass xlApp =
                                new Microsoft.Office.Interop.Excel.ApplicationClass();
                            DateTime afterTime = DateTime.Now;
                            #endregion

                            //修改 文件中数据
                            try
                            {
                                if (xlApp != null)
                                {
                                    xlApp.Visible = false;
                                    Excel.Workbook xlWorkbook = xlApp.Workbooks.Open(sTempFileName,
                                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                        System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                                    int dtCurKbCount = xlWorkbook.Sheets.Count;

                                    // Same precondition as in previewXLS: the last detail row must
                                    // hold the highest sheet number, and it must be numeric.
                                    int kbCount = int.Parse(dtZBSRec.Rows[dtZBSRec.Rows.Count - 1]["SHEETNAME"].ToString());
                                    if (kbCount > dtCurKbCount)
                                    {
                                        for (int i = 0; i < (kbCount - dtCurKbCount); i++)
                                            xlWorkbook.Sheets.Add(System.Reflection.Missing.Value, xlWorkbook.Sheets[xlWorkbook.Sheets.Count],
                                                1, System.Reflection.Missing.Value);
                                    }

                                    //激活第一个页签
                                    ((Excel.Worksheet)xlWorkbook.Sheets[1]).Activate();

                                    // One-page defaults: sheet 1 is copied to every sheet from 2
                                    // to kbCount.
                                    int shBegin = 1;
                                    int shEnd = 2;
                                    int step = 1;
                                    if (isTwoPage)
                                    {
                                        shBegin = 2;
                                        shEnd = 4;
                                        step = 2;
                                        // Two-page case: sheet 1 goes to sheets 3, 5 and so on,
                                        // and the loop after this block copies sheet 2 to sheets
                                        // 4, 6 and so on.
                                        for (int i = 3; i < kbCount + 1; i += step)
                                        {
                                            ((Excel.Worksheet)xlWorkbook.Sheets[1]).Cells.Copy(System.Reflection.Missing.Value);
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).Paste(System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.Orientation = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.Orientation;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.Zoom = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.Zoom;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.PaperSize = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.PaperSize;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.TopMargin = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.TopMargin;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.BottomMargin = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.BottomMargin;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.LeftMargin = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.LeftMargin;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.RightMargin = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.RightMargin;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.HeaderMargin = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.HeaderMargin;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.FooterMargin = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.FooterMargin;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.CenterHorizontally = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.CenterHorizontally;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.CenterVertically = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.CenterVertically;
                                            ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.PrintArea = ((Excel.Worksheet)xlWorkbook.Sheets[1]).PageSetup.PrintArea;
                                        }
                                    }
                                    // Page setup is copied setting by setting because the paste
                                    // does not carry it. This loop runs before the fill so that
                                    // the paste does not wipe the written values.
                                    for (int i = shEnd; i < kbCount + 1; i += step)
                                    {
                                        ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).Cells.Copy(System.Reflection.Missing.Value);
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).Paste(System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.Orientation = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.Orientation;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.Zoom = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.Zoom;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.PaperSize = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.PaperSize;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.TopMargin = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.TopMargin;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.BottomMargin = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.BottomMargin;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.LeftMargin = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.LeftMargin;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.RightMargin = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.RightMargin;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.HeaderMargin = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.HeaderMargin;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.FooterMargin = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.FooterMargin;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.CenterHorizontally = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.CenterHorizontally;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.CenterVertically = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.CenterVertically;
                                        ((Excel.Worksheet)xlWorkbook.Sheets[i]).PageSetup.PrintArea = ((Excel.Worksheet)xlWorkbook.Sheets[shBegin]).PageSetup.PrintArea;
                                    } 

                                    #region 赋值

                                    // Writes each record's VAL as text into the cell SHEETCOLROW
                                    // on sheet SHEETNAME. A sheet number out of range throws and
                                    // ends the print through the inner catch.
                                    for (int i = 0; i < dtZBSRec.Rows.Count; i++)
                                    {
                                        Int32 sheetIndex = int.Parse(dtZBSRec.Rows[i]["SHEETNAME"].ToString());
                                        string sheetcolrow = dtZBSRec.Rows[i]["SHEETCOLROW"].ToString();
                                        string valS = dtZBSRec.Rows[i]["VAL"].ToString();

                                        Excel.Worksheet xlSheet = (Excel.Worksheet)xlWorkbook.Sheets[sheetIndex];
                                        xlSheet.get_Range(sheetcolrow, sheetcolrow).Value = valS;
                                    }

                                    #endregion

                                    // Saving first leaves the temp file on disk with the same
                                    // content as the printed copy. PrintOut then prints all
                                    // sheets, since From and To are left as Missing, as one copy
                                    // with preview off to Excel's active printer.
                                    xlWorkbook.Save();
                                    //打印
                                    xlWorkbook.PrintOut(
                                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                        1, false, System.Reflection.Missing.Value,
                                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                        System.Reflection.Missing.Value);

                                    // Releases the workbook, quits and releases the application,
                                    // and forces a collection. The finally block below still ends
                                    // the process by time window.
                                    if (System.Runtime.InteropServices.Marshal.IsComObject(xlWorkbook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkbook);
                                    xlWorkbook = null;
                                    xlApp.Quit();
                                    if (System.Runtime.InteropServices.Marshal.IsComObject(xlApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
                                    xlApp = null;
                                    System.GC.Collect();
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure while filling, saving or printing is shown here; the
                                // finally block then kills the Excel process started above.
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                //杀死指定进程
                                KillExcelProcess(beforeTime, afterTime);
                            } 
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 结束在两个时间之间启动的Excel进程
        /// </summary>
        private void KillExcelProcess(DateTime time1, DateTime time2)
        {
            // Takes the two times in either order and sorts them itself. Every process named EXCEL
            // whose start time falls inside the inclusive window is killed, including any Excel
            // started by other means within that same window.
            DateTime dtBegin = time1 < time2 ? time1 : time2;
            DateTime dtEnd = time1 < time2 ? time2 : time1;
            foreach (System.Diagnostics.Process p in System.Diagnostics.Process.GetProcessesByName("EXCEL"))
            {
                // Each process is handled in its own try, so a failure reading StartTime or
                // killing one process, for example one that has already exited, still lets the
                // remaining processes be checked.
                try
                {
                    if (p.StartTime >= dtBegin && p.StartTime <= dtEnd)
                        p.Kill();
                }
                catch { }
            }
        }
        #endregion

    }
}
