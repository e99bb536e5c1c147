/*
 * Handles the toolbar, grid and button events of a form that lists shipment records and the
 * certificate records created from them, with every query and change done through
 * ClientCommon._RemotingHelp.ExecuteMethod calls to the XCZBS server class. Load fills a base-info
 * list and the certificate grid, then sets the shipment date range and the data-source option.
 * Activating a shipment row in ulgridFHD reloads the template combo and, for a new send ID, the
 * candidate grids ulgrid_wait and ulgrid_ready. addZBS sends one main record plus one extra record
 * for each row moved into ulgrid_ready. The rebuild, delete and edit actions work on the active
 * row of ultraGrid1, which ultraGrid1_AfterRowActivate copies into the edit boxes. Errors come
 * back in a by-ref string or as exceptions, and both are shown in message boxes.
 */
#region Namespaces

using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Win32;
using System.Data;
using Infragistics.Win;
using Core.Mes.ClientFrameWork;
using Core.TelreNex.Client.ZLGL.Common;
using PO.XLS.OPT;
using Excel = Microsoft.Office.Interop.Excel;


#endregion

namespace Core.TelreNex.Client.ZLGL.XC
{
    public partial class frmZhiBaoShuXC : frmStyleBase
    {

        #region function methds
        /// <summary>
        /// Loads the ID_/NAME_ pairs for the listed SORT_CODE values and adds each one to
        /// ulcmeBaseInfo. Column 0 is the data value and column 1 the display text, in the order
        /// set by FldList. A null DataSet adds nothing and shows no message.
        /// </summary>
        private void getBaseInfos()
        {
            DataSet dsInfo;
            string m_strCurError;
            string FldList = "ID_, NAME_, SORT_CODE";
            string cdtn1 = "SORT_CODE in ('4011', '4012', '1022','4014','5126')";
            try
            {
                m_strCurError = "";
                dsInfo = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC", "Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info", "Select_Sort", new object[] { FldList, cdtn1 }, ref m_strCurError) as DataSet;
                if (dsInfo != null)
                {
                    DataView dvInfo = dsInfo.Tables[0].DefaultView;
                    for (int i = 0; i < dvInfo.Count; ++i)
                    {
                        ulcmeBaseInfo.Items.Add(dvInfo[i][0].ToString(), dvInfo[i][1].ToString());
                    }
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        #endregion

        #region events
        /// <summary>
        /// Sends each toolbar key to its action, and any key not listed is ignored. The try/catch
        /// is the last net for the action methods, so an exception from any of them ends up as a
        /// message box instead of escaping the event.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            try
            {
                switch (e.Tool.Key)
                {
                    case "tlbtnAdd":
                        addZBS();
                        break;
                    case "tlbtnReBuild":
                        reBuldZBS();
                        break;
                    case "tlbtnEditDetial":
                        edtZBSDetial();
                        break;
                    case "tlbtnDelete":
                        delZBS();
                        break;
                    case "tlbtnQuery":
                        QueryGrid1Data();
                        break;
                    case "tlbtnPreview":
                        previewXLS();
                        break;
                    case "tlbtnPrint":
                        printXLS();
                        break;
                    case "tlbtnAudit":
                        doAudit();
                        break;
                    case "tlbtnClose":
                        this.Close();
                        break;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The order matters here: base info first, then the plant code _sPL, which the certificate
        /// query uses as its ZBS_BH prefix filter, and then the first certificate query.
        /// </summary>
        private void frmZhiBaoShu_Load(object sender, System.EventArgs e)
        {
            this.ultraToolbarsManager1.Toolbars[0].Tools["tlContainer"].SharedProps.Visible = false;
            getBaseInfos();

            _sPL = "GX1";

            // Removes two of the data-source options when the plant code is neither of the two
            // codes listed.
            if (_sPL != "HB1" && _sPL != "ZB1")
            {
                uloptsDSource.Items.Remove(2);
                uloptsDSource.Items.Remove(1);
            }
            if (_sPL == "ZB1")
            {
                ulchkLu.Checked = true;
            }
            QueryGrid1Data();
            // The shipment start date is set two days before the end date, so an end date of the
            // 10th gives a start of the 8th.
            uldtpFHSJ_S.DateTime = uldtpFHSJ_E.DateTime.AddDays(-2);
            isLoaded = true;
            uloptsDSource.CheckedIndex = 0;
            // With no shipment rows there is no row activation to fill the template combo, so it
            // is filled here with no filter.
            if (ulgridFHD.Rows.Count == 0)
                InitMBCombox("", "", "");
        }


        /// <summary>
        /// Empty strings for the standard, steel name and cut state load the unfiltered template
        /// list. After a reload the first template is preselected. A null result shows the server
        /// error text and leaves the combo as it was.
        /// </summary>
        private void InitMBCombox(string sForStandard, string sForSteelName, string sForCutState)
        {
            try
            {
                string m_strCurError = "";
                object objXh = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC", "Core.TelreNex.Server.ZLGL.XC.XCZBS", "getZBSTempletInfo", new object[] { sForStandard, sForSteelName, sForCutState }, ref m_strCurError);
                if (objXh != null)
                {
                    ulcmbZBSMB.DataSource = objXh as DataSet;
                    if (ulcmbZBSMB.Rows.Count > 0)
                        ulcmbZBSMB.SelectedRow = ulcmbZBSMB.Rows[0];
                }
                else
                    MessageBox.Show(m_strCurError);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }






        /// <summary>
        /// Rebuilds ultraGrid1 from one of four mutually exclusive filters picked by radio button,
        /// and contract number is the fallback. Invalid input shows a prompt and returns before any
        /// server call, so the grid keeps its old rows.
        /// </summary>
        private void QueryGrid1Data()
        {
            DataSet ds;
            string m_strCurError;
            string sCdtn = "";
            string sBegin = "", sEnd = "";

            // Every query keeps the BZ states '0', '1' and '2' and only those ZBS_BH numbers whose
            // first three characters equal _sPL.
            sCdtn = ("where (BZ='0' or BZ='1' or BZ='2') and substr(A.ZBS_BH, 1, 3)='" 
                + _sPL + "'");

            if (this.rdbtnTime_Q.Checked)
            {
                // Both dates are clamped to a fixed ceiling before they are compared and
                // formatted.
                if (this.uldtpBegin_Q.DateTime > new System.DateTime(2056, 8, 1)) this.uldtpBegin_Q.DateTime = new System.DateTime(2056, 8, 1);
                if (this.uldtpEnd_Q.DateTime > new System.DateTime(2056, 8, 1)) this.uldtpEnd_Q.DateTime = new System.DateTime(2056, 8, 1);

                if (this.uldtpBegin_Q.DateTime > this.uldtpEnd_Q.DateTime)
                {
                    System.Windows.Forms.MessageBox.Show("请选择正确的时间范围！");
                    this.uldtpEnd_Q.Focus();
                    return;
                }
                // The two bounds are whole days and inclusive. A begin and end on the same day
                // match every record from 00:00:00 through 23:59:59 of that day.
                sBegin = this.uldtpBegin_Q.DateTime.ToString("yyyy-MM-dd") + " 00:00:00";
                sEnd = this.uldtpEnd_Q.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";
                sCdtn = sCdtn + " and A.RECORDTIME between to_date('" + sBegin + "', 'yyyy-mm-dd hh24:mi:ss') and to_date('" + sEnd + "', 'yyyy-mm-dd hh24:mi:ss')";
            }
            else if (this.rdbtnBH_Q.Checked)
            {
                if (this.ultxtBH_Q.Text.Trim() == "")
                {
                    System.Windows.Forms.MessageBox.Show("请输入要查找的质保书编号！");
                    this.ultxtBH_Q.Focus();
                    return;
                }
                // The text is trimmed, uppercased and has its single quotes doubled, then wrapped
                // in % so that any ZBS_BH containing it matches. The branches below follow the
                // same pattern.
                sCdtn = sCdtn + " and A.ZBS_BH like '%" + this.ultxtBH_Q.Text.Trim().ToUpper().Replace("'", "''") + "%'";
            }
            else if (this.rdbtnSendID_Q.Checked)
            {
                if (this.ultxtSendID_Q.Text.Trim() == "")
                {
                    System.Windows.Forms.MessageBox.Show("请输入要查找的发货号！");
                    this.ultxtSendID_Q.Focus();
                    return;
                }
                sCdtn = sCdtn + " and A.SENDID like '%" + this.ultxtSendID_Q.Text.Trim().ToUpper().Replace("'", "''") + "%'";
            }
            else if (this.rdbtnVecihle_Q.Checked)
            {
                if (this.ultxtVecihle_Q.Text.Trim() == "")
                {
                    System.Windows.Forms.MessageBox.Show("请输入要查找的车号！");
                    this.ultxtVecihle_Q.Focus();
                    return;
                }
                sCdtn = sCdtn + " and B.CARNO like '%" + this.ultxtVecihle_Q.Text.Trim().ToUpper().Replace("'", "''") + "%'";
            }
            else
            {
                if (this.ultxtPactNo_Q.Text.Trim() == "")
                {
                    System.Windows.Forms.MessageBox.Show("请输入要查找的合同号！");
                    this.ultxtPactNo_Q.Focus();
                    return;
                }
                sCdtn = sCdtn + " and B.PACTID like '%" + this.ultxtPactNo_Q.Text.Trim().ToUpper().Replace("'", "''") + "%'";
            }

            try
            {
                m_strCurError = "";
                ds = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC", "Core.TelreNex.Server.ZLGL.XC.XCZBS", "getZBSRec", new object[] { sCdtn }, ref m_strCurError) as DataSet;
                // A null DataSet means the server failed, and its error text is shown in place of
                // a result.
                if (ds != null)
                {
                    this.ultraGrid1.DataSource = ds;
                }
                else
                    System.Windows.Forms.MessageBox.Show(m_strCurError);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Cascade of option boxes: P enables Lu and W. Unchecking P disables and clears Lu, W and
        /// L, so no dependent option stays checked on its own.
        /// </summary>
        private void ulchkP_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.ulchkP.Checked)
            {
                this.ulchkLu.Enabled = true;
                this.ulchkW.Enabled = true;
            }
            else
            {
                this.ulchkLu.Enabled = false;
                this.ulchkW.Enabled = false;
                this.ulchkL.Enabled = false;
                this.ulchkLu.Checked = false;
                this.ulchkW.Checked = false;
                this.ulchkL.Checked = false;
            }
        }

        /// <summary>
        /// L can only be enabled through W. Unchecking W disables and clears L.
        /// </summary>
        private void ulchkW_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.ulchkW.Checked)
            {
                this.ulchkL.Enabled = true;
            }
            else
            {
                this.ulchkL.Enabled = false;
                this.ulchkL.Checked = false;
            }
        }

        //获取合同备料注意事项
        private void GetPactDetail(string strID)
        {
            // The table name defaults to the same value used for HB1, and only ZB1 switches it.
            // The list is shown only when the error string is empty. A non-empty error leaves
            // richTextBox1 unchanged, while an exception, such as a null result cast, clears it.
            try
            {
                string _kcname = "kch_turnoffsendlist";
                if (_sPL == "HB1")
                {
                    _kcname = "kch_turnoffsendlist";
                }
                else if (_sPL == "ZB1")
                {
                    _kcname = "kcz_turnoffsendlist";
                }
                string m_strCurError = "";
                object objInfo = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC", "Core.TelreNex.Server.ZLGL.XC.XCZBS", "GetPactRemark", new object[] { strID, _kcname }, ref m_strCurError);


                int i = 0;
                string strTemp = "";
                if (m_strCurError == "")
                {
                    DataTable table = (objInfo as DataSet).Tables[0];
                    // Builds a numbered list: each row starts with its number, then the column-0
                    // remark with a label, then column 1, each on its own line. Null columns are
                    // skipped, so a row with both null keeps only its number.
                    for (i = 0; i < table.Rows.Count; i++)
                    {
                        strTemp += (i + 1).ToString() + "、 ";
                        if (table.Rows[i][0] != DBNull.Value)
                        {
                            strTemp += "备注：" + table.Rows[i][0].ToString();
                            strTemp += "\n";
                        }

                        if (table.Rows[i][1] != DBNull.Value)
                        {
                            strTemp += table.Rows[i][1].ToString();
                            strTemp += "\n";
                        }
                    }
                    richTextBox1.Text = strTemp;
                }
            }
            catch
            {
                richTextBox1.Clear();
            }
        }

        /// <summary>
        /// A top-level row supplies its own send data, with the steel name taken from its first
        /// child row. A child row supplies its own steel name and takes everything else from its
        /// parent.
        /// </summary>
        private void ulgridFHD_AfterRowActivate(object sender, System.EventArgs e)
        {
            string sTemplateName = "";
            string sSteelName = "";
            string sSendID = "", sForStandard = "", sForCutState = "";

            if (ulgridFHD.ActiveRow.ParentRow == null)
            {
                sTemplateName = ulgridFHD.ActiveRow.Cells["ZBSTEMPLET"].Text;
                sSendID = ulgridFHD.ActiveRow.Cells[0].Text;
                sSteelName = ulgridFHD.ActiveRow.HasChild() ? ulgridFHD.ActiveRow.ChildBands[0].Rows[0].Cells["STEELNAME"].Text : "";
                sForStandard = ulgridFHD.ActiveRow.Cells["STAND_ID"].Text;
                sForCutState = ulgridFHD.ActiveRow.Cells["CUT_ID"].Text;
                // Expanding here pairs with the collapse in ulgridFHD_BeforeRowDeactivate, so only
                // the active shipment stays open.
                ulgridFHD.ActiveRow.ExpandAll();
            }
            else
            {
                sTemplateName = ulgridFHD.ActiveRow.ParentRow.Cells["ZBSTEMPLET"].Text;
                sSendID = ulgridFHD.ActiveRow.ParentRow.Cells[0].Text;
                sSteelName = ulgridFHD.ActiveRow.Cells["STEELNAME"].Text;
                sForStandard = ulgridFHD.ActiveRow.ParentRow.Cells["STAND_ID"].Text;
                sForCutState = ulgridFHD.ActiveRow.ParentRow.Cells["CUT_ID"].Text;
            }

            // With chkFilterMB checked, the template list is narrowed to the row's standard, steel
            // name and cut state. Otherwise all templates load.
            if (this.chkFilterMB.Checked)
                InitMBCombox(sForStandard, sSteelName, sForCutState);
            else
                InitMBCombox("", "", "");

            // Set after the reload, because InitMBCombox selects its first row and would otherwise
            // replace the shipment's own template name.
            this.ulcmbZBSMB.Text = sTemplateName;

            // With option "9" the candidate grids are left alone. Otherwise they reload only when
            // the send ID changes, so moving between child rows of one shipment keeps the user's
            // wait/ready split. Option "1" asks for the virtual records.
            if (uloptsDSource.Value.ToString() != "9")
            {
                if (sCurSendID != sSendID)
                {
                    sCurSendID = sSendID;
                    InitShipGrid(sSteelName, uloptsDSource.Value.ToString() == "1");
                }
            }
        }


        private void ulgridFHD_BeforeRowDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ulgridFHD.ActiveRow != null && ulgridFHD.ActiveRow.HasChild())
                ulgridFHD.ActiveRow.Expanded = false;
        }

        /// <summary>
        /// Re-runs the row-activation logic so the template list is reloaded with or without the
        /// filter.
        /// </summary>
        private void chkFilterMB_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ulgridFHD.ActiveRow != null)
                ulgridFHD_AfterRowActivate(sender, e);
        }

        private void ulcmbZBSMB_ValueChanged(object sender, System.EventArgs e)
        {
            // Warns when the selected template's ISVALID cell reads "0", and clears the label in
            // every other case, including no selection.
            label2.Text = ulcmbZBSMB.SelectedRow != null && ulcmbZBSMB.SelectedRow.Cells["ISVALID"].Text == "0" ? "此模板已失效!" : "";
        }

        /// <summary>
        /// Copies the certificate's fields into the edit boxes that reBuldZBS and addZBS read. The
        /// template is set by Value here, while the shipment handler sets it by Text.
        /// </summary>
        private void ultraGrid1_AfterRowActivate(object sender, System.EventArgs e)
        {
            if (ultraGrid1.ActiveRow == null)
                return;
            ultxtZBSBH.Text = ultraGrid1.ActiveRow.Cells["ZBS_BH"].Text;
            ultxtDescription.Text = ultraGrid1.ActiveRow.Cells["DESCRIPTION"].Text;
            ulcmbZBSMB.Value = ultraGrid1.ActiveRow.Cells["TEMPLATENO"].Text;
            ultxtMemo.Text = ultraGrid1.ActiveRow.Cells["MEMO"].Text;
            ultxtMemoInXls.Text = ultraGrid1.ActiveRow.Cells["MEMOINXLSCOL"].Text;
        }

        private void ultraGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Rows whose BZ text equals the sent status get a red row selector, and every other
            // row gets green-yellow.
            e.Row.RowSelectorAppearance.BackColor = e.Row.Cells["BZ"].Text == "已发送" ? System.Drawing.Color.Red : System.Drawing.Color.GreenYellow;
        }

        private void ultraExpandableGroupBox3_ExpandedStateChanged(object sender, System.EventArgs e)
        {
            // Contract notes load only when the box is expanded with a certificate active, so
            // collapsing it costs no server call.
            if (ultraExpandableGroupBox3.Expanded && ultraGrid1.ActiveRow != null)
                GetPactDetail(ultraGrid1.ActiveRow.Cells["SENDID"].Text);
        }

        /// <summary>
        /// Deletes the generated preview files when the form closes. Nothing happens while _URl is
        /// still empty.
        /// </summary>
        private void frmZhiBaoShu_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //删除生成的临时质保书文件
            if (_URl == "")
                return;
            // The number after the three-character prefix picks a paired file name: odd n pairs
            // with n+1 and even n with n-1. For _URl ending zbs3.xls, the files zbs3.xls,
            // zbs4.xls, zbs3.htm and zbs4.htm are deleted.
            int n = int.Parse(System.IO.Path.GetFileNameWithoutExtension(_URl).Substring(3));
            string sPair = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(_URl), "zbs" + (n % 2 == 1 ? n + 1 : n - 1));
            foreach (string sFile in new string[] { _URl, sPair + ".xls", System.IO.Path.ChangeExtension(_URl, ".htm"), sPair + ".htm" })
                System.IO.File.Delete(sFile);
        }

        /// <summary>
        /// Unlike QueryGrid1Data, this passes the filter values to the server as separate
        /// arguments. Unused ones stay empty strings, and only the chosen mode's value is set.
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            string sBegin = "", sEnd = "", sSendID = "", sPactNo = "";
            if (this.rdbthSendTime.Checked)
            {
                if (this.uldtpFHSJ_S.DateTime > new System.DateTime(2056, 8, 1)) this.uldtpFHSJ_S.DateTime = new System.DateTime(2056, 8, 1);
                if (this.uldtpFHSJ_E.DateTime > new System.DateTime(2056, 8, 1)) this.uldtpFHSJ_E.DateTime = new System.DateTime(2056, 8, 1);

                if (this.uldtpFHSJ_S.DateTime > this.uldtpFHSJ_E.DateTime)
                {
                    System.Windows.Forms.MessageBox.Show("请选择正确的时间范围！");
                    this.uldtpFHSJ_E.Focus();
                    return;
                }
                sBegin = this.uldtpFHSJ_S.DateTime.ToString("yyyy-MM-dd") + " 00:00:00";
                sEnd = this.uldtpFHSJ_E.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";
            }
            else if (this.rdbtnSendID.Checked)
            {
                if (this.ultxtSendID.Text.Trim() == "")
                {
                    System.Windows.Forms.MessageBox.Show("请输入要查找的发货号！");
                    this.ultxtSendID.Focus();
                    return;
                }
                sSendID = this.ultxtSendID.Text.Trim().ToUpper();
            }
            else
            {
                if (this.ultxtPactNo.Text.Trim() == "")
                {
                    System.Windows.Forms.MessageBox.Show("请输入要查找的合同号！");
                    this.ultxtPactNo.Focus();
                    return;
                }
                sPactNo = this.ultxtPactNo.Text.Trim().ToUpper();
            }

            try
            {
                string m_strCurError = "";
                DataSet ds = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC", "Core.TelreNex.Server.ZLGL.XC.XCZBS", "getSendRec", new object[] { sBegin, sEnd, sSendID, sPactNo }, ref m_strCurError) as DataSet;
                if (ds != null)
                {
                    // Clearing the cached send ID makes the next row activation reload the
                    // candidate grids even for the same send ID.
                    sCurSendID = "";
                    this.ulgridFHD.DataSource = ds;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        //多牌号认证：待选信息
        private void InitShipGrid(string sSteelName, bool isVirtual)
        {
            try
            {
                string m_strCurError = "";
                DataSet ds = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC", "Core.TelreNex.Server.ZLGL.XC.XCZBS", "getAttestationRec", new object[] { sSteelName, isVirtual }, ref m_strCurError) as DataSet;
                if (ds != null)
                {
                    DataTable dtReady = ds.Tables[0].Clone();
                    dtReady.Columns.Add("TEMPLATENO");
                    dtReady.Columns.Add("ISMATCHPHY");
                    ulgrid_wait.DataSource = ds.Tables[0];
                    ulgrid_ready.DataSource = dtReady;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Moves the active candidate into the ready list.
        /// </summary>
        private void btnIn_Click(object sender, System.EventArgs e)
        {
            if (ulgrid_wait.ActiveRow != null)
                MoveShipRow(ulgrid_wait, ulgrid_ready, ulgrid_wait.ActiveRow);
        }

        private void btnOut_Click(object sender, System.EventArgs e)
        {
            if (ulgrid_ready.ActiveRow != null)
                MoveShipRow(ulgrid_ready, ulgrid_wait, ulgrid_ready.ActiveRow);
        }

        /// <summary>
        /// Each pass removes the first row from the wait grid, so the loop ends once the grid is
        /// empty.
        /// </summary>
        private void btnInAll_Click(object sender, System.EventArgs e)
        {
            while (ulgrid_wait.Rows.Count > 0)
                MoveShipRow(ulgrid_wait, ulgrid_ready, ulgrid_wait.Rows[0]);
        }

        private void btnOutAll_Click(object sender, System.EventArgs e)
        {
            while (ulgrid_ready.Rows.Count > 0)
                MoveShipRow(ulgrid_ready, ulgrid_wait, ulgrid_ready.Rows[0]);
        }

        /// <summary>
        /// Values are copied by the wait table's column names, which both tables share. Moving into
        /// ready leaves TEMPLATENO and ISMATCHPHY blank for ulgrid_ready_InitializeRow to fill in,
        /// and moving back drops them. The source row is removed with no confirmation prompt.
        /// </summary>
        private void MoveShipRow(UltraGrid gridFrom, UltraGrid gridTo, UltraGridRow row)
        {
            DataTable dtTo = (DataTable)gridTo.DataSource;
            DataRow dr = dtTo.NewRow();
            foreach (DataColumn col in ((DataTable)ulgrid_wait.DataSource).Columns)
                dr[col.ColumnName] = row.Cells[col.ColumnName].Value;
            dtTo.Rows.Add(dr);
            row.Delete(false);
        }

        /// <summary>
        /// Blank defaults: the template currently selected in ulcmbZBSMB, and "0" for the match
        /// flag. Values already present are kept.
        /// </summary>
        private void ulgrid_ready_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Cells["TEMPLATENO"].Text == "")
                e.Row.Cells["TEMPLATENO"].Value = ulcmbZBSMB.Value;
            if (e.Row.Cells["ISMATCHPHY"].Text == "")
                e.Row.Cells["ISMATCHPHY"].Value = "0";
        }
        #endregion

        #region buttons

        /// <summary>
        /// 检查备注在Excel表格中的列行，不正确时提示并返回 false
        /// </summary>
        private bool checkMemoInXls()
        {
            // The location is only checked when a memo is entered. It must be one or two uppercase
            // letters followed by a row number from the integer check up to 1000.
            string sMemoInxls = ultxtMemoInXls.Text.Trim();
            if (ultxtMemo.Text != "")
            {
                if (sMemoInxls == "")
                {
                    ultxtMemoInXls.Focus();
                    System.Windows.Forms.MessageBox.Show("请输入备注在Excel表格中的列行！");
                    return false;
                }

                bool isColError = false;
                int colLet = 0;

                // Scans up to the first digit, whose index becomes colLet, the number of column
                // letters. Letters are only 'A' to 'Z', so a lowercase letter or any other
                // character is an error. For "AB12", colLet is 2.
                for (int i = 0; i < sMemoInxls.Length; i++)
                {
                    if (sMemoInxls[i] > '/' && sMemoInxls[i] < ':')
                    {
                        colLet = i;
                        break;
                    }
                    else if (sMemoInxls[i] > '@' && sMemoInxls[i] < '[')
                        continue;
                    else
                    {
                        isColError = true;
                        break;
                    }
                }

                if (isColError)
                {
                    ultxtMemoInXls.Focus();
                    System.Windows.Forms.MessageBox.Show("请输入正确的列行！");
                    return false;
                }

                // Three or more letters are rejected. With two letters the column must not pass
                // "IV", so "IW5" and "JA5" fail and "IV5" passes.
                if (colLet > 2)
                {
                    ultxtMemoInXls.Focus();
                    System.Windows.Forms.MessageBox.Show("列的值不能超过两位！");
                    return false;
                }
                else if (colLet == 2)
                {
                    if ((sMemoInxls[0] == 'I' && sMemoInxls[1] > 'V') || (sMemoInxls[0] > 'I'))
                    {
                        ultxtMemoInXls.Focus();
                        System.Windows.Forms.MessageBox.Show("列的值不能超过Excel的最大列数！");
                        return false;
                    }
                }
                else if (colLet == 0)
                {
                    ultxtMemoInXls.Focus();
                    System.Windows.Forms.MessageBox.Show("必须指定列的值！");
                    return false;
                }

                // Everything after the letters must pass Globals.IsInt32, so "A1X" fails here.
                if (!Globals.IsInt32(sMemoInxls.Substring(colLet)))
                {
                    ultxtMemoInXls.Focus();
                    System.Windows.Forms.MessageBox.Show("行的值不正确！");
                    return false;
                }

                if (int.Parse(sMemoInxls.Substring(colLet)) > 1000)
                {
                    ultxtMemoInXls.Focus();
                    System.Windows.Forms.MessageBox.Show("行的值不可超过1000！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the active certificate record on the server, then updates that grid row in
        /// place without a new query.
        /// </summary>
        private void reBuldZBS()
        {
            try
            {
                string sDescription = "";
                string sMemoInxls = "";
                string sTemplet = "";
                string sMemo;
                if (ultraGrid1.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("请选择需要形成的质保书记录！");
                    return;
                }

                // Sent records are locked, so the user is told to void this one and add a new one.
                if (ultraGrid1.ActiveRow.Cells["BZ"].Text == "已发送")
                {
                    System.Windows.Forms.MessageBox.Show("该质保书已发送不可以修改，如需要请负责人同意废除后，重新增加一张新的质保书！");
                    return;
                }

                sMemoInxls = ultxtMemoInXls.Text.Trim();
                if (!checkMemoInXls())
                    return;

                sDescription = ultxtDescription.Text.Trim();
                // The template, correct ID and send ID are read by cell position (2, 0 and 3), so
                // the grid's column order has to stay as the server returns it.
                sTemplet = ultraGrid1.ActiveRow.Cells[2].Text;
                sMemo = ultxtMemo.Text.Trim();

                if (System.Windows.Forms.MessageBox.Show("您确定要形成所选定的质保书？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    string sCorrectID = ultraGrid1.ActiveRow.Cells[0].Text;
                    string sSendID = ultraGrid1.ActiveRow.Cells[3].Text;


                    //是否添加Instead
                    bool blIsAddition = ultraGrid1.ActiveRow.Cells["ISADDITION"].Text == "1";
                    //修订后的Instead钢种
                    string sInsteadSteelName = ultraGrid1.ActiveRow.Cells["INSTEADSTEELNAME"].Text;
                    //修订后的Instead标准
                    string sInsteadStandard = ultraGrid1.ActiveRow.Cells["INSTEADSTANDARDDOC"].Text;
                    string isMpPhy = ultraGrid1.ActiveRow.Cells["ISMATCHPHY"].Text;
                    string isTest = ultraGrid1.ActiveRow.Cells["TTYPE"].Text;

                    string m_strCurError = "";
                    object objXh = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC", "Core.TelreNex.Server.ZLGL.XC.XCZBS", "reBuldZBS", new object[] {
                    sCorrectID, sSendID, sDescription, sTemplet, sMemo, sMemoInxls, blIsAddition, sInsteadSteelName, sInsteadStandard, isMpPhy, isTest}, ref m_strCurError);
                    // Success needs an empty error and a positive result from the server. Either
                    // failure shows the same generic message.
                    if (m_strCurError == "")
                    {
                        if (int.Parse(objXh.ToString()) > 0)
                        {

                            // These values mirror what was sent, with the status set to confirmed
                            // and the time to now, so the grid matches the server without a new
                            // query.
                            ultraGrid1.ActiveRow.Cells["DESCRIPTION"].Value = sDescription;
                            ultraGrid1.ActiveRow.Cells["TEMPLATENO"].Value = sTemplet;
                            ultraGrid1.ActiveRow.Cells["MEMO"].Value = sMemo;
                            ultraGrid1.ActiveRow.Cells["MEMOINXLSCOL"].Value = sMemoInxls;
                            ultraGrid1.ActiveRow.Cells["RECORDTIME"].Value = DateTime.Now;
                            ultraGrid1.ActiveRow.Cells["BZ"].Value = "已确认";

                            System.Windows.Forms.MessageBox.Show("操作完成！");
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("操作失败！");
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("操作失败！");
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Creates certificates for the active shipment. A child row is resolved to its parent's
        /// SENDID.
        /// </summary>
        private void addZBS()
        {
            try
            {
                if (ulgridFHD.ActiveRow == null)
                {
                    System.Windows.Forms.MessageBox.Show("请选择需要形成质保书的发货单！");
                    return;
                }
                if (!checkMemoInXls())
                    return;

                UltraGridRow rowSend = ulgridFHD.ActiveRow.ParentRow == null ? ulgridFHD.ActiveRow : ulgridFHD.ActiveRow.ParentRow;
                string sSendID = rowSend.Cells["SENDID"].Text;
                string sTemplet = ulcmbZBSMB.Value == null ? "" : ulcmbZBSMB.Value.ToString();

                //主质保书，及每条已选的多牌号认证一张附加质保书
                System.Collections.ArrayList alZBS = new System.Collections.ArrayList();
                // Each entry is the template, whether it is an additional record, the steel name,
                // the standard and the match flag. The main record comes first with no steel or
                // standard and flag "0". Two ready rows make three entries and three server calls.
                alZBS.Add(new object[] { sTemplet, false, "", "", "0" });
                foreach (UltraGridRow row in ulgrid_ready.Rows)
                    alZBS.Add(new object[] { row.Cells["TEMPLATENO"].Text, true, row.Cells["STEELNAME"].Text, row.Cells["STANDARDDOC"].Text, row.Cells["ISMATCHPHY"].Text });

                string sZBSBH = "";
                foreach (object[] oZBS in alZBS)
                {
                    string m_strCurError = "";
                    object objBH = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC", "Core.TelreNex.Server.ZLGL.XC.XCZBS", "addZBS", new object[] {
                    _sPL, sSendID, oZBS[0], ultxtDescription.Text.Trim(), ultxtMemo.Text.Trim(), ultxtMemoInXls.Text.Trim(),
                    ulchkP.Checked, ulchkLu.Checked, ulchkW.Checked, ulchkL.Checked, oZBS[1], oZBS[2], oZBS[3], oZBS[4]}, ref m_strCurError);
                    // The first error stops the loop. Records already created are kept, and the
                    // grid below is still refreshed.
                    if (m_strCurError != "")
                    {
                        System.Windows.Forms.MessageBox.Show("操作失败！" + m_strCurError);
                        break;
                    }
                    // Keeps the number returned for the first entry, which is the main record, and
                    // shows it after the refresh.
                    if (sZBSBH == "")
                        sZBSBH = objBH.ToString();
                }

                QueryGrid1Data();
                ultxtZBSBH.Text = sZBSBH;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Voids the active certificate on the server and removes it from the grid only when the
        /// result is positive.
        /// </summary>
        private void delZBS()
        {
            try
            {
                if (ultraGrid1.ActiveRow == null)
                {
                    System.Windows.Forms.MessageBox.Show("请选择需要废除的质保书记录！");
                    return;
                }

                if (System.Windows.Forms.MessageBox.Show("您确定要废除所选定的质保书？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    string m_strCurError = "";
                    object objXh = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC", "Core.TelreNex.Server.ZLGL.XC.XCZBS", "delZBS", new object[] { ultraGrid1.ActiveRow.Cells[0].Text }, ref m_strCurError);
                    if (m_strCurError == "" && int.Parse(objXh.ToString()) > 0)
                    {
                        // The index is read before Delete, since ActiveRow no longer refers to the
                        // removed row afterwards, and it is then passed on for reselection.
                        int _PreDelRowIndex = ultraGrid1.ActiveRow.Index;
                        ultraGrid1.ActiveRow.Delete(false);
                        Globals.GridAfterDelRow_ReSelectRow(ref ultraGrid1, _PreDelRowIndex);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("操作失败！");
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}
