/*
 * Builds a form with query controls, a main record grid, collapsed editing and selection panels,
 * and a toolbar routing every click to one handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.Common;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Core.TelreNex.Client.ZLGL.XC
{
    public partial class frmZhiBaoShuXC : frmStyleBase
    {

		/// <summary>
		/// The three expandable group boxes and the splitter start invisible and collapsed, so
		/// nothing below the main grid shows until something sets them visible.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TBH");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESCRIPTION");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DSOURCE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HASCE");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDTIME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CARNO");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ORDERID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PACTID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SUBSCRIBER");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRODUCTNAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONSIGNEE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DELIVERYTIME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STANDARDDOC");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CUTSTATE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZBSTEMPLET");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VISITSCAR");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ENG_PDCNAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ENG_CONSIGNEE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ATTESTATIONRESULT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REMARK");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STAND_ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CUT_ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Band 1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIXSIZE", 0);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 1", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LISTNUMBER");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SERIALNUMBER");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STOVENO");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLY");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WIDTH");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LENGTH");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QUANTITY");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ADDWEIGHT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DELIVERYSTATE");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ATTESTATIONRESULT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FACEQUALITY", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETERMINANTRESULT", 1);
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings11 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "QUANTITY", 7, true, "Band 1", 1, Infragistics.Win.UltraWinGrid.SummaryPosition.Right, null, -1, false);
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings12 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "ADDWEIGHT", 8, true, "Band 1", 1, Infragistics.Win.UltraWinGrid.SummaryPosition.Right, null, -1, false);
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TBH");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESCRIPTION");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DSOURCE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HASCE");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnAdd");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnEdit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnReBuild");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnEditDetial");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnDelete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnPreview");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnPrint");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnAudit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("tlLabel");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("tlContainer");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool81 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnAdd");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool83 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnEdit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool85 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnDelete");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool87 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool89 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool91 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnPreview");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool93 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnPrint");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool95 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnReBuild");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool97 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnAudit");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("tlLabel");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("tlContainer");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool99 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnEditDetial");
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ATTESTATIONORG");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STANDARDDOC");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEMPLATENO");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISMATCHPHY", -1, 44164891);
			Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(44164891);
			Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ATTESTATIONORG");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STANDARDDOC");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZBS_BH");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESCRIPTION");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEMPLATENO");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECORDER");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECORDTIME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MEMO");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MEMOINXLSCOL");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BZ");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISADDITION");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INSTEADSTEELNAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INSTEADSTANDARDDOC");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISMATCHPHY");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTYPE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BALANCEFLAG");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STANDARDDOC", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAMECOLL", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PACTID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SUBSCRIBER", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONSIGNEE", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CARNO", 5);
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			this.ulcmeBaseInfo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.ulcmbChooseMB = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultxtVecihle_Q = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.rdbtnVecihle_Q = new System.Windows.Forms.RadioButton();
			this.ultxtPactNo_Q = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.rdbtnPactNo_Q = new System.Windows.Forms.RadioButton();
			this.ultxtSendID_Q = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.rdbtnSendID_Q = new System.Windows.Forms.RadioButton();
			this.ultxtBH_Q = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.rdbtnBH_Q = new System.Windows.Forms.RadioButton();
			this.rdbtnTime_Q = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.uldtpEnd_Q = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.uldtpBegin_Q = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.ulgridFHD = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panel2 = new System.Windows.Forms.Panel();
			this.ultxtPactNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.rdbtnPactNo = new System.Windows.Forms.RadioButton();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.ultxtSendID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.rdbtnSendID = new System.Windows.Forms.RadioButton();
			this.uldtpFHSJ_E = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblFHSJ_E = new System.Windows.Forms.Label();
			this.uldtpFHSJ_S = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.rdbthSendTime = new System.Windows.Forms.RadioButton();
			this.panel4 = new System.Windows.Forms.Panel();
			this.ulchkL = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ulchkW = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ulchkLu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ulchkP = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uloptsDSource = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.chkFilterMB = new System.Windows.Forms.CheckBox();
			this.ulcmbZBSMB = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultxtMemoInXls = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultxtMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultxtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label7 = new System.Windows.Forms.Label();
			this.ultxtZBSBH = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this._panel1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._panel1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._panel1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._panel1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.btnOutAll = new System.Windows.Forms.Button();
			this.btnInAll = new System.Windows.Forms.Button();
			this.btnOut = new System.Windows.Forms.Button();
			this.btnIn = new System.Windows.Forms.Button();
			this.ulgrid_ready = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ulgrid_wait = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panel5 = new System.Windows.Forms.Panel();
			this.ultraExpandableGroupBox3 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			((System.ComponentModel.ISupportInitialize)(this.ulcmeBaseInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ulcmbChooseMB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultxtVecihle_Q)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtPactNo_Q)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtSendID_Q)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtBH_Q)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uldtpEnd_Q)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uldtpBegin_Q)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
			this.ultraExpandableGroupBox1.SuspendLayout();
			this.ultraExpandableGroupBoxPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulgridFHD)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultxtPactNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtSendID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uldtpFHSJ_E)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uldtpFHSJ_S)).BeginInit();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uloptsDSource)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulcmbZBSMB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtMemoInXls)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtMemo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtZBSBH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).BeginInit();
			this.ultraExpandableGroupBox2.SuspendLayout();
			this.ultraExpandableGroupBoxPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulgrid_ready)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ulgrid_wait)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).BeginInit();
			this.ultraExpandableGroupBox3.SuspendLayout();
			this.ultraExpandableGroupBoxPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// ulcmeBaseInfo
			// 
			this.ulcmeBaseInfo.Location = new System.Drawing.Point(440, 0);
			this.ulcmeBaseInfo.Name = "ulcmeBaseInfo";
			this.ulcmeBaseInfo.Size = new System.Drawing.Size(36, 21);
			this.ulcmeBaseInfo.TabIndex = 6;
			this.ulcmeBaseInfo.Text = "ultraComboEditor1";
			this.ulcmeBaseInfo.Visible = false;
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(760, 8);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(244, 23);
			this.progressBar1.TabIndex = 7;
			// 
			// ulcmbChooseMB
			// 
			this.ulcmbChooseMB.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn1.Header.Caption = "模板";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 100;
			ultraGridColumn2.Header.Caption = "描述";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 350;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Hidden = true;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
			this.ulcmbChooseMB.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.ulcmbChooseMB.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ulcmbChooseMB.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ulcmbChooseMB.DisplayMember = "";
			this.ulcmbChooseMB.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.ulcmbChooseMB.DropDownWidth = 450;
			this.ulcmbChooseMB.Location = new System.Drawing.Point(472, 0);
			this.ulcmbChooseMB.Name = "ulcmbChooseMB";
			this.ulcmbChooseMB.TabIndex = 10;
			this.ulcmbChooseMB.ValueMember = "";
			this.ulcmbChooseMB.Visible = false;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.ultxtVecihle_Q);
			this.ultraGroupBox1.Controls.Add(this.rdbtnVecihle_Q);
			this.ultraGroupBox1.Controls.Add(this.ultxtPactNo_Q);
			this.ultraGroupBox1.Controls.Add(this.rdbtnPactNo_Q);
			this.ultraGroupBox1.Controls.Add(this.ultxtSendID_Q);
			this.ultraGroupBox1.Controls.Add(this.rdbtnSendID_Q);
			this.ultraGroupBox1.Controls.Add(this.progressBar1);
			this.ultraGroupBox1.Controls.Add(this.ultxtBH_Q);
			this.ultraGroupBox1.Controls.Add(this.rdbtnBH_Q);
			this.ultraGroupBox1.Controls.Add(this.rdbtnTime_Q);
			this.ultraGroupBox1.Controls.Add(this.label1);
			this.ultraGroupBox1.Controls.Add(this.uldtpEnd_Q);
			this.ultraGroupBox1.Controls.Add(this.uldtpBegin_Q);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(1012, 38);
			this.ultraGroupBox1.SupportThemes = false;
			this.ultraGroupBox1.TabIndex = 1;
			// 
			// ultxtVecihle_Q
			// 
			this.ultxtVecihle_Q.Location = new System.Drawing.Point(716, 9);
			this.ultxtVecihle_Q.Name = "ultxtVecihle_Q";
			this.ultxtVecihle_Q.Size = new System.Drawing.Size(112, 21);
			this.ultxtVecihle_Q.TabIndex = 13;
			// 
			// rdbtnVecihle_Q
			// 
			this.rdbtnVecihle_Q.Location = new System.Drawing.Point(672, 8);
			this.rdbtnVecihle_Q.Name = "rdbtnVecihle_Q";
			this.rdbtnVecihle_Q.Size = new System.Drawing.Size(48, 24);
			this.rdbtnVecihle_Q.TabIndex = 12;
			this.rdbtnVecihle_Q.Text = "车号";
			// 
			// ultxtPactNo_Q
			// 
			this.ultxtPactNo_Q.Location = new System.Drawing.Point(536, 9);
			this.ultxtPactNo_Q.Name = "ultxtPactNo_Q";
			this.ultxtPactNo_Q.Size = new System.Drawing.Size(121, 21);
			this.ultxtPactNo_Q.TabIndex = 11;
			// 
			// rdbtnPactNo_Q
			// 
			this.rdbtnPactNo_Q.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rdbtnPactNo_Q.Location = new System.Drawing.Point(476, 8);
			this.rdbtnPactNo_Q.Name = "rdbtnPactNo_Q";
			this.rdbtnPactNo_Q.Size = new System.Drawing.Size(60, 24);
			this.rdbtnPactNo_Q.TabIndex = 10;
			this.rdbtnPactNo_Q.Text = "合同号";
			// 
			// ultxtSendID_Q
			// 
			this.ultxtSendID_Q.Location = new System.Drawing.Point(364, 9);
			this.ultxtSendID_Q.Name = "ultxtSendID_Q";
			this.ultxtSendID_Q.Size = new System.Drawing.Size(100, 21);
			this.ultxtSendID_Q.TabIndex = 9;
			// 
			// rdbtnSendID_Q
			// 
			this.rdbtnSendID_Q.Location = new System.Drawing.Point(304, 8);
			this.rdbtnSendID_Q.Name = "rdbtnSendID_Q";
			this.rdbtnSendID_Q.Size = new System.Drawing.Size(60, 24);
			this.rdbtnSendID_Q.TabIndex = 8;
			this.rdbtnSendID_Q.Text = "发货号";
			// 
			// ultxtBH_Q
			// 
			this.ultxtBH_Q.Location = new System.Drawing.Point(816, 8);
			this.ultxtBH_Q.Name = "ultxtBH_Q";
			this.ultxtBH_Q.Size = new System.Drawing.Size(17, 21);
			this.ultxtBH_Q.TabIndex = 6;
			this.ultxtBH_Q.Visible = false;
			// 
			// rdbtnBH_Q
			// 
			this.rdbtnBH_Q.Location = new System.Drawing.Point(744, 8);
			this.rdbtnBH_Q.Name = "rdbtnBH_Q";
			this.rdbtnBH_Q.Size = new System.Drawing.Size(9, 24);
			this.rdbtnBH_Q.TabIndex = 5;
			this.rdbtnBH_Q.Text = "质保书编号";
			this.rdbtnBH_Q.Visible = false;
			// 
			// rdbtnTime_Q
			// 
			this.rdbtnTime_Q.Checked = true;
			this.rdbtnTime_Q.Location = new System.Drawing.Point(12, 8);
			this.rdbtnTime_Q.Name = "rdbtnTime_Q";
			this.rdbtnTime_Q.Size = new System.Drawing.Size(48, 24);
			this.rdbtnTime_Q.TabIndex = 4;
			this.rdbtnTime_Q.TabStop = true;
			this.rdbtnTime_Q.Text = "时间";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(176, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(11, 17);
			this.label1.TabIndex = 3;
			this.label1.Text = "-";
			// 
			// uldtpEnd_Q
			// 
			this.uldtpEnd_Q.Location = new System.Drawing.Point(192, 9);
			this.uldtpEnd_Q.MaskInput = "yyyy-mm-dd";
			this.uldtpEnd_Q.Name = "uldtpEnd_Q";
			this.uldtpEnd_Q.Size = new System.Drawing.Size(100, 21);
			this.uldtpEnd_Q.TabIndex = 2;
			// 
			// uldtpBegin_Q
			// 
			this.uldtpBegin_Q.Location = new System.Drawing.Point(71, 9);
			this.uldtpBegin_Q.MaskInput = "yyyy-mm-dd";
			this.uldtpBegin_Q.Name = "uldtpBegin_Q";
			this.uldtpBegin_Q.Size = new System.Drawing.Size(100, 21);
			this.uldtpBegin_Q.TabIndex = 1;
			// 
			// ultraExpandableGroupBox1
			// 
			this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
			this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraExpandableGroupBox1.Expanded = false;
			this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(1012, 349);
			this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 712);
			this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
			this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(1012, 21);
			this.ultraExpandableGroupBox1.SupportThemes = false;
			this.ultraExpandableGroupBox1.TabIndex = 2;
			this.ultraExpandableGroupBox1.Text = "编辑区域";
			this.ultraExpandableGroupBox1.Visible = false;
			// 
			// ultraExpandableGroupBoxPanel1
			// 
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ulgridFHD);
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.panel2);
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.panel4);
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.panel3);
			this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
			this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(1006, 327);
			this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
			this.ultraExpandableGroupBoxPanel1.Visible = false;
			// 
			// ulgridFHD
			// 
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn5.Header.Caption = "发货号";
			ultraGridColumn5.Header.VisiblePosition = 0;
			ultraGridColumn5.Width = 100;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn6.Format = "yyyy-MM-dd";
			ultraGridColumn6.Header.Caption = "发货日期";
			ultraGridColumn6.Header.VisiblePosition = 1;
			ultraGridColumn6.Width = 100;
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn7.Header.Caption = "车号";
			ultraGridColumn7.Header.VisiblePosition = 2;
			ultraGridColumn7.Width = 100;
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn8.Header.Caption = "订单号";
			ultraGridColumn8.Header.VisiblePosition = 3;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn8.Width = 100;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn9.Header.Caption = "合同号";
			ultraGridColumn9.Header.VisiblePosition = 4;
			ultraGridColumn9.Width = 100;
			ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn10.Header.Caption = "订货单位";
			ultraGridColumn10.Header.VisiblePosition = 5;
			ultraGridColumn10.Width = 150;
			ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn11.Header.Caption = "产品名称";
			ultraGridColumn11.Header.VisiblePosition = 7;
			ultraGridColumn11.Width = 120;
			ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn12.Header.Caption = "收货单位";
			ultraGridColumn12.Header.VisiblePosition = 8;
			ultraGridColumn12.Width = 150;
			ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn13.Format = "yyyy-MM-dd";
			ultraGridColumn13.Header.Caption = "交货日期";
			ultraGridColumn13.Header.VisiblePosition = 9;
			ultraGridColumn13.Width = 100;
			ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn14.Header.Caption = "标准";
			ultraGridColumn14.Header.VisiblePosition = 10;
			ultraGridColumn14.Width = 100;
			ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn15.Header.Caption = "切边状态";
			ultraGridColumn15.Header.VisiblePosition = 11;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn15.Width = 100;
			ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn16.Header.Caption = "质保书模板号";
			ultraGridColumn16.Header.VisiblePosition = 12;
			ultraGridColumn16.Width = 80;
			ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn17.Header.Caption = "探伤";
			ultraGridColumn17.Header.VisiblePosition = 13;
			ultraGridColumn17.Hidden = true;
			ultraGridColumn17.Width = 80;
			ultraGridColumn18.Header.VisiblePosition = 14;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn19.Header.Caption = "代收单位";
			ultraGridColumn19.Header.VisiblePosition = 15;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn20.Header.Caption = "多认证情况";
			ultraGridColumn20.Header.VisiblePosition = 16;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn20.Width = 200;
			appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			ultraGridColumn21.CellAppearance = appearance3;
			ultraGridColumn21.Header.Caption = "备注";
			ultraGridColumn21.Header.VisiblePosition = 17;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn21.Width = 250;
			ultraGridColumn22.Header.VisiblePosition = 18;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn23.Header.VisiblePosition = 19;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn24.Header.VisiblePosition = 20;
			ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn25.EditorControl = this.ulcmeBaseInfo;
			ultraGridColumn25.Header.Caption = "定尺";
			ultraGridColumn25.Header.VisiblePosition = 6;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn25.Width = 80;
			ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
			ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn26.Header.VisiblePosition = 0;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn27.Header.Caption = "轧批号";
			ultraGridColumn27.Header.VisiblePosition = 1;
			appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			ultraGridColumn28.CellAppearance = appearance4;
			ultraGridColumn28.Header.Caption = "炼钢炉号";
			ultraGridColumn28.Header.VisiblePosition = 2;
			ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn29.Header.Caption = "牌号";
			ultraGridColumn29.Header.VisiblePosition = 3;
			ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn30.Header.Caption = "厚度";
			ultraGridColumn30.Header.VisiblePosition = 4;
			ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn31.Header.Caption = "宽度";
			ultraGridColumn31.Header.VisiblePosition = 5;
			ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn32.Header.Caption = "长度";
			ultraGridColumn32.Header.VisiblePosition = 6;
			ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn33.Header.Caption = "数量";
			ultraGridColumn33.Header.VisiblePosition = 7;
			ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn34.Header.Caption = "重量";
			ultraGridColumn34.Header.VisiblePosition = 8;
			appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			ultraGridColumn35.CellAppearance = appearance5;
			ultraGridColumn35.Header.Caption = "交货状态";
			ultraGridColumn35.Header.VisiblePosition = 9;
			ultraGridColumn36.Header.VisiblePosition = 10;
			ultraGridColumn36.Hidden = true;
			ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn37.Header.Caption = "表面情况";
			ultraGridColumn37.Header.VisiblePosition = 11;
			ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn38.Header.Caption = "判定结果";
			ultraGridColumn38.Header.VisiblePosition = 12;
			ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38});
			summarySettings11.DisplayFormat = "总数：{0}";
			summarySettings11.GroupBySummaryValueAppearance = appearance6;
			summarySettings12.DisplayFormat = "总重：{0}";
			summarySettings12.GroupBySummaryValueAppearance = appearance7;
			ultraGridBand4.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings11,
            summarySettings12});
			ultraGridBand4.SummaryFooterCaption = "合计";
			ultraGridBand4.UseRowLayout = true;
			this.ulgridFHD.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.ulgridFHD.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.ulgridFHD.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ulgridFHD.DisplayLayout.MaxColScrollRegions = 1;
			this.ulgridFHD.DisplayLayout.MaxRowScrollRegions = 1;
			this.ulgridFHD.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ulgridFHD.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			this.ulgridFHD.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
			this.ulgridFHD.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
			this.ulgridFHD.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ulgridFHD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ulgridFHD.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ulgridFHD.Location = new System.Drawing.Point(0, 64);
			this.ulgridFHD.Name = "ulgridFHD";
			this.ulgridFHD.Size = new System.Drawing.Size(1006, 200);
			this.ulgridFHD.TabIndex = 14;
			this.ulgridFHD.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.ulgridFHD_BeforeRowDeactivate);
			this.ulgridFHD.AfterRowActivate += new System.EventHandler(this.ulgridFHD_AfterRowActivate);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.ultxtPactNo);
			this.panel2.Controls.Add(this.rdbtnPactNo);
			this.panel2.Controls.Add(this.btnRefresh);
			this.panel2.Controls.Add(this.ultxtSendID);
			this.panel2.Controls.Add(this.rdbtnSendID);
			this.panel2.Controls.Add(this.uldtpFHSJ_E);
			this.panel2.Controls.Add(this.lblFHSJ_E);
			this.panel2.Controls.Add(this.uldtpFHSJ_S);
			this.panel2.Controls.Add(this.rdbthSendTime);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 32);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1006, 32);
			this.panel2.TabIndex = 13;
			// 
			// ultxtPactNo
			// 
			this.ultxtPactNo.Location = new System.Drawing.Point(616, 6);
			this.ultxtPactNo.Name = "ultxtPactNo";
			this.ultxtPactNo.Size = new System.Drawing.Size(176, 21);
			this.ultxtPactNo.TabIndex = 13;
			// 
			// rdbtnPactNo
			// 
			this.rdbtnPactNo.BackColor = System.Drawing.Color.Transparent;
			this.rdbtnPactNo.Location = new System.Drawing.Point(552, 4);
			this.rdbtnPactNo.Name = "rdbtnPactNo";
			this.rdbtnPactNo.Size = new System.Drawing.Size(60, 24);
			this.rdbtnPactNo.TabIndex = 12;
			this.rdbtnPactNo.Text = "合同号";
			// 
			// btnRefresh
			// 
			this.btnRefresh.Location = new System.Drawing.Point(844, 5);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.TabIndex = 11;
			this.btnRefresh.Text = "刷新";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// ultxtSendID
			// 
			this.ultxtSendID.Location = new System.Drawing.Point(408, 6);
			this.ultxtSendID.Name = "ultxtSendID";
			this.ultxtSendID.Size = new System.Drawing.Size(100, 21);
			this.ultxtSendID.TabIndex = 10;
			// 
			// rdbtnSendID
			// 
			this.rdbtnSendID.BackColor = System.Drawing.Color.Transparent;
			this.rdbtnSendID.Location = new System.Drawing.Point(344, 4);
			this.rdbtnSendID.Name = "rdbtnSendID";
			this.rdbtnSendID.Size = new System.Drawing.Size(60, 24);
			this.rdbtnSendID.TabIndex = 7;
			this.rdbtnSendID.Text = "发货号";
			// 
			// uldtpFHSJ_E
			// 
			this.uldtpFHSJ_E.Location = new System.Drawing.Point(208, 6);
			this.uldtpFHSJ_E.MaskInput = "yyyy-mm-dd";
			this.uldtpFHSJ_E.Name = "uldtpFHSJ_E";
			this.uldtpFHSJ_E.Size = new System.Drawing.Size(100, 21);
			this.uldtpFHSJ_E.TabIndex = 5;
			// 
			// lblFHSJ_E
			// 
			this.lblFHSJ_E.AutoSize = true;
			this.lblFHSJ_E.Location = new System.Drawing.Point(192, 10);
			this.lblFHSJ_E.Name = "lblFHSJ_E";
			this.lblFHSJ_E.Size = new System.Drawing.Size(11, 17);
			this.lblFHSJ_E.TabIndex = 6;
			this.lblFHSJ_E.Text = "-";
			// 
			// uldtpFHSJ_S
			// 
			this.uldtpFHSJ_S.Location = new System.Drawing.Point(88, 6);
			this.uldtpFHSJ_S.MaskInput = "yyyy-mm-dd";
			this.uldtpFHSJ_S.Name = "uldtpFHSJ_S";
			this.uldtpFHSJ_S.Size = new System.Drawing.Size(100, 21);
			this.uldtpFHSJ_S.TabIndex = 4;
			// 
			// rdbthSendTime
			// 
			this.rdbthSendTime.BackColor = System.Drawing.Color.Transparent;
			this.rdbthSendTime.Checked = true;
			this.rdbthSendTime.Location = new System.Drawing.Point(12, 4);
			this.rdbthSendTime.Name = "rdbthSendTime";
			this.rdbthSendTime.Size = new System.Drawing.Size(72, 24);
			this.rdbthSendTime.TabIndex = 0;
			this.rdbthSendTime.TabStop = true;
			this.rdbthSendTime.Text = "确认时间";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.ulchkL);
			this.panel4.Controls.Add(this.ulchkW);
			this.panel4.Controls.Add(this.ulchkLu);
			this.panel4.Controls.Add(this.ulchkP);
			this.panel4.Controls.Add(this.uloptsDSource);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(1006, 32);
			this.panel4.TabIndex = 5;
			// 
			// ulchkL
			// 
			this.ulchkL.Checked = true;
			this.ulchkL.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ulchkL.Location = new System.Drawing.Point(848, 6);
			this.ulchkL.Name = "ulchkL";
			this.ulchkL.Size = new System.Drawing.Size(72, 20);
			this.ulchkL.TabIndex = 15;
			this.ulchkL.Text = "区分长度";
			this.ulchkL.Visible = false;
			// 
			// ulchkW
			// 
			this.ulchkW.Checked = true;
			this.ulchkW.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ulchkW.Location = new System.Drawing.Point(760, 6);
			this.ulchkW.Name = "ulchkW";
			this.ulchkW.Size = new System.Drawing.Size(72, 20);
			this.ulchkW.TabIndex = 14;
			this.ulchkW.Text = "区分宽度";
			this.ulchkW.Visible = false;
			this.ulchkW.CheckedChanged += new System.EventHandler(this.ulchkW_CheckedChanged);
			// 
			// ulchkLu
			// 
			this.ulchkLu.Checked = true;
			this.ulchkLu.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ulchkLu.Location = new System.Drawing.Point(676, 6);
			this.ulchkLu.Name = "ulchkLu";
			this.ulchkLu.Size = new System.Drawing.Size(72, 20);
			this.ulchkLu.TabIndex = 13;
			this.ulchkLu.Text = "区分炉号";
			this.ulchkLu.Visible = false;
			// 
			// ulchkP
			// 
			this.ulchkP.Checked = true;
			this.ulchkP.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ulchkP.Location = new System.Drawing.Point(576, 6);
			this.ulchkP.Name = "ulchkP";
			this.ulchkP.Size = new System.Drawing.Size(84, 20);
			this.ulchkP.TabIndex = 12;
			this.ulchkP.Text = "合并同轧批";
			this.ulchkP.Visible = false;
			this.ulchkP.CheckedChanged += new System.EventHandler(this.ulchkP_CheckedChanged);
			// 
			// uloptsDSource
			// 
			this.uloptsDSource.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.uloptsDSource.ItemAppearance = appearance8;
			valueListItem7.DataValue = "0";
			valueListItem7.DisplayText = "实际发货";
			valueListItem8.DataValue = "9";
			valueListItem8.DisplayText = "清库板发货";
			valueListItem9.DataValue = "1";
			valueListItem9.DisplayText = "虚拟发货";
			this.uloptsDSource.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9});
			this.uloptsDSource.Location = new System.Drawing.Point(10, 10);
			this.uloptsDSource.Name = "uloptsDSource";
			this.uloptsDSource.Size = new System.Drawing.Size(226, 20);
			this.uloptsDSource.TabIndex = 11;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.label2);
			this.panel3.Controls.Add(this.chkFilterMB);
			this.panel3.Controls.Add(this.ulcmbZBSMB);
			this.panel3.Controls.Add(this.ultxtMemoInXls);
			this.panel3.Controls.Add(this.ultxtMemo);
			this.panel3.Controls.Add(this.ultxtDescription);
			this.panel3.Controls.Add(this.label7);
			this.panel3.Controls.Add(this.ultxtZBSBH);
			this.panel3.Controls.Add(this.label6);
			this.panel3.Controls.Add(this.label5);
			this.panel3.Controls.Add(this.label4);
			this.panel3.Controls.Add(this.label3);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 264);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(1006, 63);
			this.panel3.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.SystemColors.Control;
			this.label2.Location = new System.Drawing.Point(472, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 16);
			this.label2.TabIndex = 11;
			// 
			// chkFilterMB
			// 
			this.chkFilterMB.BackColor = System.Drawing.Color.PaleTurquoise;
			this.chkFilterMB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkFilterMB.Location = new System.Drawing.Point(388, 8);
			this.chkFilterMB.Name = "chkFilterMB";
			this.chkFilterMB.Size = new System.Drawing.Size(76, 18);
			this.chkFilterMB.TabIndex = 10;
			this.chkFilterMB.Text = "模板过滤";
			this.chkFilterMB.CheckedChanged += new System.EventHandler(this.chkFilterMB_CheckedChanged);
			// 
			// ulcmbZBSMB
			// 
			this.ulcmbZBSMB.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn39.Header.Caption = "编号";
			ultraGridColumn39.Header.VisiblePosition = 0;
			ultraGridColumn39.Width = 100;
			ultraGridColumn40.Header.Caption = "描述";
			ultraGridColumn40.Header.VisiblePosition = 1;
			ultraGridColumn40.Width = 350;
			ultraGridColumn41.Header.VisiblePosition = 2;
			ultraGridColumn41.Hidden = true;
			ultraGridColumn42.Header.VisiblePosition = 3;
			ultraGridColumn42.Hidden = true;
			ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42});
			this.ulcmbZBSMB.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.ulcmbZBSMB.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			this.ulcmbZBSMB.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ulcmbZBSMB.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ulcmbZBSMB.DisplayMember = "";
			this.ulcmbZBSMB.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.ulcmbZBSMB.DropDownWidth = 450;
			this.ulcmbZBSMB.Location = new System.Drawing.Point(280, 6);
			this.ulcmbZBSMB.Name = "ulcmbZBSMB";
			this.ulcmbZBSMB.TabIndex = 9;
			this.ulcmbZBSMB.ValueMember = "";
			this.ulcmbZBSMB.ValueChanged += new System.EventHandler(this.ulcmbZBSMB_ValueChanged);
			// 
			// ultxtMemoInXls
			// 
			this.ultxtMemoInXls.Location = new System.Drawing.Point(576, 36);
			this.ultxtMemoInXls.MaxLength = 6;
			this.ultxtMemoInXls.Name = "ultxtMemoInXls";
			this.ultxtMemoInXls.Size = new System.Drawing.Size(80, 21);
			this.ultxtMemoInXls.TabIndex = 8;
			// 
			// ultxtMemo
			// 
			this.ultxtMemo.Location = new System.Drawing.Point(80, 36);
			this.ultxtMemo.MaxLength = 200;
			this.ultxtMemo.Name = "ultxtMemo";
			this.ultxtMemo.Size = new System.Drawing.Size(300, 21);
			this.ultxtMemo.TabIndex = 7;
			// 
			// ultxtDescription
			// 
			this.ultxtDescription.Location = new System.Drawing.Point(592, 6);
			this.ultxtDescription.MaxLength = 200;
			this.ultxtDescription.Name = "ultxtDescription";
			this.ultxtDescription.Size = new System.Drawing.Size(412, 21);
			this.ultxtDescription.TabIndex = 6;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(556, 10);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(29, 17);
			this.label7.TabIndex = 5;
			this.label7.Text = "描述";
			// 
			// ultxtZBSBH
			// 
			this.ultxtZBSBH.Location = new System.Drawing.Point(80, 6);
			this.ultxtZBSBH.Name = "ultxtZBSBH";
			this.ultxtZBSBH.ReadOnly = true;
			this.ultxtZBSBH.Size = new System.Drawing.Size(100, 21);
			this.ultxtZBSBH.TabIndex = 4;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(244, 10);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(29, 17);
			this.label6.TabIndex = 3;
			this.label6.Text = "模板";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(41, 40);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(29, 17);
			this.label5.TabIndex = 2;
			this.label5.Text = "备注";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 10);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(66, 17);
			this.label4.TabIndex = 1;
			this.label4.Text = "质保书编号";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(428, 40);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(147, 17);
			this.label3.TabIndex = 0;
			this.label3.Text = "备注在Excel表格中的列行";
			// 
			// ultraToolbarsManager1
			// 
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			this.ultraToolbarsManager1.Appearance = appearance9;
			this.ultraToolbarsManager1.DesignerFlags = 0;
			this.ultraToolbarsManager1.DockWithinContainer = this.panel1;
			this.ultraToolbarsManager1.LockToolbars = true;
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.Text = "UltraToolbar1";
			buttonTool45.InstanceProps.IsFirstInGroup = true;
			buttonTool41.InstanceProps.IsFirstInGroup = true;
			buttonTool49.InstanceProps.IsFirstInGroup = true;
			buttonTool51.InstanceProps.IsFirstInGroup = true;
			controlContainerTool1.Control = this.progressBar1;
			ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool33,
            buttonTool35,
            buttonTool37,
            buttonTool43,
            buttonTool39,
            buttonTool45,
            buttonTool41,
            buttonTool47,
            buttonTool49,
            buttonTool51,
            labelTool1,
            controlContainerTool1});
			this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			buttonTool81.SharedProps.Caption = "增加(&A)";
			buttonTool81.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			buttonTool81.SharedProps.Enabled = false;
			buttonTool81.SharedProps.Visible = false;
			buttonTool83.SharedProps.Caption = "修改";
			buttonTool83.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			buttonTool83.SharedProps.Visible = false;
			buttonTool85.SharedProps.Caption = "废除(&D)";
			buttonTool85.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			buttonTool87.SharedProps.Caption = "查询(&Q)";
			buttonTool87.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			buttonTool89.SharedProps.Caption = "关闭(&C)";
			buttonTool89.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			buttonTool91.SharedProps.Caption = "预览(&V)";
			buttonTool91.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			buttonTool93.SharedProps.Caption = "打印(&P)";
			buttonTool93.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			buttonTool95.SharedProps.Caption = "确认(&O)";
			buttonTool95.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			buttonTool97.SharedProps.Caption = "发送(&S)";
			buttonTool97.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			controlContainerTool2.Control = this.progressBar1;
			controlContainerTool2.SharedProps.Caption = "ControlContainerTool1";
			buttonTool99.SharedProps.Caption = "编辑(&E)";
			buttonTool99.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool81,
            buttonTool83,
            buttonTool85,
            buttonTool87,
            buttonTool89,
            buttonTool91,
            buttonTool93,
            buttonTool95,
            buttonTool97,
            labelTool3,
            controlContainerTool2,
            buttonTool99});
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Left);
			this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Right);
			this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Top);
			this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Bottom);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1012, 25);
			this.panel1.TabIndex = 4;
			// 
			// _panel1_Toolbars_Dock_Area_Left
			// 
			this._panel1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panel1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._panel1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._panel1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panel1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
			this._panel1_Toolbars_Dock_Area_Left.Name = "_panel1_Toolbars_Dock_Area_Left";
			this._panel1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _panel1_Toolbars_Dock_Area_Right
			// 
			this._panel1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panel1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._panel1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._panel1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panel1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1012, 26);
			this._panel1_Toolbars_Dock_Area_Right.Name = "_panel1_Toolbars_Dock_Area_Right";
			this._panel1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _panel1_Toolbars_Dock_Area_Top
			// 
			this._panel1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panel1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._panel1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._panel1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panel1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._panel1_Toolbars_Dock_Area_Top.Name = "_panel1_Toolbars_Dock_Area_Top";
			this._panel1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1012, 26);
			this._panel1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _panel1_Toolbars_Dock_Area_Bottom
			// 
			this._panel1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._panel1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._panel1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._panel1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._panel1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
			this._panel1_Toolbars_Dock_Area_Bottom.Name = "_panel1_Toolbars_Dock_Area_Bottom";
			this._panel1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1012, 0);
			this._panel1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// ultraExpandableGroupBox2
			// 
			this.ultraExpandableGroupBox2.Controls.Add(this.ultraExpandableGroupBoxPanel2);
			this.ultraExpandableGroupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraExpandableGroupBox2.Enabled = false;
			this.ultraExpandableGroupBox2.Expanded = false;
			this.ultraExpandableGroupBox2.ExpandedSize = new System.Drawing.Size(1012, 188);
			this.ultraExpandableGroupBox2.Location = new System.Drawing.Point(0, 691);
			this.ultraExpandableGroupBox2.Name = "ultraExpandableGroupBox2";
			this.ultraExpandableGroupBox2.Size = new System.Drawing.Size(1012, 21);
			this.ultraExpandableGroupBox2.SupportThemes = false;
			this.ultraExpandableGroupBox2.TabIndex = 11;
			this.ultraExpandableGroupBox2.Text = "多牌号认证附加质保书";
			this.ultraExpandableGroupBox2.Visible = false;
			// 
			// ultraExpandableGroupBoxPanel2
			// 
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ulcmbChooseMB);
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ulcmeBaseInfo);
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.btnOutAll);
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.btnInAll);
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.btnOut);
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.btnIn);
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ulgrid_ready);
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ulgrid_wait);
			this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
			this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(1075, 235);
			this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
			this.ultraExpandableGroupBoxPanel2.Visible = false;
			// 
			// btnOutAll
			// 
			this.btnOutAll.Location = new System.Drawing.Point(448, 123);
			this.btnOutAll.Name = "btnOutAll";
			this.btnOutAll.TabIndex = 5;
			this.btnOutAll.Text = "<<";
			this.btnOutAll.Click += new System.EventHandler(this.btnOutAll_Click);
			// 
			// btnInAll
			// 
			this.btnInAll.Location = new System.Drawing.Point(448, 90);
			this.btnInAll.Name = "btnInAll";
			this.btnInAll.TabIndex = 4;
			this.btnInAll.Text = ">>";
			this.btnInAll.Click += new System.EventHandler(this.btnInAll_Click);
			// 
			// btnOut
			// 
			this.btnOut.Location = new System.Drawing.Point(448, 57);
			this.btnOut.Name = "btnOut";
			this.btnOut.TabIndex = 3;
			this.btnOut.Text = "<";
			this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
			// 
			// btnIn
			// 
			this.btnIn.Location = new System.Drawing.Point(448, 24);
			this.btnIn.Name = "btnIn";
			this.btnIn.TabIndex = 2;
			this.btnIn.Text = ">";
			this.btnIn.Click += new System.EventHandler(this.btnIn_Click);
			// 
			// ulgrid_ready
			// 
			appearance10.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ulgrid_ready.DisplayLayout.Appearance = appearance10;
			ultraGridColumn43.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn43.EditorControl = this.ulcmeBaseInfo;
			appearance11.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn43.Header.Appearance = appearance11;
			ultraGridColumn43.Header.Caption = "认证机构";
			ultraGridColumn43.Header.VisiblePosition = 0;
			ultraGridColumn43.Width = 100;
			ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn44.Header.Caption = "牌号";
			ultraGridColumn44.Header.VisiblePosition = 1;
			ultraGridColumn44.Width = 90;
			ultraGridColumn45.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn45.EditorControl = this.ulcmeBaseInfo;
			ultraGridColumn45.Header.Caption = "标准号";
			ultraGridColumn45.Header.VisiblePosition = 2;
			ultraGridColumn45.Width = 120;
			ultraGridColumn46.Header.Caption = "模板";
			ultraGridColumn46.Header.VisiblePosition = 3;
			ultraGridColumn46.Width = 55;
			ultraGridColumn47.Header.Caption = "性能匹配";
			ultraGridColumn47.Header.VisiblePosition = 4;
			ultraGridColumn47.Width = 80;
			ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47});
			this.ulgrid_ready.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
			valueListItem10.DataValue = "ValueListItem0";
			valueListItem10.DisplayText = "否";
			valueListItem11.DataValue = "ValueListItem1";
			valueListItem11.DisplayText = "是";
			valueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem10,
            valueListItem11});
			this.ulgrid_ready.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList2});
			this.ulgrid_ready.Location = new System.Drawing.Point(536, 0);
			this.ulgrid_ready.Name = "ulgrid_ready";
			this.ulgrid_ready.Size = new System.Drawing.Size(506, 164);
			this.ulgrid_ready.TabIndex = 1;
			this.ulgrid_ready.Text = "已选信息";
			this.ulgrid_ready.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ulgrid_ready_InitializeRow);
			// 
			// ulgrid_wait
			// 
			appearance12.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ulgrid_wait.DisplayLayout.Appearance = appearance12;
			ultraGridColumn48.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn48.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn48.EditorControl = this.ulcmeBaseInfo;
			appearance13.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn48.Header.Appearance = appearance13;
			ultraGridColumn48.Header.Caption = "认证机构";
			ultraGridColumn48.Header.VisiblePosition = 0;
			ultraGridColumn48.Width = 120;
			ultraGridColumn49.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn49.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn49.Header.Caption = "牌号";
			ultraGridColumn49.Header.VisiblePosition = 1;
			ultraGridColumn49.Width = 100;
			ultraGridColumn50.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn50.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn50.EditorControl = this.ulcmeBaseInfo;
			ultraGridColumn50.Header.Caption = "标准号";
			ultraGridColumn50.Header.VisiblePosition = 2;
			ultraGridColumn50.Width = 170;
			ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50});
			this.ulgrid_wait.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
			appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance14.BorderColor = System.Drawing.SystemColors.Window;
			this.ulgrid_wait.DisplayLayout.GroupByBox.Appearance = appearance14;
			appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ulgrid_wait.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
			this.ulgrid_wait.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance16.BackColor2 = System.Drawing.SystemColors.Control;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ulgrid_wait.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
			this.ulgrid_wait.DisplayLayout.MaxColScrollRegions = 1;
			this.ulgrid_wait.DisplayLayout.MaxRowScrollRegions = 1;
			this.ulgrid_wait.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			this.ulgrid_wait.Location = new System.Drawing.Point(0, 0);
			this.ulgrid_wait.Name = "ulgrid_wait";
			this.ulgrid_wait.Size = new System.Drawing.Size(436, 164);
			this.ulgrid_wait.TabIndex = 0;
			this.ulgrid_wait.Text = "待选信息";
			// 
			// ultraGrid1
			// 
			ultraGridColumn51.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn51.Header.Caption = "质保书";
			ultraGridColumn51.Header.VisiblePosition = 9;
			ultraGridColumn51.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
			ultraGridColumn51.Width = 77;
			ultraGridColumn52.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn52.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn52.Header.Caption = "描述";
			ultraGridColumn52.Header.VisiblePosition = 10;
			ultraGridColumn52.Hidden = true;
			ultraGridColumn52.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
			ultraGridColumn52.Width = 91;
			ultraGridColumn53.Header.Caption = "模板号";
			ultraGridColumn53.Header.VisiblePosition = 8;
			ultraGridColumn53.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
			ultraGridColumn53.Width = 60;
			ultraGridColumn54.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn54.Header.Caption = "发货号";
			ultraGridColumn54.Header.VisiblePosition = 1;
			ultraGridColumn54.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
			ultraGridColumn54.Width = 77;
			ultraGridColumn55.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn55.Header.Caption = "维护人";
			ultraGridColumn55.Header.VisiblePosition = 11;
			ultraGridColumn55.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
			ultraGridColumn55.Width = 70;
			ultraGridColumn56.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn56.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn56.Format = "yyyy-MM-dd HH:mm";
			ultraGridColumn56.Header.Caption = "维护时间";
			ultraGridColumn56.Header.VisiblePosition = 12;
			ultraGridColumn56.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
			ultraGridColumn56.Width = 110;
			ultraGridColumn57.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn57.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn57.Header.Caption = "备注";
			ultraGridColumn57.Header.VisiblePosition = 13;
			ultraGridColumn57.Hidden = true;
			ultraGridColumn57.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
			ultraGridColumn57.Width = 129;
			ultraGridColumn58.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn58.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn58.Header.Caption = "备注在XLS中位置";
			ultraGridColumn58.Header.VisiblePosition = 20;
			ultraGridColumn58.Hidden = true;
			ultraGridColumn58.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
			ultraGridColumn58.Width = 50;
			ultraGridColumn59.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn59.Header.Caption = "状态";
			ultraGridColumn59.Header.VisiblePosition = 0;
			ultraGridColumn59.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(56, 0);
			ultraGridColumn59.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
			ultraGridColumn59.Width = 36;
			ultraGridColumn60.Header.VisiblePosition = 14;
			ultraGridColumn60.Hidden = true;
			ultraGridColumn61.Header.VisiblePosition = 16;
			ultraGridColumn61.Hidden = true;
			ultraGridColumn62.Header.VisiblePosition = 17;
			ultraGridColumn62.Hidden = true;
			ultraGridColumn63.Header.VisiblePosition = 18;
			ultraGridColumn63.Hidden = true;
			ultraGridColumn64.Header.VisiblePosition = 19;
			ultraGridColumn64.Hidden = true;
			ultraGridColumn65.Header.Caption = "销售接收";
			ultraGridColumn65.Header.VisiblePosition = 15;
			ultraGridColumn65.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(45, 0);
			ultraGridColumn66.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn66.Header.Caption = "标准号";
			ultraGridColumn66.Header.VisiblePosition = 3;
			ultraGridColumn66.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
			ultraGridColumn66.Width = 132;
			ultraGridColumn67.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn67.Header.Caption = "牌号";
			ultraGridColumn67.Header.VisiblePosition = 4;
			ultraGridColumn67.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
			ultraGridColumn67.Width = 85;
			ultraGridColumn68.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn68.Header.Caption = "合同号";
			ultraGridColumn68.Header.VisiblePosition = 2;
			ultraGridColumn68.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
			ultraGridColumn69.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn69.Header.Caption = "订货单位";
			ultraGridColumn69.Header.VisiblePosition = 5;
			ultraGridColumn69.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
			ultraGridColumn70.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn70.Header.Caption = "收货单位";
			ultraGridColumn70.Header.VisiblePosition = 6;
			ultraGridColumn70.Hidden = true;
			ultraGridColumn70.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
			ultraGridColumn71.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn71.Header.Caption = "车号";
			ultraGridColumn71.Header.VisiblePosition = 7;
			ultraGridColumn71.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
			ultraGridColumn71.Width = 63;
			ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71});
			ultraGridBand8.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.None;
			ultraGridBand8.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			ultraGridBand8.UseRowLayout = true;
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
			this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
			appearance17.BackColor = System.Drawing.SystemColors.HotTrack;
			this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance17;
			appearance18.BackColor = System.Drawing.SystemColors.HotTrack;
			this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance18;
			this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
			this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new System.Drawing.Size(991, 626);
			this.ultraGrid1.TabIndex = 12;
			this.ultraGrid1.Text = "ultraGrid1";
			this.ultraGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid1_InitializeRow);
			this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.ultraGrid1_AfterRowActivate);
			// 
			// splitter1
			// 
			this.splitter1.BackColor = System.Drawing.SystemColors.Control;
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter1.Location = new System.Drawing.Point(0, 689);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(1012, 2);
			this.splitter1.TabIndex = 13;
			this.splitter1.TabStop = false;
			this.splitter1.Visible = false;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.ultraGrid1);
			this.panel5.Controls.Add(this.ultraExpandableGroupBox3);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new System.Drawing.Point(0, 63);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(1012, 626);
			this.panel5.TabIndex = 14;
			// 
			// ultraExpandableGroupBox3
			// 
			this.ultraExpandableGroupBox3.Controls.Add(this.ultraExpandableGroupBoxPanel3);
			this.ultraExpandableGroupBox3.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraExpandableGroupBox3.Enabled = false;
			this.ultraExpandableGroupBox3.Expanded = false;
			this.ultraExpandableGroupBox3.ExpandedSize = new System.Drawing.Size(200, 626);
			this.ultraExpandableGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.RightInsideBorder;
			this.ultraExpandableGroupBox3.Location = new System.Drawing.Point(991, 0);
			this.ultraExpandableGroupBox3.Name = "ultraExpandableGroupBox3";
			this.ultraExpandableGroupBox3.Size = new System.Drawing.Size(21, 626);
			this.ultraExpandableGroupBox3.SupportThemes = false;
			this.ultraExpandableGroupBox3.TabIndex = 0;
			this.ultraExpandableGroupBox3.Text = "备注及特殊要求_";
			this.ultraExpandableGroupBox3.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.Vertical90JLeft;
			this.ultraExpandableGroupBox3.Visible = false;
			this.ultraExpandableGroupBox3.ExpandedStateChanged += new System.EventHandler(this.ultraExpandableGroupBox3_ExpandedStateChanged);
			// 
			// ultraExpandableGroupBoxPanel3
			// 
			this.ultraExpandableGroupBoxPanel3.Controls.Add(this.richTextBox1);
			this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
			this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(203, 317);
			this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
			this.ultraExpandableGroupBoxPanel3.Visible = false;
			// 
			// richTextBox1
			// 
			this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox1.Location = new System.Drawing.Point(0, 0);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new System.Drawing.Size(203, 317);
			this.richTextBox1.TabIndex = 0;
			this.richTextBox1.Text = "";
			// 
			// frmZhiBaoShuXC
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(1012, 733);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.ultraExpandableGroupBox2);
			this.Controls.Add(this.ultraExpandableGroupBox1);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.panel1);
			this.Name = "frmZhiBaoShuXC";
			this.Text = "一线质保书";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmZhiBaoShu_Closing);
			this.Load += new System.EventHandler(this.frmZhiBaoShu_Load);
			((System.ComponentModel.ISupportInitialize)(this.ulcmeBaseInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ulcmbChooseMB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultxtVecihle_Q)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtPactNo_Q)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtSendID_Q)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtBH_Q)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uldtpEnd_Q)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uldtpBegin_Q)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
			this.ultraExpandableGroupBox1.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ulgridFHD)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultxtPactNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtSendID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uldtpFHSJ_E)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uldtpFHSJ_S)).EndInit();
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uloptsDSource)).EndInit();
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ulcmbZBSMB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtMemoInXls)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtMemo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtZBSBH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).EndInit();
			this.ultraExpandableGroupBox2.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ulgrid_ready)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ulgrid_wait)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).EndInit();
			this.ultraExpandableGroupBox3.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
