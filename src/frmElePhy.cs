/*
 * Finds rolled batches by date range or by batch-number prefix, then shows and edits the chemistry
 * and mechanical test results of the chosen batch. DataQuery fills uGrdMain from the server.
 * Activating a main row copies its keys into the filter controls and calls ElePhyQuery, which
 * binds uGrdEle and uGrdPhy to the EleSet and PhySet tables. An edit to a result value is sent to
 * the server at once from AfterCellUpdate. Every server call returns failure text through
 * errorinfo, and a non-empty text is shown in a message box. The HIC and standard lists are
 * reloaded from the server whenever the steel combo changes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Core.TelreNex.Client.ZLGL.Common;
using Core.Mes.ClientFrameWork;

namespace Core.TelreNex.Client.ZLGL.XC
{
    public class frmElePhy : Core.TelreNex.Client.ZLGL.Common.frmStyleBase
    {
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdbtnBH_Q;
        private System.Windows.Forms.RadioButton rdbtnTime_Q;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpEnd_Q;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpBegin_Q;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtRoll;
        private Infragistics.Win.UltraWinGrid.UltraGrid uGrdPhy;
        private Infragistics.Win.UltraWinGrid.UltraGrid uGrdEle;
        private Infragistics.Win.UltraWinGrid.UltraGrid uGrdMain;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbSteel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbHic;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtSpec;
        private Infragistics.Win.Misc.UltraLabel uLab;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Panel panel3;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbStandard;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbScm;
        /// <summary>
        /// Name of the active control, recorded when a cell in either result grid is activated.
        /// Save reads it to choose the grid whose active row is sent. While it is still empty, Save
        /// does nothing.
        /// </summary>
        private string GrdFocused = "";
        public frmElePhy()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the components container is released here; it owns the toolbars manager created
            // in InitializeComponent.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }

            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnSave");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnDel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnSave");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnDel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PHYTESTCODE");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VAL1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VAL2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VAL3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AVGVAL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SAMPLESPEC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SAMPLETEMPERATURE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISELIGIBLE");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S_GUID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CREATTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZBSPHYCODE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRI");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SPEC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECORDER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STANDARDDOC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_MB_CB_ID");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SCM_ID");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VAL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MINRANGE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RANGESIGN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MAXRANGE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISELIGIBLE");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ROLLNO");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STANDARDDOC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ROLLNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SPEC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ELERECORDER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ELECREATTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PHYRECORDER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PHYCREATTIME");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            this.uCmbScm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uTxtSpec = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbHic = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uCmbSteel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uTxtRoll = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rdbtnBH_Q = new System.Windows.Forms.RadioButton();
            this.rdbtnTime_Q = new System.Windows.Forms.RadioButton();
            this.uldtpEnd_Q = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uldtpBegin_Q = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbStandard = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uLab = new Infragistics.Win.Misc.UltraLabel();
            this._panel1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._panel1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.uGrdPhy = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.uGrdEle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.uGrdMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbScm)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtSpec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbHic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbSteel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtRoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpEnd_Q)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpBegin_Q)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGrdPhy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGrdEle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGrdMain)).BeginInit();
            this.SuspendLayout();
            // 
            // uCmbScm
            // 
            this.uCmbScm.AutoSize = true;
            this.uCmbScm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbScm.Location = new System.Drawing.Point(856, 8);
            this.uCmbScm.Name = "uCmbScm";
            this.uCmbScm.Size = new System.Drawing.Size(8, 21);
            this.uCmbScm.TabIndex = 3;
            this.uCmbScm.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraGroupBox2);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Left);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Right);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Top);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Bottom);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(936, 56);
            this.panel1.TabIndex = 0;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox2.Controls.Add(this.uTxtSpec);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.uCmbHic);
            this.ultraGroupBox2.Controls.Add(this.uCmbSteel);
            this.ultraGroupBox2.Controls.Add(this.uTxtRoll);
            this.ultraGroupBox2.Controls.Add(this.rdbtnBH_Q);
            this.ultraGroupBox2.Controls.Add(this.rdbtnTime_Q);
            this.ultraGroupBox2.Controls.Add(this.uldtpEnd_Q);
            this.ultraGroupBox2.Controls.Add(this.uldtpBegin_Q);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox2.Controls.Add(this.uCmbStandard);
            this.ultraGroupBox2.Controls.Add(this.uCmbScm);
            this.ultraGroupBox2.Controls.Add(this.uLab);
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 22);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(928, 39);
            this.ultraGroupBox2.SupportThemes = false;
            this.ultraGroupBox2.TabIndex = 0;
            // 
            // uTxtSpec
            // 
            this.uTxtSpec.AutoSize = true;
            this.uTxtSpec.Location = new System.Drawing.Point(803, 8);
            this.uTxtSpec.Name = "uTxtSpec";
            this.uTxtSpec.ShowOverflowIndicator = true;
            this.uTxtSpec.Size = new System.Drawing.Size(53, 21);
            this.uTxtSpec.TabIndex = 7;
            this.uTxtSpec.Text = "000.00";
            this.uTxtSpec.Leave += new System.EventHandler(this.uTxtSpec_Leave);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(771, 13);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(29, 16);
            this.ultraLabel3.TabIndex = 15;
            this.ultraLabel3.Text = "规格";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(355, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(23, 14);
            this.ultraLabel2.TabIndex = 14;
            this.ultraLabel2.Text = "HIC";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(254, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(29, 16);
            this.ultraLabel1.TabIndex = 13;
            this.ultraLabel1.Text = "牌号";
            // 
            // uCmbHic
            // 
            this.uCmbHic.AutoSize = true;
            this.uCmbHic.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "ValueListItem1";
            valueListItem1.DisplayText = "GHFBC100HRB33501";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "GHFBC100HRB33502";
            this.uCmbHic.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uCmbHic.Location = new System.Drawing.Point(383, 8);
            this.uCmbHic.Name = "uCmbHic";
            this.uCmbHic.ShowOverflowIndicator = true;
            this.uCmbHic.Size = new System.Drawing.Size(111, 21);
            this.uCmbHic.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.uCmbHic.TabIndex = 4;
            // 
            // uCmbSteel
            // 
            this.uCmbSteel.AutoSize = true;
            this.uCmbSteel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem3.DataValue = "ValueListItem1";
            valueListItem3.DisplayText = "HRB335";
            valueListItem4.DataValue = "ValueListItem1";
            valueListItem4.DisplayText = "HRB335E";
            this.uCmbSteel.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.uCmbSteel.Location = new System.Drawing.Point(286, 8);
            this.uCmbSteel.Name = "uCmbSteel";
            this.uCmbSteel.ShowOverflowIndicator = true;
            this.uCmbSteel.Size = new System.Drawing.Size(63, 21);
            this.uCmbSteel.TabIndex = 3;
            this.uCmbSteel.ValueChanged += new System.EventHandler(this.uCmbSteel_ValueChanged);
            // 
            // uTxtRoll
            // 
            this.uTxtRoll.AutoSize = true;
            this.uTxtRoll.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uTxtRoll.Location = new System.Drawing.Point(700, 8);
            this.uTxtRoll.Name = "uTxtRoll";
            this.uTxtRoll.ShowOverflowIndicator = true;
            this.uTxtRoll.Size = new System.Drawing.Size(65, 21);
            this.uTxtRoll.TabIndex = 6;
            // 
            // rdbtnBH_Q
            // 
            this.rdbtnBH_Q.ForeColor = System.Drawing.Color.Blue;
            this.rdbtnBH_Q.Location = new System.Drawing.Point(652, 8);
            this.rdbtnBH_Q.Name = "rdbtnBH_Q";
            this.rdbtnBH_Q.Size = new System.Drawing.Size(48, 24);
            this.rdbtnBH_Q.TabIndex = 5;
            this.rdbtnBH_Q.Text = "批号";
            // 
            // rdbtnTime_Q
            // 
            this.rdbtnTime_Q.Checked = true;
            this.rdbtnTime_Q.ForeColor = System.Drawing.Color.Blue;
            this.rdbtnTime_Q.Location = new System.Drawing.Point(4, 7);
            this.rdbtnTime_Q.Name = "rdbtnTime_Q";
            this.rdbtnTime_Q.Size = new System.Drawing.Size(48, 24);
            this.rdbtnTime_Q.TabIndex = 0;
            this.rdbtnTime_Q.TabStop = true;
            this.rdbtnTime_Q.Text = "日期";
            // 
            // uldtpEnd_Q
            // 
            this.uldtpEnd_Q.DateTime = new System.DateTime(2008, 2, 15, 0, 0, 0, 0);
            this.uldtpEnd_Q.Location = new System.Drawing.Point(152, 8);
            this.uldtpEnd_Q.MaskInput = "yyyy-mm-dd";
            this.uldtpEnd_Q.Name = "uldtpEnd_Q";
            this.uldtpEnd_Q.Size = new System.Drawing.Size(96, 21);
            this.uldtpEnd_Q.TabIndex = 2;
            this.uldtpEnd_Q.Value = new System.DateTime(2008, 2, 15, 0, 0, 0, 0);
            // 
            // uldtpBegin_Q
            // 
            this.uldtpBegin_Q.DateTime = new System.DateTime(2008, 2, 15, 0, 0, 0, 0);
            this.uldtpBegin_Q.Location = new System.Drawing.Point(54, 8);
            this.uldtpBegin_Q.MaskInput = "yyyy-mm-dd";
            this.uldtpBegin_Q.Name = "uldtpBegin_Q";
            this.uldtpBegin_Q.Size = new System.Drawing.Size(96, 21);
            this.uldtpBegin_Q.TabIndex = 1;
            this.uldtpBegin_Q.Value = new System.DateTime(2008, 2, 15, 0, 0, 0, 0);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(496, 13);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(29, 16);
            this.ultraLabel4.TabIndex = 14;
            this.ultraLabel4.Text = "标准";
            // 
            // uCmbStandard
            // 
            this.uCmbStandard.AutoSize = true;
            this.uCmbStandard.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem5.DataValue = "ValueListItem1";
            valueListItem5.DisplayText = "40110023";
            valueListItem6.DataValue = "ValueListItem1";
            valueListItem6.DisplayText = "GHFBC100HRB33502";
            this.uCmbStandard.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.uCmbStandard.Location = new System.Drawing.Point(528, 8);
            this.uCmbStandard.Name = "uCmbStandard";
            this.uCmbStandard.ShowOverflowIndicator = true;
            this.uCmbStandard.Size = new System.Drawing.Size(120, 21);
            this.uCmbStandard.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.uCmbStandard.TabIndex = 4;
            // 
            // uLab
            // 
            this.uLab.Location = new System.Drawing.Point(856, 7);
            this.uLab.Name = "uLab";
            this.uLab.Size = new System.Drawing.Size(20, 20);
            this.uLab.TabIndex = 16;
            // 
            // _panel1_Toolbars_Dock_Area_Left
            // 
            this._panel1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panel1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 24);
            this._panel1_Toolbars_Dock_Area_Left.Name = "_panel1_Toolbars_Dock_Area_Left";
            this._panel1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 32);
            this._panel1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraToolbarsManager1.Appearance = appearance1;
            this.ultraToolbarsManager1.DesignerFlags = 0;
            this.ultraToolbarsManager1.DockWithinContainer = this.panel1;
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "UltraToolbar1";
            buttonTool17.InstanceProps.IsFirstInGroup = true;
            buttonTool18.InstanceProps.RecentlyUsed = false;
            buttonTool19.InstanceProps.IsFirstInGroup = true;
            buttonTool19.InstanceProps.RecentlyUsed = false;
            buttonTool20.InstanceProps.IsFirstInGroup = true;
            buttonTool20.InstanceProps.RecentlyUsed = false;
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20});
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool21.SharedProps.Caption = "保存";
            buttonTool21.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool21.SharedProps.Enabled = false;
            buttonTool21.SharedProps.Visible = false;
            buttonTool22.SharedProps.Caption = "删除";
            buttonTool22.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool23.SharedProps.Caption = "退出";
            buttonTool23.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool24.SharedProps.Caption = "查询";
            buttonTool24.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _panel1_Toolbars_Dock_Area_Right
            // 
            this._panel1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panel1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(936, 24);
            this._panel1_Toolbars_Dock_Area_Right.Name = "_panel1_Toolbars_Dock_Area_Right";
            this._panel1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 32);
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
            this._panel1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(936, 24);
            this._panel1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _panel1_Toolbars_Dock_Area_Bottom
            // 
            this._panel1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panel1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 56);
            this._panel1_Toolbars_Dock_Area_Bottom.Name = "_panel1_Toolbars_Dock_Area_Bottom";
            this._panel1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(936, 0);
            this._panel1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.panel2);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.ultraGroupBox1.Location = new System.Drawing.Point(592, 56);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(344, 438);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.splitter2);
            this.panel2.Controls.Add(this.uGrdEle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.ForeColor = System.Drawing.SystemColors.Control;
            this.panel2.Location = new System.Drawing.Point(1, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(342, 435);
            this.panel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.uGrdPhy);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 338);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(342, 97);
            this.panel3.TabIndex = 2;
            // 
            // uGrdPhy
            // 
            this.uGrdPhy.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn7.EditorControl = this.uCmbScm;
            ultraGridColumn7.Header.Appearance = appearance2;
            ultraGridColumn7.Header.Caption = "力学项目";
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(91, 28);
            ultraGridColumn7.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 35);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.TabStop = false;
            ultraGridColumn7.Width = 98;
            ultraGridColumn8.Header.Caption = "实测值1";
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(53, 28);
            ultraGridColumn8.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 35);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Width = 68;
            ultraGridColumn9.Header.Caption = "实测值2";
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 28);
            ultraGridColumn9.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 35);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Width = 68;
            ultraGridColumn10.Header.Caption = "实测值3";
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(54, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Width = 68;
            ultraGridColumn11.Header.Caption = "实测值4";
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Width = 68;
            ultraGridColumn12.Header.Caption = "试样规格";
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.TabStop = false;
            ultraGridColumn13.Header.Caption = "试样温度";
            ultraGridColumn13.Header.VisiblePosition = 6;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.TabStop = false;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance3.BorderColor = System.Drawing.Color.Transparent;
            ultraGridColumn14.CellAppearance = appearance3;
            ultraGridColumn14.Header.Caption = "";
            ultraGridColumn14.Header.VisiblePosition = 7;
            ultraGridColumn14.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(27, 28);
            ultraGridColumn14.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 35);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.TabStop = false;
            ultraGridColumn14.Width = 58;
            ultraGridColumn15.Header.VisiblePosition = 8;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.TabStop = false;
            ultraGridColumn16.Header.VisiblePosition = 9;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.TabStop = false;
            ultraGridColumn17.Header.Caption = "质保书代码";
            ultraGridColumn17.Header.VisiblePosition = 10;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.TabStop = false;
            ultraGridColumn18.Header.Caption = "优先级";
            ultraGridColumn18.Header.VisiblePosition = 11;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.TabStop = false;
            ultraGridColumn19.Header.Caption = "牌号";
            ultraGridColumn19.Header.VisiblePosition = 12;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.TabStop = false;
            ultraGridColumn20.Header.Caption = "规格";
            ultraGridColumn20.Header.VisiblePosition = 13;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.TabStop = false;
            ultraGridColumn21.Header.Caption = "记录人";
            ultraGridColumn21.Header.VisiblePosition = 14;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.TabStop = false;
            ultraGridColumn22.Header.Caption = "标准号";
            ultraGridColumn22.Header.VisiblePosition = 15;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.TabStop = false;
            ultraGridColumn23.Header.Caption = "轧制批号";
            ultraGridColumn23.Header.VisiblePosition = 16;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.TabStop = false;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn23});
            ultraGridBand2.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand2.UseRowLayout = true;
            this.uGrdPhy.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.uGrdPhy.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.uGrdPhy.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.uGrdPhy.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uGrdPhy.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.uGrdPhy.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uGrdPhy.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.uGrdPhy.DisplayLayout.MaxColScrollRegions = 1;
            this.uGrdPhy.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uGrdPhy.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uGrdPhy.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.uGrdPhy.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.uGrdPhy.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.uGrdPhy.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.uGrdPhy.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.uGrdPhy.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.uGrdPhy.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor = System.Drawing.SystemColors.HotTrack;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.uGrdPhy.DisplayLayout.Override.CellAppearance = appearance9;
            this.uGrdPhy.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uGrdPhy.DisplayLayout.Override.CellPadding = 0;
            this.uGrdPhy.DisplayLayout.Override.CellSpacing = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.uGrdPhy.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlign = Infragistics.Win.HAlign.Left;
            this.uGrdPhy.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.uGrdPhy.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.uGrdPhy.DisplayLayout.Override.RowAppearance = appearance12;
            this.uGrdPhy.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.None;
            this.uGrdPhy.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.None;
            this.uGrdPhy.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.uGrdPhy.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.uGrdPhy.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            this.uGrdPhy.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.uGrdPhy.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.uGrdPhy.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uGrdPhy.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.uGrdPhy.DisplayLayout.RowConnectorColor = System.Drawing.Color.Empty;
            this.uGrdPhy.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uGrdPhy.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uGrdPhy.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.uGrdPhy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uGrdPhy.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uGrdPhy.Location = new System.Drawing.Point(0, 0);
            this.uGrdPhy.Name = "uGrdPhy";
            this.uGrdPhy.Size = new System.Drawing.Size(342, 97);
            this.uGrdPhy.TabIndex = 0;
            this.uGrdPhy.Text = "力学性能";
            this.uGrdPhy.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uGrdPhy_AfterCellUpdate);
            this.uGrdPhy.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.uGrdPhy_InitializeRow);
            this.uGrdPhy.Leave += new System.EventHandler(this.uGrdPhy_Leave);
            this.uGrdPhy.AfterCellActivate += new System.EventHandler(this.uGrdEle_AfterCellActivate);
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.Color.Blue;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(0, 336);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(342, 2);
            this.splitter2.TabIndex = 0;
            this.splitter2.TabStop = false;
            // 
            // uGrdEle
            // 
            this.uGrdEle.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn24.Header.Appearance = appearance14;
            ultraGridColumn24.Header.Caption = "化学项目";
            ultraGridColumn24.Header.VisiblePosition = 0;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(94, 26);
            ultraGridColumn24.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 35);
            ultraGridColumn24.TabStop = false;
            ultraGridColumn24.Width = 98;
            ultraGridColumn25.Format = "";
            ultraGridColumn25.Header.Caption = "实测值1";
            ultraGridColumn25.Header.VisiblePosition = 1;
            ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(51, 26);
            ultraGridColumn25.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 35);
            ultraGridColumn25.Width = 68;
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn26.Header.VisiblePosition = 2;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 35);
            ultraGridColumn26.TabStop = false;
            ultraGridColumn27.Header.VisiblePosition = 3;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 35);
            ultraGridColumn27.TabStop = false;
            ultraGridColumn28.Header.VisiblePosition = 4;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn28.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 35);
            ultraGridColumn28.TabStop = false;
            ultraGridColumn29.Header.VisiblePosition = 5;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 35);
            ultraGridColumn29.TabStop = false;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance15.BorderColor = System.Drawing.Color.Transparent;
            ultraGridColumn30.CellAppearance = appearance15;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            ultraGridColumn30.Header.Appearance = appearance16;
            ultraGridColumn30.Header.Caption = "";
            ultraGridColumn30.Header.VisiblePosition = 6;
            ultraGridColumn30.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn30.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(29, 26);
            ultraGridColumn30.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 35);
            ultraGridColumn30.TabStop = false;
            ultraGridColumn30.Width = 58;
            ultraGridColumn31.Header.VisiblePosition = 7;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn31.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 35);
            ultraGridColumn31.TabStop = false;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            ultraGridBand3.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand3.UseRowLayout = true;
            this.uGrdEle.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.uGrdEle.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.uGrdEle.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.uGrdEle.DisplayLayout.GroupByBox.Appearance = appearance17;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uGrdEle.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.uGrdEle.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uGrdEle.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
            this.uGrdEle.DisplayLayout.MaxColScrollRegions = 1;
            this.uGrdEle.DisplayLayout.MaxRowScrollRegions = 1;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            appearance20.ForeColor = System.Drawing.SystemColors.Control;
            this.uGrdEle.DisplayLayout.Override.ActiveCellAppearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uGrdEle.DisplayLayout.Override.ActiveRowAppearance = appearance21;
            this.uGrdEle.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.uGrdEle.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.uGrdEle.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.uGrdEle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.uGrdEle.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.uGrdEle.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.BorderColor = System.Drawing.SystemColors.HotTrack;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.uGrdEle.DisplayLayout.Override.CellAppearance = appearance22;
            this.uGrdEle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uGrdEle.DisplayLayout.Override.CellPadding = 0;
            this.uGrdEle.DisplayLayout.Override.CellSpacing = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.uGrdEle.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlign = Infragistics.Win.HAlign.Left;
            this.uGrdEle.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.uGrdEle.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            appearance25.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.uGrdEle.DisplayLayout.Override.RowAppearance = appearance25;
            this.uGrdEle.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.None;
            this.uGrdEle.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.None;
            this.uGrdEle.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.uGrdEle.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.uGrdEle.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            this.uGrdEle.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.uGrdEle.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.uGrdEle.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uGrdEle.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.uGrdEle.DisplayLayout.RowConnectorColor = System.Drawing.Color.Empty;
            this.uGrdEle.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uGrdEle.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uGrdEle.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.uGrdEle.Dock = System.Windows.Forms.DockStyle.Top;
            this.uGrdEle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uGrdEle.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.uGrdEle.Location = new System.Drawing.Point(0, 0);
            this.uGrdEle.Name = "uGrdEle";
            this.uGrdEle.Size = new System.Drawing.Size(342, 336);
            this.uGrdEle.TabIndex = 1;
            this.uGrdEle.Text = "化学成份(%)";
            this.uGrdEle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uGrdEle_AfterCellUpdate);
            this.uGrdEle.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.uGrdEle_InitializeRow);
            this.uGrdEle.Leave += new System.EventHandler(this.uGrdEle_Leave);
            this.uGrdEle.AfterCellActivate += new System.EventHandler(this.uGrdEle_AfterCellActivate);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(590, 56);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(2, 438);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // uGrdMain
            // 
            this.uGrdMain.Cursor = System.Windows.Forms.Cursors.Hand;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn32.Header.Caption = "HIC(化学索引码)";
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn32.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 27);
            ultraGridColumn32.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 37);
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn33.Header.Caption = "牌号";
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn33.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(49, 27);
            ultraGridColumn33.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 37);
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn34.EditorControl = this.uCmbScm;
            ultraGridColumn34.Header.Caption = "产品标准号";
            ultraGridColumn34.Header.VisiblePosition = 2;
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn34.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 27);
            ultraGridColumn34.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 37);
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn35.Header.Caption = "轧制编号";
            ultraGridColumn35.Header.VisiblePosition = 3;
            ultraGridColumn35.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn35.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn35.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(75, 27);
            ultraGridColumn35.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 37);
            ultraGridColumn35.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn35.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn36.Header.Caption = "规格";
            ultraGridColumn36.Header.VisiblePosition = 4;
            ultraGridColumn36.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn36.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn36.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(51, 27);
            ultraGridColumn36.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 37);
            ultraGridColumn36.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn37.Header.Caption = "化学记录";
            ultraGridColumn37.Header.VisiblePosition = 5;
            ultraGridColumn37.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn37.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn37.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 27);
            ultraGridColumn37.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 37);
            ultraGridColumn37.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn37.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn38.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn38.Header.Caption = "化学记录时间";
            ultraGridColumn38.Header.VisiblePosition = 6;
            ultraGridColumn38.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn38.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn38.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(97, 27);
            ultraGridColumn38.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 37);
            ultraGridColumn38.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn38.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn39.Header.Caption = "力学记录";
            ultraGridColumn39.Header.VisiblePosition = 7;
            ultraGridColumn39.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn39.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn39.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 27);
            ultraGridColumn39.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 37);
            ultraGridColumn39.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn39.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn40.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn40.Header.Caption = "力学记录时间";
            ultraGridColumn40.Header.VisiblePosition = 8;
            ultraGridColumn40.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn40.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn40.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(98, 27);
            ultraGridColumn40.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 37);
            ultraGridColumn40.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn40.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40});
            appearance27.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance27.TextVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridBand4.Header.Appearance = appearance27;
            ultraGridBand4.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Vertical;
            ultraGridBand4.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.None;
            ultraGridBand4.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand4.UseRowLayout = true;
            this.uGrdMain.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.uGrdMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.uGrdMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.BorderColor = System.Drawing.SystemColors.Window;
            this.uGrdMain.DisplayLayout.GroupByBox.Appearance = appearance28;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uGrdMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance29;
            this.uGrdMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance30.BackColor2 = System.Drawing.SystemColors.Control;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uGrdMain.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
            this.uGrdMain.DisplayLayout.MaxColScrollRegions = 1;
            this.uGrdMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance31.BackColor = System.Drawing.SystemColors.HotTrack;
            appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uGrdMain.DisplayLayout.Override.ActiveCellAppearance = appearance31;
            appearance32.BackColor = System.Drawing.SystemColors.HotTrack;
            appearance32.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uGrdMain.DisplayLayout.Override.ActiveRowAppearance = appearance32;
            this.uGrdMain.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.uGrdMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uGrdMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.uGrdMain.DisplayLayout.Override.CellAppearance = appearance33;
            this.uGrdMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.uGrdMain.DisplayLayout.Override.CellPadding = 0;
            this.uGrdMain.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
            appearance34.BackColor = System.Drawing.SystemColors.Control;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.uGrdMain.DisplayLayout.Override.GroupByRowAppearance = appearance34;
            appearance35.TextHAlign = Infragistics.Win.HAlign.Left;
            this.uGrdMain.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.uGrdMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.uGrdMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.uGrdMain.DisplayLayout.Override.RowAppearance = appearance36;
            this.uGrdMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.uGrdMain.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uGrdMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
            this.uGrdMain.DisplayLayout.RowConnectorColor = System.Drawing.Color.Empty;
            this.uGrdMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uGrdMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uGrdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uGrdMain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uGrdMain.Location = new System.Drawing.Point(0, 56);
            this.uGrdMain.Name = "uGrdMain";
            this.uGrdMain.Size = new System.Drawing.Size(590, 438);
            this.uGrdMain.TabIndex = 2;
            this.uGrdMain.Text = "成品质量明细记录";
            this.uGrdMain.AfterRowActivate += new System.EventHandler(this.uGrdMain_AfterRowActivate);
            // 
            // frmElePhy
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(936, 494);
            this.Controls.Add(this.uGrdMain);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmElePhy";
            this.Text = "一线成分性能";
            this.Load += new System.EventHandler(this.frmElePhy_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmElePhy_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uCmbScm)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtSpec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbHic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbSteel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtRoll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpEnd_Q)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpBegin_Q)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uGrdPhy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGrdEle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGrdMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Dispatches on the tool key. The keys match those given to the ButtonTools in
        /// InitializeComponent, and any other key falls to the default case.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Position of the main row before it is deleted, so a neighbouring row can be
            // activated afterwards.
            int index;
            switch (e.Tool.Key)
            {
                case "tlbtnQuery":
                {
                    DataQuery();
                    break;
                }
                case "tlbtnDel":
                {
                    // With no batch chosen, or an empty list, there is nothing to delete.
                    if (this.uGrdMain.ActiveRow == null)
                        break;
                    index = this.uGrdMain.ActiveRow.Index;
                    if (MessageBox.Show(this, "您确实要删除吗？", "提示", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Delete the chemistry and mechanical records before removing the main
                        // row. Both deletes read the active rows of uGrdEle and uGrdPhy. Deleting
                        // the main row activates another batch, and that reloads those grids.
                        // A batch just activated has no active result rows yet: every row holds
                        // the same batch keys, so the first one serves. A grid with no rows has
                        // nothing of this batch to delete.
                        if (this.uGrdEle.ActiveRow == null && this.uGrdEle.Rows.Count > 0)
                            this.uGrdEle.Rows[0].Activate();
                        if (this.uGrdPhy.ActiveRow == null && this.uGrdPhy.Rows.Count > 0)
                            this.uGrdPhy.Rows[0].Activate();
                        if (this.uGrdEle.ActiveRow != null)
                            EleDataDel();
                        if (this.uGrdPhy.ActiveRow != null)
                            PhyDataDel();
                        // The false argument suppresses the grid's own delete prompt, because the
                        // message box above has already asked.
                        this.uGrdMain.ActiveRow.Delete(false);
                        // After row 0 is deleted the next row moves up to index 0; otherwise the
                        // row above is used, so deleting index 3 of 5 activates index 2.
                        // Activating it raises AfterRowActivate, which reloads the result grids.
                        if ((index == 0) && (this.uGrdMain.Rows.Count > 0))
                        {
                            this.uGrdMain.Rows[0].Activate();
                            this.uGrdMain.Rows[0].Selected = true;
                        }
                        else if (this.uGrdMain.Rows.Count > 0 )
                        {
                            this.uGrdMain.Rows[index - 1].Activate();
                            this.uGrdMain.Rows[index - 1].Selected = true;
                        }
                    }
                    break;
                }
                case "tlbtnClose":
                {
                    this.Close();
                    break;
                }
                case "tlbtnSave":
                {
                    // The save tool is created hidden and disabled in InitializeComponent. After
                    // the active result row is saved, the first cell of the next row is activated
                    // so the user can work down the list. On the last row the active cell stays
                    // where it is.
                    if ("uGrdEle" == this.GrdFocused)
                    {
                        EleDataSave();
                        if (this.uGrdEle.ActiveRow.Index + 1 < this.uGrdEle.Rows.Count)
                            this.uGrdEle.Rows[this.uGrdEle.ActiveRow.Index + 1].Cells["SCM_ID"].Activate();
                    }
                    if ("uGrdPhy" == this.GrdFocused)
                    {
                        PhyDataSave();
                        if (this.uGrdPhy.ActiveRow.Index + 1 < this.uGrdPhy.Rows.Count)
                            this.uGrdPhy.Rows[this.uGrdPhy.ActiveRow.Index + 1].Cells["PHYTESTCODE"].Activate();
                    }
                    break;
                }

                default:
                {
                    break;
                }
            }
        }

        private void frmElePhy_Load(object sender, System.EventArgs e)
        {
            // The default range runs from seven days before today up to now.
            this.uldtpBegin_Q.Value = DateTime.Today.AddDays(-7).ToShortDateString();
            this.uldtpEnd_Q.Value = DateTime.Now;
            // The quoted plid list is inserted verbatim into the SQL IN clause. uCmbScm is the
            // hidden editor for the PHYTESTCODE and STANDARDDOC columns, so its items are loaded
            // before any grid data.
            FillCombo("'4001GX1','4001LG0'", this.uCmbSteel);
            FillCmbScm("'4011','4008','4009'", this.uCmbScm);
            // Selecting a steel raises uCmbSteel_ValueChanged, which refills the HIC and standard
            // lists. The two lines after it then select the first entry of each refilled list
            // before the first query runs.
            this.uCmbSteel.SelectedIndex = 0;
            this.uCmbHic.SelectedIndex  = 0;
            this.uCmbStandard.SelectedIndex = 0;
            DataQuery();
            this.uTxtRoll.Focus();
        }

        /// <summary>
        /// Each batch key is taken from the active main row. When that cell is blank, the value
        /// currently in the matching filter control is used instead, so ElePhyQuery always gets
        /// five values. For example, a row with an empty SPEC uses whatever uTxtSpec holds.
        /// </summary>
        private void uGrdMain_AfterRowActivate(object sender, System.EventArgs e)
        {
            if (null == this.uGrdMain.ActiveRow)
                return;
            string standarddoc;
            string steelname;
            string spec;
            string hic;
            string rollno;
            // STANDARDDOC is read through Value rather than Text because that column displays
            // through uCmbScm. Text would give the shown name, not the stored code. The fallback
            // uses the combo's DataValue for the same reason.
            standarddoc = (this.uGrdMain.ActiveRow.Cells["STANDARDDOC"].Value.ToString() != "") ?
                this.uGrdMain.ActiveRow.Cells["STANDARDDOC"].Value.ToString() : this.uCmbStandard.SelectedItem.DataValue.ToString();
            steelname = (this.uGrdMain.ActiveRow.Cells["STEELNAME"].Text != "") ?
                this.uGrdMain.ActiveRow.Cells["STEELNAME"].Text : this.uCmbSteel.SelectedItem.DataValue.ToString();
            spec = (this.uGrdMain.ActiveRow.Cells["SPEC"].Text != "") ?
                this.uGrdMain.ActiveRow.Cells["SPEC"].Text : this.uTxtSpec.Text;
            hic = (this.uGrdMain.ActiveRow.Cells["HIC"].Text != "") ?
                this.uGrdMain.ActiveRow.Cells["HIC"].Text : this.uCmbHic.SelectedItem.DisplayText;
            rollno = this.uGrdMain.ActiveRow.Cells["ROLLNO"].Text;
            this.uCmbSteel.Value = steelname;
            // Set after the steel, because a new steel refills the HIC list.
            this.uCmbHic.Value = hic;
            this.uTxtRoll.Text = rollno;
            this.uTxtSpec.Text = spec;
            ElePhyQuery(standarddoc,steelname,rollno,spec,hic);
            // uLab turns red when the row lacks HIC, standard or steel. This marks that the result
            // grids were loaded with the filter-control fallbacks.
            if (this.uGrdMain.ActiveRow.Cells["HIC"].Value.ToString() == "" ||
                this.uGrdMain.ActiveRow.Cells["STANDARDDOC"].Value.ToString() == "" ||
                this.uGrdMain.ActiveRow.Cells["STEELNAME"].Value.ToString() == "")
            {
                this.uLab.BackColor = Color.Red;
            }
            else
            {
                this.uLab.BackColor = Color.Empty;
            }
            this.uTxtRoll.Focus();
            // Selects up to eight characters starting after the third, so typing replaces the tail
            // of the batch number.
            this.uTxtRoll.Select(3, 8);

        }

        /// <summary>
        /// Wired to AfterCellActivate of both result grids. ActiveControl is then the grid itself,
        /// so GrdFocused becomes "uGrdEle" or "uGrdPhy".
        /// </summary>
        private void uGrdEle_AfterCellActivate(object sender, System.EventArgs e)
        {
            this.GrdFocused = this.ActiveControl.Name;
        }

        /// <summary>
        /// Only the four measured-value columns trigger a save. The OriginalValue check skips edits
        /// that leave the value unchanged.
        /// </summary>
        private void uGrdPhy_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if ((e.Cell.Column.Key == "VAL1" && !Equals(e.Cell.OriginalValue, e.Cell.Value)) ||
                (e.Cell.Column.Key == "VAL2" && !Equals(e.Cell.OriginalValue, e.Cell.Value)) ||
                (e.Cell.Column.Key == "VAL3" && !Equals(e.Cell.OriginalValue, e.Cell.Value)) ||
                (e.Cell.Column.Key == "AVGVAL" && !Equals(e.Cell.OriginalValue, e.Cell.Value)))
            {
				// IndexOf > 0 requires the character to appear after the first position of the
				// test name. When it matches, an entry of "1" is replaced by the text "合格" before
				// the row is saved.
				if ((this.uGrdPhy.ActiveRow.Cells["PHYTESTCODE"].Text.IndexOf ("弯") > 0) && e.Cell.Text == "1")
					e.Cell.Value = "合格";
                PhyDataSave();
            }
        }

        /// <summary>
        /// Saves the edited element value first. Then uLab turns yellow when the value parses above
        /// 2, so "2.5" marks it while "2" or non-numeric text clears it. This colour replaces any
        /// red set by row activation.
        /// </summary>
        private void uGrdEle_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == "VAL" && !Equals(e.Cell.OriginalValue, e.Cell.Value))
            {
                EleDataSave();
                decimal cellValue;
                this.uLab.BackColor = decimal.TryParse(e.Cell.Text, out cellValue) && cellValue > 2 ? Color.Yellow : Color.Empty;
            }
        }

        /// <summary>
        /// Enter is turned into Tab so data entry moves from field to field. Returning true stops
        /// the form from handling Enter any further.
        /// </summary>
        protected override bool ProcessDialogKey(Keys aKey)
        {
            if (aKey == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                return true; // Indicates we've processed this key.
            }
            else
            {
                return base.ProcessDialogKey(aKey);
            }
        }

        /// <summary>
        /// ISELIGIBLE "0" paints green and any other text, including an empty one, paints red. A
        /// blank VAL is left uncoloured, and a numeric zero is painted yellow.
        /// </summary>
        private void uGrdEle_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            try
            {
                if (e.Row.Cells["ISELIGIBLE"].Value.ToString() != "0")
                {
                    e.Row.Cells["ISELIGIBLE"].Appearance.BackColor = Color.Red;
                    e.Row.Cells["ISELIGIBLE"].Appearance.ForeColorDisabled = Color.Red;
                }
                else
                {
                    e.Row.Cells["ISELIGIBLE"].Appearance.BackColor = Color.Green;
                    e.Row.Cells["ISELIGIBLE"].Appearance.ForeColorDisabled = Color.Green;
                }
                if (e.Row.Cells["VAL"].Value.ToString() != "")
                {
                    // Non-numeric text makes decimal.Parse throw; the catch below shows the
                    // message and the row keeps the colours set so far.
                    if (decimal.Parse(e.Row.Cells["VAL"].Value.ToString()) == 0)
                        e.Row.Cells["VAL"].Appearance.BackColor = Color.Yellow;
                    else
                        e.Row.Cells["VAL"].Appearance.BackColor = Color.Empty;
                }
            }
            catch (Exception mye)
            {
                MessageBox.Show(mye.Message);
            }
        }

        /// <summary>
        /// Applies the same eligibility colouring as the chemistry grid; mechanical values are not
        /// coloured.
        /// </summary>
        private void uGrdPhy_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            try
            {
                if (e.Row.Cells["ISELIGIBLE"].Value.ToString() != "0")
                {
                    e.Row.Cells["ISELIGIBLE"].Appearance.BackColor = Color.Red;
                    e.Row.Cells["ISELIGIBLE"].Appearance.ForeColorDisabled = Color.Red;
                }
                else
                {
                    e.Row.Cells["ISELIGIBLE"].Appearance.BackColor = Color.Green;
                    e.Row.Cells["ISELIGIBLE"].Appearance.ForeColorDisabled = Color.Green;
                }
            }
            catch (Exception mye)
            {
                MessageBox.Show(mye.Message);
            }
        }

        /// <summary>
        /// Leaving the mechanical grid returns focus to the batch box, with its tail selected for
        /// the next entry.
        /// </summary>
        private void uGrdPhy_Leave(object sender, System.EventArgs e)
        {
            this.uTxtRoll.Focus();
            this.uTxtRoll.Select(3, 8);
        }

        /// <summary>
        /// Moves entry from chemistry to the first mechanical test, but only when that grid has
        /// more than one row.
        /// </summary>
        private void uGrdEle_Leave(object sender, System.EventArgs e)
        {
            if (this.uGrdPhy.Rows.Count > 1)
                this.uGrdPhy.Rows[0].Cells["PHYTESTCODE"].Activate();
        }

        private void uTxtSpec_Leave(object sender, System.EventArgs e)
        {
            // Accepts digits, or digits with a single decimal part: "12" and "12.5" pass, while
            // "", ".5" and "12." fail and keep focus in the box.
            if (!Regex.IsMatch(this.uTxtSpec.Text, "^[0-9]+$|^[0-9]+[.][0-9]+$"))
            {
                MessageBox.Show("规格不能为零或空！");
                this.uTxtSpec.Focus();
            }
            else
            {
                // Reloads the results from the filter controls, not from the main row, so a spec
                // typed by hand is queried directly.
                ElePhyQuery(this.uCmbStandard.SelectedItem.DataValue.ToString(), this.uCmbSteel.Text, this.uTxtRoll.Text, this.uTxtSpec.Text, this.uCmbHic.SelectedItem.DisplayText);
                // VAL2, VAL3 and AVGVAL are shown only when the standard's display text contains
                // "GB1499"; otherwise only VAL1 stays visible.
                if (uCmbStandard.SelectedItem.DisplayText.IndexOf("GB1499") >= 0)
                {
                    this.uGrdPhy.DisplayLayout.Bands[0].Columns["VAL2"].Hidden = false;
                    this.uGrdPhy.DisplayLayout.Bands[0].Columns["VAL3"].Hidden = false;
                    this.uGrdPhy.DisplayLayout.Bands[0].Columns["AVGVAL"].Hidden = false;
                }
                else
                {
                    this.uGrdPhy.DisplayLayout.Bands[0].Columns["VAL2"].Hidden = true;
                    this.uGrdPhy.DisplayLayout.Bands[0].Columns["VAL3"].Hidden = true;
                    this.uGrdPhy.DisplayLayout.Bands[0].Columns["AVGVAL"].Hidden = true;
                }
                if (this.uGrdPhy.Rows.Count > 1)
                    this.uGrdPhy.Rows[0].Cells["PHYTESTCODE"].Activate();
                if (this.uGrdEle.Rows.Count > 1)
                {
                    this.uGrdEle.Rows[0].Cells["SCM_ID"].Activate();
                    this.uGrdEle.Rows[0].Cells["SCM_ID"].Selected = true;
                }
            }
        }

        /// <summary>
        /// Sends the batch id, steel, spec and standard of the active mechanical row to DelPhyData.
        /// Every row of a batch shares these values, so any row identifies the whole batch. The
        /// array is wrapped in an object array so it reaches the server as a single argument.
        /// </summary>
        private void PhyDataDel()
        {
            string errorinfo = "";
            object[] oPraValue = new object[5];
            oPraValue[0] = this.uGrdPhy.ActiveRow.Cells["P_MB_CB_ID"].Value.ToString();
            oPraValue[1] = this.uGrdPhy.ActiveRow.Cells["STEELNAME"].Value.ToString();
            oPraValue[2] = this.uGrdPhy.ActiveRow.Cells["SPEC"].Value.ToString();
            oPraValue[3] = this.uGrdPhy.ActiveRow.Cells["STANDARDDOC"].Value.ToString();

            ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC",
                "Core.TelreNex.Server.ZLGL.XC.XC_Synthesis", "DelPhyData", new object[] { oPraValue }, ref errorinfo);
            if (errorinfo != "")
            {
                MessageBox.Show(errorinfo);
            }

        }

        /// <summary>
        /// Sends the HIC and batch number of the active chemistry row to DelEleData, with an empty
        /// third value.
        /// </summary>
        private void EleDataDel()
        {
            string errorinfo = "";
            object[] oPraValue = new object[3];
            oPraValue[0] = this.uGrdEle.ActiveRow.Cells["HIC"].Value.ToString();
            oPraValue[1] = this.uGrdEle.ActiveRow.Cells["ROLLNO"].Value.ToString();
            oPraValue[2] = "";

            ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC",
                "Core.TelreNex.Server.ZLGL.XC.XC_Synthesis", "DelEleData", new object[] { oPraValue }, ref errorinfo);
            if (errorinfo != "")
            {
                MessageBox.Show(errorinfo);
            }

        }

        /// <summary>
        /// Sends batch, HIC, element id, measured value and the Windows user name as recorder to
        /// SaveEleData, in that order.
        /// </summary>
        private void EleDataSave()
        {
            string errorinfo = "";
            object[] oPraValue = new object[5];
            oPraValue[0] = this.uGrdEle.ActiveRow.Cells["ROLLNO"].Value.ToString();
            oPraValue[1] = this.uGrdEle.ActiveRow.Cells["HIC"].Value.ToString();
            oPraValue[2] = this.uGrdEle.ActiveRow.Cells["SCM_ID"].Value.ToString();
            oPraValue[3] = this.uGrdEle.ActiveRow.Cells["VAL"].Value.ToString();
            oPraValue[4] = Environment.UserName;

            ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC",
                "Core.TelreNex.Server.ZLGL.XC.XC_Synthesis", "SaveEleData", new object[] { oPraValue }, ref errorinfo);
            if (errorinfo != "")
            {
                MessageBox.Show(errorinfo);
            }
        }

        /// <summary>
        /// Sends ten values to SavePhyData in a fixed order: batch id, test code, steel, spec,
        /// standard, the four measured values, then the Windows user name.
        /// </summary>
        private void PhyDataSave()
        {
            string errorinfo = "";
            object[] oPraValue = new object[10];
            oPraValue[0] = this.uGrdPhy.ActiveRow.Cells["P_MB_CB_ID"].Value.ToString();
            oPraValue[1] = this.uGrdPhy.ActiveRow.Cells["PHYTESTCODE"].Value.ToString();
            oPraValue[2] = this.uGrdPhy.ActiveRow.Cells["STEELNAME"].Value.ToString();
            oPraValue[3] = this.uGrdPhy.ActiveRow.Cells["SPEC"].Value.ToString();
            oPraValue[4] = this.uGrdPhy.ActiveRow.Cells["STANDARDDOC"].Value.ToString();
            oPraValue[5] = this.uGrdPhy.ActiveRow.Cells["VAL1"].Value.ToString();
            oPraValue[6] = this.uGrdPhy.ActiveRow.Cells["VAL2"].Value.ToString();
            oPraValue[7] = this.uGrdPhy.ActiveRow.Cells["VAL3"].Value.ToString();
            oPraValue[8] = this.uGrdPhy.ActiveRow.Cells["AVGVAL"].Value.ToString();
            oPraValue[9] = Environment.UserName;

            ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC",
                "Core.TelreNex.Server.ZLGL.XC.XC_Synthesis", "SavePhyData", new object[] { oPraValue }, ref errorinfo);
            if (errorinfo != "")
            {
                MessageBox.Show(errorinfo);
            }
        }

        /// <summary>
        /// Builds a WHERE fragment for getRollingInfo and binds the returned data set to uGrdMain.
        /// </summary>
        private void DataQuery()
        {
            string strSql = "";
            if (this.rdbtnTime_Q.Checked)
            {
                // A begin date after the end date is rejected before any server call.
                if (this.uldtpBegin_Q.DateTime > this.uldtpEnd_Q.DateTime)
                {
                    MessageBox.Show("请选择正确的时间范围！");
                    this.uldtpEnd_Q.Focus();
                    return;
                }
                string strBegin_Q = uldtpBegin_Q.DateTime.ToString("yyyy-MM-dd");
                string strEnd_Q = uldtpEnd_Q.DateTime.ToString("yyyy-MM-dd");
                // Compares the first ten characters of the chemistry record time, or of the
                // mechanical time when that is null, against the chosen whole-day range. Both ends
                // of the range are included.
                strSql = string.Format(
                    " substr(nvl(elecreattime,phycreattime),1,10) between to_date('{0}','yyyy-MM-dd') and to_date('{1}','yyyy-MM-dd') ",
                     strBegin_Q, strEnd_Q);
            }
            if (this.rdbtnBH_Q.Checked)
            {
                if (this.uTxtRoll.Value == null)
                {
                    MessageBox.Show("请输入正确的轧批号！");
                    this.uTxtRoll.Focus();
                    return;
                }
                // Matches batches that begin with the typed text. Single quotes are doubled so the
                // text stays inside the SQL literal.
                strSql = string.Format(" rollno like '{0}%'", this.uTxtRoll.Text.Trim().Replace("'", "''"));
            }

            try
            {
                Cursor = Cursors.WaitCursor;
                string errorinfo = "";
                var oDataSet = ClientCommon._RemotingHelp.
                ExecuteMethod("ZlOperation_XC", "Core.TelreNex.Server.ZLGL.XC.XC_Synthesis","getRollingInfo",
                                new object[] {strSql},ref errorinfo);
                // A null result means the call failed; the error text is shown and the grid keeps
                // its previous data.
                if (oDataSet != null)
                {
                    uGrdMain.DataSource = (DataSet)oDataSet;
                }
                else
                    MessageBox.Show(errorinfo);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
                                      
        /// <summary>
        /// Queries both result sets in one call using the five batch keys. Binding each table
        /// raises InitializeRow for every row, which applies the colouring.
        /// </summary>
        private void ElePhyQuery(string standarddoc, string steelname, string rollno,string spec,string hic)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                string errorinfo = "";
                   DataSet oDataSet = (DataSet)ClientCommon._RemotingHelp.
                    ExecuteMethod("ZlOperation_XC", "Core.TelreNex.Server.ZLGL.XC.XC_Synthesis", "getRollEleandPhyDate",
                                    new object[] { standarddoc, steelname, rollno,spec,hic}, ref errorinfo);
                if (oDataSet != null)
                {
                    this.uGrdEle.DataSource = oDataSet.Tables["EleSet"];
                    this.uGrdPhy.DataSource = oDataSet.Tables["PhySet"];
                }
                else
                    MessageBox.Show(errorinfo);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Only uCmbHic and uCmbStandard have a query; for any other combo it returns without
        /// touching it. Each query is a template whose {0} receives the steel name.
        /// </summary>
        private void FillCombox(string steelname, Infragistics.Win.UltraWinEditors.UltraComboEditor comname)
        {
            string strSql = "";//生成搜索条件
            string message = "";
            if (comname.Name == "uCmbHic")
            {
                strSql = "select distinct(select isvalid from scm_element_hic where hic = t.hic) isvalid, hic  ";
                strSql += " from scm_element_standard t where t.plid in( '4001GX1','4001LG0') and t.steelname = '{0}'";
            }
            else if (comname.Name == "uCmbStandard")
            {
                strSql = "select distinct a.standarddoc,replace(codes2names(standarddoc),';','') standarddoc from scm_phytest_standard a where a.plid in( '4001GX1','4001LG0') "
                            + " and a.steelname='{0}' group by a.standarddoc";
            }
            else
                return;
            // Quotes in the steel name are doubled. A null name formats as an empty string, so the
            // query matches no steel named that.
            strSql = string.Format(strSql, steelname == null ? null : steelname.Replace("'", "''"));
            DataSet oDataSet = (DataSet)ClientCommon._RemotingHelp
                .ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info",
                "FillCombox", new object[] { strSql }, ref message);
            // The list is refilled only when the server reports no error; otherwise it keeps its
            // old items.
            if (message == "")
            {
                Globals.FillComboEditor(ref comname,oDataSet);
            }
            else
            {
                MessageBox.Show(message);
            }
        }

        /// <summary>
        /// The plid argument is a comma list already wrapped in quotes, and it is inserted into the
        /// IN clause as given.
        /// </summary>
        private void FillCombo(string plid, Infragistics.Win.UltraWinEditors.UltraComboEditor comname)
        {
            string strSql = "select distinct steelname,steelname from scm_mic_foundation where plid in ({0})";
            string message = "";
            strSql = string.Format(strSql,plid);
            DataSet oDataSet = (DataSet)ClientCommon._RemotingHelp
                .ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info",
                "FillCombox", new object[] { strSql }, ref message);
            if (message == "")
            {
                Globals.FillComboEditor(ref comname,oDataSet);
            }
            else
            {
                MessageBox.Show(message);
            }
        }

        /// <summary>
        /// Loads id and name pairs for the given sort codes. The callers pass them quoted, as with
        /// FillCombo.
        /// </summary>
        private void FillCmbScm(string sortid, Infragistics.Win.UltraWinEditors.UltraComboEditor comname)
        {
            string strSql = "select id_,name_ from scm_base_info where sort_code in ({0})";
            string message = "";
            strSql = string.Format(strSql, sortid);
            DataSet oDataSet = (DataSet)ClientCommon._RemotingHelp
                .ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info",
                "FillCombox", new object[] { strSql }, ref message);
            if (message == "")
            {
                Globals.FillComboEditor(ref comname,oDataSet);
            }
            else
            {
                MessageBox.Show(message);
            }
        }

        /// <summary>
        /// Does nothing; Enter is handled in ProcessDialogKey, even though KeyPreview is on.
        /// </summary>
        private void frmElePhy_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Records the active control like the AfterCellActivate handler, and also shows its name
        /// in uLab.
        /// </summary>
        private void uGrdEle_Click(object sender, System.EventArgs e)
        {
            this.GrdFocused = this.ActiveControl.Name;
            this.uLab.Text = this.GrdFocused;
        }

        /// <summary>
        /// The HIC list is cleared and both dependent lists are reloaded for the selected steel's
        /// DataValue. A typed steel that matches no item gives a null name.
        /// </summary>
        private void uCmbSteel_ValueChanged(object sender, System.EventArgs e)
        {
            this.uCmbHic.Clear();
            string steelname = this.uCmbSteel.SelectedItem == null ? null : this.uCmbSteel.SelectedItem.DataValue.ToString();
            FillCombox(steelname, this.uCmbHic);
            this.uCmbHic.SelectedIndex = 0;
            FillCombox(steelname, this.uCmbStandard);
            this.uCmbStandard.SelectedIndex = 0;
            // The HIC label turns red when the steel has more than one HIC, signalling that the
            // first entry may not be the right one.
            if (this.uCmbHic.Items.Count > 1)
                this.ultraLabel2.Appearance.ForeColor = Color.Red;
            else
                this.ultraLabel2.Appearance.ForeColor = Color.Empty;
        }
    }
}
