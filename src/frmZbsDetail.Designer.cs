namespace Core.TelreNex.Client.ZLGL.XC
{
    partial class frmZbsDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TBH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESCRIPTION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DSOURCE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HASCE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISVALID");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P_CB_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEIGHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QUANTITY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LENGTH");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Formula, ((string)(null)), ((string)(null)), -1, false, ((string)(null)), -1, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "P_CB_ID", 1, true);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, ((string)(null)), "QUANTITY", 4, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "QUANTITY", 4, true);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnSave");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnDel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnExit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnSave");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnDel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnExit");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZBS_BH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESCRIPTION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEMPLATENO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECORDER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECORDTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MEMO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MEMOINXLSCOL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISADDITION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INSTEADSTEELNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INSTEADSTANDARDDOC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISMATCHPHY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BALANCEFLAG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STANDARDDOC", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAMECOLL", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PACTID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SUBSCRIBER", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONSIGNEE", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CARNO", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WEIGHT", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CUTSTATE", 7);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtSendId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtPactid = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtSubscriber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtCarNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtConsignee = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtRoll = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtSpec = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtQuantity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtWeight = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulcmbZBSMB = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.uGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtUserNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uGrdDetail = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.FrmBase_Fill_Panel = new System.Windows.Forms.Panel();
            this.uGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uGrdMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.uldtpEnd_Q = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uldtpBegin_Q = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.uLabError = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtSteelName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtLength = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._FrmBase_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FrmBase_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FrmBase_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FrmBase_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtSendId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtPactid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtSubscriber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtCarNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtConsignee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtRoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtSpec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmbZBSMB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox1)).BeginInit();
            this.uGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtUserNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox2)).BeginInit();
            this.uGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGrdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.FrmBase_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox5)).BeginInit();
            this.uGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGrdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox3)).BeginInit();
            this.uGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpEnd_Q)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpBegin_Q)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox4)).BeginInit();
            this.uGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtSteelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtLength)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel4.Location = new System.Drawing.Point(16, 40);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(63, 18);
            this.ultraLabel4.TabIndex = 15;
            this.ultraLabel4.Text = "发 货 号";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel1.Location = new System.Drawing.Point(16, 18);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(63, 18);
            this.ultraLabel1.TabIndex = 15;
            this.ultraLabel1.Text = "模 板 号";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel3.Location = new System.Drawing.Point(16, 140);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(63, 18);
            this.ultraLabel3.TabIndex = 15;
            this.ultraLabel3.Text = "收货单位";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel5.Location = new System.Drawing.Point(16, 65);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(63, 18);
            this.ultraLabel5.TabIndex = 15;
            this.ultraLabel5.Text = "合 同 号";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel6.Location = new System.Drawing.Point(16, 115);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(63, 18);
            this.ultraLabel6.TabIndex = 15;
            this.ultraLabel6.Text = "订货单位";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel7.Location = new System.Drawing.Point(16, 165);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(63, 18);
            this.ultraLabel7.TabIndex = 15;
            this.ultraLabel7.Text = "车    号";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel8.Location = new System.Drawing.Point(32, 11);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(34, 18);
            this.ultraLabel8.TabIndex = 15;
            this.ultraLabel8.Text = "批号";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel9.Location = new System.Drawing.Point(304, 11);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(34, 18);
            this.ultraLabel9.TabIndex = 15;
            this.ultraLabel9.Text = "数量";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel10.Location = new System.Drawing.Point(111, 11);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(84, 18);
            this.ultraLabel10.TabIndex = 15;
            this.ultraLabel10.Text = "规       格";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel11.Location = new System.Drawing.Point(16, 191);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(63, 18);
            this.ultraLabel11.TabIndex = 15;
            this.ultraLabel11.Text = "总 重 量";
            // 
            // uTxtSendId
            // 
            this.uTxtSendId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uTxtSendId.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uTxtSendId.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.uTxtSendId.Location = new System.Drawing.Point(85, 38);
            this.uTxtSendId.Name = "uTxtSendId";
            this.uTxtSendId.NullText = "请输入...";
            this.uTxtSendId.ShowOverflowIndicator = true;
            this.uTxtSendId.Size = new System.Drawing.Size(83, 23);
            this.uTxtSendId.TabIndex = 1;
            this.uTxtSendId.Leave += new System.EventHandler(this.uTxtSendId_Leave);
            this.uTxtSendId.AfterEnterEditMode += new System.EventHandler(this.uTxtSendId_AfterEnterEditMode);
            // 
            // uTxtPactid
            // 
            this.uTxtPactid.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uTxtPactid.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.uTxtPactid.Location = new System.Drawing.Point(85, 63);
            this.uTxtPactid.MaxLength = 22;
            this.uTxtPactid.Name = "uTxtPactid";
            this.uTxtPactid.NullText = "请输入...";
            this.uTxtPactid.ShowOverflowIndicator = true;
            this.uTxtPactid.Size = new System.Drawing.Size(171, 23);
            this.uTxtPactid.TabIndex = 2;
            this.uTxtPactid.AfterEnterEditMode += new System.EventHandler(this.uTxtPactid_AfterEnterEditMode);
            // 
            // uTxtSubscriber
            // 
            this.uTxtSubscriber.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uTxtSubscriber.ImeMode = System.Windows.Forms.ImeMode.On;
            this.uTxtSubscriber.Location = new System.Drawing.Point(85, 113);
            this.uTxtSubscriber.Name = "uTxtSubscriber";
            this.uTxtSubscriber.NullText = "请输入...";
            this.uTxtSubscriber.ShowOverflowIndicator = true;
            this.uTxtSubscriber.Size = new System.Drawing.Size(211, 23);
            this.uTxtSubscriber.TabIndex = 4;
            this.uTxtSubscriber.AfterEnterEditMode += new System.EventHandler(this.uTxtSubscriber_AfterEnterEditMode);
            // 
            // uTxtCarNo
            // 
            this.uTxtCarNo.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uTxtCarNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.uTxtCarNo.Location = new System.Drawing.Point(85, 163);
            this.uTxtCarNo.Name = "uTxtCarNo";
            this.uTxtCarNo.NullText = "请输入...";
            this.uTxtCarNo.ShowOverflowIndicator = true;
            this.uTxtCarNo.Size = new System.Drawing.Size(91, 23);
            this.uTxtCarNo.TabIndex = 6;
            this.uTxtCarNo.Leave += new System.EventHandler(this.uTxtCarNo_Leave);
            this.uTxtCarNo.AfterEnterEditMode += new System.EventHandler(this.uTxtCarNo_AfterEnterEditMode);
            // 
            // uTxtConsignee
            // 
            this.uTxtConsignee.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uTxtConsignee.ImeMode = System.Windows.Forms.ImeMode.On;
            this.uTxtConsignee.Location = new System.Drawing.Point(85, 138);
            this.uTxtConsignee.Name = "uTxtConsignee";
            this.uTxtConsignee.NullText = "请输入...";
            this.uTxtConsignee.ShowOverflowIndicator = true;
            this.uTxtConsignee.Size = new System.Drawing.Size(211, 23);
            this.uTxtConsignee.TabIndex = 5;
            this.uTxtConsignee.AfterEnterEditMode += new System.EventHandler(this.uTxtConsignee_AfterEnterEditMode);
            // 
            // uTxtRoll
            // 
            this.uTxtRoll.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uTxtRoll.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uTxtRoll.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.uTxtRoll.Location = new System.Drawing.Point(8, 33);
            this.uTxtRoll.Name = "uTxtRoll";
            this.uTxtRoll.ShowOverflowIndicator = true;
            this.uTxtRoll.Size = new System.Drawing.Size(80, 23);
            this.uTxtRoll.TabIndex = 0;
            this.uTxtRoll.AfterEnterEditMode += new System.EventHandler(this.uTxtRoll_AfterEnterEditMode);
            // 
            // uTxtSpec
            // 
            this.uTxtSpec.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uTxtSpec.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uTxtSpec.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.uTxtSpec.Location = new System.Drawing.Point(96, 33);
            this.uTxtSpec.Name = "uTxtSpec";
            this.uTxtSpec.ShowOverflowIndicator = true;
            this.uTxtSpec.Size = new System.Drawing.Size(40, 23);
            this.uTxtSpec.TabIndex = 1;
            this.uTxtSpec.AfterEnterEditMode += new System.EventHandler(this.uTxtSpec_AfterEnterEditMode);
            // 
            // uTxtQuantity
            // 
            this.uTxtQuantity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uTxtQuantity.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uTxtQuantity.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.uTxtQuantity.Location = new System.Drawing.Point(304, 33);
            this.uTxtQuantity.Name = "uTxtQuantity";
            this.uTxtQuantity.ShowOverflowIndicator = true;
            this.uTxtQuantity.Size = new System.Drawing.Size(32, 23);
            this.uTxtQuantity.TabIndex = 4;
            this.uTxtQuantity.Leave += new System.EventHandler(this.uTxtQuantity_Leave);
            this.uTxtQuantity.AfterEnterEditMode += new System.EventHandler(this.uTxtQuantity_AfterEnterEditMode);
            // 
            // uTxtWeight
            // 
            this.uTxtWeight.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uTxtWeight.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uTxtWeight.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.uTxtWeight.Location = new System.Drawing.Point(85, 189);
            this.uTxtWeight.Name = "uTxtWeight";
            this.uTxtWeight.NullText = "请输入...";
            this.uTxtWeight.ShowOverflowIndicator = true;
            this.uTxtWeight.Size = new System.Drawing.Size(91, 23);
            this.uTxtWeight.TabIndex = 7;
            this.uTxtWeight.Leave += new System.EventHandler(this.uTxtWeight_Leave);
            this.uTxtWeight.AfterEnterEditMode += new System.EventHandler(this.uTxtWeight_AfterEnterEditMode);
            // 
            // ulcmbZBSMB
            // 
            this.ulcmbZBSMB.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn1.Header.Caption = "编号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 47;
            ultraGridColumn2.Header.Caption = "描述";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 278;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.ulcmbZBSMB.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ulcmbZBSMB.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ulcmbZBSMB.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.HeadersOnly;
            this.ulcmbZBSMB.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ulcmbZBSMB.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ulcmbZBSMB.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ulcmbZBSMB.DisplayMember = "";
            this.ulcmbZBSMB.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ulcmbZBSMB.DropDownWidth = 450;
            this.ulcmbZBSMB.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ulcmbZBSMB.Location = new System.Drawing.Point(85, 15);
            this.ulcmbZBSMB.Name = "ulcmbZBSMB";
            this.ulcmbZBSMB.Size = new System.Drawing.Size(90, 21);
            this.ulcmbZBSMB.TabIndex = 0;
            this.ulcmbZBSMB.TabStop = false;
            this.ulcmbZBSMB.ValueMember = "";
            this.ulcmbZBSMB.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ulcmbZBSMB_InitializeRow);
            this.ulcmbZBSMB.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.ulcmbZBSMB_RowSelected);
            // 
            // uGroupBox1
            // 
            this.uGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Header3D;
            this.uGroupBox1.Controls.Add(this.ulcmbZBSMB);
            this.uGroupBox1.Controls.Add(this.ultraLabel4);
            this.uGroupBox1.Controls.Add(this.uTxtConsignee);
            this.uGroupBox1.Controls.Add(this.uTxtCarNo);
            this.uGroupBox1.Controls.Add(this.uTxtSubscriber);
            this.uGroupBox1.Controls.Add(this.uTxtPactid);
            this.uGroupBox1.Controls.Add(this.uTxtSendId);
            this.uGroupBox1.Controls.Add(this.ultraLabel12);
            this.uGroupBox1.Controls.Add(this.ultraLabel7);
            this.uGroupBox1.Controls.Add(this.ultraLabel6);
            this.uGroupBox1.Controls.Add(this.ultraLabel5);
            this.uGroupBox1.Controls.Add(this.ultraLabel3);
            this.uGroupBox1.Controls.Add(this.ultraLabel1);
            this.uGroupBox1.Controls.Add(this.ultraLabel11);
            this.uGroupBox1.Controls.Add(this.uTxtWeight);
            this.uGroupBox1.Controls.Add(this.ultraLabel15);
            this.uGroupBox1.Controls.Add(this.uTxtUserNo);
            this.uGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uGroupBox1.Name = "uGroupBox1";
            this.uGroupBox1.Size = new System.Drawing.Size(362, 216);
            this.uGroupBox1.SupportThemes = false;
            this.uGroupBox1.TabIndex = 0;
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel12.Location = new System.Drawing.Point(181, 18);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(114, 16);
            this.ultraLabel12.TabIndex = 18;
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.AutoSize = true;
            this.ultraLabel15.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel15.Location = new System.Drawing.Point(16, 90);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(63, 18);
            this.ultraLabel15.TabIndex = 15;
            this.ultraLabel15.Text = "发运号码";
            // 
            // uTxtUserNo
            // 
            this.uTxtUserNo.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uTxtUserNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.uTxtUserNo.Location = new System.Drawing.Point(85, 88);
            this.uTxtUserNo.MaxLength = 20;
            this.uTxtUserNo.Name = "uTxtUserNo";
            this.uTxtUserNo.NullText = "请输入...";
            this.uTxtUserNo.ShowOverflowIndicator = true;
            this.uTxtUserNo.Size = new System.Drawing.Size(171, 23);
            this.uTxtUserNo.TabIndex = 3;
            this.uTxtUserNo.AfterEnterEditMode += new System.EventHandler(this.uTxtUserNo_AfterEnterEditMode);
            // 
            // uGroupBox2
            // 
            this.uGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Header3D;
            this.uGroupBox2.Controls.Add(this.uGrdDetail);
            this.uGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uGroupBox2.Location = new System.Drawing.Point(0, 216);
            this.uGroupBox2.Name = "uGroupBox2";
            this.uGroupBox2.Size = new System.Drawing.Size(362, 146);
            this.uGroupBox2.SupportThemes = false;
            this.uGroupBox2.TabIndex = 20;
            // 
            // uGrdDetail
            // 
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn6.Header.Caption = "发货号";
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn6.Width = 77;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.Caption = "轧制批号";
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(97, 0);
            ultraGridColumn7.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.Caption = "牌号";
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
            ultraGridColumn8.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.Caption = "规格";
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(47, 0);
            ultraGridColumn9.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.Caption = "数量";
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(52, 0);
            ultraGridColumn10.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Header.Caption = "长度";
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(87, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            ultraGridBand2.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            summarySettings1.DisplayFormat = "  数量合计";
            summarySettings1.GroupBySummaryValueAppearance = appearance1;
            summarySettings2.DisplayFormat = "{0:.###}";
            summarySettings2.GroupBySummaryValueAppearance = appearance2;
            ultraGridBand2.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2});
            ultraGridBand2.SummaryFooterCaption = "";
            ultraGridBand2.UseRowLayout = true;
            this.uGrdDetail.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.uGrdDetail.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.uGrdDetail.DisplayLayout.MaxColScrollRegions = 1;
            this.uGrdDetail.DisplayLayout.MaxRowScrollRegions = 1;
            appearance3.BackColor = System.Drawing.SystemColors.HotTrack;
            this.uGrdDetail.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.uGrdDetail.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.uGrdDetail.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.uGrdDetail.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            this.uGrdDetail.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            this.uGrdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uGrdDetail.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uGrdDetail.Location = new System.Drawing.Point(1, 2);
            this.uGrdDetail.Name = "uGrdDetail";
            this.uGrdDetail.Size = new System.Drawing.Size(360, 143);
            this.uGrdDetail.TabIndex = 22;
            this.uGrdDetail.TabStop = false;
            this.uGrdDetail.AfterCellActivate += new System.EventHandler(this.uGrdDetail_AfterCellActivate);
            // 
            // ultraToolbarsManager1
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Control;
            this.ultraToolbarsManager1.Appearance = appearance4;
            this.ultraToolbarsManager1.DesignerFlags = 0;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.MdiMergeable = false;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "UltraToolbar1";
            buttonTool1.InstanceProps.RecentlyUsed = false;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool2.InstanceProps.RecentlyUsed = false;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.RecentlyUsed = false;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            buttonTool4.InstanceProps.RecentlyUsed = false;
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4});
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool5.SharedProps.Caption = "保存(&S)";
            buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool5.SharedProps.Enabled = false;
            buttonTool5.SharedProps.Visible = false;
            buttonTool6.SharedProps.Caption = "查询(&Q)";
            buttonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool7.SharedProps.Caption = "删除(&D)";
            buttonTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool8.SharedProps.Caption = "退出(&E)";
            buttonTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // FrmBase_Fill_Panel
            // 
            this.FrmBase_Fill_Panel.Controls.Add(this.uGroupBox5);
            this.FrmBase_Fill_Panel.Controls.Add(this.uGroupBox3);
            this.FrmBase_Fill_Panel.Controls.Add(this.ultraExpandableGroupBox1);
            this.FrmBase_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FrmBase_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmBase_Fill_Panel.Location = new System.Drawing.Point(0, 22);
            this.FrmBase_Fill_Panel.Name = "FrmBase_Fill_Panel";
            this.FrmBase_Fill_Panel.Size = new System.Drawing.Size(712, 456);
            this.FrmBase_Fill_Panel.TabIndex = 0;
            // 
            // uGroupBox5
            // 
            this.uGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Header3D;
            this.uGroupBox5.Controls.Add(this.uGrdMain);
            this.uGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uGroupBox5.Location = new System.Drawing.Point(0, 32);
            this.uGroupBox5.Name = "uGroupBox5";
            this.uGroupBox5.Size = new System.Drawing.Size(328, 424);
            this.uGroupBox5.SupportThemes = false;
            this.uGroupBox5.TabIndex = 26;
            // 
            // uGrdMain
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            this.uGrdMain.DisplayLayout.Appearance = appearance5;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn12.Header.Caption = "质保书";
            ultraGridColumn12.Header.VisiblePosition = 9;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Width = 77;
            ultraGridColumn13.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn13.Header.Caption = "描述";
            ultraGridColumn13.Header.VisiblePosition = 11;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Width = 91;
            ultraGridColumn14.Header.Caption = "模板号";
            ultraGridColumn14.Header.VisiblePosition = 8;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.Width = 60;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn15.Header.Caption = "发货号";
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn15.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Width = 77;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16.Header.Caption = "维护人";
            ultraGridColumn16.Header.VisiblePosition = 13;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.Width = 70;
            ultraGridColumn17.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn17.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn17.Header.Caption = "维护时间";
            ultraGridColumn17.Header.VisiblePosition = 14;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(100, 0);
            ultraGridColumn17.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.Width = 110;
            ultraGridColumn18.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn18.Header.Caption = "备注";
            ultraGridColumn18.Header.VisiblePosition = 10;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.Width = 129;
            ultraGridColumn19.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn19.Header.Caption = "备注在XLS中位置";
            ultraGridColumn19.Header.VisiblePosition = 12;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Width = 50;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn20.Header.Caption = "状态";
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn20.Width = 36;
            ultraGridColumn21.Header.VisiblePosition = 16;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 32;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.Header.VisiblePosition = 17;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 34;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.Header.VisiblePosition = 18;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 36;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn24.Header.VisiblePosition = 19;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 38;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn25.Header.VisiblePosition = 20;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.RowLayoutColumnInfo.OriginX = 40;
            ultraGridColumn25.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn26.Header.VisiblePosition = 15;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn27.Header.Caption = "标准号";
            ultraGridColumn27.Header.VisiblePosition = 3;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn27.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn27.Width = 132;
            ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn28.Header.Caption = "牌号";
            ultraGridColumn28.Header.VisiblePosition = 4;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn28.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn28.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn28.Width = 85;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn29.Header.Caption = "合同号";
            ultraGridColumn29.Header.VisiblePosition = 2;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn30.Header.Caption = "订货单位";
            ultraGridColumn30.Header.VisiblePosition = 5;
            ultraGridColumn30.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn30.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn30.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn30.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn30.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn31.Header.Caption = "收货单位";
            ultraGridColumn31.Header.VisiblePosition = 6;
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn31.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn32.Header.Caption = "车号";
            ultraGridColumn32.Header.VisiblePosition = 7;
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn32.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 30);
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn32.Width = 63;
            ultraGridColumn33.Header.Caption = "总重量";
            ultraGridColumn33.Header.VisiblePosition = 21;
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn33.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn34.Header.Caption = "用户编码";
            ultraGridColumn34.Header.VisiblePosition = 22;
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn34.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(85, 0);
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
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
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34});
            ultraGridBand3.UseRowLayout = true;
            this.uGrdMain.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.uGrdMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uGrdMain.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.None;
            this.uGrdMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.uGrdMain.DisplayLayout.MaxColScrollRegions = 1;
            this.uGrdMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.HotTrack;
            this.uGrdMain.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.uGrdMain.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.uGrdMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.uGrdMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.uGrdMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.uGrdMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.uGrdMain.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            this.uGrdMain.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            this.uGrdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uGrdMain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uGrdMain.Location = new System.Drawing.Point(1, 2);
            this.uGrdMain.Name = "uGrdMain";
            this.uGrdMain.Size = new System.Drawing.Size(326, 421);
            this.uGrdMain.TabIndex = 0;
            this.uGrdMain.TabStop = false;
            this.uGrdMain.AfterRowActivate += new System.EventHandler(this.uGrdMain_AfterRowActivate);
            this.uGrdMain.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.uGrdMain_InitializeRow);
            // 
            // uGroupBox3
            // 
            this.uGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.uGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Header3D;
            this.uGroupBox3.Controls.Add(this.ultraLabel13);
            this.uGroupBox3.Controls.Add(this.uldtpEnd_Q);
            this.uGroupBox3.Controls.Add(this.uldtpBegin_Q);
            this.uGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.uGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.uGroupBox3.Name = "uGroupBox3";
            this.uGroupBox3.Size = new System.Drawing.Size(328, 32);
            this.uGroupBox3.SupportThemes = false;
            this.uGroupBox3.TabIndex = 25;
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.AutoSize = true;
            this.ultraLabel13.Location = new System.Drawing.Point(16, 13);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(29, 16);
            this.ultraLabel13.TabIndex = 6;
            this.ultraLabel13.Text = "日期";
            // 
            // uldtpEnd_Q
            // 
            this.uldtpEnd_Q.DateTime = new System.DateTime(2008, 2, 15, 0, 0, 0, 0);
            this.uldtpEnd_Q.Location = new System.Drawing.Point(168, 8);
            this.uldtpEnd_Q.MaskInput = "yyyy-mm-dd";
            this.uldtpEnd_Q.Name = "uldtpEnd_Q";
            this.uldtpEnd_Q.Size = new System.Drawing.Size(96, 21);
            this.uldtpEnd_Q.TabIndex = 5;
            this.uldtpEnd_Q.TabStop = false;
            this.uldtpEnd_Q.Value = new System.DateTime(2008, 2, 15, 0, 0, 0, 0);
            // 
            // uldtpBegin_Q
            // 
            this.uldtpBegin_Q.DateTime = new System.DateTime(2008, 2, 15, 0, 0, 0, 0);
            this.uldtpBegin_Q.Location = new System.Drawing.Point(56, 8);
            this.uldtpBegin_Q.MaskInput = "yyyy-mm-dd";
            this.uldtpBegin_Q.Name = "uldtpBegin_Q";
            this.uldtpBegin_Q.Size = new System.Drawing.Size(96, 21);
            this.uldtpBegin_Q.TabIndex = 4;
            this.uldtpBegin_Q.TabStop = false;
            this.uldtpBegin_Q.Value = new System.DateTime(2008, 2, 15, 0, 0, 0, 0);
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(328, 456);
            this.ultraExpandableGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftOnBorder;
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(328, 0);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(384, 456);
            this.ultraExpandableGroupBox1.SupportThemes = false;
            this.ultraExpandableGroupBox1.TabIndex = 23;
            this.ultraExpandableGroupBox1.TabStop = false;
            this.ultraExpandableGroupBox1.Text = "-编辑区域--";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uGroupBox2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uGroupBox1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uGroupBox4);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 3);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(362, 450);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // uGroupBox4
            // 
            this.uGroupBox4.Controls.Add(this.checkBox1);
            this.uGroupBox4.Controls.Add(this.uLabError);
            this.uGroupBox4.Controls.Add(this.uTxtRoll);
            this.uGroupBox4.Controls.Add(this.uTxtSpec);
            this.uGroupBox4.Controls.Add(this.uTxtQuantity);
            this.uGroupBox4.Controls.Add(this.ultraLabel8);
            this.uGroupBox4.Controls.Add(this.ultraLabel9);
            this.uGroupBox4.Controls.Add(this.ultraLabel10);
            this.uGroupBox4.Controls.Add(this.ultraLabel14);
            this.uGroupBox4.Controls.Add(this.uTxtSteelName);
            this.uGroupBox4.Controls.Add(this.uTxtLength);
            this.uGroupBox4.Controls.Add(this.ultraLabel2);
            this.uGroupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uGroupBox4.Location = new System.Drawing.Point(0, 362);
            this.uGroupBox4.Name = "uGroupBox4";
            this.uGroupBox4.Size = new System.Drawing.Size(362, 88);
            this.uGroupBox4.SupportThemes = false;
            this.uGroupBox4.TabIndex = 1;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(200, 10);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(16, 16);
            this.checkBox1.TabIndex = 20;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // uLabError
            // 
            this.uLabError.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uLabError.Location = new System.Drawing.Point(16, 64);
            this.uLabError.Name = "uLabError";
            this.uLabError.Size = new System.Drawing.Size(280, 16);
            this.uLabError.TabIndex = 19;
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.AutoSize = true;
            this.ultraLabel14.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel14.Location = new System.Drawing.Point(248, 11);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(34, 18);
            this.ultraLabel14.TabIndex = 15;
            this.ultraLabel14.Text = "牌号";
            // 
            // uTxtSteelName
            // 
            appearance7.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uTxtSteelName.Appearance = appearance7;
            this.uTxtSteelName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uTxtSteelName.Enabled = false;
            this.uTxtSteelName.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uTxtSteelName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.uTxtSteelName.Location = new System.Drawing.Point(232, 33);
            this.uTxtSteelName.Name = "uTxtSteelName";
            this.uTxtSteelName.ShowOverflowIndicator = true;
            this.uTxtSteelName.Size = new System.Drawing.Size(64, 23);
            this.uTxtSteelName.TabIndex = 3;
            this.uTxtSteelName.AfterEnterEditMode += new System.EventHandler(this.uTxtSteelName_AfterEnterEditMode);
            // 
            // uTxtLength
            // 
            appearance8.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uTxtLength.Appearance = appearance8;
            this.uTxtLength.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uTxtLength.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uTxtLength.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.uTxtLength.Location = new System.Drawing.Point(144, 33);
            this.uTxtLength.Name = "uTxtLength";
            this.uTxtLength.Size = new System.Drawing.Size(76, 23);
            this.uTxtLength.TabIndex = 2;
            this.uTxtLength.Visible = false;
            this.uTxtLength.AfterEnterEditMode += new System.EventHandler(this.uTxtLength_AfterEnterEditMode);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.ultraLabel2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Inset;
            this.ultraLabel2.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel2.Location = new System.Drawing.Point(91, 31);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(136, 27);
            this.ultraLabel2.TabIndex = 18;
            // 
            // _FrmBase_Toolbars_Dock_Area_Left
            // 
            this._FrmBase_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FrmBase_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FrmBase_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FrmBase_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FrmBase_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 22);
            this._FrmBase_Toolbars_Dock_Area_Left.Name = "_FrmBase_Toolbars_Dock_Area_Left";
            this._FrmBase_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 456);
            this._FrmBase_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FrmBase_Toolbars_Dock_Area_Right
            // 
            this._FrmBase_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FrmBase_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FrmBase_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FrmBase_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FrmBase_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(712, 22);
            this._FrmBase_Toolbars_Dock_Area_Right.Name = "_FrmBase_Toolbars_Dock_Area_Right";
            this._FrmBase_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 456);
            this._FrmBase_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FrmBase_Toolbars_Dock_Area_Top
            // 
            this._FrmBase_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FrmBase_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FrmBase_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FrmBase_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FrmBase_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FrmBase_Toolbars_Dock_Area_Top.Name = "_FrmBase_Toolbars_Dock_Area_Top";
            this._FrmBase_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(712, 22);
            this._FrmBase_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FrmBase_Toolbars_Dock_Area_Bottom
            // 
            this._FrmBase_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FrmBase_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FrmBase_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FrmBase_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FrmBase_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 478);
            this._FrmBase_Toolbars_Dock_Area_Bottom.Name = "_FrmBase_Toolbars_Dock_Area_Bottom";
            this._FrmBase_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(712, 0);
            this._FrmBase_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // frmZbsDetail
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(712, 478);
            this.Controls.Add(this.FrmBase_Fill_Panel);
            this.Controls.Add(this._FrmBase_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FrmBase_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FrmBase_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._FrmBase_Toolbars_Dock_Area_Bottom);
            this.KeyPreview = true;
            this.Name = "frmZbsDetail";
            this.Text = "一线质保书明细";
            this.Load += new System.EventHandler(this.frmZbsDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtSendId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtPactid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtSubscriber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtCarNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtConsignee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtRoll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtSpec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmbZBSMB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox1)).EndInit();
            this.uGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtUserNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox2)).EndInit();
            this.uGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uGrdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.FrmBase_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox5)).EndInit();
            this.uGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uGrdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox3)).EndInit();
            this.uGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uldtpEnd_Q)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpBegin_Q)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox4)).EndInit();
            this.uGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtSteelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtLength)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtSendId;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtPactid;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtSubscriber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtCarNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtRoll;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtSpec;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtQuantity;
        private Infragistics.Win.UltraWinGrid.UltraCombo ulcmbZBSMB;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel FrmBase_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FrmBase_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FrmBase_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FrmBase_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FrmBase_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid uGrdDetail;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBox4;
        private Infragistics.Win.UltraWinGrid.UltraGrid uGrdMain;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBox5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpEnd_Q;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpBegin_Q;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtSteelName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtConsignee;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtUserNo;
        private Infragistics.Win.Misc.UltraLabel uLabError;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtLength;
        private System.Windows.Forms.CheckBox checkBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    }
}
