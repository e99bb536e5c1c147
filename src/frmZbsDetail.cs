/*
 * Maintains quality-certificate records as a header per shipment number plus a list of batch
 * lines, against remote server methods. On load and on Query, header rows in the chosen date
 * window are fetched into uGrdMain. Activating a header copies it into the edit boxes, and leaving
 * the shipment box loads its batch lines into uGrdDetail. Leaving the weight box validates and
 * saves the header; leaving the quantity box saves one batch line and reloads the lines. Focus
 * moves through the boxes on Enter, and the AfterEnterEditMode handlers record each box's value
 * before it is changed, so a save can find the record under its old key.
 */
using System;
using System.Windows.Forms;
using Core.Mes.ClientFrameWork;
using Infragistics.Win.UltraWinGrid;
using Core.TelreNex.Client.ZLGL.Common;

namespace Core.TelreNex.Client.ZLGL.XC
{
    public partial class frmZbsDetail : Core.TelreNex.Client.ZLGL.Common.frmStyleBase
    {
        /// <summary>
        /// Values captured as editing starts; slot 0 holds the shipment number before the edit,
        /// which MainDataSave sends as the key of the record being changed.
        /// </summary>
        object[] oldMainobj = new object[10];
        /// <summary>
        /// Batch values captured as editing starts; slot 0 is the old batch number that
        /// DetailDataSave sends so the server can find the line.
        /// </summary>
        object[] oldDetailobj = new object[5];
        /// <summary>
        /// Three-character prefix that QueryMainData compares with the first three characters of
        /// ZBS_BH to filter headers.
        /// </summary>
        string _sPL;
        /// <summary>
        /// Shipment number used by the save methods, copied from uTxtSendId by the Leave handlers
        /// just before each save.
        /// </summary>
        string sSendid;
        /// <summary>
        /// Name of the focused control when Delete is clicked; it chooses whether a header or a
        /// single batch line is deleted.
        /// </summary>
        string GrdName;

        public frmZbsDetail()
        {
            InitializeComponent();
        }

        private void frmZbsDetail_Load(object sender, EventArgs e)
        {
            // Must be set before QueryMainData runs, because the query text is built from it.
            _sPL = "GX1";

            // The default window runs from fifteen days ago to now; QueryMainData widens it to
            // whole days.
            uldtpBegin_Q.Value = System.DateTime.Today.AddDays(-15).ToShortDateString();
            uldtpEnd_Q.Value = System.DateTime.Now;

            //支部名赋值
            InitMBCombox("", "", "");

            QueryMainData();
        }

        private void ulcmbZBSMB_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Appearance.ForeColor = e.Row.Cells["ISVALID"].Text == "0" ? System.Drawing.Color.Red : System.Drawing.Color.Empty;
        }

        private void ulcmbZBSMB_RowSelected(object sender, RowSelectedEventArgs e)
        {
            ultraLabel12.Text = e.Row.Cells["ISVALID"].Text == "0" ? "此模板已失效!" : "";
        }

        #region 保存、查询、删除、退出按钮
        /// <summary>
        /// Query reloads the headers, Delete removes a record from whichever grid has focus, and
        /// Exit closes the form.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "tlbtnSave":
                    break;
                case "tlbtnQuery":
                    QueryMainData();
                    break;
                case "tlbtnDel":
                    DataDel();
                    break;
                case "tlbtnExit":
                    this.Close(); 
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 查询数据

        #region 查询主数据
        private void QueryMainData()
        {
            string sSql = "";
            string d_tBeginTime;
            string d_tEndTime;

            // Only rows with BZ 0, 1 or 2 and the form's prefix are kept; the date test and the
            // ordering are appended below.
            sSql = "where (BZ='0' or BZ='1' or BZ='2') and substr(A.ZBS_BH, 1, 3)='" + _sPL + "'";

            // Both dates are clamped to a fixed upper limit before they are compared and
            // formatted.
            if (this.uldtpBegin_Q.DateTime > new DateTime(2056, 8, 1)) this.uldtpBegin_Q.DateTime = new DateTime(2056, 8, 1);
            if (this.uldtpEnd_Q.DateTime > new DateTime(2056, 8, 1)) this.uldtpEnd_Q.DateTime = new DateTime(2056, 8, 1);

            if (this.uldtpBegin_Q.DateTime > this.uldtpEnd_Q.DateTime)
            {
                MessageBox.Show("请选择正确的时间范围！");
                this.uldtpEnd_Q.Focus();
            }
            else
            {
                // The day parts are widened to the start and end of day, so both end dates are
                // included in full; equal begin and end dates select that single day.
                d_tBeginTime = this.uldtpBegin_Q.DateTime.ToString("yyyy-MM-dd") + " " + "00:00:00";
                d_tEndTime = this.uldtpEnd_Q.DateTime.ToString("yyyy-MM-dd") + " " + "23:59:59";

                sSql = sSql + " and A.RECORDTIME between to_date('" + d_tBeginTime + "', 'yyyy-mm-dd hh24:mi:ss') and to_date('" + d_tEndTime + "', 'yyyy-mm-dd hh24:mi:ss') order by sendid desc ";

                try
                {
                    string myErrTip = "";
                    object obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC", "Core.TelreNex.Server.ZLGL.XC.XC_Synthesis", "getZbsData", new object[] { sSql }, ref myErrTip);
                    if (obj != null)
                    {
                        // With at least one row, activating row 0 fires uGrdMain_AfterRowActivate,
                        // which fills the edit boxes from that row.
                        this.uGrdMain.DataSource = (System.Data.DataSet)obj;
                        if (((System.Data.DataSet)obj).Tables[0].Rows.Count > 0)
                        {
                            this.uGrdMain.Rows[0].Activate();
                            this.uGrdMain.Rows[0].Selected = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        #endregion

        #region 查询炉批信息
        private void QueryDetailData(string sSendId)
        {
           
            try
            {
                  // Matches on the text box rather than the parameter. Any activation here runs
                  // uGrdMain_AfterRowActivate, which clears the detail table, so it must happen
                  // before the fetch below or the fetched lines would be wiped.
                  foreach (UltraGridRow row in this.uGrdMain.Rows)
                  {
                      if ((row.Cells["SENDID"].Value).ToString() == this.uTxtSendId.Text.Trim())
                      {
                          row.Selected = true;
                          row.Activate();
                          break;
                      }
                  }

                    string myErrTip = "";
                    object obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC", "Core.TelreNex.Server.ZLGL.XC.XC_Synthesis", "getZbsDetailData", new object[] { sSendId }, ref myErrTip);
                    if (obj != null)
                    {
                        this.uGrdDetail.DataSource = (System.Data.DataSet)obj;
                        // With no batch lines, the quantity and weight boxes are enabled so the
                        // first line can be typed in.
                        if (this.uGrdDetail.Rows.Count < 1)
                        {
                            uTxtWeight.Enabled = true;
                            uTxtQuantity.Enabled = true;
                        }
                        else
                        {
                            this.uGrdDetail.Rows[0].Activate();
                            this.uGrdDetail.Rows[0].Selected = true;
                        }
                    }
                }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region 质保书模板的模糊查询

        /// <summary>
        /// Loads certificate templates into the combo; empty strings for all three filters are used
        /// on load. Selecting row 0 fires ulcmbZBSMB_RowSelected, and an empty result makes Rows[0]
        /// throw, which the catch shows.
        /// </summary>
        private void InitMBCombox(string sForStandard, string sForSteelName, string sForCutState)
        {
            try
            {
                string myErrTip = "";
                object obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC", "Core.TelreNex.Server.ZLGL.XC.XCZBS", "getZBSTempletInfo", new object[] { sForStandard, sForSteelName, sForCutState }, ref myErrTip);
                if (obj != null)
                {
                    this.ulcmbZBSMB.DataSource = (System.Data.DataSet)obj;
                    this.ulcmbZBSMB.Rows[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #endregion

        #region 删除数据

        private void DataDel()
        {
            // The focused control decides what is deleted: the detail grid gives a batch line, the
            // main grid gives a whole header, and anything else makes Delete do nothing.
            GrdName = this.ActiveControl.Name;

            string sPCH, sSENDID;
            sPCH = sSENDID = "";
            
            
            
            if (GrdName == "uGrdDetail")
            {
                if (this.uGrdDetail.ActiveRow == null) return;

                // An empty batch number is sent as null, the same value used for a header delete.
                sPCH = this.uGrdDetail.ActiveRow.Cells["P_CB_ID"].Text == "" ? null : this.uGrdDetail.ActiveRow.Cells["P_CB_ID"].Text;
                sSENDID = this.uGrdDetail.ActiveRow.Cells["SENDID"].Text;
            }
            else if (GrdName == "uGrdMain")
            {
                if (this.uGrdMain.ActiveRow == null) return;

                sSENDID = this.uGrdMain.ActiveRow.Cells["SENDID"].Text;
                sPCH = null;
            }
            else
            {
                return;
            }

            string errText = null;

            if (MessageBox.Show(string.Format("您确定要删除{0}\n{1}的明细记录?", sSENDID, sPCH), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // The upper-cased grid name (UGRDDETAIL or UGRDMAIN) tells the server which
                    // kind of record to delete.
                    object obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC", "Core.TelreNex.Server.ZLGL.XC.XC_Synthesis", "DelZbsData", new object[] { GrdName.ToUpper(),sSENDID,sPCH }, ref errText);
                    // An empty error text counts as success; the returned value is then read as
                    // the number of rows deleted.
                    if (errText == "")
                    {
                        int n = int.Parse(obj.ToString());

                        // When the count is zero nothing changes and no message is shown.
                        // Otherwise the row is removed locally without a second prompt, and the
                        // row near the old index is selected.
                        if (n > 0)
                        {
                            if (GrdName == "uGrdMain")
                            {
                                //删除成功
                                int _PreDelRowIndex = this.uGrdMain.ActiveRow.Index;

                                this.uGrdMain.ActiveRow.Delete(false);

                                //定位到下一条记录
                                Globals.GridAfterDelRow_ReSelectRow(ref this.uGrdMain, _PreDelRowIndex);
                            }
                            else
                            {
                                //删除成功
                                int _PreDelRowIndex = this.uGrdDetail.ActiveRow.Index;

                                this.uGrdDetail.ActiveRow.Delete(false);

                                //定位到下一条记录
                                Globals.GridAfterDelRow_ReSelectRow(ref this.uGrdDetail, _PreDelRowIndex);

                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("删除失败！");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        #endregion
        #region 保存数据
        private void uTxtSendId_Leave(object sender, EventArgs e)
        {
            QueryDetailData(this.uTxtSendId.Text.Trim());
        }

        /// <summary>
        /// Sends eight values: old number, new number, contract, subscriber, consignee, car number,
        /// weight and user number. After a successful save, every local row still carrying the old
        /// number is updated to the new values.
        /// </summary>
        private void MainDataSave()
        {
            string sOldSendid = oldMainobj[0] == null ? "" : oldMainobj[0].ToString().Trim();
            object[] obj = new object[] { sOldSendid, sSendid, this.uTxtPactid.Text.Trim(), this.uTxtSubscriber.Text.Trim(),
                this.uTxtConsignee.Text.Trim(), this.uTxtCarNo.Text.Trim(), this.uTxtWeight.Text.Trim(), this.uTxtUserNo.Text.Trim() };
            if (!SaveData("SaveZbsData", obj)) return;

            // The new number becomes the old key, so a second save without re-entering the
            // shipment box still finds the renamed row.
            oldMainobj[0] = sSendid;
            foreach (UltraGridRow row in this.uGrdMain.Rows)
            {
                if (row.Cells["SENDID"].Text != sOldSendid) continue;
                row.Cells["SENDID"].Value = sSendid;
                row.Cells["PACTID"].Value = obj[2];
                row.Cells["SUBSCRIBER"].Value = obj[3];
                row.Cells["CONSIGNEE"].Value = obj[4];
                row.Cells["CARNO"].Value = obj[5];
                row.Cells["WEIGHT"].Value = obj[6];
                // The user-number box is stored in the CUTSTATE column, matching
                // uGrdMain_AfterRowActivate, which fills that box from CUTSTATE.
                row.Cells["CUTSTATE"].Value = obj[7];
            }
        }

        private void DetailDataSave()
        {
            // Order: shipment number, old batch number, batch number, grade, spec, quantity,
            // length. A hidden length box always sends an empty string because
            // checkBox1_CheckedChanged clears it.
            object[] obj = new object[] { sSendid, oldDetailobj[0] == null ? "" : oldDetailobj[0].ToString(), this.uTxtRoll.Text.Trim(),
                this.uTxtSteelName.Text.Trim(), this.uTxtSpec.Text.Trim(), this.uTxtQuantity.Text.Trim(), this.uTxtLength.Text.Trim() };
            if (SaveData("SaveZbsDetailData", obj))
                QueryDetailData(sSendid);
        }

        private bool SaveData(string sMethod, object[] obj)
        {
            try
            {
                string errText = "";
                // The array is wrapped in another array, so the server method receives it as one
                // argument.
                ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC", "Core.TelreNex.Server.ZLGL.XC.XC_Synthesis", sMethod, new object[] { obj }, ref errText);
                // Success is only an empty error text; otherwise the server's text is shown and
                // false returned, as it is after an exception.
                if (errText == "") return true;
                MessageBox.Show(errText);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return false;
        }
        #endregion

        private void uGrdMain_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // BZ value 2 marks the row selector red; every other value gives green-yellow.
            e.Row.RowSelectorAppearance.BackColor = e.Row.Cells["BZ"].Text == "2" ? System.Drawing.Color.Red : System.Drawing.Color.GreenYellow;
        }

        private void uGrdMain_AfterRowActivate(object sender, EventArgs e)
        {
            if (uGrdMain.ActiveRow == null) return;

            this.ultraToolbarsManager1.Toolbars[0].Tools["tlbtnDel"].SharedProps.Visible = true;

            uTxtQuantity.Enabled = true;
            uTxtWeight.Enabled = true;

            // Shows the row's template in the combo, then copies the header fields into the edit
            // boxes.
            this.ulcmbZBSMB.Value = this.uGrdMain.ActiveRow.Cells["TEMPLATENO"].Text;

            this.uTxtSendId.Text = uGrdMain.ActiveRow.Cells["SENDID"].Text;
            this.uTxtPactid.Text = uGrdMain.ActiveRow.Cells["PACTID"].Text;
            this.uTxtSubscriber.Text = uGrdMain.ActiveRow.Cells["SUBSCRIBER"].Text;
            this.uTxtConsignee.Text = uGrdMain.ActiveRow.Cells["CONSIGNEE"].Text;
            this.uTxtCarNo.Text = uGrdMain.ActiveRow.Cells["CARNO"].Text;
            this.uTxtWeight.Text = uGrdMain.ActiveRow.Cells["WEIGHT"].Text;
            this.uTxtUserNo.Text = this.uGrdMain.ActiveRow.Cells["CUTSTATE"].Text;

            // Old batch lines are cleared so lines from another shipment are not shown; they are
            // loaded again when the shipment box is left.
            if (this.uGrdDetail.Rows.Count > 0) ((System.Data.DataSet)this.uGrdDetail.DataSource).Tables[0].Rows.Clear();

            this.uTxtSendId.Focus();
            // Selects from the fifth character on, so typing replaces only the part after the
            // first four characters.
            this.uTxtSendId.Select(4, 8);
        }

        protected override bool ProcessDialogKey(Keys aKey)
        {
            // Enter acts as Tab, so it moves through the boxes and triggers their Leave handlers,
            // which save.
            if (aKey == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
                return true;
            }
            else
            {
                return base.ProcessDialogKey(aKey);
            }
        }

        private void uGrdDetail_AfterCellActivate(object sender, EventArgs e)
        {
            // With no active line, the batch boxes and the header weight box are cleared for a new
            // entry.
            if (this.uGrdDetail.ActiveRow == null)
            {
                this.uTxtRoll.Text = "";
                this.uTxtSteelName.Text = "";
                this.uTxtSpec.Text = "";
                this.uTxtQuantity.Text = "";
                this.uTxtWeight.Text = "";
                this.uTxtLength.Text = "";
            }
            else
            {
                this.uTxtRoll.Text = this.uGrdDetail.ActiveRow.Cells["P_CB_ID"].Text;
                this.uTxtSteelName.Text = this.uGrdDetail.ActiveRow.Cells["STEELNAME"].Text;
                this.uTxtSpec.Text = this.uGrdDetail.ActiveRow.Cells["HEIGHT"].Text;
                this.uTxtQuantity.Text = this.uGrdDetail.ActiveRow.Cells["QUANTITY"].Text;
                this.uTxtLength.Text = this.uGrdDetail.ActiveRow.Cells["LENGTH"].Text;
            }

            this.uTxtRoll.Focus();
            // Leaves the first three characters of the batch number unselected, so the user types
            // only the rest.
            uTxtRoll.Select(3, 8);
        }

        #region 单元格的编辑提交
        /// <summary>
        /// Leaving the quantity box is the save point for a batch line; focus then returns to the
        /// batch box for the next line.
        /// </summary>
        private void uTxtQuantity_Leave(object sender, EventArgs e)
        {
            sSendid = this.uTxtSendId.Text.Trim();
            DetailDataSave();//炉批数据保存

            this.uTxtRoll.Focus();
            uTxtRoll.Select(3, 8);
        }

        /// <summary>
        /// Leaving the weight box is the save point for the header, after three checks that each
        /// return focus to the failing box.
        /// </summary>
        private void uTxtWeight_Leave(object sender, EventArgs e)
        {
            sSendid = this.uTxtSendId.Text.Trim();
            if (sSendid == "")
            {
                ultraLabel4.Appearance.ForeColor = System.Drawing.Color.Red;
                this.uTxtSendId.Focus();
                return;
            }
            else
            {
                ultraLabel4.Appearance.ForeColor = System.Drawing.Color.Empty;
            }

            // The user number must be one or more digits; an empty box fails.
            if (!CheckVal(this.uTxtUserNo.Text.Trim(), @"^[0-9]{1,}$"))
            {
                this.uTxtUserNo.Focus();
                return;
            }

            // Weight must be digits, optionally with a dot and more digits: "12" and "12.5" pass,
            // while ".5" and "12." fail.
            if (!CheckVal(this.uTxtWeight.Text.Trim(), @"^[0-9]+$|^[0-9]+[.][0-9]+$"))
            {
                ultraLabel11.Appearance.ForeColor = System.Drawing.Color.Red;
                this.uTxtWeight.Focus();
                return;
            }
            else
            {
                ultraLabel11.Appearance.ForeColor = System.Drawing.Color.Empty;
            }

            MainDataSave();//主数据保存
        }

        private void uTxtCarNo_Leave(object sender, EventArgs e)
        {
            // A car number of exactly "1" is replaced by a fixed text.
            this.uTxtCarNo.Text = this.uTxtCarNo.Text == "1" ? "自提" : this.uTxtCarNo.Text;
        }

        private void uTxtSendId_AfterEnterEditMode(object sender, EventArgs e)
        {
            // The number before editing is kept as the key MainDataSave uses to find the record.
            oldMainobj[0] = this.uTxtSendId.Text;

            if (uTxtSendId.Text.Trim() == "")
            {
                // For an empty box the selection starts at the fifth character, as in
                // uGrdMain_AfterRowActivate.
                this.uTxtSendId.Select(4, 8);
            }

        }

        private void uTxtPactid_AfterEnterEditMode(object sender, EventArgs e)
        {
            oldMainobj[5] = this.uTxtPactid.Text;
            if (this.uTxtSendId.Text == null) return;

            // Editing the contract without a shipment number turns the shipment label red and
            // sends focus back.
            if (this.uTxtSendId.Text == "")
            {
                ultraLabel4.Appearance.ForeColor = System.Drawing.Color.Red;
                this.uTxtSendId.Focus();
            }
            else
            {
                ultraLabel4.Appearance.ForeColor = System.Drawing.Color.Empty;
            }
        }

        private void uTxtUserNo_AfterEnterEditMode(object sender, EventArgs e)
        {
            oldMainobj[3] = this.uTxtUserNo.Text;
        }
        private void uTxtSubscriber_AfterEnterEditMode(object sender, EventArgs e)
        {
            oldMainobj[6] = this.uTxtSubscriber.Text;
        }

        private void uTxtConsignee_AfterEnterEditMode(object sender, EventArgs e)
        {
            oldMainobj[4] = this.uTxtConsignee.Text;
        }

        private void uTxtCarNo_AfterEnterEditMode(object sender, EventArgs e)
        {
            oldMainobj[7] = this.uTxtCarNo.Text;
        }

        private void uTxtWeight_AfterEnterEditMode(object sender, EventArgs e)
        {
            oldMainobj[8] = this.uTxtWeight.Text;  
        }
        
        private void uTxtRoll_AfterEnterEditMode(object sender, EventArgs e)
        {
            // The batch number before editing is what DetailDataSave sends as the old key.
            oldDetailobj[0] = this.uTxtRoll.Text.Trim();
            if (uTxtRoll.Text.Trim() == "")
            {
                this.uTxtRoll.Select(3, 8);
            }
        }

        private void uTxtSpec_AfterEnterEditMode(object sender, EventArgs e)
        {
            oldDetailobj[1] = this.uTxtSpec.Text.Trim();
            // If the batch number is still only its three-character prefix, focus returns to it
            // before the spec is entered.
            if (uTxtRoll.Text.Trim().Length == 3)
            {
                this.uTxtRoll.Focus();
                this.uTxtRoll.Select(3, 8);
            }
        }

        private void uTxtLength_AfterEnterEditMode(object sender, EventArgs e)
        {
            
        }

        private void uTxtSteelName_AfterEnterEditMode(object sender, EventArgs e)
        {
            oldDetailobj[2] = this.uTxtSteelName.Text.Trim();
        }

        private void uTxtQuantity_AfterEnterEditMode(object sender, EventArgs e)
        {
            // The quantity can only be typed after a numeric spec, using the same number pattern
            // as the weight.
            if (!CheckVal(this.uTxtSpec.Text, @"^[0-9]+$|^[0-9]+[.][0-9]+$"))
            {
                this.uTxtSpec.Focus();
                return;
            }

            oldDetailobj[4] = "";
            oldDetailobj[3] = this.uTxtQuantity.Text.Trim();
        }

        #region 操作与相应的正则表达式
        /// <summary>
        /// Both patterns passed in are anchored with ^ and $, so the whole trimmed text has to
        /// match, not just a part of it.
        /// </summary>
        private bool CheckVal(string strVal, string strRegex)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(strVal, strRegex);
        }
        private string ReplaceVal(string strVal, string strRegex, string strln)
        {
            return System.Text.RegularExpressions.Regex.Replace(strVal, strRegex, strln);
        }
        #endregion

        #endregion

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Showing or hiding the length box always clears it, so a value never remains in a box
            // the user cannot see.
            uTxtLength.Visible = this.checkBox1.Checked;
            uTxtLength.Text = "";
        }
    }
}
