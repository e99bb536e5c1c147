/*
 * Builds a filled quality-certificate workbook from a template and its detail records, then either
 * lets the user edit and upload it or sends it on for audit. Both methods fetch the template bytes
 * by the active row's template number and write them to a temp .xls whose name alternates through
 * the shared _URl field. They then drive a hidden Excel instance: append sheets up to the last
 * record's sheet number, copy template content and page setup onto them, and write each record's
 * value into its cell. Editing opens the file in frmIEBrowser and uploads every unlocked,
 * non-empty cell as parallel lists whose addresses come from NumAddress2ExcelAddress. Auditing
 * also saves an HTML copy, sends both files' bytes and marks the row as sent.
 */
using System;
using System.Data;
using System.IO;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using Core.TelreNex.Client.ZLGL.Common;

using PO.XLS.OPT;

using Core.Mes.ClientFrameWork;

namespace Core.TelreNex.Client.ZLGL.XC
{
    public partial class frmZhiBaoShuXC : frmStyleBase
    {
        #region 编辑
        /// <summary>
        /// 编辑质保书
        /// </summary>
        private void edtZBSDetial()
        {
            // Any exception not caught by the inner handlers, including remoting failures and bad
            // casts, ends up in the catch at the bottom and is shown as a message box.
            try
            {
                #region 准备数据
                // Only an empty grid is rejected here; after this the active row is read directly
                // for the certificate GUID in cell 0 and the template number in cell 2.
                if (ultraGrid1.Rows.Count == 0)
                {
                    MessageBox.Show("没有质保书可供预览！");
                    return;
                }
                // Cells are read by position, so the grid's column order must keep the GUID at
                // index 0 and the template number at index 2.
                string sZBSGUID = ultraGrid1.ActiveRow.Cells[0].Text;//质保书GUID
                string sMBTBH = ultraGrid1.ActiveRow.Cells[2].Text;//模板编号
                //是否铭牌硬件
                bool bMPYJ = false;
                // Scans the template combo for the first row whose TBH equals the template number;
                // if none matches, bMPYJ stays false and the workbook is laid out without a
                // nameplate sheet.
                for (int x = 0; x < this.ulcmbZBSMB.Rows.Count; x++)
                {
                    if (this.ulcmbZBSMB.Rows[x].Cells["TBH"].Text == sMBTBH)
                    {
                        // Only the exact text "1" in HASCE turns the nameplate layout on; any
                        // other text, empty included, leaves it off.
                        bMPYJ = this.ulcmbZBSMB.Rows[x].Cells["HASCE"].Text == "1";
                        break;
                    }
                }
                #endregion

                #region 建立编辑
                //质保书模板数据
                string strErrRet = "";
                // Returns the template file as a byte array; strErrRet receives any error text,
                // but only a null result is acted on below.
                object Obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
                        "Core.TelreNex.Server.ZLGL.ZBS_Template",
                        "getZBS_MB_FileBytes",
                        new object[] { sMBTBH }, ref strErrRet);
                // A null template result ends the method with no message, since all remaining work
                // sits inside this block.
                if (Obj != null)
                {

                    //质保书信息
                    byte[] bZBSMBByteAry = (byte[])Obj;
                    // Two temp names alternate: if the last call used zbs1.xls, this one uses
                    // zbs2.xls, and the next goes back to zbs1.xls. A new template is then never
                    // written over the file produced by the previous call.
                    string sMbURl = System.IO.Path.GetTempPath() + @"zbs1.xls";
                    // _URl is shared with doAudit, so the alternation runs across both methods,
                    // not per method.
                    if (_URl == sMbURl)
                    {
                        sMbURl = System.IO.Path.GetTempPath() + @"zbs2.xls";
                    }
                    // The chosen path is recorded before it is written, so even a failed write
                    // flips the next call to the other name.
                    _URl = sMbURl;
                    // A false return stops here; no Excel instance has been started yet, so
                    // nothing needs releasing.
                    if (!XLS.CreateXLS(sMbURl, bZBSMBByteAry, 1024))
                    {
                        MessageBox.Show("过程出现异常！");
                        return;
                    }

                    //质保书详细数据记录集
                    Obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC",
                            "Core.TelreNex.Server.ZLGL.XC.XCZBS",
                            "getZBS_DetailRec",
                            new object[] { sZBSGUID }, ref strErrRet);
                    // If no detail recordset comes back, or it has no rows, the Excel filling step
                    // is skipped and the editor opens the bare template as written to disk.
                    if (Obj != null)
                    {

                        // Only the first table is used; each row must carry SHEETNAME (a 1-based
                        // sheet number as text), SHEETCOLROW (an A1-style cell address) and VAL.
                        DataTable dtZBSRec = ((DataSet)Obj).Tables[0];
                        if (dtZBSRec.Rows.Count > 0)
                        {
                            //开始记录
                            DateTime dateStart = DateTime.Now;
                            #region ApplicationClass
                            // 创建Excel对象
                            Excel.ApplicationClass applicationClass = new Excel.ApplicationClass();

                            //
                            // 该时间即是打开最新创建的Excel应用程序的时间
                            System.DateTime dateTemp = System.DateTime.Now;
                            #endregion
                            // The dateStart and dateTemp stamps taken just before and just after
                            // creating the Excel instance are handed to KillExcelProcess in the
                            // finally block below.
                            Excel.Workbook workbook = null;                            
                            // Errors in this block are shown by the inner catch, after which the
                            // method goes on to open the editor on whatever the temp file holds at
                            // that point.
                            try
                            {
                                #region 写内容
                                // Everything that writes the workbook, saves it and releases Excel
                                // runs only inside this check.
                                if (applicationClass != null)
                                {
                                    // Excel works hidden; the user sees the result only later,
                                    // through the browser dialog.
                                    applicationClass.Visible = false;
                                    // Opens the freshly written temp template, leaving every
                                    // optional argument of Workbooks.Open at its default.
                                    workbook = applicationClass.Workbooks.Open(
                                       sMbURl, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                       Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                       Missing.Value, Missing.Value);


                                    #region 复制sheet

                                    //质保书模板sheet页面的数量
                                    int SheetCount = workbook.Sheets.Count;
                                    //质保书详细数据记录集中最后一个sheet的序号
                                    int NewSheetCount = int.Parse(dtZBSRec.Rows[dtZBSRec.Rows.Count - 1]["SHEETNAME"].ToString());
                                    //如果质保书详细数据记录集中最后一个sheet的序号大于质保书模板sheet页面的数量，之差即为要补充sheet的数量
                                    if (NewSheetCount > SheetCount)
                                    {
                                        //补充sheet页面
                                        // The last record's SHEETNAME is taken as the
                                        // highest sheet number, so the records must come
                                        // ordered by sheet. With a 2-sheet template and a
                                        // last SHEETNAME of 5, three sheets are appended,
                                        // each after the current last sheet.
                                        for (int i = 0; i < NewSheetCount - SheetCount; i++)
                                            workbook.Sheets.Add(Missing.Value,
                                                workbook.Sheets[workbook.Sheets.Count],
                                                1,
                                                Missing.Value);
                                    }

                                    #region 复制sheet页面
                                    //复制质保书模板sheet页面和页面格式
                                    //激活质保书模板sheet
                                    ((Excel.Worksheet)workbook.Sheets[1]).Activate();

                                    // Sheet numbers are 1-based. Without a nameplate sheet, sheet
                                    // 1 is the page template and is copied onto sheets
                                    // 2..NewSheetCount. With one, the pages come in pairs as in
                                    // preview: sheet 1 goes to the odd sheets 3, 5, ... and sheet 2
                                    // to the even sheets 4, 6, ...
                                    int CopySheetStart = 1;//起始sheet
                                    // With no nameplate sheet, copying starts on sheet 2; the
                                    // nameplate branch shifts it to sheet 3 so that sheets 1 and 2
                                    // both stay as templates.
                                    int CopySheetEnd = 2;//目标起始sheet
                                    #region 主Sheet即铭牌Sheet
                                    // The increments also move CopySheetStart, but the loop below
                                    // recomputes the source sheet on every pass.
                                    if (bMPYJ)
                                    {
                                        CopySheetStart++;
                                        CopySheetEnd++;
                                    }
                                    #endregion

                                    // Targets run from CopySheetEnd up to NewSheetCount inclusive;
                                    // when the records reach no higher than the template's own
                                    // sheets (for example NewSheetCount 1, or 2 with a nameplate
                                    // sheet), no sheet is copied.
                                    for (int i = CopySheetEnd; i < NewSheetCount + 1; i++)
                                    {
                                        // With a nameplate sheet, 2 - i % 2 picks the source by
                                        // parity: i = 3 gives 1, i = 4 gives 2, i = 5 gives 1.
                                        // Without one, the source is always sheet 1.
                                        CopySheetStart = bMPYJ ? 2 - i % 2 : 1;
                                        //从起始sheet复制内容到i
                                        ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).Cells.Copy(Missing.Value);
                                        ((Excel.Worksheet)workbook.Sheets[i]).Paste(Missing.Value, Missing.Value);
                                        //格式部分
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.Orientation = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.Orientation;//纸张打印方向 
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.Zoom = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.Zoom;//纸张缩放比例
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.PaperSize = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.PaperSize; //纸张打印大小
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.TopMargin = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.TopMargin; //设置上边距 
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.BottomMargin = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.BottomMargin; //设置下边据
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.LeftMargin = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.LeftMargin;  //设置左边距 
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.RightMargin = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.RightMargin; //设置右边距 
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.HeaderMargin = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.HeaderMargin;  //设置页眉 
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.FooterMargin = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.FooterMargin; //设置页脚 
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.CenterHorizontally = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.CenterHorizontally;//水平居中 
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.CenterVertically = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.CenterVertically; //垂直居中
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.PrintArea = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.PrintArea; //打印区域
                                    }


                                    #endregion


                                    #endregion



                                    //将质保书详细数据记录集写入
                                    for (int i = 0; i < dtZBSRec.Rows.Count; i++)
                                    {
                                        // A SHEETNAME that does not parse as an integer throws
                                        // here; the inner catch shows the message and the values
                                        // written so far are not saved.
                                        int SheetNum = int.Parse(dtZBSRec.Rows[i]["SHEETNAME"].ToString());
                                        // The same address is passed as both corners of get_Range,
                                        // so exactly one cell receives the value.
                                        string ColumnRowNum = dtZBSRec.Rows[i]["SHEETCOLROW"].ToString();
                                        // VAL is written as a string, so Excel stores the text as
                                        // given rather than a typed value.
                                        string strVal = dtZBSRec.Rows[i]["VAL"].ToString();
                                        // A sheet number above the workbook's sheet count throws,
                                        // so every record's SHEETNAME must be no higher than the
                                        // last record's, which set the appended sheet count.
                                        Excel.Worksheet worksheet = (Excel.Worksheet)workbook.Sheets[SheetNum];
                                        worksheet.get_Range(ColumnRowNum, ColumnRowNum).Value = strVal;
                                    }
                                    // Saves back to sMbURl, the same path the browser dialog opens
                                    // below.
                                    workbook.Save();

                                    #region 释放
                                    // The workbook wrapper is released before Quit; releasing the
                                    // application wrapper and forcing a garbage collection
                                    // afterwards lets the Excel process shut down.
                                    if (workbook != null)
                                    {
                                        if (System.Runtime.InteropServices.Marshal.IsComObject(workbook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
                                        workbook = null;
                                    }
                                    ///关闭进程

                                    applicationClass.Quit();


                                    if (System.Runtime.InteropServices.Marshal.IsComObject(applicationClass)) System.Runtime.InteropServices.Marshal.ReleaseComObject(applicationClass);
                                    applicationClass = null;
                                    // Collecting here finalizes any COM wrappers still held, such
                                    // as the worksheets and ranges used above.
                                    System.GC.Collect();
                                    #endregion

                                }
                                #endregion
                            }
                            catch (Exception ee)
                            {
                                // The error is shown and swallowed, so the edit dialog still opens
                                // afterwards.
                                MessageBox.Show(ee.Message);
                            }
                            finally
                            {
                                #region 关闭进程
                                // Runs whether writing succeeded or failed, passing the two
                                // timestamps taken around the creation of this Excel instance.
                                KillExcelProcess(dateTemp, dateStart);
                                #endregion
                            }
                        }
                    }

                    #region 编辑部分
                    //开始记录
                    DateTime dateStart1 = DateTime.Now;
                    // The dialog shows the temp workbook and exposes its own Excel application and
                    // workbook through xlApp and xlWb, which the code below saves, reads and
                    // releases.
                    frmIEBrowser dlg = new frmIEBrowser();
                    dlg.Text = "编辑";
                    dlg.Go(sMbURl);
                    dlg.StartPosition = FormStartPosition.CenterScreen;
                    dlg.WindowState = FormWindowState.Maximized;
                    // ShowDialog blocks until the user closes the editor; DateEnd1 therefore marks
                    // the end of the editing session.
                    dlg.ShowDialog();
                    DateTime DateEnd1 = DateTime.Now;

                    // Answering No skips the upload; the cleanup block further down still saves
                    // and closes the dialog's workbook.
                    if (MessageBox.Show("是否保存编辑结果到质保书中？", "选择", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // If the dialog holds no Excel application, nothing is saved or uploaded
                        // even when the user answers Yes.
                        if (dlg.xlApp != null)
                        {
                            try
                            {
                                //显示状态栏
                                ultraToolbarsManager1.Toolbars[0].Tools["tlContainer"].SharedProps.Visible = true;
                                //修改质保书详细数据记录集
                                dlg.xlWb.Save();
                                #region 读取Excel
                                // Three parallel lists: the same index in each describes one cell,
                                // as its sheet number in text form, its A1 address and its trimmed
                                // text.
                                ArrayList alSheet_index = new ArrayList();
                                ArrayList alColumn_Raw = new ArrayList();
                                ArrayList alValue = new ArrayList();


                                Excel.Worksheet workSheet;
                                // The progress maximum is the total number of cells in all used
                                // ranges; for example sheets of 10 columns by 20 rows and 5 by 4
                                // give 200 + 20 = 220 steps.
                                progressBar1.Minimum = 0;
                                progressBar1.Maximum = 0;
                                for (int sheet_index = 1; sheet_index < dlg.xlWb.Sheets.Count + 1; sheet_index++)
                                {
                                    workSheet = (Excel.Worksheet)dlg.xlWb.Sheets[sheet_index];
                                    progressBar1.Maximum = progressBar1.Maximum + workSheet.UsedRange.Columns.Count * workSheet.UsedRange.Rows.Count;
                                }
                                progressBar1.Value = 0;
                                // DoEvents lets the status bar and progress bar repaint while the
                                // UI thread is busy scanning.
                                Application.DoEvents();
                                // Sheets are 1-based; within each sheet the scan goes column by
                                // column, and down the rows within each column.
                                for (int sheet_index = 1; sheet_index < dlg.xlWb.Sheets.Count + 1; sheet_index++)//sheet
                                {
                                    workSheet = (Excel.Worksheet)dlg.xlWb.Sheets[sheet_index];
                                    for (int i = 1; i < workSheet.UsedRange.Columns.Count + 1; i++)//--列
                                    {
                                        for (int j = 1; j < workSheet.UsedRange.Rows.Count + 1; j++)//---行
                                        {
                                            // Row j, column i are 1-based indexes into the sheet's
                                            // used range.
                                            Excel.Range range = (Excel.Range)workSheet.UsedRange.Cells[j, i];
                                            // Only unlocked cells are collected, so locked
                                            // template labels are never uploaded; the trimmed
                                            // displayed text must be at most 100 characters, and
                                            // longer values are silently skipped.
                                            if (!(bool)range.Locked && ((string)range.Text).Trim().Length < 101)
                                            {
                                                // Empty or whitespace-only cells are skipped, so
                                                // clearing a field in the editor sends nothing for
                                                // it.
                                                if (((string)range.Text).Trim() != "")
                                                {

                                                    alSheet_index.Add(sheet_index.ToString());
                                                    // The address is built from column i and row j, e.g.
                                                    // column 3 and row 7 give C7.
                                                    alColumn_Raw.Add(NumAddress2ExcelAddress(i, j));
                                                    alValue.Add(((string)range.Text).Trim());
                                                }
                                            }
                                            // Every visited cell advances the bar, collected or
                                            // not, so the bar ends exactly at the maximum computed
                                            // above.
                                            progressBar1.Value = progressBar1.Value + 1;
                                            Application.DoEvents();
                                        }
                                    }
                                }
                                #endregion

                                //上传服务器
                                Obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC",
                                       "Core.TelreNex.Server.ZLGL.XC.XCZBS",
                                       "edtZBS_Detail",
                                       new object[] { sZBSGUID, alSheet_index, alColumn_Raw, alValue }, ref strErrRet);
                                // Success requires both an empty error string and a result of 1;
                                // anything else is reported as a failure.
                                if (strErrRet == "" && (int)Obj == 1)
                                    MessageBox.Show("操作成功！");
                                else MessageBox.Show("操作失败！");
                            }
                            finally
                            {
                                //隐藏状态栏
                                ultraToolbarsManager1.Toolbars[0].Tools["tlContainer"].SharedProps.Visible = false;
                                #region 释放
                                //释放workbook
                                if (System.Runtime.InteropServices.Marshal.IsComObject(dlg.xlWb)) System.Runtime.InteropServices.Marshal.ReleaseComObject(dlg.xlWb);
                                // Setting xlWb and xlApp to null here makes the release block
                                // after this if-statement skip, so the dialog's Excel is closed
                                // only once.
                                dlg.xlWb = null;

                                ///关闭进程
                                ((Excel._Application)dlg.xlApp).Quit();
                                if (System.Runtime.InteropServices.Marshal.IsComObject(dlg.xlApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(dlg.xlApp);
                                dlg.xlApp = null;
                                System.GC.Collect();
                                #endregion

                                #region 关闭进程
                                // Passes the timestamps taken before the dialog opened and after
                                // it closed.
                                KillExcelProcess(dateStart1, DateEnd1);                            
                                #endregion
                            }
                        }
                    }
                    #region 释放
                    // xlApp is still set only when the user answered No; the edited workbook is
                    // then saved to the temp file, released and closed without being uploaded.
                    if (dlg.xlApp != null)
                    {
                        //保存workbook
                        dlg.xlWb.Save();

                        //释放workbook
                        if (System.Runtime.InteropServices.Marshal.IsComObject(dlg.xlWb)) System.Runtime.InteropServices.Marshal.ReleaseComObject(dlg.xlWb);
                        dlg.xlWb = null;

                        ///关闭进程
                        ((Excel._Application)dlg.xlApp).Quit();
                        if (System.Runtime.InteropServices.Marshal.IsComObject(dlg.xlApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(dlg.xlApp);
                        dlg.xlApp = null;
                        System.GC.Collect();
                    }
                    // Disposed only after all Excel objects it exposed have been released.
                    dlg.Dispose();
                    #endregion
                    #endregion
                }
                #endregion
            }
            catch (Exception ee)
            {
                // Outer catch for the whole edit: remoting, cast and dialog errors end up here and
                // are only shown.
                MessageBox.Show(ee.Message);
            }
        }
        #endregion

        #region 审核
        /// <summary>
        /// 审核质保书 发送质保书
        /// </summary>
        private void doAudit()
        {
            // Exceptions outside the inner try, such as remoting failures, are shown in the outer
            // catch, which also hides the status bar.
            try
            {
                // An empty grid is the only case rejected before the active row's cells are read.
                if (ultraGrid1.Rows.Count == 0)
                {
                    MessageBox.Show("没有质保书可供发送！");
                    return;
                }
                // Rows whose BZ cell already reads 已发送 are refused; a successful send below sets
                // that text, which blocks a second send of the same row.
                if (ultraGrid1.ActiveRow.Cells["BZ"].Text == "已发送")
                {
                    MessageBox.Show("该质保书已发送！");
                    return;
                }
                string sZBSGUID = ultraGrid1.ActiveRow.Cells[0].Text;//质保书GUID
                string sMBTBH = ultraGrid1.ActiveRow.Cells[2].Text;//模板编号
                // The box number in cell 3 goes to the audit call along with the two files.
                string sBGXH = ultraGrid1.ActiveRow.Cells[3].Text;//箱号
                //是否铭牌硬件
                bool bMPYJ = false;
                for (int x = 0; x < this.ulcmbZBSMB.Rows.Count; x++)
                {
                    if (this.ulcmbZBSMB.Rows[x].Cells["TBH"].Text == sMBTBH)
                    {
                        bMPYJ = this.ulcmbZBSMB.Rows[x].Cells["HASCE"].Text == "1";
                        break;
                    }
                }

                #region 生成质保书并插入质保书详细数据
                //质保书模板数据
                string strErrRet = "";
                // Same template fetch as in editing; a null result ends the method without a
                // message.
                object Obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
                        "Core.TelreNex.Server.ZLGL.ZBS_Template",
                        "getZBS_MB_FileBytes",
                        new object[] { sMBTBH }, ref strErrRet);
                if (Obj != null)
                {

                    //质保书信息
                    byte[] bZBSMBByteAry = (byte[])Obj;
                    // The HTML path follows the same zbs1/zbs2 alternation as the workbook, so the
                    // two files always share a base name.
                    string sMbURl = System.IO.Path.GetTempPath() + @"zbs1.xls";
                    string sMbHtmURl = System.IO.Path.GetTempPath() + @"zbs1.htm";
                    if (_URl == sMbURl)
                    {
                        sMbURl = System.IO.Path.GetTempPath() + @"zbs2.xls";
                        sMbHtmURl = System.IO.Path.GetTempPath() + @"zbs2.htm";
                    }
                    // Updating the shared _URl here also flips the name the next edit or audit
                    // call will use.
                    _URl = sMbURl;
                    if (!XLS.CreateXLS(sMbURl, bZBSMBByteAry, 1024))
                    {
                        MessageBox.Show("过程出现异常！");
                        return;
                    }
                    // An older HTML copy with the same name is removed so the SaveAs below writes
                    // a new file.
                    if (System.IO.File.Exists(sMbHtmURl))
                        System.IO.File.Delete(sMbHtmURl);
                    //显示状态栏
                    ultraToolbarsManager1.Toolbars[0].Tools["tlContainer"].SharedProps.Visible = true;
                    // DoEvents is needed for the newly shown status bar to paint before the long
                    // work begins.
                    Application.DoEvents();
                    //进度条
                    progressBar1.Maximum = 100;
                    // During building the bar moves through fixed milestones: 30 after the records
                    // arrive, 60 once Excel starts, 100 once the sheets are copied.
                    progressBar1.Step = 1;
                    progressBar1.Value = 0;

                    //质保书详细数据记录集
                    Obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC",
                            "Core.TelreNex.Server.ZLGL.XC.XCZBS",
                            "getZBS_DetailRec",
                            new object[] { sZBSGUID }, ref strErrRet);
                    // With no recordset or no rows, nothing is written or sent and the grid row
                    // stays unmarked.
                    if (Obj != null)
                    {
                        DataTable dtZBSRec = ((DataSet)Obj).Tables[0];
                        if (dtZBSRec.Rows.Count > 0)
                        {
                            //进度条
                            progressBar1.Value = 30;
                            Application.DoEvents();

                            //开始记录
                            DateTime dateStart = System.DateTime.Now;
                            #region ApplicationClass

                            // 创建Excel对象
                            Excel.ApplicationClass applicationClass = new Excel.ApplicationClass();

                            //
                            // 该时间即是打开最新创建的Excel应用程序的时间
                            System.DateTime dateTemp = System.DateTime.Now;

                            #endregion
                            // The dateStart and dateTemp stamps taken around creating this Excel
                            // instance are passed to KillExcelProcess in the finally block.
                            Excel.Workbook workbook = null;
                            
                            //进度条
                            progressBar1.Value = 60;
                            Application.DoEvents();
                             // Errors from here on are shown by the inner catch; the finally block
                             // hides the status bar whether or not the send succeeded.
                             try
                            {
                                #region 写内容
                                if (applicationClass != null)
                                {
                                    applicationClass.Visible = false;
                                    workbook = applicationClass.Workbooks.Open(
                                       sMbURl, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                       Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                       Missing.Value, Missing.Value);


                                    #region 复制sheet

                                    //质保书模板sheet页面的数量
                                    int SheetCount = workbook.Sheets.Count;
                                    //质保书详细数据记录集中最后一个sheet的序号
                                    int NewSheetCount = int.Parse(dtZBSRec.Rows[dtZBSRec.Rows.Count - 1]["SHEETNAME"].ToString());
                                    //如果质保书详细数据记录集中最后一个sheet的序号大于质保书模板sheet页面的数量，之差即为要补充sheet的数量
                                    if (NewSheetCount > SheetCount)
                                    {
                                        //补充sheet页面
                                        // As in the edit method, the gap between the last
                                        // record's sheet number and the template's sheet
                                        // count is appended at the end.
                                        for (int i = 0; i < NewSheetCount - SheetCount; i++)
                                            workbook.Sheets.Add(Missing.Value,
                                                workbook.Sheets[workbook.Sheets.Count],
                                                1,
                                                Missing.Value);
                                    }

                                    #region 复制sheet页面
                                    //复制质保书模板sheet页面和页面格式
                                    //激活质保书模板sheet
                                    ((Excel.Worksheet)workbook.Sheets[1]).Activate();

                                    int CopySheetStart = 1;//起始sheet
                                    int CopySheetEnd = 2;//目标起始sheet
                                    // Step between target sheets; 1 copies to every sheet, and the
                                    // nameplate layout sets it to 2 so two interleaved loops cover
                                    // the odd and even sheets.
                                    int CopyStep = 1;//间隔Sheet
                                    #region 主Sheet即铭牌Sheet
                                    // With a nameplate sheet, CopySheetStart becomes 2,
                                    // CopySheetEnd becomes 4 and CopyStep becomes 2.
                                    if (bMPYJ)
                                    {
                                        CopySheetStart++;
                                        CopySheetEnd += 2;
                                        // With a nameplate sheet the pages come in pairs as in
                                        // preview: sheet 1 goes to the odd sheets 3, 5, ... here,
                                        // and the loop below copies sheet 2 onto 4, 6, ...
                                        CopyStep = 2;
                                        //复制sheet文件格式

                                        for (int i = 3; i < NewSheetCount + 1; i += CopyStep)
                                        {
                                            //从Sheet1复制内容到i
                                            ((Excel.Worksheet)workbook.Sheets[1]).Cells.Copy(Missing.Value);
                                            ((Excel.Worksheet)workbook.Sheets[i]).Paste(Missing.Value, Missing.Value);
                                            //格式部分
                                            ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.Orientation = ((Excel.Worksheet)workbook.Sheets[1]).PageSetup.Orientation;//纸张打印方向 
                                            ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.Zoom = ((Excel.Worksheet)workbook.Sheets[1]).PageSetup.Zoom;//纸张缩放比例
                                            ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.PaperSize = ((Excel.Worksheet)workbook.Sheets[1]).PageSetup.PaperSize; //纸张打印大小
                                            ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.TopMargin = ((Excel.Worksheet)workbook.Sheets[1]).PageSetup.TopMargin; //设置上边距 
                                            ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.BottomMargin = ((Excel.Worksheet)workbook.Sheets[1]).PageSetup.BottomMargin; //设置下边据
                                            ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.LeftMargin = ((Excel.Worksheet)workbook.Sheets[1]).PageSetup.LeftMargin;  //设置左边距 
                                            ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.RightMargin = ((Excel.Worksheet)workbook.Sheets[1]).PageSetup.RightMargin; //设置右边距 
                                            ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.HeaderMargin = ((Excel.Worksheet)workbook.Sheets[1]).PageSetup.HeaderMargin;  //设置页眉 
                                            ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.FooterMargin = ((Excel.Worksheet)workbook.Sheets[1]).PageSetup.FooterMargin; //设置页脚 
                                            ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.CenterHorizontally = ((Excel.Worksheet)workbook.Sheets[1]).PageSetup.CenterHorizontally;//水平居中 
                                            ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.CenterVertically = ((Excel.Worksheet)workbook.Sheets[1]).PageSetup.CenterVertically; //垂直居中
                                            ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.PrintArea = ((Excel.Worksheet)workbook.Sheets[1]).PageSetup.PrintArea; //打印区域
                                        }

                                    }
                                    #endregion

                                    // For NewSheetCount 6: without a nameplate sheet this loop
                                    // copies sheet 1 onto 2, 3, 4, 5 and 6; with one, the loop
                                    // above fills 3 and 5 from sheet 1 and this loop fills 4 and 6
                                    // from sheet 2.
                                    for (int i = CopySheetEnd; i < NewSheetCount + 1; i += CopyStep)
                                    {
                                        //从起始sheet复制内容到i
                                        ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).Cells.Copy(Missing.Value);
                                        ((Excel.Worksheet)workbook.Sheets[i]).Paste(Missing.Value, Missing.Value);
                                        //格式部分
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.Orientation = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.Orientation;//纸张打印方向 
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.Zoom = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.Zoom;//纸张缩放比例
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.PaperSize = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.PaperSize; //纸张打印大小
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.TopMargin = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.TopMargin; //设置上边距 
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.BottomMargin = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.BottomMargin; //设置下边据
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.LeftMargin = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.LeftMargin;  //设置左边距 
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.RightMargin = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.RightMargin; //设置右边距 
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.HeaderMargin = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.HeaderMargin;  //设置页眉 
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.FooterMargin = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.FooterMargin; //设置页脚 
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.CenterHorizontally = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.CenterHorizontally;//水平居中 
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.CenterVertically = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.CenterVertically; //垂直居中
                                        ((Excel.Worksheet)workbook.Sheets[i]).PageSetup.PrintArea = ((Excel.Worksheet)workbook.Sheets[CopySheetStart]).PageSetup.PrintArea; //打印区域
                                    }


                                    #endregion


                                    #endregion                                    
                                    //进度条
                                    progressBar1.Value = 100;
                                    // Repaints before the bar is rescaled for the record-writing
                                    // phase.
                                    Application.DoEvents();
                                    //进度条
                                    progressBar1.Maximum = dtZBSRec.Rows.Count + 15;
                                    progressBar1.Value = 0;

                                    //将质保书详细数据记录集写入
                                    for (int i = 0; i < dtZBSRec.Rows.Count; i++)
                                    {
                                        // Records are written the same way as in editing: a
                                        // 1-based sheet number, an A1 address and a text value per
                                        // row.
                                        int SheetNum = int.Parse(dtZBSRec.Rows[i]["SHEETNAME"].ToString());
                                        string ColumnRowNum = dtZBSRec.Rows[i]["SHEETCOLROW"].ToString();
                                        string strVal = dtZBSRec.Rows[i]["VAL"].ToString();
                                        Excel.Worksheet worksheet = (Excel.Worksheet)workbook.Sheets[SheetNum];
                                        // Each record also advances the bar by one step.
                                        worksheet.get_Range(ColumnRowNum, ColumnRowNum).Value = strVal;
                                        progressBar1.Value += 1;
                                        Application.DoEvents();
                                    }
                                    // Saving first puts the filled values into the .xls file;
                                    // SaveAs then writes the HTML copy and switches the open
                                    // workbook to the HTML file, so the order matters.
                                    workbook.Save();
                                    workbook.SaveAs(sMbHtmURl,
                                        Excel.XlFileFormat.xlHtml,
                                        Missing.Value,
                                        Missing.Value,
                                        Missing.Value,
                                        Missing.Value,
                                        Excel.XlSaveAsAccessMode.xlNoChange,
                                        Missing.Value,
                                        Missing.Value,
                                        Missing.Value,
                                        Missing.Value);                                     

                                    // Released before quitting, as in editing, so the Excel
                                    // process can exit once the application wrapper is released
                                    // too.
                                    if (workbook != null)
                                    {
                                        if (System.Runtime.InteropServices.Marshal.IsComObject(workbook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
                                        workbook = null;
                                    }
                                    ///关闭进程

                                    applicationClass.Quit();


                                    if (System.Runtime.InteropServices.Marshal.IsComObject(applicationClass)) System.Runtime.InteropServices.Marshal.ReleaseComObject(applicationClass);
                                    applicationClass = null;
                                    // Excel has quit before the files are read back, so neither
                                    // file is still held open when its bytes are loaded.
                                    System.GC.Collect();
                                    //读取二进制
                                    byte[] bExcelZBS = XLS.GetFileByteAry(sMbURl, 2 * 1024 * 1024);
                                    byte[] bHtmlZBS = XLS.GetFileByteAry(sMbHtmURl, 2 * 1024 * 1024);
                                    //审核质保书
                                    Obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC",
                                            "Core.TelreNex.Server.ZLGL.XC.XCZBS",
                                            "auditZBS",
                                            new object[] { sZBSGUID, sBGXH,bExcelZBS,bHtmlZBS }, ref strErrRet);
                                    // Only a result of 1 with no error text marks the row as sent;
                                    // failure leaves the row unchanged and shows no message.
                                    if ((int)Obj == 1 && strErrRet == "")
                                    {
                                        ultraGrid1.ActiveRow.Cells["BZ"].Value = "已发送";
                                    }
                                    //进度条
                                    progressBar1.Value = progressBar1.Value + 15;
                                    Application.DoEvents();
                                }
                                #endregion
                            }
                            catch (Exception ex)
                            {
                                // Any failure while building, saving or sending is shown here, and
                                // the row stays unmarked.
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                #region 关闭进程
                                //隐藏状态栏
                                ultraToolbarsManager1.Toolbars[0].Tools["tlContainer"].SharedProps.Visible = false;
                                // Runs after every attempt, successful or not, passing the
                                // timestamps taken around this Excel instance's creation.
                                KillExcelProcess(dateTemp, dateStart);
                                #endregion
                            }
                        }
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Hides the status bar, which may have been shown before the failure, then reports
                // the error.
                ultraToolbarsManager1.Toolbars[0].Tools["tlContainer"].SharedProps.Visible = false;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 列号、行号（从1开始）转为Excel地址，如 27,3 转为 AA3
        /// </summary>
        private string NumAddress2ExcelAddress(int col, int row)
        {
            // Converts the column to letters in base 26 with no zero digit: 52 gives (51 % 26) =
            // 25, i.e. 'Z', then col becomes 51 / 26 = 1, which gives 'A', so the column is AZ.
            string sCol = "";
            // Letters are prepended, so the last one computed becomes the leftmost; a column of 0
            // or below yields no letters at all.
            for (; col > 0; col = (col - 1) / 26)
                sCol = (char)('A' + (col - 1) % 26) + sCol;
            // The row number is appended without checks, so it is passed through as given.
            return sCol + row.ToString();
        }
        #endregion

     
    }
}
