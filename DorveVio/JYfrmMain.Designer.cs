using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DorveVio
{
    partial class JYfrmMain
    {
        private MenuStrip frmMainMenu;
        private ToolStripMenuItem frmMainMenuSetting;
        private ToolStripMenuItem frmMainMenuIPSetting;
        private ToolStripMenuItem frmMainMenuLoadCertificate;
        private ToolStripMenuItem frmMainMenuLicense;
        private Panel frmMainTcMgrPanelTop;
        private Button frmMainTcMgrBtnScan;
        private Button frmMainTcMgrBtnStop;
        private Label frmMainTcMgrLbSearch;
        private ComboBox frmMainTcMgrCbSearch;
        private TextBox frmMainTcMgrTbSearch;
        private Button frmMainTcMgrBtnSearch;
        private Label frmMainTcMgrLbTCCountText;
        public Label frmMainTcMgrLbTCCount;
        private TabControl frmMainTabControl;
        private TabPage frmMainTpThinClients;
        private TabPage frmMainTpTasks;
        public DataGridView dgvThinClients;
        private DataGridViewTextBoxColumn colTcNo;
        private DataGridViewTextBoxColumn colTcType;
        private DataGridViewTextBoxColumn colTcName;
        private DataGridViewTextBoxColumn colTcIP;
        private DataGridViewTextBoxColumn colTcMac;
        private DataGridViewTextBoxColumn colTcVersion;
        private DataGridViewTextBoxColumn colTcRemark;
        private DataGridViewButtonColumn colTcAttribute;
        private DataGridViewButtonColumn colTcHalt;
        private DataGridViewButtonColumn colTcReboot;
        public DataGridView dgvTaskDisplay;
        private DataGridViewCheckBoxColumn colTaskCheck;
        private DataGridViewTextBoxColumn colTaskNo;
        private DataGridViewTextBoxColumn colTaskType;
        private DataGridViewTextBoxColumn colTaskName;
        private DataGridViewTextBoxColumn colTaskIP;
        private DataGridViewTextBoxColumn colTaskMac;
        private DataGridViewTextBoxColumn colTaskVersion;
        private DataGridViewTextBoxColumn colTaskCertificate;
        private DataGridViewTextBoxColumn colTaskParameter;
        private DataGridViewTextBoxColumn colTaskResult;
        private TextBox frmMainTbLog;
        private Timer tmrScanEnd;
        private Panel frmMainTaskMgrPanelTop;
        public CheckBox frmMainTaskMgrChkAll;
        private Button frmMainTaskMgrBtnRun;
        public FlowLayoutPanel frmMainTaskMgrPanelTasks;
        public CheckBox frmMainTaskMgrChkResolution;
        public ComboBox frmMainCbResolutionList;
        public CheckBox frmMainTaskMgrChkLanguage;
        public ComboBox frmMainCbLanguageList;
        public CheckBox frmMainTaskMgrChkPassword;
        public TextBox frmMainTbPassword;
        public CheckBox frmMainTaskMgrChkUsbOperate;
        public ComboBox frmMainCbUsbOperate;
        public CheckBox frmMainTaskMgrChkVAudio;
        public ComboBox cbVAudio;
        public CheckBox frmMainTaskMgrChkCitrixKey;
        public TextBox frmMainTaskMgrTbCitrixKey;
        public Button frmMainTaskMgrBtnCitrixKey;
        public CheckBox frmMainTaskMgrChkDelCitrixKey;
        public TextBox frmMainTaskMgrTbCitrixCerName;
        public CheckBox frmMainTaskMgrChkTeachingSoftwareCer;
        public TextBox frmMainTaskMgrTbTeachingSoftwareCer;
        public Button frmMainTaskMgrBtnTeachingSoftwareCer;
        public CheckBox frmMainTaskMgrChkWifi;
        public ComboBox frmMainTaskMgrCbWifi;
        public Label frmMainTaskMgrLbWifiSSID;
        public TextBox frmMainTaskMgrTbWifiSSID;
        public Label frmMainTaskMgrLbWifiPassword;
        public TextBox frmMainTaskMgrTbWifiPassword;
        public CheckBox frmMainTaskMgrChkPowerSave;
        public TextBox frmMainTaskMgrTbPowerSave;
        public Label frmMainTaskMgrLbPowerSave;
        public CheckBox frmMainTaskMgrChkUserConnection;
        public ComboBox frmMainTaskMgrCbUserConnection;
        public CheckBox frmMainTaskMgrChk8021x;
        public ComboBox frmMainTaskMgrCb8021x;
        public Label frmMainTaskMgrLb8021xUser;
        public TextBox frmMainTaskMgrTb8021xUser;
        public Label frmMainTaskMgrLb8021xPassword;
        public TextBox frmMainTaskMgrTb8021xPassword;
        public CheckBox frmMainTaskMgrChkKYD;
        public Label frmMainTaskMgrLbKYDServer;
        public TextBox frmMainTaskMgrTbKYDServer;
        public Label frmMainTaskMgrLbKYDSound;
        public ComboBox frmMainTaskMgrCbKYDSound;
        public CheckBox frmMainTaskMgrChkVNC;
        public ComboBox frmMainTaskMgrCbVNC;
        public Label frmMainTaskMgrLbVNCPassword;
        public TextBox frmMainTaskMgrTbVNCPassword;
        public CheckBox frmMainTaskMgrChkAutomatically;
        public ComboBox frmMainTaskMgrCbAutomatically;
        public CheckBox frmMainTaskMgrChkDualMonitor;
        public ComboBox cbDualMonitor;
        public CheckBox frmMainTaskMgrChkSpiceToolbar;
        public ComboBox frmMainTaskMgrCbSpiceToolbar;
        public CheckBox frmMainTaskMgrChkVmwareToolbar;
        public ComboBox frmMainTaskMgrCbVmwareToolbar;
        public CheckBox frmMainTaskMgrChkCitrixHDXCamera;
        public ComboBox frmMainTaskMgrCbCitrixHDXCamera;
        public CheckBox frmMainTaskMgrChkCitrixToolbar;
        public ComboBox frmMainTaskMgrCbCitrixToolbar;
        public CheckBox frmMainTaskMgrChkCitrixPrinter;
        public ComboBox frmMainTaskMgrCbCitrixPrinter;
        public CheckBox frmMainTaskMgrChkUsbFlash;
        public ComboBox frmMainTaskMgrCbUsbFlash;
        public CheckBox frmMainTaskMgrChkScreenshot;
        public TextBox frmMainTaskMgrTbScrotPath;
        public Button frmMainTaskMgrBtnScrotPath;
        public CheckBox frmMainTaskMgrChkJYClient;
        public ComboBox frmMainTaskMgrCbJYClient;
        public CheckBox frmMainTaskMgrChkUpgrade;
        public TextBox frmMainTaskMgrTbUpgrade;
        public Button frmMainTaskMgrBtnUpgrade;
        public CheckBox frmMainTaskMgrChkTCMCertificate;
        public ComboBox frmMainTaskMgrCbCertificate;
        public CheckBox frmMainTaskMgrChkDelTCMCertificate;
        public CheckBox frmMainTaskMgrChkHostName;
        public Label frmMainTaskMgrLbHostNamePR;
        public TextBox frmMainTaskMgrTbHostNamePR;
        public Label frmMainTaskMgrLbHostNamePostfix;
        public TextBox frmMainTaskMgrTbHostNamePostfix;
        public CheckBox frmMainTaskMgrChkDesktopBinding;
        public Label frmMainTaskMgrLbServerAddress;
        public TextBox frmMainTaskMgrTbServerAddress;
        public Label frmMainTaskMgrLbUserNamePR;
        public TextBox frmMainTaskMgrTbUserNamePR;
        public Label frmMainTaskMgrLbUserNamePostfix;
        public TextBox frmMainTaskMgrTbUserNamePostfix;
        public Label frmMainTaskMgrLbBindingPassword;
        public TextBox frmMainTaskMgrTbBindingPassword;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(JYfrmMain));
            this.frmMainMenu = new System.Windows.Forms.MenuStrip();
            this.frmMainMenuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.frmMainMenuIPSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.frmMainMenuLoadCertificate = new System.Windows.Forms.ToolStripMenuItem();
            this.frmMainMenuLicense = new System.Windows.Forms.ToolStripMenuItem();
            this.frmMainTcMgrPanelTop = new System.Windows.Forms.Panel();
            this.frmMainTcMgrBtnScan = new System.Windows.Forms.Button();
            this.frmMainTcMgrBtnStop = new System.Windows.Forms.Button();
            this.frmMainTcMgrLbSearch = new System.Windows.Forms.Label();
            this.frmMainTcMgrCbSearch = new System.Windows.Forms.ComboBox();
            this.frmMainTcMgrTbSearch = new System.Windows.Forms.TextBox();
            this.frmMainTcMgrBtnSearch = new System.Windows.Forms.Button();
            this.frmMainTcMgrLbTCCountText = new System.Windows.Forms.Label();
            this.frmMainTcMgrLbTCCount = new System.Windows.Forms.Label();
            this.frmMainTabControl = new System.Windows.Forms.TabControl();
            this.frmMainTpThinClients = new System.Windows.Forms.TabPage();
            this.dgvThinClients = new System.Windows.Forms.DataGridView();
            this.colTcNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTcType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTcIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTcMac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTcVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTcRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTcAttribute = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colTcHalt = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colTcReboot = new System.Windows.Forms.DataGridViewButtonColumn();
            this.frmMainTpTasks = new System.Windows.Forms.TabPage();
            this.dgvTaskDisplay = new System.Windows.Forms.DataGridView();
            this.colTaskCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colTaskNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTaskType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTaskName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTaskIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTaskMac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTaskVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTaskCertificate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTaskParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTaskResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.frmMainTbLog = new System.Windows.Forms.TextBox();
            this.tmrScanEnd = new System.Windows.Forms.Timer(this.components);
            this.frmMainTaskMgrPanelTop = new System.Windows.Forms.Panel();
            this.frmMainTaskMgrChkAll = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrBtnRun = new System.Windows.Forms.Button();
            this.frmMainTaskMgrPanelTasks = new System.Windows.Forms.FlowLayoutPanel();
            this.frmMainTaskMgrChkResolution = new System.Windows.Forms.CheckBox();
            this.frmMainCbResolutionList = new System.Windows.Forms.ComboBox();
            this.frmMainTaskMgrChkLanguage = new System.Windows.Forms.CheckBox();
            this.frmMainCbLanguageList = new System.Windows.Forms.ComboBox();
            this.frmMainTaskMgrChkPassword = new System.Windows.Forms.CheckBox();
            this.frmMainTbPassword = new System.Windows.Forms.TextBox();
            this.frmMainTaskMgrChkUsbOperate = new System.Windows.Forms.CheckBox();
            this.frmMainCbUsbOperate = new System.Windows.Forms.ComboBox();
            this.frmMainTaskMgrChkVAudio = new System.Windows.Forms.CheckBox();
            this.cbVAudio = new System.Windows.Forms.ComboBox();
            this.frmMainTaskMgrChkCitrixKey = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrTbCitrixKey = new System.Windows.Forms.TextBox();
            this.frmMainTaskMgrBtnCitrixKey = new System.Windows.Forms.Button();
            this.frmMainTaskMgrChkDelCitrixKey = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrTbCitrixCerName = new System.Windows.Forms.TextBox();
            this.frmMainTaskMgrChkTeachingSoftwareCer = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrTbTeachingSoftwareCer = new System.Windows.Forms.TextBox();
            this.frmMainTaskMgrBtnTeachingSoftwareCer = new System.Windows.Forms.Button();
            this.frmMainTaskMgrChkWifi = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrCbWifi = new System.Windows.Forms.ComboBox();
            this.frmMainTaskMgrLbWifiSSID = new System.Windows.Forms.Label();
            this.frmMainTaskMgrTbWifiSSID = new System.Windows.Forms.TextBox();
            this.frmMainTaskMgrLbWifiPassword = new System.Windows.Forms.Label();
            this.frmMainTaskMgrTbWifiPassword = new System.Windows.Forms.TextBox();
            this.frmMainTaskMgrChkPowerSave = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrTbPowerSave = new System.Windows.Forms.TextBox();
            this.frmMainTaskMgrLbPowerSave = new System.Windows.Forms.Label();
            this.frmMainTaskMgrChkUserConnection = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrCbUserConnection = new System.Windows.Forms.ComboBox();
            this.frmMainTaskMgrChk8021x = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrCb8021x = new System.Windows.Forms.ComboBox();
            this.frmMainTaskMgrLb8021xUser = new System.Windows.Forms.Label();
            this.frmMainTaskMgrTb8021xUser = new System.Windows.Forms.TextBox();
            this.frmMainTaskMgrLb8021xPassword = new System.Windows.Forms.Label();
            this.frmMainTaskMgrTb8021xPassword = new System.Windows.Forms.TextBox();
            this.frmMainTaskMgrChkKYD = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrLbKYDServer = new System.Windows.Forms.Label();
            this.frmMainTaskMgrTbKYDServer = new System.Windows.Forms.TextBox();
            this.frmMainTaskMgrLbKYDSound = new System.Windows.Forms.Label();
            this.frmMainTaskMgrCbKYDSound = new System.Windows.Forms.ComboBox();
            this.frmMainTaskMgrChkVNC = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrCbVNC = new System.Windows.Forms.ComboBox();
            this.frmMainTaskMgrLbVNCPassword = new System.Windows.Forms.Label();
            this.frmMainTaskMgrTbVNCPassword = new System.Windows.Forms.TextBox();
            this.frmMainTaskMgrChkAutomatically = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrCbAutomatically = new System.Windows.Forms.ComboBox();
            this.frmMainTaskMgrChkDualMonitor = new System.Windows.Forms.CheckBox();
            this.cbDualMonitor = new System.Windows.Forms.ComboBox();
            this.frmMainTaskMgrChkSpiceToolbar = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrCbSpiceToolbar = new System.Windows.Forms.ComboBox();
            this.frmMainTaskMgrChkVmwareToolbar = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrCbVmwareToolbar = new System.Windows.Forms.ComboBox();
            this.frmMainTaskMgrChkCitrixHDXCamera = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrCbCitrixHDXCamera = new System.Windows.Forms.ComboBox();
            this.frmMainTaskMgrChkCitrixToolbar = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrCbCitrixToolbar = new System.Windows.Forms.ComboBox();
            this.frmMainTaskMgrChkCitrixPrinter = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrCbCitrixPrinter = new System.Windows.Forms.ComboBox();
            this.frmMainTaskMgrChkUsbFlash = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrCbUsbFlash = new System.Windows.Forms.ComboBox();
            this.frmMainTaskMgrChkScreenshot = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrTbScrotPath = new System.Windows.Forms.TextBox();
            this.frmMainTaskMgrBtnScrotPath = new System.Windows.Forms.Button();
            this.frmMainTaskMgrChkJYClient = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrCbJYClient = new System.Windows.Forms.ComboBox();
            this.frmMainTaskMgrChkUpgrade = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrTbUpgrade = new System.Windows.Forms.TextBox();
            this.frmMainTaskMgrBtnUpgrade = new System.Windows.Forms.Button();
            this.frmMainTaskMgrChkTCMCertificate = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrCbCertificate = new System.Windows.Forms.ComboBox();
            this.frmMainTaskMgrChkDelTCMCertificate = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrChkHostName = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrLbHostNamePR = new System.Windows.Forms.Label();
            this.frmMainTaskMgrTbHostNamePR = new System.Windows.Forms.TextBox();
            this.frmMainTaskMgrLbHostNamePostfix = new System.Windows.Forms.Label();
            this.frmMainTaskMgrTbHostNamePostfix = new System.Windows.Forms.TextBox();
            this.frmMainTaskMgrChkDesktopBinding = new System.Windows.Forms.CheckBox();
            this.frmMainTaskMgrLbServerAddress = new System.Windows.Forms.Label();
            this.frmMainTaskMgrTbServerAddress = new System.Windows.Forms.TextBox();
            this.frmMainTaskMgrLbUserNamePR = new System.Windows.Forms.Label();
            this.frmMainTaskMgrTbUserNamePR = new System.Windows.Forms.TextBox();
            this.frmMainTaskMgrLbUserNamePostfix = new System.Windows.Forms.Label();
            this.frmMainTaskMgrTbUserNamePostfix = new System.Windows.Forms.TextBox();
            this.frmMainTaskMgrLbBindingPassword = new System.Windows.Forms.Label();
            this.frmMainTaskMgrTbBindingPassword = new System.Windows.Forms.TextBox();
            this.frmMainMenu.SuspendLayout();
            this.frmMainTcMgrPanelTop.SuspendLayout();
            this.frmMainTabControl.SuspendLayout();
            this.frmMainTpThinClients.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThinClients)).BeginInit();
            this.frmMainTpTasks.SuspendLayout();
            this.frmMainTaskMgrPanelTop.SuspendLayout();
            this.frmMainTaskMgrPanelTasks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaskDisplay)).BeginInit();
            this.SuspendLayout();
            // 
            // frmMainMenu
            // 
            this.frmMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmMainMenuSetting});
            resources.ApplyResources(this.frmMainMenu, "frmMainMenu");
            this.frmMainMenu.Name = "frmMainMenu";
            // 
            // frmMainMenuSetting
            // 
            this.frmMainMenuSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmMainMenuIPSetting,
            this.frmMainMenuLoadCertificate,
            this.frmMainMenuLicense});
            this.frmMainMenuSetting.Name = "frmMainMenuSetting";
            // 
            // frmMainMenuIPSetting
            // 
            this.frmMainMenuIPSetting.Name = "frmMainMenuIPSetting";
            this.frmMainMenuIPSetting.Click += new System.EventHandler(this.frmMainMenuIPSetting_Click);
            // 
            // frmMainMenuLoadCertificate
            // 
            this.frmMainMenuLoadCertificate.Name = "frmMainMenuLoadCertificate";
            this.frmMainMenuLoadCertificate.Click += new System.EventHandler(this.frmMainMenuLoadCertificate_Click);
            // 
            // frmMainMenuLicense
            // 
            this.frmMainMenuLicense.Name = "frmMainMenuLicense";
            this.frmMainMenuLicense.Click += new System.EventHandler(this.frmMainMenuLicense_Click);
            // 
            // frmMainTcMgrPanelTop
            // 
            this.frmMainTcMgrPanelTop.Controls.Add(this.frmMainTcMgrBtnScan);
            this.frmMainTcMgrPanelTop.Controls.Add(this.frmMainTcMgrBtnStop);
            this.frmMainTcMgrPanelTop.Controls.Add(this.frmMainTcMgrLbSearch);
            this.frmMainTcMgrPanelTop.Controls.Add(this.frmMainTcMgrCbSearch);
            this.frmMainTcMgrPanelTop.Controls.Add(this.frmMainTcMgrTbSearch);
            this.frmMainTcMgrPanelTop.Controls.Add(this.frmMainTcMgrBtnSearch);
            this.frmMainTcMgrPanelTop.Controls.Add(this.frmMainTcMgrLbTCCountText);
            this.frmMainTcMgrPanelTop.Controls.Add(this.frmMainTcMgrLbTCCount);
            this.frmMainTcMgrPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            resources.ApplyResources(this.frmMainTcMgrPanelTop, "frmMainTcMgrPanelTop");
            this.frmMainTcMgrPanelTop.Name = "frmMainTcMgrPanelTop";
            // 
            // frmMainTcMgrBtnScan
            // 
            resources.ApplyResources(this.frmMainTcMgrBtnScan, "frmMainTcMgrBtnScan");
            this.frmMainTcMgrBtnScan.Name = "frmMainTcMgrBtnScan";
            this.frmMainTcMgrBtnScan.TabIndex = 0;
            this.frmMainTcMgrBtnScan.UseVisualStyleBackColor = true;
            this.frmMainTcMgrBtnScan.Click += new System.EventHandler(this.frmMainTcMgrBtnScan_Click);
            // 
            // frmMainTcMgrBtnStop
            // 
            resources.ApplyResources(this.frmMainTcMgrBtnStop, "frmMainTcMgrBtnStop");
            this.frmMainTcMgrBtnStop.Name = "frmMainTcMgrBtnStop";
            this.frmMainTcMgrBtnStop.TabIndex = 1;
            this.frmMainTcMgrBtnStop.UseVisualStyleBackColor = true;
            this.frmMainTcMgrBtnStop.Click += new System.EventHandler(this.frmMainTcMgrBtnStop_Click);
            // 
            // frmMainTcMgrLbSearch
            // 
            resources.ApplyResources(this.frmMainTcMgrLbSearch, "frmMainTcMgrLbSearch");
            this.frmMainTcMgrLbSearch.Name = "frmMainTcMgrLbSearch";
            this.frmMainTcMgrLbSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmMainTcMgrCbSearch
            // 
            this.frmMainTcMgrCbSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.frmMainTcMgrCbSearch, "frmMainTcMgrCbSearch");
            this.frmMainTcMgrCbSearch.Name = "frmMainTcMgrCbSearch";
            this.frmMainTcMgrCbSearch.TabIndex = 2;
            // 
            // frmMainTcMgrTbSearch
            // 
            resources.ApplyResources(this.frmMainTcMgrTbSearch, "frmMainTcMgrTbSearch");
            this.frmMainTcMgrTbSearch.Name = "frmMainTcMgrTbSearch";
            this.frmMainTcMgrTbSearch.TabIndex = 3;
            // 
            // frmMainTcMgrBtnSearch
            // 
            resources.ApplyResources(this.frmMainTcMgrBtnSearch, "frmMainTcMgrBtnSearch");
            this.frmMainTcMgrBtnSearch.Name = "frmMainTcMgrBtnSearch";
            this.frmMainTcMgrBtnSearch.TabIndex = 4;
            this.frmMainTcMgrBtnSearch.UseVisualStyleBackColor = true;
            this.frmMainTcMgrBtnSearch.Click += new System.EventHandler(this.frmMainTcMgrBtnSearch_Click);
            // 
            // frmMainTcMgrLbTCCountText
            // 
            this.frmMainTcMgrLbTCCountText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            resources.ApplyResources(this.frmMainTcMgrLbTCCountText, "frmMainTcMgrLbTCCountText");
            this.frmMainTcMgrLbTCCountText.Name = "frmMainTcMgrLbTCCountText";
            this.frmMainTcMgrLbTCCountText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmMainTcMgrLbTCCount
            // 
            this.frmMainTcMgrLbTCCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            resources.ApplyResources(this.frmMainTcMgrLbTCCount, "frmMainTcMgrLbTCCount");
            this.frmMainTcMgrLbTCCount.Name = "frmMainTcMgrLbTCCount";
            this.frmMainTcMgrLbTCCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmMainTabControl
            // 
            this.frmMainTabControl.Controls.Add(this.frmMainTpThinClients);
            this.frmMainTabControl.Controls.Add(this.frmMainTpTasks);
            this.frmMainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            resources.ApplyResources(this.frmMainTabControl, "frmMainTabControl");
            this.frmMainTabControl.Name = "frmMainTabControl";
            this.frmMainTabControl.SelectedIndex = 0;
            this.frmMainTabControl.TabIndex = 5;
            // 
            // frmMainTpThinClients
            // 
            this.frmMainTpThinClients.Controls.Add(this.dgvThinClients);
            resources.ApplyResources(this.frmMainTpThinClients, "frmMainTpThinClients");
            this.frmMainTpThinClients.Name = "frmMainTpThinClients";
            this.frmMainTpThinClients.UseVisualStyleBackColor = true;
            // 
            // dgvThinClients
            // 
            this.dgvThinClients.AllowUserToAddRows = false;
            this.dgvThinClients.AllowUserToDeleteRows = false;
            this.dgvThinClients.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvThinClients.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvThinClients.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTcNo,
            this.colTcType,
            this.colTcName,
            this.colTcIP,
            this.colTcMac,
            this.colTcVersion,
            this.colTcRemark,
            this.colTcAttribute,
            this.colTcHalt,
            this.colTcReboot});
            this.dgvThinClients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvThinClients.MultiSelect = false;
            this.dgvThinClients.Name = "dgvThinClients";
            this.dgvThinClients.ReadOnly = true;
            this.dgvThinClients.RowHeadersVisible = false;
            this.dgvThinClients.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvThinClients.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvThinClients_CellContentClick);
            // 
            // colTcNo
            // 
            resources.ApplyResources(this.colTcNo, "colTcNo");
            this.colTcNo.Name = "colTcNo";
            this.colTcNo.Width = 40;
            // 
            // colTcType
            // 
            resources.ApplyResources(this.colTcType, "colTcType");
            this.colTcType.Name = "colTcType";
            this.colTcType.Width = 160;
            // 
            // colTcName
            // 
            resources.ApplyResources(this.colTcName, "colTcName");
            this.colTcName.Name = "colTcName";
            this.colTcName.Width = 110;
            // 
            // colTcIP
            // 
            resources.ApplyResources(this.colTcIP, "colTcIP");
            this.colTcIP.Name = "colTcIP";
            this.colTcIP.Width = 100;
            // 
            // colTcMac
            // 
            resources.ApplyResources(this.colTcMac, "colTcMac");
            this.colTcMac.Name = "colTcMac";
            this.colTcMac.Width = 125;
            // 
            // colTcVersion
            // 
            resources.ApplyResources(this.colTcVersion, "colTcVersion");
            this.colTcVersion.Name = "colTcVersion";
            this.colTcVersion.Width = 120;
            // 
            // colTcRemark
            // 
            resources.ApplyResources(this.colTcRemark, "colTcRemark");
            this.colTcRemark.Name = "colTcRemark";
            this.colTcRemark.Width = 70;
            // 
            // colTcAttribute
            // 
            resources.ApplyResources(this.colTcAttribute, "colTcAttribute");
            this.colTcAttribute.Name = "colTcAttribute";
            this.colTcAttribute.Width = 80;
            // 
            // colTcHalt
            // 
            resources.ApplyResources(this.colTcHalt, "colTcHalt");
            this.colTcHalt.Name = "colTcHalt";
            this.colTcHalt.Width = 80;
            // 
            // colTcReboot
            // 
            resources.ApplyResources(this.colTcReboot, "colTcReboot");
            this.colTcReboot.Name = "colTcReboot";
            this.colTcReboot.Width = 80;
            // 
            // frmMainTpTasks
            // 
            this.frmMainTpTasks.Controls.Add(this.dgvTaskDisplay);
            this.frmMainTpTasks.Controls.Add(this.frmMainTaskMgrPanelTasks);
            this.frmMainTpTasks.Controls.Add(this.frmMainTaskMgrPanelTop);
            resources.ApplyResources(this.frmMainTpTasks, "frmMainTpTasks");
            this.frmMainTpTasks.Name = "frmMainTpTasks";
            this.frmMainTpTasks.UseVisualStyleBackColor = true;
            // 
            // dgvTaskDisplay
            // 
            this.dgvTaskDisplay.AllowUserToAddRows = false;
            this.dgvTaskDisplay.AllowUserToDeleteRows = false;
            this.dgvTaskDisplay.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvTaskDisplay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTaskDisplay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTaskCheck,
            this.colTaskNo,
            this.colTaskType,
            this.colTaskName,
            this.colTaskIP,
            this.colTaskMac,
            this.colTaskVersion,
            this.colTaskCertificate,
            this.colTaskParameter,
            this.colTaskResult});
            this.dgvTaskDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTaskDisplay.Name = "dgvTaskDisplay";
            this.dgvTaskDisplay.RowHeadersVisible = false;
            // 
            // colTaskCheck
            // 
            resources.ApplyResources(this.colTaskCheck, "colTaskCheck");
            this.colTaskCheck.Name = "colTaskCheck";
            this.colTaskCheck.Width = 35;
            // 
            // colTaskNo
            // 
            resources.ApplyResources(this.colTaskNo, "colTaskNo");
            this.colTaskNo.Name = "colTaskNo";
            this.colTaskNo.ReadOnly = true;
            this.colTaskNo.Width = 40;
            // 
            // colTaskType
            // 
            resources.ApplyResources(this.colTaskType, "colTaskType");
            this.colTaskType.Name = "colTaskType";
            this.colTaskType.ReadOnly = true;
            this.colTaskType.Width = 150;
            // 
            // colTaskName
            // 
            resources.ApplyResources(this.colTaskName, "colTaskName");
            this.colTaskName.Name = "colTaskName";
            this.colTaskName.ReadOnly = true;
            this.colTaskName.Width = 105;
            // 
            // colTaskIP
            // 
            resources.ApplyResources(this.colTaskIP, "colTaskIP");
            this.colTaskIP.Name = "colTaskIP";
            this.colTaskIP.ReadOnly = true;
            this.colTaskIP.Width = 100;
            // 
            // colTaskMac
            // 
            resources.ApplyResources(this.colTaskMac, "colTaskMac");
            this.colTaskMac.Name = "colTaskMac";
            this.colTaskMac.ReadOnly = true;
            this.colTaskMac.Width = 120;
            // 
            // colTaskVersion
            // 
            resources.ApplyResources(this.colTaskVersion, "colTaskVersion");
            this.colTaskVersion.Name = "colTaskVersion";
            this.colTaskVersion.ReadOnly = true;
            this.colTaskVersion.Width = 120;
            // 
            // colTaskCertificate
            // 
            resources.ApplyResources(this.colTaskCertificate, "colTaskCertificate");
            this.colTaskCertificate.Name = "colTaskCertificate";
            this.colTaskCertificate.ReadOnly = true;
            this.colTaskCertificate.Width = 80;
            // 
            // colTaskParameter
            // 
            resources.ApplyResources(this.colTaskParameter, "colTaskParameter");
            this.colTaskParameter.Name = "colTaskParameter";
            this.colTaskParameter.ReadOnly = true;
            this.colTaskParameter.Width = 100;
            // 
            // colTaskResult
            // 
            resources.ApplyResources(this.colTaskResult, "colTaskResult");
            this.colTaskResult.Name = "colTaskResult";
            this.colTaskResult.ReadOnly = true;
            this.colTaskResult.Width = 100;
            // 
            // frmMainTaskMgrPanelTop
            // 
            this.frmMainTaskMgrPanelTop.Controls.Add(this.frmMainTaskMgrChkAll);
            this.frmMainTaskMgrPanelTop.Controls.Add(this.frmMainTaskMgrBtnRun);
            this.frmMainTaskMgrPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.frmMainTaskMgrPanelTop.Name = "frmMainTaskMgrPanelTop";
            this.frmMainTaskMgrPanelTop.Size = new System.Drawing.Size(992, 34);
            // 
            // frmMainTaskMgrChkAll
            // 
            this.frmMainTaskMgrChkAll.Location = new System.Drawing.Point(8, 5);
            this.frmMainTaskMgrChkAll.Name = "frmMainTaskMgrChkAll";
            this.frmMainTaskMgrChkAll.Size = new System.Drawing.Size(120, 24);
            this.frmMainTaskMgrChkAll.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrChkAll.CheckedChanged += new System.EventHandler(this.frmMainTaskMgrChkAll_CheckedChanged);
            // 
            // frmMainTaskMgrBtnRun
            // 
            this.frmMainTaskMgrBtnRun.Location = new System.Drawing.Point(140, 3);
            this.frmMainTaskMgrBtnRun.Name = "frmMainTaskMgrBtnRun";
            this.frmMainTaskMgrBtnRun.Size = new System.Drawing.Size(90, 28);
            this.frmMainTaskMgrBtnRun.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrBtnRun.Click += new System.EventHandler(this.frmMainTaskMgrBtnRun_Click);
            // 
            // frmMainTaskMgrPanelTasks
            // 
            this.frmMainTaskMgrPanelTasks.AutoScroll = true;
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkResolution);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainCbResolutionList);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkLanguage);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainCbLanguageList);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkPassword);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTbPassword);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkUsbOperate);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainCbUsbOperate);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkVAudio);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.cbVAudio);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkCitrixKey);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrTbCitrixKey);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrBtnCitrixKey);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkDelCitrixKey);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrTbCitrixCerName);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkTeachingSoftwareCer);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrTbTeachingSoftwareCer);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrBtnTeachingSoftwareCer);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkWifi);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrCbWifi);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrLbWifiSSID);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrTbWifiSSID);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrLbWifiPassword);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrTbWifiPassword);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkPowerSave);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrTbPowerSave);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrLbPowerSave);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkUserConnection);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrCbUserConnection);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChk8021x);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrCb8021x);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrLb8021xUser);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrTb8021xUser);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrLb8021xPassword);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrTb8021xPassword);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkKYD);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrLbKYDServer);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrTbKYDServer);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrLbKYDSound);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrCbKYDSound);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkVNC);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrCbVNC);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrLbVNCPassword);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrTbVNCPassword);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkAutomatically);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrCbAutomatically);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkDualMonitor);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.cbDualMonitor);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkSpiceToolbar);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrCbSpiceToolbar);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkVmwareToolbar);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrCbVmwareToolbar);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkCitrixHDXCamera);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrCbCitrixHDXCamera);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkCitrixToolbar);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrCbCitrixToolbar);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkCitrixPrinter);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrCbCitrixPrinter);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkUsbFlash);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrCbUsbFlash);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkScreenshot);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrTbScrotPath);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrBtnScrotPath);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkJYClient);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrCbJYClient);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkUpgrade);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrTbUpgrade);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrBtnUpgrade);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkTCMCertificate);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrCbCertificate);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkDelTCMCertificate);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkHostName);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrLbHostNamePR);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrTbHostNamePR);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrLbHostNamePostfix);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrTbHostNamePostfix);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrChkDesktopBinding);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrLbServerAddress);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrTbServerAddress);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrLbUserNamePR);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrTbUserNamePR);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrLbUserNamePostfix);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrTbUserNamePostfix);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrLbBindingPassword);
            this.frmMainTaskMgrPanelTasks.Controls.Add(this.frmMainTaskMgrTbBindingPassword);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainCbResolutionList, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainCbLanguageList, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTbPassword, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainCbUsbOperate, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.cbVAudio, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrBtnCitrixKey, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrTbCitrixCerName, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrBtnTeachingSoftwareCer, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrTbWifiPassword, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrLbPowerSave, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrCbUserConnection, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrTb8021xPassword, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrCbKYDSound, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrTbVNCPassword, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrCbAutomatically, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.cbDualMonitor, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrCbSpiceToolbar, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrCbVmwareToolbar, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrCbCitrixHDXCamera, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrCbCitrixToolbar, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrCbCitrixPrinter, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrCbUsbFlash, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrBtnScrotPath, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrCbJYClient, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrBtnUpgrade, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrCbCertificate, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrChkDelTCMCertificate, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrTbHostNamePostfix, true);
            this.frmMainTaskMgrPanelTasks.SetFlowBreak(this.frmMainTaskMgrTbBindingPassword, true);
            this.frmMainTaskMgrPanelTasks.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.frmMainTaskMgrPanelTasks.Name = "frmMainTaskMgrPanelTasks";
            this.frmMainTaskMgrPanelTasks.Size = new System.Drawing.Size(992, 230);
            // 
            // frmMainTaskMgrChkResolution
            // 
            this.frmMainTaskMgrChkResolution.Name = "frmMainTaskMgrChkResolution";
            this.frmMainTaskMgrChkResolution.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkResolution.UseVisualStyleBackColor = true;
            this.frmMainCbResolutionList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frmMainCbResolutionList.Items.AddRange(new object[] {
            "800x600",
            "1024x768",
            "1280x720",
            "1440x900",
            "1600x1200",
            "1920x1080",
            "1280x1024",
            "1366x768",
            "1600x900",
            "1280x800",
            "auto",
            "2560x1440"});
            this.frmMainCbResolutionList.Name = "frmMainCbResolutionList";
            this.frmMainCbResolutionList.Size = new System.Drawing.Size(110, 21);
            // 
            // frmMainTaskMgrChkLanguage
            // 
            this.frmMainTaskMgrChkLanguage.Name = "frmMainTaskMgrChkLanguage";
            this.frmMainTaskMgrChkLanguage.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkLanguage.UseVisualStyleBackColor = true;
            this.frmMainCbLanguageList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frmMainCbLanguageList.Name = "frmMainCbLanguageList";
            this.frmMainCbLanguageList.Size = new System.Drawing.Size(110, 21);
            // 
            // frmMainTaskMgrChkPassword
            // 
            this.frmMainTaskMgrChkPassword.Name = "frmMainTaskMgrChkPassword";
            this.frmMainTaskMgrChkPassword.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkPassword.UseVisualStyleBackColor = true;
            this.frmMainTbPassword.Name = "frmMainTbPassword";
            this.frmMainTbPassword.PasswordChar = '*';
            this.frmMainTbPassword.Size = new System.Drawing.Size(110, 20);
            // 
            // frmMainTaskMgrChkUsbOperate
            // 
            this.frmMainTaskMgrChkUsbOperate.Name = "frmMainTaskMgrChkUsbOperate";
            this.frmMainTaskMgrChkUsbOperate.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkUsbOperate.UseVisualStyleBackColor = true;
            this.frmMainCbUsbOperate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frmMainCbUsbOperate.Name = "frmMainCbUsbOperate";
            this.frmMainCbUsbOperate.Size = new System.Drawing.Size(110, 21);
            // 
            // frmMainTaskMgrChkVAudio
            // 
            this.frmMainTaskMgrChkVAudio.Name = "frmMainTaskMgrChkVAudio";
            this.frmMainTaskMgrChkVAudio.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkVAudio.UseVisualStyleBackColor = true;
            this.cbVAudio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVAudio.Name = "cbVAudio";
            this.cbVAudio.Size = new System.Drawing.Size(70, 21);
            // 
            // frmMainTaskMgrChkCitrixKey
            // 
            this.frmMainTaskMgrChkCitrixKey.Name = "frmMainTaskMgrChkCitrixKey";
            this.frmMainTaskMgrChkCitrixKey.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkCitrixKey.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrTbCitrixKey.Name = "frmMainTaskMgrTbCitrixKey";
            this.frmMainTaskMgrTbCitrixKey.Size = new System.Drawing.Size(240, 20);
            this.frmMainTaskMgrBtnCitrixKey.Name = "frmMainTaskMgrBtnCitrixKey";
            this.frmMainTaskMgrBtnCitrixKey.Size = new System.Drawing.Size(30, 23);
            this.frmMainTaskMgrBtnCitrixKey.Text = "...";
            this.frmMainTaskMgrBtnCitrixKey.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrBtnCitrixKey.Click += new System.EventHandler(this.frmMainTaskMgrBtnBrowse_Click);
            // 
            // frmMainTaskMgrChkDelCitrixKey
            // 
            this.frmMainTaskMgrChkDelCitrixKey.Name = "frmMainTaskMgrChkDelCitrixKey";
            this.frmMainTaskMgrChkDelCitrixKey.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkDelCitrixKey.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrTbCitrixCerName.Name = "frmMainTaskMgrTbCitrixCerName";
            this.frmMainTaskMgrTbCitrixCerName.Size = new System.Drawing.Size(240, 20);
            // 
            // frmMainTaskMgrChkTeachingSoftwareCer
            // 
            this.frmMainTaskMgrChkTeachingSoftwareCer.Name = "frmMainTaskMgrChkTeachingSoftwareCer";
            this.frmMainTaskMgrChkTeachingSoftwareCer.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkTeachingSoftwareCer.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrTbTeachingSoftwareCer.Name = "frmMainTaskMgrTbTeachingSoftwareCer";
            this.frmMainTaskMgrTbTeachingSoftwareCer.Size = new System.Drawing.Size(240, 20);
            this.frmMainTaskMgrBtnTeachingSoftwareCer.Name = "frmMainTaskMgrBtnTeachingSoftwareCer";
            this.frmMainTaskMgrBtnTeachingSoftwareCer.Size = new System.Drawing.Size(30, 23);
            this.frmMainTaskMgrBtnTeachingSoftwareCer.Text = "...";
            this.frmMainTaskMgrBtnTeachingSoftwareCer.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrBtnTeachingSoftwareCer.Click += new System.EventHandler(this.frmMainTaskMgrBtnBrowse_Click);
            // 
            // frmMainTaskMgrChkWifi
            // 
            this.frmMainTaskMgrChkWifi.Name = "frmMainTaskMgrChkWifi";
            this.frmMainTaskMgrChkWifi.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkWifi.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrCbWifi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frmMainTaskMgrCbWifi.Name = "frmMainTaskMgrCbWifi";
            this.frmMainTaskMgrCbWifi.Size = new System.Drawing.Size(70, 21);
            this.frmMainTaskMgrLbWifiSSID.AutoSize = true;
            this.frmMainTaskMgrLbWifiSSID.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.frmMainTaskMgrLbWifiSSID.Name = "frmMainTaskMgrLbWifiSSID";
            this.frmMainTaskMgrTbWifiSSID.Name = "frmMainTaskMgrTbWifiSSID";
            this.frmMainTaskMgrTbWifiSSID.Size = new System.Drawing.Size(80, 20);
            this.frmMainTaskMgrLbWifiPassword.AutoSize = true;
            this.frmMainTaskMgrLbWifiPassword.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.frmMainTaskMgrLbWifiPassword.Name = "frmMainTaskMgrLbWifiPassword";
            this.frmMainTaskMgrTbWifiPassword.Name = "frmMainTaskMgrTbWifiPassword";
            this.frmMainTaskMgrTbWifiPassword.PasswordChar = '*';
            this.frmMainTaskMgrTbWifiPassword.Size = new System.Drawing.Size(80, 20);
            // 
            // frmMainTaskMgrChkPowerSave
            // 
            this.frmMainTaskMgrChkPowerSave.Name = "frmMainTaskMgrChkPowerSave";
            this.frmMainTaskMgrChkPowerSave.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkPowerSave.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrTbPowerSave.Name = "frmMainTaskMgrTbPowerSave";
            this.frmMainTaskMgrTbPowerSave.Size = new System.Drawing.Size(80, 20);
            this.frmMainTaskMgrLbPowerSave.AutoSize = true;
            this.frmMainTaskMgrLbPowerSave.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.frmMainTaskMgrLbPowerSave.Name = "frmMainTaskMgrLbPowerSave";
            // 
            // frmMainTaskMgrChkUserConnection
            // 
            this.frmMainTaskMgrChkUserConnection.Name = "frmMainTaskMgrChkUserConnection";
            this.frmMainTaskMgrChkUserConnection.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkUserConnection.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrCbUserConnection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frmMainTaskMgrCbUserConnection.Name = "frmMainTaskMgrCbUserConnection";
            this.frmMainTaskMgrCbUserConnection.Size = new System.Drawing.Size(70, 21);
            // 
            // frmMainTaskMgrChk8021x
            // 
            this.frmMainTaskMgrChk8021x.Name = "frmMainTaskMgrChk8021x";
            this.frmMainTaskMgrChk8021x.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChk8021x.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrCb8021x.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frmMainTaskMgrCb8021x.Name = "frmMainTaskMgrCb8021x";
            this.frmMainTaskMgrCb8021x.Size = new System.Drawing.Size(70, 21);
            this.frmMainTaskMgrLb8021xUser.AutoSize = true;
            this.frmMainTaskMgrLb8021xUser.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.frmMainTaskMgrLb8021xUser.Name = "frmMainTaskMgrLb8021xUser";
            this.frmMainTaskMgrTb8021xUser.Name = "frmMainTaskMgrTb8021xUser";
            this.frmMainTaskMgrTb8021xUser.Size = new System.Drawing.Size(80, 20);
            this.frmMainTaskMgrLb8021xPassword.AutoSize = true;
            this.frmMainTaskMgrLb8021xPassword.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.frmMainTaskMgrLb8021xPassword.Name = "frmMainTaskMgrLb8021xPassword";
            this.frmMainTaskMgrTb8021xPassword.Name = "frmMainTaskMgrTb8021xPassword";
            this.frmMainTaskMgrTb8021xPassword.PasswordChar = '*';
            this.frmMainTaskMgrTb8021xPassword.Size = new System.Drawing.Size(80, 20);
            // 
            // frmMainTaskMgrChkKYD
            // 
            this.frmMainTaskMgrChkKYD.Name = "frmMainTaskMgrChkKYD";
            this.frmMainTaskMgrChkKYD.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkKYD.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrLbKYDServer.AutoSize = true;
            this.frmMainTaskMgrLbKYDServer.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.frmMainTaskMgrLbKYDServer.Name = "frmMainTaskMgrLbKYDServer";
            this.frmMainTaskMgrTbKYDServer.Name = "frmMainTaskMgrTbKYDServer";
            this.frmMainTaskMgrTbKYDServer.Size = new System.Drawing.Size(80, 20);
            this.frmMainTaskMgrLbKYDSound.AutoSize = true;
            this.frmMainTaskMgrLbKYDSound.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.frmMainTaskMgrLbKYDSound.Name = "frmMainTaskMgrLbKYDSound";
            this.frmMainTaskMgrCbKYDSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frmMainTaskMgrCbKYDSound.Name = "frmMainTaskMgrCbKYDSound";
            this.frmMainTaskMgrCbKYDSound.Size = new System.Drawing.Size(70, 21);
            // 
            // frmMainTaskMgrChkVNC
            // 
            this.frmMainTaskMgrChkVNC.Name = "frmMainTaskMgrChkVNC";
            this.frmMainTaskMgrChkVNC.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkVNC.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrCbVNC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frmMainTaskMgrCbVNC.Name = "frmMainTaskMgrCbVNC";
            this.frmMainTaskMgrCbVNC.Size = new System.Drawing.Size(70, 21);
            this.frmMainTaskMgrLbVNCPassword.AutoSize = true;
            this.frmMainTaskMgrLbVNCPassword.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.frmMainTaskMgrLbVNCPassword.Name = "frmMainTaskMgrLbVNCPassword";
            this.frmMainTaskMgrTbVNCPassword.Name = "frmMainTaskMgrTbVNCPassword";
            this.frmMainTaskMgrTbVNCPassword.PasswordChar = '*';
            this.frmMainTaskMgrTbVNCPassword.Size = new System.Drawing.Size(80, 20);
            // 
            // frmMainTaskMgrChkAutomatically
            // 
            this.frmMainTaskMgrChkAutomatically.Name = "frmMainTaskMgrChkAutomatically";
            this.frmMainTaskMgrChkAutomatically.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkAutomatically.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrCbAutomatically.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frmMainTaskMgrCbAutomatically.Name = "frmMainTaskMgrCbAutomatically";
            this.frmMainTaskMgrCbAutomatically.Size = new System.Drawing.Size(70, 21);
            // 
            // frmMainTaskMgrChkDualMonitor
            // 
            this.frmMainTaskMgrChkDualMonitor.Name = "frmMainTaskMgrChkDualMonitor";
            this.frmMainTaskMgrChkDualMonitor.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkDualMonitor.UseVisualStyleBackColor = true;
            this.cbDualMonitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDualMonitor.Name = "cbDualMonitor";
            this.cbDualMonitor.Size = new System.Drawing.Size(110, 21);
            // 
            // frmMainTaskMgrChkSpiceToolbar
            // 
            this.frmMainTaskMgrChkSpiceToolbar.Name = "frmMainTaskMgrChkSpiceToolbar";
            this.frmMainTaskMgrChkSpiceToolbar.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkSpiceToolbar.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrCbSpiceToolbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frmMainTaskMgrCbSpiceToolbar.Name = "frmMainTaskMgrCbSpiceToolbar";
            this.frmMainTaskMgrCbSpiceToolbar.Size = new System.Drawing.Size(70, 21);
            // 
            // frmMainTaskMgrChkVmwareToolbar
            // 
            this.frmMainTaskMgrChkVmwareToolbar.Name = "frmMainTaskMgrChkVmwareToolbar";
            this.frmMainTaskMgrChkVmwareToolbar.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkVmwareToolbar.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrCbVmwareToolbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frmMainTaskMgrCbVmwareToolbar.Name = "frmMainTaskMgrCbVmwareToolbar";
            this.frmMainTaskMgrCbVmwareToolbar.Size = new System.Drawing.Size(70, 21);
            // 
            // frmMainTaskMgrChkCitrixHDXCamera
            // 
            this.frmMainTaskMgrChkCitrixHDXCamera.Name = "frmMainTaskMgrChkCitrixHDXCamera";
            this.frmMainTaskMgrChkCitrixHDXCamera.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkCitrixHDXCamera.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrCbCitrixHDXCamera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frmMainTaskMgrCbCitrixHDXCamera.Name = "frmMainTaskMgrCbCitrixHDXCamera";
            this.frmMainTaskMgrCbCitrixHDXCamera.Size = new System.Drawing.Size(70, 21);
            // 
            // frmMainTaskMgrChkCitrixToolbar
            // 
            this.frmMainTaskMgrChkCitrixToolbar.Name = "frmMainTaskMgrChkCitrixToolbar";
            this.frmMainTaskMgrChkCitrixToolbar.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkCitrixToolbar.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrCbCitrixToolbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frmMainTaskMgrCbCitrixToolbar.Name = "frmMainTaskMgrCbCitrixToolbar";
            this.frmMainTaskMgrCbCitrixToolbar.Size = new System.Drawing.Size(70, 21);
            // 
            // frmMainTaskMgrChkCitrixPrinter
            // 
            this.frmMainTaskMgrChkCitrixPrinter.Name = "frmMainTaskMgrChkCitrixPrinter";
            this.frmMainTaskMgrChkCitrixPrinter.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkCitrixPrinter.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrCbCitrixPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frmMainTaskMgrCbCitrixPrinter.Name = "frmMainTaskMgrCbCitrixPrinter";
            this.frmMainTaskMgrCbCitrixPrinter.Size = new System.Drawing.Size(70, 21);
            // 
            // frmMainTaskMgrChkUsbFlash
            // 
            this.frmMainTaskMgrChkUsbFlash.Name = "frmMainTaskMgrChkUsbFlash";
            this.frmMainTaskMgrChkUsbFlash.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkUsbFlash.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrCbUsbFlash.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frmMainTaskMgrCbUsbFlash.Name = "frmMainTaskMgrCbUsbFlash";
            this.frmMainTaskMgrCbUsbFlash.Size = new System.Drawing.Size(110, 21);
            // 
            // frmMainTaskMgrChkScreenshot
            // 
            this.frmMainTaskMgrChkScreenshot.Name = "frmMainTaskMgrChkScreenshot";
            this.frmMainTaskMgrChkScreenshot.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkScreenshot.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrTbScrotPath.Name = "frmMainTaskMgrTbScrotPath";
            this.frmMainTaskMgrTbScrotPath.Size = new System.Drawing.Size(240, 20);
            this.frmMainTaskMgrBtnScrotPath.Name = "frmMainTaskMgrBtnScrotPath";
            this.frmMainTaskMgrBtnScrotPath.Size = new System.Drawing.Size(30, 23);
            this.frmMainTaskMgrBtnScrotPath.Text = "...";
            this.frmMainTaskMgrBtnScrotPath.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrBtnScrotPath.Click += new System.EventHandler(this.frmMainTaskMgrBtnBrowse_Click);
            // 
            // frmMainTaskMgrChkJYClient
            // 
            this.frmMainTaskMgrChkJYClient.Name = "frmMainTaskMgrChkJYClient";
            this.frmMainTaskMgrChkJYClient.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkJYClient.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrCbJYClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frmMainTaskMgrCbJYClient.Name = "frmMainTaskMgrCbJYClient";
            this.frmMainTaskMgrCbJYClient.Size = new System.Drawing.Size(70, 21);
            // 
            // frmMainTaskMgrChkUpgrade
            // 
            this.frmMainTaskMgrChkUpgrade.Name = "frmMainTaskMgrChkUpgrade";
            this.frmMainTaskMgrChkUpgrade.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkUpgrade.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrTbUpgrade.Name = "frmMainTaskMgrTbUpgrade";
            this.frmMainTaskMgrTbUpgrade.Size = new System.Drawing.Size(240, 20);
            this.frmMainTaskMgrBtnUpgrade.Name = "frmMainTaskMgrBtnUpgrade";
            this.frmMainTaskMgrBtnUpgrade.Size = new System.Drawing.Size(30, 23);
            this.frmMainTaskMgrBtnUpgrade.Text = "...";
            this.frmMainTaskMgrBtnUpgrade.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrBtnUpgrade.Click += new System.EventHandler(this.frmMainTaskMgrBtnBrowse_Click);
            // 
            // frmMainTaskMgrChkTCMCertificate
            // 
            this.frmMainTaskMgrChkTCMCertificate.Name = "frmMainTaskMgrChkTCMCertificate";
            this.frmMainTaskMgrChkTCMCertificate.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkTCMCertificate.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrCbCertificate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frmMainTaskMgrCbCertificate.Name = "frmMainTaskMgrCbCertificate";
            this.frmMainTaskMgrCbCertificate.Size = new System.Drawing.Size(110, 21);
            this.frmMainTaskMgrCbCertificate.SelectedIndexChanged += new System.EventHandler(this.frmMainTaskMgrCbCertificate_SelectedIndexChanged);
            // 
            // frmMainTaskMgrChkDelTCMCertificate
            // 
            this.frmMainTaskMgrChkDelTCMCertificate.Name = "frmMainTaskMgrChkDelTCMCertificate";
            this.frmMainTaskMgrChkDelTCMCertificate.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkDelTCMCertificate.UseVisualStyleBackColor = true;
            // 
            // frmMainTaskMgrChkHostName
            // 
            this.frmMainTaskMgrChkHostName.Name = "frmMainTaskMgrChkHostName";
            this.frmMainTaskMgrChkHostName.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkHostName.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrLbHostNamePR.AutoSize = true;
            this.frmMainTaskMgrLbHostNamePR.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.frmMainTaskMgrLbHostNamePR.Name = "frmMainTaskMgrLbHostNamePR";
            this.frmMainTaskMgrTbHostNamePR.Name = "frmMainTaskMgrTbHostNamePR";
            this.frmMainTaskMgrTbHostNamePR.Size = new System.Drawing.Size(80, 20);
            this.frmMainTaskMgrLbHostNamePostfix.AutoSize = true;
            this.frmMainTaskMgrLbHostNamePostfix.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.frmMainTaskMgrLbHostNamePostfix.Name = "frmMainTaskMgrLbHostNamePostfix";
            this.frmMainTaskMgrTbHostNamePostfix.Name = "frmMainTaskMgrTbHostNamePostfix";
            this.frmMainTaskMgrTbHostNamePostfix.Size = new System.Drawing.Size(80, 20);
            // 
            // frmMainTaskMgrChkDesktopBinding
            // 
            this.frmMainTaskMgrChkDesktopBinding.Name = "frmMainTaskMgrChkDesktopBinding";
            this.frmMainTaskMgrChkDesktopBinding.Size = new System.Drawing.Size(190, 24);
            this.frmMainTaskMgrChkDesktopBinding.UseVisualStyleBackColor = true;
            this.frmMainTaskMgrLbServerAddress.AutoSize = true;
            this.frmMainTaskMgrLbServerAddress.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.frmMainTaskMgrLbServerAddress.Name = "frmMainTaskMgrLbServerAddress";
            this.frmMainTaskMgrTbServerAddress.Name = "frmMainTaskMgrTbServerAddress";
            this.frmMainTaskMgrTbServerAddress.Size = new System.Drawing.Size(80, 20);
            this.frmMainTaskMgrLbUserNamePR.AutoSize = true;
            this.frmMainTaskMgrLbUserNamePR.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.frmMainTaskMgrLbUserNamePR.Name = "frmMainTaskMgrLbUserNamePR";
            this.frmMainTaskMgrTbUserNamePR.Name = "frmMainTaskMgrTbUserNamePR";
            this.frmMainTaskMgrTbUserNamePR.Size = new System.Drawing.Size(80, 20);
            this.frmMainTaskMgrLbUserNamePostfix.AutoSize = true;
            this.frmMainTaskMgrLbUserNamePostfix.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.frmMainTaskMgrLbUserNamePostfix.Name = "frmMainTaskMgrLbUserNamePostfix";
            this.frmMainTaskMgrTbUserNamePostfix.Name = "frmMainTaskMgrTbUserNamePostfix";
            this.frmMainTaskMgrTbUserNamePostfix.Size = new System.Drawing.Size(80, 20);
            this.frmMainTaskMgrLbBindingPassword.AutoSize = true;
            this.frmMainTaskMgrLbBindingPassword.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.frmMainTaskMgrLbBindingPassword.Name = "frmMainTaskMgrLbBindingPassword";
            this.frmMainTaskMgrTbBindingPassword.Name = "frmMainTaskMgrTbBindingPassword";
            this.frmMainTaskMgrTbBindingPassword.PasswordChar = '*';
            this.frmMainTaskMgrTbBindingPassword.Size = new System.Drawing.Size(80, 20);
            // 
            // frmMainTbLog
            // 
            this.frmMainTbLog.BackColor = System.Drawing.SystemColors.Window;
            this.frmMainTbLog.Dock = System.Windows.Forms.DockStyle.Bottom;
            resources.ApplyResources(this.frmMainTbLog, "frmMainTbLog");
            this.frmMainTbLog.Multiline = true;
            this.frmMainTbLog.Name = "frmMainTbLog";
            this.frmMainTbLog.ReadOnly = true;
            this.frmMainTbLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.frmMainTbLog.TabIndex = 6;
            // 
            // tmrScanEnd
            // 
            this.tmrScanEnd.Interval = 500;
            this.tmrScanEnd.Tick += new System.EventHandler(this.tmrScanEnd_Tick);
            // 
            // JYfrmMain
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.frmMainTabControl);
            this.Controls.Add(this.frmMainTbLog);
            this.Controls.Add(this.frmMainTcMgrPanelTop);
            this.Controls.Add(this.frmMainMenu);
            this.MainMenuStrip = this.frmMainMenu;
            this.Name = "JYfrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.JYfrmMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.JYfrmMain_FormClosed);
            this.frmMainMenu.ResumeLayout(false);
            this.frmMainMenu.PerformLayout();
            this.frmMainTcMgrPanelTop.ResumeLayout(false);
            this.frmMainTcMgrPanelTop.PerformLayout();
            this.frmMainTabControl.ResumeLayout(false);
            this.frmMainTpThinClients.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvThinClients)).EndInit();
            this.frmMainTpTasks.ResumeLayout(false);
            this.frmMainTaskMgrPanelTop.ResumeLayout(false);
            this.frmMainTaskMgrPanelTasks.ResumeLayout(false);
            this.frmMainTaskMgrPanelTasks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaskDisplay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
