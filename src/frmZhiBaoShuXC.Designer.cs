namespace Core.TelreNex.Client.ZLGL.XC
{
    public partial class frmZhiBaoShuXC : Core.TelreNex.Client.ZLGL.Common.frmStyleBase
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpEnd_Q;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpBegin_Q;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtMemoInXls;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtMemo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtZBSBH;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uloptsDSource;
        private Infragistics.Win.UltraWinGrid.UltraCombo ulcmbZBSMB;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkP;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkLu;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkW;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkL;
        private System.Windows.Forms.RadioButton rdbtnBH_Q;
        private System.Windows.Forms.RadioButton rdbtnTime_Q;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtBH_Q;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox2;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private Infragistics.Win.UltraWinGrid.UltraCombo ulcmbChooseMB;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeBaseInfo;
        private System.Windows.Forms.Button btnOutAll;
        private System.Windows.Forms.Button btnInAll;
        private System.Windows.Forms.Button btnOut;
        private System.Windows.Forms.Button btnIn;
        private Infragistics.Win.UltraWinGrid.UltraGrid ulgrid_ready;
        private Infragistics.Win.UltraWinGrid.UltraGrid ulgrid_wait;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtSendID_Q;
        private System.Windows.Forms.RadioButton rdbtnSendID_Q;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ulgridFHD;
        private System.Windows.Forms.RadioButton rdbthSendTime;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpFHSJ_E;
        private System.Windows.Forms.Label lblFHSJ_E;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpFHSJ_S;
        private System.Windows.Forms.RadioButton rdbtnSendID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtSendID;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.CheckBox chkFilterMB;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtPactNo;
        private System.Windows.Forms.RadioButton rdbtnPactNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtPactNo_Q;
        private System.Windows.Forms.RadioButton rdbtnPactNo_Q;
        private System.Windows.Forms.Panel panel5;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox3;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rdbtnVecihle_Q;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtVecihle_Q;

        private string _URl = "";
        private string _sPL = "";
        private bool isLoaded = false;
        private string sCurSendID = "";
        private string sDtSrcFlag = "";

        public frmZhiBaoShuXC()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
