namespace DorveVio
{
    partial class frmDeviceAttribute
    {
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeviceAttribute));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ofdFirmware = new System.Windows.Forms.OpenFileDialog();
            this.panel7 = new System.Windows.Forms.Panel();
            this.frmDALbStatus = new System.Windows.Forms.Label();
            this.ofdLoadTemplate = new System.Windows.Forms.OpenFileDialog();
            this.sfdSaveTemplate = new System.Windows.Forms.SaveFileDialog();
            this.ofdCitrixCertificate = new System.Windows.Forms.OpenFileDialog();
            this.ofdTeachingSoftwareCer = new System.Windows.Forms.OpenFileDialog();
            this.sfdSaveScreenshot = new System.Windows.Forms.SaveFileDialog();
            this.fbdSaveShotScreen = new System.Windows.Forms.FolderBrowserDialog();
            this.frmDA = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.ofdAddTCMCertificate = new System.Windows.Forms.OpenFileDialog();
            this.tabCtrlDeviceAttribute = new cDATabControl(this.components);
            this.frmDAtPConnectSetting = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.frmDAbtnAddTemplate = new System.Windows.Forms.Button();
            this.frmDABtnAddRdpConnect = new System.Windows.Forms.Button();
            this.frmDABtnAddVMwareConnect = new System.Windows.Forms.Button();
            this.frmDABtnAddoVirtConnection = new System.Windows.Forms.Button();
            this.frmDABtnAddCitrixReceiverConnection = new System.Windows.Forms.Button();
            this.frmDABtnAddRDSConnection = new System.Windows.Forms.Button();
            this.frmDABtnAddSPICEConnection = new System.Windows.Forms.Button();
            this.frmDAdgvConnectInfo = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.frmDAlbConnetSetting = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.frmDAbtnSaveTemplate = new System.Windows.Forms.Button();
            this.frmDAbtnRefreshList = new System.Windows.Forms.Button();
            this.frmDAbtnLoadTemplate = new System.Windows.Forms.Button();
            this.frmDAtPDisplaySetting = new System.Windows.Forms.TabPage();
            this.btSaveConnectWin = new System.Windows.Forms.Button();
            this.btSavePowerSave = new System.Windows.Forms.Button();
            this.tbMonitorPowerSave = new System.Windows.Forms.TextBox();
            this.cbUseConnectWin = new System.Windows.Forms.CheckBox();
            this.cbMonitorPowerSave = new System.Windows.Forms.CheckBox();
            this.btSaveDualMonitor = new System.Windows.Forms.Button();
            this.cbDualMonitor = new System.Windows.Forms.ComboBox();
            this.lbDisplayMode = new System.Windows.Forms.Label();
            this.frmDAbtnDispalyRefresh = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.frmDAlbDisplaySetting = new System.Windows.Forms.Label();
            this.frmDAbtnSaveLanguage = new System.Windows.Forms.Button();
            this.frmDAbtnSaveDisplay = new System.Windows.Forms.Button();
            this.cbLanguageList = new System.Windows.Forms.ComboBox();
            this.cbResolutionList = new System.Windows.Forms.ComboBox();
            this.frmDAlbLanguage = new System.Windows.Forms.Label();
            this.frmDAlbResolution = new System.Windows.Forms.Label();
            this.frmDAtPNetWorkSetting = new System.Windows.Forms.TabPage();
            this.tcNetwork = new System.Windows.Forms.TabControl();
            this.tpWiredNetwork = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.frmDAlbWiredNetwork = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.frmDAbtnSaveNetworkSetting = new System.Windows.Forms.Button();
            this.frmDAbtnRefreshNetwork = new System.Windows.Forms.Button();
            this.tbDNS2 = new System.Windows.Forms.TextBox();
            this.tbDNS1 = new System.Windows.Forms.TextBox();
            this.tbGateWay = new System.Windows.Forms.TextBox();
            this.tbNetMask = new System.Windows.Forms.TextBox();
            this.tbIPAdress = new System.Windows.Forms.TextBox();
            this.cbConfigList = new System.Windows.Forms.ComboBox();
            this.frmDADNS2 = new System.Windows.Forms.Label();
            this.frmDADNS1 = new System.Windows.Forms.Label();
            this.frmDAlbGateway = new System.Windows.Forms.Label();
            this.frmDAlbMask = new System.Windows.Forms.Label();
            this.frmDAlbIPAddress = new System.Windows.Forms.Label();
            this.frmDAlbConfig = new System.Windows.Forms.Label();
            this.tpWirelessNetwork = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lbSigStrength = new System.Windows.Forms.Label();
            this.pbWifiConnected = new System.Windows.Forms.PictureBox();
            this.cbWifi = new System.Windows.Forms.CheckBox();
            this.btWiFi = new System.Windows.Forms.Button();
            this.btRefreshWifi = new System.Windows.Forms.Button();
            this.tbWifiPassword = new System.Windows.Forms.TextBox();
            this.tbWifiSSID = new System.Windows.Forms.TextBox();
            this.lbWifiPassword = new System.Windows.Forms.Label();
            this.lbWifiSSID = new System.Windows.Forms.Label();
            this.lbWifiOnOff = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.frmDAlbNetWorkSetting = new System.Windows.Forms.Label();
            this.frmDAtPSystemSetting = new System.Windows.Forms.TabPage();
            this.frmDAtcSystemSetting = new System.Windows.Forms.TabControl();
            this.frmDAtPSystemInfo = new System.Windows.Forms.TabPage();
            this.frmDAGbSoftwareInfo = new System.Windows.Forms.GroupBox();
            this.lbSpiceVersion = new System.Windows.Forms.Label();
            this.lbRdpVersion = new System.Windows.Forms.Label();
            this.lbOsInfo = new System.Windows.Forms.Label();
            this.frmDAlbSPICE = new System.Windows.Forms.Label();
            this.frmDAlbRDPProtocol = new System.Windows.Forms.Label();
            this.frmDAlbOperationSystem = new System.Windows.Forms.Label();
            this.frmDAgbSystemInfo = new System.Windows.Forms.GroupBox();
            this.lbHardwareVertion = new System.Windows.Forms.Label();
            this.frmDAlbHardwareVertion = new System.Windows.Forms.Label();
            this.lbUIReleaseTime = new System.Windows.Forms.Label();
            this.lbImgTime = new System.Windows.Forms.Label();
            this.lbWirelessMac = new System.Windows.Forms.Label();
            this.lbWiredMac = new System.Windows.Forms.Label();
            this.lbCpuInfo = new System.Windows.Forms.Label();
            this.lbMemCap = new System.Windows.Forms.Label();
            this.lbHardCap = new System.Windows.Forms.Label();
            this.lbDeviceType = new System.Windows.Forms.Label();
            this.lbDeviceName = new System.Windows.Forms.Label();
            this.lbProductName = new System.Windows.Forms.Label();
            this.frmDAlbCPUInfo = new System.Windows.Forms.Label();
            this.frmDAlbUIReleaseTime = new System.Windows.Forms.Label();
            this.frmDAlbImageReleaseTime = new System.Windows.Forms.Label();
            this.frmDAlbWirelessNIC = new System.Windows.Forms.Label();
            this.frmDAlbWiredNIC = new System.Windows.Forms.Label();
            this.frmDAlbMemoryCap = new System.Windows.Forms.Label();
            this.frmDAlbDiskCap = new System.Windows.Forms.Label();
            this.frmDAlbDeviceType = new System.Windows.Forms.Label();
            this.frmDAlbDeviceName = new System.Windows.Forms.Label();
            this.frmDAlbSystemName = new System.Windows.Forms.Label();
            this.frmDAtPSystemTime = new System.Windows.Forms.TabPage();
            this.frmDAGbTime = new System.Windows.Forms.GroupBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.frmDAbtnTime = new System.Windows.Forms.Button();
            this.frmDAtPSystemOperate = new System.Windows.Forms.TabPage();
            this.frmDACbDeliTALCOn_off = new System.Windows.Forms.CheckBox();
            this.frmDACbDelCitrixKey = new System.Windows.Forms.CheckBox();
            this.frmDACbiTALCCer = new System.Windows.Forms.CheckBox();
            this.frmDACbCitrixKey = new System.Windows.Forms.CheckBox();
            this.frmDAbtnScreenshot = new System.Windows.Forms.Button();
            this.frmDAcbPassword = new System.Windows.Forms.CheckBox();
            this.frmDAcbUsbOperater = new System.Windows.Forms.CheckBox();
            this.frmDAbtnHalt = new System.Windows.Forms.Button();
            this.frmDAcbSystemUpdate = new System.Windows.Forms.CheckBox();
            this.frmDAbtnFactorySetting = new System.Windows.Forms.Button();
            this.frmDAbtnReboot = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.frmDARbtniTALCOff = new System.Windows.Forms.RadioButton();
            this.frmDACbDelectTCMCertificate = new System.Windows.Forms.CheckBox();
            this.frmDARbtniTALCOn = new System.Windows.Forms.RadioButton();
            this.cbCitrixList = new System.Windows.Forms.ComboBox();
            this.frmDAbtnIsuuedTeachingSoftwareCer = new System.Windows.Forms.Button();
            this.frmDACbTCMCertificate = new System.Windows.Forms.CheckBox();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.cbUsbOperaterList = new System.Windows.Forms.ComboBox();
            this.frmDACbDeliTALCCer = new System.Windows.Forms.CheckBox();
            this.frmDAtbIsuuedTeachingSoftwareCer = new System.Windows.Forms.TextBox();
            this.frmDAbtnOk = new System.Windows.Forms.Button();
            this.tbSystemUpdate = new System.Windows.Forms.TextBox();
            this.frmDAbtnIssuedCitrixCer = new System.Windows.Forms.Button();
            this.frmDAtbIssuedCitrixCer = new System.Windows.Forms.TextBox();
            this.btnSystemUpdate = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.frmDAlbSystemSetting = new System.Windows.Forms.Label();
            this.panel7.SuspendLayout();
            this.tabCtrlDeviceAttribute.SuspendLayout();
            this.frmDAtPConnectSetting.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmDAdgvConnectInfo)).BeginInit();
            this.panel6.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.frmDAtPDisplaySetting.SuspendLayout();
            this.panel4.SuspendLayout();
            this.frmDAtPNetWorkSetting.SuspendLayout();
            this.tcNetwork.SuspendLayout();
            this.tpWiredNetwork.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tpWirelessNetwork.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWifiConnected)).BeginInit();
            this.panel3.SuspendLayout();
            this.frmDAtPSystemSetting.SuspendLayout();
            this.frmDAtcSystemSetting.SuspendLayout();
            this.frmDAtPSystemInfo.SuspendLayout();
            this.frmDAGbSoftwareInfo.SuspendLayout();
            this.frmDAgbSystemInfo.SuspendLayout();
            this.frmDAtPSystemTime.SuspendLayout();
            this.frmDAGbTime.SuspendLayout();
            this.frmDAtPSystemOperate.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "BringToFront_32x32.png");
            this.imageList1.Images.SetKeyName(1, "Feature_32x32.png");
            this.imageList1.Images.SetKeyName(2, "Example_32x32.png");
            this.imageList1.Images.SetKeyName(3, "Article_32x32.png");
            this.imageList1.Images.SetKeyName(4, "net-setup.png");
            this.imageList1.Images.SetKeyName(5, "connect.png");
            this.imageList1.Images.SetKeyName(6, "sys-info.png");
            this.imageList1.Images.SetKeyName(7, "display-setup.png");
            // 
            // ofdFirmware
            // 
            this.ofdFirmware.FileName = "update.lorreza";
            resources.ApplyResources(this.ofdFirmware, "ofdFirmware");
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.AliceBlue;
            this.panel7.Controls.Add(this.frmDALbStatus);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // frmDALbStatus
            // 
            resources.ApplyResources(this.frmDALbStatus, "frmDALbStatus");
            this.frmDALbStatus.Name = "frmDALbStatus";
            // 
            // ofdLoadTemplate
            // 
            resources.ApplyResources(this.ofdLoadTemplate, "ofdLoadTemplate");
            // 
            // sfdSaveTemplate
            // 
            resources.ApplyResources(this.sfdSaveTemplate, "sfdSaveTemplate");
            this.sfdSaveTemplate.RestoreDirectory = true;
            // 
            // ofdCitrixCertificate
            // 
            resources.ApplyResources(this.ofdCitrixCertificate, "ofdCitrixCertificate");
            // 
            // ofdTeachingSoftwareCer
            // 
            this.ofdTeachingSoftwareCer.FileName = "key";
            // 
            // sfdSaveScreenshot
            // 
            resources.ApplyResources(this.sfdSaveScreenshot, "sfdSaveScreenshot");
            // 
            // frmDA
            // 
            resources.ApplyResources(this.frmDA, "frmDA");
            this.frmDA.Name = "frmDA";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // ofdAddTCMCertificate
            // 
            this.ofdAddTCMCertificate.FileName = "openFileDialog1";
            // 
            // tabCtrlDeviceAttribute
            // 
            resources.ApplyResources(this.tabCtrlDeviceAttribute, "tabCtrlDeviceAttribute");
            this.tabCtrlDeviceAttribute.Controls.Add(this.frmDAtPConnectSetting);
            this.tabCtrlDeviceAttribute.Controls.Add(this.frmDAtPDisplaySetting);
            this.tabCtrlDeviceAttribute.Controls.Add(this.frmDAtPNetWorkSetting);
            this.tabCtrlDeviceAttribute.Controls.Add(this.frmDAtPSystemSetting);
            this.tabCtrlDeviceAttribute.ImageList = this.imageList1;
            this.tabCtrlDeviceAttribute.Multiline = true;
            this.tabCtrlDeviceAttribute.Name = "tabCtrlDeviceAttribute";
            this.tabCtrlDeviceAttribute.SelectedIndex = 0;
            this.tabCtrlDeviceAttribute.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            // 
            // frmDAtPConnectSetting
            // 
            this.frmDAtPConnectSetting.BackColor = System.Drawing.SystemColors.Window;
            this.frmDAtPConnectSetting.Controls.Add(this.flowLayoutPanel1);
            this.frmDAtPConnectSetting.Controls.Add(this.frmDAdgvConnectInfo);
            this.frmDAtPConnectSetting.Controls.Add(this.panel6);
            this.frmDAtPConnectSetting.Controls.Add(this.groupBox6);
            resources.ApplyResources(this.frmDAtPConnectSetting, "frmDAtPConnectSetting");
            this.frmDAtPConnectSetting.Name = "frmDAtPConnectSetting";
            this.frmDAtPConnectSetting.Click += new System.EventHandler(this.tPConnectSetting_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.frmDAbtnAddTemplate);
            this.flowLayoutPanel1.Controls.Add(this.frmDABtnAddRdpConnect);
            this.flowLayoutPanel1.Controls.Add(this.frmDABtnAddVMwareConnect);
            this.flowLayoutPanel1.Controls.Add(this.frmDABtnAddoVirtConnection);
            this.flowLayoutPanel1.Controls.Add(this.frmDABtnAddCitrixReceiverConnection);
            this.flowLayoutPanel1.Controls.Add(this.frmDABtnAddRDSConnection);
            this.flowLayoutPanel1.Controls.Add(this.frmDABtnAddSPICEConnection);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // frmDAbtnAddTemplate
            // 
            this.frmDAbtnAddTemplate.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.frmDAbtnAddTemplate.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.frmDAbtnAddTemplate, "frmDAbtnAddTemplate");
            this.frmDAbtnAddTemplate.Name = "frmDAbtnAddTemplate";
            this.frmDAbtnAddTemplate.UseVisualStyleBackColor = false;
            this.frmDAbtnAddTemplate.Click += new System.EventHandler(this.frmDAbtnAddTemplate_Click);
            // 
            // frmDABtnAddRdpConnect
            // 
            this.frmDABtnAddRdpConnect.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.frmDABtnAddRdpConnect.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.frmDABtnAddRdpConnect, "frmDABtnAddRdpConnect");
            this.frmDABtnAddRdpConnect.Name = "frmDABtnAddRdpConnect";
            this.frmDABtnAddRdpConnect.UseVisualStyleBackColor = false;
            this.frmDABtnAddRdpConnect.Click += new System.EventHandler(this.frmDeviceAttributeBtnAddRdpConnect_Click);
            // 
            // frmDABtnAddVMwareConnect
            // 
            this.frmDABtnAddVMwareConnect.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.frmDABtnAddVMwareConnect.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.frmDABtnAddVMwareConnect, "frmDABtnAddVMwareConnect");
            this.frmDABtnAddVMwareConnect.Name = "frmDABtnAddVMwareConnect";
            this.frmDABtnAddVMwareConnect.UseVisualStyleBackColor = false;
            this.frmDABtnAddVMwareConnect.Click += new System.EventHandler(this.frmDABtnAddVMwareConnect_Click);
            // 
            // frmDABtnAddoVirtConnection
            // 
            this.frmDABtnAddoVirtConnection.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.frmDABtnAddoVirtConnection.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.frmDABtnAddoVirtConnection, "frmDABtnAddoVirtConnection");
            this.frmDABtnAddoVirtConnection.Name = "frmDABtnAddoVirtConnection";
            this.frmDABtnAddoVirtConnection.UseVisualStyleBackColor = false;
            this.frmDABtnAddoVirtConnection.Click += new System.EventHandler(this.frmDeviceAttributeBtnAddoVirtConnection_Click);
            // 
            // frmDABtnAddCitrixReceiverConnection
            // 
            this.frmDABtnAddCitrixReceiverConnection.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.frmDABtnAddCitrixReceiverConnection.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.frmDABtnAddCitrixReceiverConnection, "frmDABtnAddCitrixReceiverConnection");
            this.frmDABtnAddCitrixReceiverConnection.Name = "frmDABtnAddCitrixReceiverConnection";
            this.frmDABtnAddCitrixReceiverConnection.UseVisualStyleBackColor = false;
            this.frmDABtnAddCitrixReceiverConnection.Click += new System.EventHandler(this.frmDABtnAddCitrixReceiverConnection_Click);
            // 
            // frmDABtnAddRDSConnection
            // 
            this.frmDABtnAddRDSConnection.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.frmDABtnAddRDSConnection.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.frmDABtnAddRDSConnection, "frmDABtnAddRDSConnection");
            this.frmDABtnAddRDSConnection.Name = "frmDABtnAddRDSConnection";
            this.frmDABtnAddRDSConnection.UseVisualStyleBackColor = false;
            this.frmDABtnAddRDSConnection.Click += new System.EventHandler(this.frmDABtnAddRDSConnection_Click);
            // 
            // frmDABtnAddSPICEConnection
            // 
            this.frmDABtnAddSPICEConnection.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.frmDABtnAddSPICEConnection.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.frmDABtnAddSPICEConnection, "frmDABtnAddSPICEConnection");
            this.frmDABtnAddSPICEConnection.Name = "frmDABtnAddSPICEConnection";
            this.frmDABtnAddSPICEConnection.UseVisualStyleBackColor = false;
            this.frmDABtnAddSPICEConnection.Click += new System.EventHandler(this.frmDABtnAddSPICEConnection_Click);
            // 
            // frmDAdgvConnectInfo
            // 
            this.frmDAdgvConnectInfo.AllowUserToAddRows = false;
            this.frmDAdgvConnectInfo.AllowUserToDeleteRows = false;
            this.frmDAdgvConnectInfo.AllowUserToResizeColumns = false;
            this.frmDAdgvConnectInfo.AllowUserToResizeRows = false;
            this.frmDAdgvConnectInfo.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.frmDAdgvConnectInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.frmDAdgvConnectInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.frmDAdgvConnectInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.ColumnEdit,
            this.ColumnDelete});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.frmDAdgvConnectInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.frmDAdgvConnectInfo.GridColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.frmDAdgvConnectInfo, "frmDAdgvConnectInfo");
            this.frmDAdgvConnectInfo.Name = "frmDAdgvConnectInfo";
            this.frmDAdgvConnectInfo.RowHeadersVisible = false;
            this.frmDAdgvConnectInfo.RowTemplate.Height = 23;
            this.frmDAdgvConnectInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.frmDAdgvConnectInfo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvConnectInfo_CellContentClick);
            this.frmDAdgvConnectInfo.SelectionChanged += new System.EventHandler(this.frmDAdgvConnectInfo_SelectionChanged);
            // 
            // Column1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // ColumnEdit
            // 
            resources.ApplyResources(this.ColumnEdit, "ColumnEdit");
            this.ColumnEdit.Name = "ColumnEdit";
            this.ColumnEdit.ReadOnly = true;
            this.ColumnEdit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnEdit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColumnDelete
            // 
            resources.ApplyResources(this.ColumnDelete, "ColumnDelete");
            this.ColumnDelete.Name = "ColumnDelete";
            this.ColumnDelete.ReadOnly = true;
            this.ColumnDelete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDelete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.AliceBlue;
            this.panel6.Controls.Add(this.frmDAlbConnetSetting);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // frmDAlbConnetSetting
            // 
            resources.ApplyResources(this.frmDAlbConnetSetting, "frmDAlbConnetSetting");
            this.frmDAlbConnetSetting.Name = "frmDAlbConnetSetting";
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.AliceBlue;
            this.groupBox6.Controls.Add(this.frmDAbtnSaveTemplate);
            this.groupBox6.Controls.Add(this.frmDAbtnRefreshList);
            this.groupBox6.Controls.Add(this.frmDAbtnLoadTemplate);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // frmDAbtnSaveTemplate
            // 
            resources.ApplyResources(this.frmDAbtnSaveTemplate, "frmDAbtnSaveTemplate");
            this.frmDAbtnSaveTemplate.Name = "frmDAbtnSaveTemplate";
            this.frmDAbtnSaveTemplate.UseVisualStyleBackColor = true;
            this.frmDAbtnSaveTemplate.Click += new System.EventHandler(this.btnSaveTemplate_Click);
            // 
            // frmDAbtnRefreshList
            // 
            resources.ApplyResources(this.frmDAbtnRefreshList, "frmDAbtnRefreshList");
            this.frmDAbtnRefreshList.Name = "frmDAbtnRefreshList";
            this.frmDAbtnRefreshList.UseVisualStyleBackColor = true;
            this.frmDAbtnRefreshList.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // frmDAbtnLoadTemplate
            // 
            resources.ApplyResources(this.frmDAbtnLoadTemplate, "frmDAbtnLoadTemplate");
            this.frmDAbtnLoadTemplate.Name = "frmDAbtnLoadTemplate";
            this.frmDAbtnLoadTemplate.UseVisualStyleBackColor = true;
            this.frmDAbtnLoadTemplate.Click += new System.EventHandler(this.btnLoadTemplate_Click);
            // 
            // frmDAtPDisplaySetting
            // 
            this.frmDAtPDisplaySetting.BackColor = System.Drawing.SystemColors.Window;
            this.frmDAtPDisplaySetting.Controls.Add(this.btSaveConnectWin);
            this.frmDAtPDisplaySetting.Controls.Add(this.btSavePowerSave);
            this.frmDAtPDisplaySetting.Controls.Add(this.tbMonitorPowerSave);
            this.frmDAtPDisplaySetting.Controls.Add(this.cbUseConnectWin);
            this.frmDAtPDisplaySetting.Controls.Add(this.cbMonitorPowerSave);
            this.frmDAtPDisplaySetting.Controls.Add(this.btSaveDualMonitor);
            this.frmDAtPDisplaySetting.Controls.Add(this.cbDualMonitor);
            this.frmDAtPDisplaySetting.Controls.Add(this.lbDisplayMode);
            this.frmDAtPDisplaySetting.Controls.Add(this.frmDAbtnDispalyRefresh);
            this.frmDAtPDisplaySetting.Controls.Add(this.panel4);
            this.frmDAtPDisplaySetting.Controls.Add(this.frmDAbtnSaveLanguage);
            this.frmDAtPDisplaySetting.Controls.Add(this.frmDAbtnSaveDisplay);
            this.frmDAtPDisplaySetting.Controls.Add(this.cbLanguageList);
            this.frmDAtPDisplaySetting.Controls.Add(this.cbResolutionList);
            this.frmDAtPDisplaySetting.Controls.Add(this.frmDAlbLanguage);
            this.frmDAtPDisplaySetting.Controls.Add(this.frmDAlbResolution);
            resources.ApplyResources(this.frmDAtPDisplaySetting, "frmDAtPDisplaySetting");
            this.frmDAtPDisplaySetting.Name = "frmDAtPDisplaySetting";
            // 
            // btSaveConnectWin
            // 
            resources.ApplyResources(this.btSaveConnectWin, "btSaveConnectWin");
            this.btSaveConnectWin.Name = "btSaveConnectWin";
            this.btSaveConnectWin.UseVisualStyleBackColor = true;
            this.btSaveConnectWin.Click += new System.EventHandler(this.btSaveConnectWin_Click);
            // 
            // btSavePowerSave
            // 
            resources.ApplyResources(this.btSavePowerSave, "btSavePowerSave");
            this.btSavePowerSave.Name = "btSavePowerSave";
            this.btSavePowerSave.UseVisualStyleBackColor = true;
            this.btSavePowerSave.Click += new System.EventHandler(this.btSavePowerSave_Click);
            // 
            // tbMonitorPowerSave
            // 
            resources.ApplyResources(this.tbMonitorPowerSave, "tbMonitorPowerSave");
            this.tbMonitorPowerSave.Name = "tbMonitorPowerSave";
            // 
            // cbUseConnectWin
            // 
            resources.ApplyResources(this.cbUseConnectWin, "cbUseConnectWin");
            this.cbUseConnectWin.Name = "cbUseConnectWin";
            this.cbUseConnectWin.UseVisualStyleBackColor = true;
            // 
            // cbMonitorPowerSave
            // 
            resources.ApplyResources(this.cbMonitorPowerSave, "cbMonitorPowerSave");
            this.cbMonitorPowerSave.Name = "cbMonitorPowerSave";
            this.cbMonitorPowerSave.UseVisualStyleBackColor = true;
            // 
            // btSaveDualMonitor
            // 
            resources.ApplyResources(this.btSaveDualMonitor, "btSaveDualMonitor");
            this.btSaveDualMonitor.Name = "btSaveDualMonitor";
            this.btSaveDualMonitor.UseVisualStyleBackColor = true;
            this.btSaveDualMonitor.Click += new System.EventHandler(this.btSaveDualMonitor_Click);
            // 
            // cbDualMonitor
            // 
            this.cbDualMonitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDualMonitor.FormattingEnabled = true;
            this.cbDualMonitor.Items.AddRange(new object[] {
            resources.GetString("cbDualMonitor.Items"),
            resources.GetString("cbDualMonitor.Items1")});
            resources.ApplyResources(this.cbDualMonitor, "cbDualMonitor");
            this.cbDualMonitor.Name = "cbDualMonitor";
            // 
            // lbDisplayMode
            // 
            resources.ApplyResources(this.lbDisplayMode, "lbDisplayMode");
            this.lbDisplayMode.Name = "lbDisplayMode";
            // 
            // frmDAbtnDispalyRefresh
            // 
            resources.ApplyResources(this.frmDAbtnDispalyRefresh, "frmDAbtnDispalyRefresh");
            this.frmDAbtnDispalyRefresh.Name = "frmDAbtnDispalyRefresh";
            this.frmDAbtnDispalyRefresh.UseVisualStyleBackColor = true;
            this.frmDAbtnDispalyRefresh.Click += new System.EventHandler(this.btnDispalyRefresh_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.AliceBlue;
            this.panel4.Controls.Add(this.frmDAlbDisplaySetting);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // frmDAlbDisplaySetting
            // 
            resources.ApplyResources(this.frmDAlbDisplaySetting, "frmDAlbDisplaySetting");
            this.frmDAlbDisplaySetting.Name = "frmDAlbDisplaySetting";
            // 
            // frmDAbtnSaveLanguage
            // 
            resources.ApplyResources(this.frmDAbtnSaveLanguage, "frmDAbtnSaveLanguage");
            this.frmDAbtnSaveLanguage.Name = "frmDAbtnSaveLanguage";
            this.frmDAbtnSaveLanguage.UseVisualStyleBackColor = true;
            this.frmDAbtnSaveLanguage.Click += new System.EventHandler(this.btnSaveLanguage_Click);
            // 
            // frmDAbtnSaveDisplay
            // 
            resources.ApplyResources(this.frmDAbtnSaveDisplay, "frmDAbtnSaveDisplay");
            this.frmDAbtnSaveDisplay.Name = "frmDAbtnSaveDisplay";
            this.frmDAbtnSaveDisplay.UseVisualStyleBackColor = true;
            this.frmDAbtnSaveDisplay.Click += new System.EventHandler(this.btnSaveDisplay_Click);
            // 
            // cbLanguageList
            // 
            this.cbLanguageList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguageList.FormattingEnabled = true;
            this.cbLanguageList.Items.AddRange(new object[] {
            resources.GetString("cbLanguageList.Items"),
            resources.GetString("cbLanguageList.Items1"),
            resources.GetString("cbLanguageList.Items2")});
            resources.ApplyResources(this.cbLanguageList, "cbLanguageList");
            this.cbLanguageList.Name = "cbLanguageList";
            // 
            // cbResolutionList
            // 
            this.cbResolutionList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbResolutionList.FormattingEnabled = true;
            this.cbResolutionList.Items.AddRange(new object[] {
            resources.GetString("cbResolutionList.Items"),
            resources.GetString("cbResolutionList.Items1"),
            resources.GetString("cbResolutionList.Items2"),
            resources.GetString("cbResolutionList.Items3"),
            resources.GetString("cbResolutionList.Items4"),
            resources.GetString("cbResolutionList.Items5"),
            resources.GetString("cbResolutionList.Items6"),
            resources.GetString("cbResolutionList.Items7"),
            resources.GetString("cbResolutionList.Items8"),
            resources.GetString("cbResolutionList.Items9"),
            resources.GetString("cbResolutionList.Items10"),
            resources.GetString("cbResolutionList.Items11")});
            resources.ApplyResources(this.cbResolutionList, "cbResolutionList");
            this.cbResolutionList.Name = "cbResolutionList";
            // 
            // frmDAlbLanguage
            // 
            resources.ApplyResources(this.frmDAlbLanguage, "frmDAlbLanguage");
            this.frmDAlbLanguage.Name = "frmDAlbLanguage";
            // 
            // frmDAlbResolution
            // 
            resources.ApplyResources(this.frmDAlbResolution, "frmDAlbResolution");
            this.frmDAlbResolution.Name = "frmDAlbResolution";
            // 
            // frmDAtPNetWorkSetting
            // 
            this.frmDAtPNetWorkSetting.Controls.Add(this.tcNetwork);
            this.frmDAtPNetWorkSetting.Controls.Add(this.panel3);
            resources.ApplyResources(this.frmDAtPNetWorkSetting, "frmDAtPNetWorkSetting");
            this.frmDAtPNetWorkSetting.Name = "frmDAtPNetWorkSetting";
            this.frmDAtPNetWorkSetting.UseVisualStyleBackColor = true;
            // 
            // tcNetwork
            // 
            this.tcNetwork.Controls.Add(this.tpWiredNetwork);
            this.tcNetwork.Controls.Add(this.tpWirelessNetwork);
            resources.ApplyResources(this.tcNetwork, "tcNetwork");
            this.tcNetwork.Name = "tcNetwork";
            this.tcNetwork.SelectedIndex = 0;
            // 
            // tpWiredNetwork
            // 
            this.tpWiredNetwork.Controls.Add(this.panel2);
            resources.ApplyResources(this.tpWiredNetwork, "tpWiredNetwork");
            this.tpWiredNetwork.Name = "tpWiredNetwork";
            this.tpWiredNetwork.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.frmDAlbWiredNetwork);
            this.panel2.Controls.Add(this.panel1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // frmDAlbWiredNetwork
            // 
            resources.ApplyResources(this.frmDAlbWiredNetwork, "frmDAlbWiredNetwork");
            this.frmDAlbWiredNetwork.Name = "frmDAlbWiredNetwork";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.frmDAbtnSaveNetworkSetting);
            this.panel1.Controls.Add(this.frmDAbtnRefreshNetwork);
            this.panel1.Controls.Add(this.tbDNS2);
            this.panel1.Controls.Add(this.tbDNS1);
            this.panel1.Controls.Add(this.tbGateWay);
            this.panel1.Controls.Add(this.tbNetMask);
            this.panel1.Controls.Add(this.tbIPAdress);
            this.panel1.Controls.Add(this.cbConfigList);
            this.panel1.Controls.Add(this.frmDADNS2);
            this.panel1.Controls.Add(this.frmDADNS1);
            this.panel1.Controls.Add(this.frmDAlbGateway);
            this.panel1.Controls.Add(this.frmDAlbMask);
            this.panel1.Controls.Add(this.frmDAlbIPAddress);
            this.panel1.Controls.Add(this.frmDAlbConfig);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // frmDAbtnSaveNetworkSetting
            // 
            resources.ApplyResources(this.frmDAbtnSaveNetworkSetting, "frmDAbtnSaveNetworkSetting");
            this.frmDAbtnSaveNetworkSetting.Name = "frmDAbtnSaveNetworkSetting";
            this.frmDAbtnSaveNetworkSetting.UseVisualStyleBackColor = true;
            this.frmDAbtnSaveNetworkSetting.Click += new System.EventHandler(this.btnSaveNetworkSetting_Click);
            // 
            // frmDAbtnRefreshNetwork
            // 
            resources.ApplyResources(this.frmDAbtnRefreshNetwork, "frmDAbtnRefreshNetwork");
            this.frmDAbtnRefreshNetwork.Name = "frmDAbtnRefreshNetwork";
            this.frmDAbtnRefreshNetwork.UseVisualStyleBackColor = true;
            this.frmDAbtnRefreshNetwork.Click += new System.EventHandler(this.frmDAbtnRefreshNetwork_Click);
            // 
            // tbDNS2
            // 
            resources.ApplyResources(this.tbDNS2, "tbDNS2");
            this.tbDNS2.Name = "tbDNS2";
            // 
            // tbDNS1
            // 
            resources.ApplyResources(this.tbDNS1, "tbDNS1");
            this.tbDNS1.Name = "tbDNS1";
            // 
            // tbGateWay
            // 
            resources.ApplyResources(this.tbGateWay, "tbGateWay");
            this.tbGateWay.Name = "tbGateWay";
            // 
            // tbNetMask
            // 
            resources.ApplyResources(this.tbNetMask, "tbNetMask");
            this.tbNetMask.Name = "tbNetMask";
            // 
            // tbIPAdress
            // 
            resources.ApplyResources(this.tbIPAdress, "tbIPAdress");
            this.tbIPAdress.Name = "tbIPAdress";
            // 
            // cbConfigList
            // 
            this.cbConfigList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConfigList.FormattingEnabled = true;
            this.cbConfigList.Items.AddRange(new object[] {
            resources.GetString("cbConfigList.Items"),
            resources.GetString("cbConfigList.Items1")});
            resources.ApplyResources(this.cbConfigList, "cbConfigList");
            this.cbConfigList.Name = "cbConfigList";
            this.cbConfigList.SelectedIndexChanged += new System.EventHandler(this.cbConfigList_SelectedIndexChanged);
            // 
            // frmDADNS2
            // 
            resources.ApplyResources(this.frmDADNS2, "frmDADNS2");
            this.frmDADNS2.Name = "frmDADNS2";
            // 
            // frmDADNS1
            // 
            resources.ApplyResources(this.frmDADNS1, "frmDADNS1");
            this.frmDADNS1.Name = "frmDADNS1";
            // 
            // frmDAlbGateway
            // 
            resources.ApplyResources(this.frmDAlbGateway, "frmDAlbGateway");
            this.frmDAlbGateway.Name = "frmDAlbGateway";
            // 
            // frmDAlbMask
            // 
            resources.ApplyResources(this.frmDAlbMask, "frmDAlbMask");
            this.frmDAlbMask.Name = "frmDAlbMask";
            // 
            // frmDAlbIPAddress
            // 
            resources.ApplyResources(this.frmDAlbIPAddress, "frmDAlbIPAddress");
            this.frmDAlbIPAddress.Name = "frmDAlbIPAddress";
            // 
            // frmDAlbConfig
            // 
            resources.ApplyResources(this.frmDAlbConfig, "frmDAlbConfig");
            this.frmDAlbConfig.Name = "frmDAlbConfig";
            // 
            // tpWirelessNetwork
            // 
            this.tpWirelessNetwork.Controls.Add(this.panel8);
            resources.ApplyResources(this.tpWirelessNetwork, "tpWirelessNetwork");
            this.tpWirelessNetwork.Name = "tpWirelessNetwork";
            this.tpWirelessNetwork.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.Control;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Controls.Add(this.label1);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.Window;
            this.panel9.Controls.Add(this.lbSigStrength);
            this.panel9.Controls.Add(this.pbWifiConnected);
            this.panel9.Controls.Add(this.cbWifi);
            this.panel9.Controls.Add(this.btWiFi);
            this.panel9.Controls.Add(this.btRefreshWifi);
            this.panel9.Controls.Add(this.tbWifiPassword);
            this.panel9.Controls.Add(this.tbWifiSSID);
            this.panel9.Controls.Add(this.lbWifiPassword);
            this.panel9.Controls.Add(this.lbWifiSSID);
            this.panel9.Controls.Add(this.lbWifiOnOff);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // lbSigStrength
            // 
            resources.ApplyResources(this.lbSigStrength, "lbSigStrength");
            this.lbSigStrength.Name = "lbSigStrength";
            // 
            // pbWifiConnected
            // 
            resources.ApplyResources(this.pbWifiConnected, "pbWifiConnected");
            this.pbWifiConnected.Name = "pbWifiConnected";
            this.pbWifiConnected.TabStop = false;
            // 
            // cbWifi
            // 
            resources.ApplyResources(this.cbWifi, "cbWifi");
            this.cbWifi.Name = "cbWifi";
            this.cbWifi.UseVisualStyleBackColor = true;
            this.cbWifi.CheckedChanged += new System.EventHandler(this.cbWifi_CheckedChanged);
            // 
            // btWiFi
            // 
            resources.ApplyResources(this.btWiFi, "btWiFi");
            this.btWiFi.Name = "btWiFi";
            this.btWiFi.UseVisualStyleBackColor = true;
            this.btWiFi.Click += new System.EventHandler(this.btWiFi_Click);
            // 
            // btRefreshWifi
            // 
            resources.ApplyResources(this.btRefreshWifi, "btRefreshWifi");
            this.btRefreshWifi.Name = "btRefreshWifi";
            this.btRefreshWifi.UseVisualStyleBackColor = true;
            this.btRefreshWifi.Click += new System.EventHandler(this.btRefreshWifi_Click);
            // 
            // tbWifiPassword
            // 
            resources.ApplyResources(this.tbWifiPassword, "tbWifiPassword");
            this.tbWifiPassword.Name = "tbWifiPassword";
            // 
            // tbWifiSSID
            // 
            resources.ApplyResources(this.tbWifiSSID, "tbWifiSSID");
            this.tbWifiSSID.Name = "tbWifiSSID";
            // 
            // lbWifiPassword
            // 
            resources.ApplyResources(this.lbWifiPassword, "lbWifiPassword");
            this.lbWifiPassword.Name = "lbWifiPassword";
            // 
            // lbWifiSSID
            // 
            resources.ApplyResources(this.lbWifiSSID, "lbWifiSSID");
            this.lbWifiSSID.Name = "lbWifiSSID";
            // 
            // lbWifiOnOff
            // 
            resources.ApplyResources(this.lbWifiOnOff, "lbWifiOnOff");
            this.lbWifiOnOff.Name = "lbWifiOnOff";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.AliceBlue;
            this.panel3.Controls.Add(this.frmDAlbNetWorkSetting);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // frmDAlbNetWorkSetting
            // 
            resources.ApplyResources(this.frmDAlbNetWorkSetting, "frmDAlbNetWorkSetting");
            this.frmDAlbNetWorkSetting.Name = "frmDAlbNetWorkSetting";
            // 
            // frmDAtPSystemSetting
            // 
            this.frmDAtPSystemSetting.Controls.Add(this.frmDAtcSystemSetting);
            this.frmDAtPSystemSetting.Controls.Add(this.panel5);
            resources.ApplyResources(this.frmDAtPSystemSetting, "frmDAtPSystemSetting");
            this.frmDAtPSystemSetting.Name = "frmDAtPSystemSetting";
            this.frmDAtPSystemSetting.UseVisualStyleBackColor = true;
            // 
            // frmDAtcSystemSetting
            // 
            this.frmDAtcSystemSetting.Controls.Add(this.frmDAtPSystemInfo);
            this.frmDAtcSystemSetting.Controls.Add(this.frmDAtPSystemTime);
            this.frmDAtcSystemSetting.Controls.Add(this.frmDAtPSystemOperate);
            resources.ApplyResources(this.frmDAtcSystemSetting, "frmDAtcSystemSetting");
            this.frmDAtcSystemSetting.Name = "frmDAtcSystemSetting";
            this.frmDAtcSystemSetting.SelectedIndex = 0;
            this.frmDAtcSystemSetting.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            // 
            // frmDAtPSystemInfo
            // 
            resources.ApplyResources(this.frmDAtPSystemInfo, "frmDAtPSystemInfo");
            this.frmDAtPSystemInfo.Controls.Add(this.frmDAGbSoftwareInfo);
            this.frmDAtPSystemInfo.Controls.Add(this.frmDAgbSystemInfo);
            this.frmDAtPSystemInfo.Name = "frmDAtPSystemInfo";
            this.frmDAtPSystemInfo.UseVisualStyleBackColor = true;
            // 
            // frmDAGbSoftwareInfo
            // 
            this.frmDAGbSoftwareInfo.Controls.Add(this.lbSpiceVersion);
            this.frmDAGbSoftwareInfo.Controls.Add(this.lbRdpVersion);
            this.frmDAGbSoftwareInfo.Controls.Add(this.lbOsInfo);
            this.frmDAGbSoftwareInfo.Controls.Add(this.frmDAlbSPICE);
            this.frmDAGbSoftwareInfo.Controls.Add(this.frmDAlbRDPProtocol);
            this.frmDAGbSoftwareInfo.Controls.Add(this.frmDAlbOperationSystem);
            resources.ApplyResources(this.frmDAGbSoftwareInfo, "frmDAGbSoftwareInfo");
            this.frmDAGbSoftwareInfo.Name = "frmDAGbSoftwareInfo";
            this.frmDAGbSoftwareInfo.TabStop = false;
            // 
            // lbSpiceVersion
            // 
            resources.ApplyResources(this.lbSpiceVersion, "lbSpiceVersion");
            this.lbSpiceVersion.Name = "lbSpiceVersion";
            // 
            // lbRdpVersion
            // 
            resources.ApplyResources(this.lbRdpVersion, "lbRdpVersion");
            this.lbRdpVersion.Name = "lbRdpVersion";
            // 
            // lbOsInfo
            // 
            resources.ApplyResources(this.lbOsInfo, "lbOsInfo");
            this.lbOsInfo.Name = "lbOsInfo";
            // 
            // frmDAlbSPICE
            // 
            resources.ApplyResources(this.frmDAlbSPICE, "frmDAlbSPICE");
            this.frmDAlbSPICE.Name = "frmDAlbSPICE";
            // 
            // frmDAlbRDPProtocol
            // 
            resources.ApplyResources(this.frmDAlbRDPProtocol, "frmDAlbRDPProtocol");
            this.frmDAlbRDPProtocol.Name = "frmDAlbRDPProtocol";
            // 
            // frmDAlbOperationSystem
            // 
            resources.ApplyResources(this.frmDAlbOperationSystem, "frmDAlbOperationSystem");
            this.frmDAlbOperationSystem.Name = "frmDAlbOperationSystem";
            // 
            // frmDAgbSystemInfo
            // 
            this.frmDAgbSystemInfo.Controls.Add(this.lbHardwareVertion);
            this.frmDAgbSystemInfo.Controls.Add(this.frmDAlbHardwareVertion);
            this.frmDAgbSystemInfo.Controls.Add(this.lbUIReleaseTime);
            this.frmDAgbSystemInfo.Controls.Add(this.lbImgTime);
            this.frmDAgbSystemInfo.Controls.Add(this.lbWirelessMac);
            this.frmDAgbSystemInfo.Controls.Add(this.lbWiredMac);
            this.frmDAgbSystemInfo.Controls.Add(this.lbCpuInfo);
            this.frmDAgbSystemInfo.Controls.Add(this.lbMemCap);
            this.frmDAgbSystemInfo.Controls.Add(this.lbHardCap);
            this.frmDAgbSystemInfo.Controls.Add(this.lbDeviceType);
            this.frmDAgbSystemInfo.Controls.Add(this.lbDeviceName);
            this.frmDAgbSystemInfo.Controls.Add(this.lbProductName);
            this.frmDAgbSystemInfo.Controls.Add(this.frmDAlbCPUInfo);
            this.frmDAgbSystemInfo.Controls.Add(this.frmDAlbUIReleaseTime);
            this.frmDAgbSystemInfo.Controls.Add(this.frmDAlbImageReleaseTime);
            this.frmDAgbSystemInfo.Controls.Add(this.frmDAlbWirelessNIC);
            this.frmDAgbSystemInfo.Controls.Add(this.frmDAlbWiredNIC);
            this.frmDAgbSystemInfo.Controls.Add(this.frmDAlbMemoryCap);
            this.frmDAgbSystemInfo.Controls.Add(this.frmDAlbDiskCap);
            this.frmDAgbSystemInfo.Controls.Add(this.frmDAlbDeviceType);
            this.frmDAgbSystemInfo.Controls.Add(this.frmDAlbDeviceName);
            this.frmDAgbSystemInfo.Controls.Add(this.frmDAlbSystemName);
            resources.ApplyResources(this.frmDAgbSystemInfo, "frmDAgbSystemInfo");
            this.frmDAgbSystemInfo.Name = "frmDAgbSystemInfo";
            this.frmDAgbSystemInfo.TabStop = false;
            // 
            // lbHardwareVertion
            // 
            resources.ApplyResources(this.lbHardwareVertion, "lbHardwareVertion");
            this.lbHardwareVertion.Name = "lbHardwareVertion";
            // 
            // frmDAlbHardwareVertion
            // 
            resources.ApplyResources(this.frmDAlbHardwareVertion, "frmDAlbHardwareVertion");
            this.frmDAlbHardwareVertion.Name = "frmDAlbHardwareVertion";
            // 
            // lbUIReleaseTime
            // 
            resources.ApplyResources(this.lbUIReleaseTime, "lbUIReleaseTime");
            this.lbUIReleaseTime.Name = "lbUIReleaseTime";
            // 
            // lbImgTime
            // 
            resources.ApplyResources(this.lbImgTime, "lbImgTime");
            this.lbImgTime.Name = "lbImgTime";
            // 
            // lbWirelessMac
            // 
            resources.ApplyResources(this.lbWirelessMac, "lbWirelessMac");
            this.lbWirelessMac.Name = "lbWirelessMac";
            // 
            // lbWiredMac
            // 
            resources.ApplyResources(this.lbWiredMac, "lbWiredMac");
            this.lbWiredMac.Name = "lbWiredMac";
            // 
            // lbCpuInfo
            // 
            resources.ApplyResources(this.lbCpuInfo, "lbCpuInfo");
            this.lbCpuInfo.Name = "lbCpuInfo";
            // 
            // lbMemCap
            // 
            resources.ApplyResources(this.lbMemCap, "lbMemCap");
            this.lbMemCap.Name = "lbMemCap";
            // 
            // lbHardCap
            // 
            resources.ApplyResources(this.lbHardCap, "lbHardCap");
            this.lbHardCap.Name = "lbHardCap";
            // 
            // lbDeviceType
            // 
            resources.ApplyResources(this.lbDeviceType, "lbDeviceType");
            this.lbDeviceType.Name = "lbDeviceType";
            // 
            // lbDeviceName
            // 
            resources.ApplyResources(this.lbDeviceName, "lbDeviceName");
            this.lbDeviceName.Name = "lbDeviceName";
            // 
            // lbProductName
            // 
            resources.ApplyResources(this.lbProductName, "lbProductName");
            this.lbProductName.Name = "lbProductName";
            // 
            // frmDAlbCPUInfo
            // 
            resources.ApplyResources(this.frmDAlbCPUInfo, "frmDAlbCPUInfo");
            this.frmDAlbCPUInfo.Name = "frmDAlbCPUInfo";
            // 
            // frmDAlbUIReleaseTime
            // 
            resources.ApplyResources(this.frmDAlbUIReleaseTime, "frmDAlbUIReleaseTime");
            this.frmDAlbUIReleaseTime.Name = "frmDAlbUIReleaseTime";
            // 
            // frmDAlbImageReleaseTime
            // 
            resources.ApplyResources(this.frmDAlbImageReleaseTime, "frmDAlbImageReleaseTime");
            this.frmDAlbImageReleaseTime.Name = "frmDAlbImageReleaseTime";
            // 
            // frmDAlbWirelessNIC
            // 
            resources.ApplyResources(this.frmDAlbWirelessNIC, "frmDAlbWirelessNIC");
            this.frmDAlbWirelessNIC.Name = "frmDAlbWirelessNIC";
            // 
            // frmDAlbWiredNIC
            // 
            resources.ApplyResources(this.frmDAlbWiredNIC, "frmDAlbWiredNIC");
            this.frmDAlbWiredNIC.Name = "frmDAlbWiredNIC";
            // 
            // frmDAlbMemoryCap
            // 
            resources.ApplyResources(this.frmDAlbMemoryCap, "frmDAlbMemoryCap");
            this.frmDAlbMemoryCap.Name = "frmDAlbMemoryCap";
            // 
            // frmDAlbDiskCap
            // 
            resources.ApplyResources(this.frmDAlbDiskCap, "frmDAlbDiskCap");
            this.frmDAlbDiskCap.Name = "frmDAlbDiskCap";
            // 
            // frmDAlbDeviceType
            // 
            resources.ApplyResources(this.frmDAlbDeviceType, "frmDAlbDeviceType");
            this.frmDAlbDeviceType.Name = "frmDAlbDeviceType";
            // 
            // frmDAlbDeviceName
            // 
            resources.ApplyResources(this.frmDAlbDeviceName, "frmDAlbDeviceName");
            this.frmDAlbDeviceName.Name = "frmDAlbDeviceName";
            // 
            // frmDAlbSystemName
            // 
            resources.ApplyResources(this.frmDAlbSystemName, "frmDAlbSystemName");
            this.frmDAlbSystemName.Name = "frmDAlbSystemName";
            // 
            // frmDAtPSystemTime
            // 
            this.frmDAtPSystemTime.Controls.Add(this.frmDAGbTime);
            resources.ApplyResources(this.frmDAtPSystemTime, "frmDAtPSystemTime");
            this.frmDAtPSystemTime.Name = "frmDAtPSystemTime";
            this.frmDAtPSystemTime.UseVisualStyleBackColor = true;
            // 
            // frmDAGbTime
            // 
            this.frmDAGbTime.Controls.Add(this.dateTimePicker1);
            this.frmDAGbTime.Controls.Add(this.frmDAbtnTime);
            resources.ApplyResources(this.frmDAGbTime, "frmDAGbTime");
            this.frmDAGbTime.Name = "frmDAGbTime";
            this.frmDAGbTime.TabStop = false;
            // 
            // dateTimePicker1
            // 
            resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1");
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Name = "dateTimePicker1";
            // 
            // frmDAbtnTime
            // 
            resources.ApplyResources(this.frmDAbtnTime, "frmDAbtnTime");
            this.frmDAbtnTime.Name = "frmDAbtnTime";
            this.frmDAbtnTime.UseVisualStyleBackColor = true;
            this.frmDAbtnTime.Click += new System.EventHandler(this.btnTime_Click);
            // 
            // frmDAtPSystemOperate
            // 
            this.frmDAtPSystemOperate.Controls.Add(this.frmDACbDeliTALCOn_off);
            this.frmDAtPSystemOperate.Controls.Add(this.frmDACbDelCitrixKey);
            this.frmDAtPSystemOperate.Controls.Add(this.frmDACbiTALCCer);
            this.frmDAtPSystemOperate.Controls.Add(this.frmDACbCitrixKey);
            this.frmDAtPSystemOperate.Controls.Add(this.frmDAbtnScreenshot);
            this.frmDAtPSystemOperate.Controls.Add(this.frmDAcbPassword);
            this.frmDAtPSystemOperate.Controls.Add(this.frmDAcbUsbOperater);
            this.frmDAtPSystemOperate.Controls.Add(this.frmDAbtnHalt);
            this.frmDAtPSystemOperate.Controls.Add(this.frmDAcbSystemUpdate);
            this.frmDAtPSystemOperate.Controls.Add(this.frmDAbtnFactorySetting);
            this.frmDAtPSystemOperate.Controls.Add(this.frmDAbtnReboot);
            this.frmDAtPSystemOperate.Controls.Add(this.groupBox4);
            this.frmDAtPSystemOperate.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.frmDAtPSystemOperate, "frmDAtPSystemOperate");
            this.frmDAtPSystemOperate.Name = "frmDAtPSystemOperate";
            this.frmDAtPSystemOperate.UseVisualStyleBackColor = true;
            // 
            // frmDACbDeliTALCOn_off
            // 
            resources.ApplyResources(this.frmDACbDeliTALCOn_off, "frmDACbDeliTALCOn_off");
            this.frmDACbDeliTALCOn_off.Name = "frmDACbDeliTALCOn_off";
            this.frmDACbDeliTALCOn_off.UseVisualStyleBackColor = true;
            // 
            // frmDACbDelCitrixKey
            // 
            resources.ApplyResources(this.frmDACbDelCitrixKey, "frmDACbDelCitrixKey");
            this.frmDACbDelCitrixKey.Name = "frmDACbDelCitrixKey";
            this.frmDACbDelCitrixKey.UseVisualStyleBackColor = true;
            this.frmDACbDelCitrixKey.CheckedChanged += new System.EventHandler(this.frmDACbDelCitrixKey_CheckedChanged);
            // 
            // frmDACbiTALCCer
            // 
            resources.ApplyResources(this.frmDACbiTALCCer, "frmDACbiTALCCer");
            this.frmDACbiTALCCer.Name = "frmDACbiTALCCer";
            this.frmDACbiTALCCer.UseVisualStyleBackColor = true;
            this.frmDACbiTALCCer.CheckedChanged += new System.EventHandler(this.frmDACbiTALCCer_CheckedChanged);
            // 
            // frmDACbCitrixKey
            // 
            resources.ApplyResources(this.frmDACbCitrixKey, "frmDACbCitrixKey");
            this.frmDACbCitrixKey.Name = "frmDACbCitrixKey";
            this.frmDACbCitrixKey.UseVisualStyleBackColor = true;
            this.frmDACbCitrixKey.CheckedChanged += new System.EventHandler(this.frmDACbCitrixKey_CheckedChanged);
            // 
            // frmDAbtnScreenshot
            // 
            resources.ApplyResources(this.frmDAbtnScreenshot, "frmDAbtnScreenshot");
            this.frmDAbtnScreenshot.Name = "frmDAbtnScreenshot";
            this.frmDAbtnScreenshot.UseVisualStyleBackColor = true;
            this.frmDAbtnScreenshot.Click += new System.EventHandler(this.btnScreenshot_Click);
            // 
            // frmDAcbPassword
            // 
            resources.ApplyResources(this.frmDAcbPassword, "frmDAcbPassword");
            this.frmDAcbPassword.Name = "frmDAcbPassword";
            this.frmDAcbPassword.UseVisualStyleBackColor = true;
            // 
            // frmDAcbUsbOperater
            // 
            resources.ApplyResources(this.frmDAcbUsbOperater, "frmDAcbUsbOperater");
            this.frmDAcbUsbOperater.Name = "frmDAcbUsbOperater";
            this.frmDAcbUsbOperater.UseVisualStyleBackColor = true;
            this.frmDAcbUsbOperater.CheckedChanged += new System.EventHandler(this.frmDAcbUsbOperater_CheckedChanged);
            // 
            // frmDAbtnHalt
            // 
            resources.ApplyResources(this.frmDAbtnHalt, "frmDAbtnHalt");
            this.frmDAbtnHalt.Name = "frmDAbtnHalt";
            this.frmDAbtnHalt.UseVisualStyleBackColor = true;
            this.frmDAbtnHalt.Click += new System.EventHandler(this.btnHalt_Click);
            // 
            // frmDAcbSystemUpdate
            // 
            resources.ApplyResources(this.frmDAcbSystemUpdate, "frmDAcbSystemUpdate");
            this.frmDAcbSystemUpdate.Name = "frmDAcbSystemUpdate";
            this.frmDAcbSystemUpdate.UseVisualStyleBackColor = true;
            this.frmDAcbSystemUpdate.CheckedChanged += new System.EventHandler(this.cbSystemUpdate_CheckedChanged);
            // 
            // frmDAbtnFactorySetting
            // 
            resources.ApplyResources(this.frmDAbtnFactorySetting, "frmDAbtnFactorySetting");
            this.frmDAbtnFactorySetting.Name = "frmDAbtnFactorySetting";
            this.frmDAbtnFactorySetting.UseVisualStyleBackColor = true;
            this.frmDAbtnFactorySetting.Click += new System.EventHandler(this.btnFactorySetting_Click);
            // 
            // frmDAbtnReboot
            // 
            resources.ApplyResources(this.frmDAbtnReboot, "frmDAbtnReboot");
            this.frmDAbtnReboot.Name = "frmDAbtnReboot";
            this.frmDAbtnReboot.UseVisualStyleBackColor = true;
            this.frmDAbtnReboot.Click += new System.EventHandler(this.btnReboot_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.frmDARbtniTALCOff);
            this.groupBox4.Controls.Add(this.frmDACbDelectTCMCertificate);
            this.groupBox4.Controls.Add(this.frmDARbtniTALCOn);
            this.groupBox4.Controls.Add(this.cbCitrixList);
            this.groupBox4.Controls.Add(this.frmDAbtnIsuuedTeachingSoftwareCer);
            this.groupBox4.Controls.Add(this.frmDACbTCMCertificate);
            this.groupBox4.Controls.Add(this.tbPassword);
            this.groupBox4.Controls.Add(this.cbUsbOperaterList);
            this.groupBox4.Controls.Add(this.frmDACbDeliTALCCer);
            this.groupBox4.Controls.Add(this.frmDAtbIsuuedTeachingSoftwareCer);
            this.groupBox4.Controls.Add(this.frmDAbtnOk);
            this.groupBox4.Controls.Add(this.tbSystemUpdate);
            this.groupBox4.Controls.Add(this.frmDAbtnIssuedCitrixCer);
            this.groupBox4.Controls.Add(this.frmDAtbIssuedCitrixCer);
            this.groupBox4.Controls.Add(this.btnSystemUpdate);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // frmDARbtniTALCOff
            // 
            resources.ApplyResources(this.frmDARbtniTALCOff, "frmDARbtniTALCOff");
            this.frmDARbtniTALCOff.Name = "frmDARbtniTALCOff";
            this.frmDARbtniTALCOff.TabStop = true;
            this.frmDARbtniTALCOff.UseVisualStyleBackColor = true;
            // 
            // frmDACbDelectTCMCertificate
            // 
            resources.ApplyResources(this.frmDACbDelectTCMCertificate, "frmDACbDelectTCMCertificate");
            this.frmDACbDelectTCMCertificate.Name = "frmDACbDelectTCMCertificate";
            this.frmDACbDelectTCMCertificate.UseVisualStyleBackColor = true;
            this.frmDACbDelectTCMCertificate.CheckedChanged += new System.EventHandler(this.frmDACbDelectTCMCertificate_CheckedChanged);
            // 
            // frmDARbtniTALCOn
            // 
            resources.ApplyResources(this.frmDARbtniTALCOn, "frmDARbtniTALCOn");
            this.frmDARbtniTALCOn.Checked = true;
            this.frmDARbtniTALCOn.Name = "frmDARbtniTALCOn";
            this.frmDARbtniTALCOn.TabStop = true;
            this.frmDARbtniTALCOn.UseVisualStyleBackColor = true;
            // 
            // cbCitrixList
            // 
            this.cbCitrixList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCitrixList.FormattingEnabled = true;
            resources.ApplyResources(this.cbCitrixList, "cbCitrixList");
            this.cbCitrixList.Name = "cbCitrixList";
            // 
            // frmDAbtnIsuuedTeachingSoftwareCer
            // 
            resources.ApplyResources(this.frmDAbtnIsuuedTeachingSoftwareCer, "frmDAbtnIsuuedTeachingSoftwareCer");
            this.frmDAbtnIsuuedTeachingSoftwareCer.Name = "frmDAbtnIsuuedTeachingSoftwareCer";
            this.frmDAbtnIsuuedTeachingSoftwareCer.UseVisualStyleBackColor = true;
            this.frmDAbtnIsuuedTeachingSoftwareCer.Click += new System.EventHandler(this.frmDAbtnIsuuedTeachingSoftwareCer_Click);
            // 
            // frmDACbTCMCertificate
            // 
            resources.ApplyResources(this.frmDACbTCMCertificate, "frmDACbTCMCertificate");
            this.frmDACbTCMCertificate.Name = "frmDACbTCMCertificate";
            this.frmDACbTCMCertificate.UseVisualStyleBackColor = true;
            this.frmDACbTCMCertificate.CheckedChanged += new System.EventHandler(this.frmDACbTCMCertificate_CheckedChanged);
            // 
            // tbPassword
            // 
            resources.ApplyResources(this.tbPassword, "tbPassword");
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // cbUsbOperaterList
            // 
            this.cbUsbOperaterList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUsbOperaterList.FormattingEnabled = true;
            this.cbUsbOperaterList.Items.AddRange(new object[] {
            resources.GetString("cbUsbOperaterList.Items"),
            resources.GetString("cbUsbOperaterList.Items1")});
            resources.ApplyResources(this.cbUsbOperaterList, "cbUsbOperaterList");
            this.cbUsbOperaterList.Name = "cbUsbOperaterList";
            // 
            // frmDACbDeliTALCCer
            // 
            resources.ApplyResources(this.frmDACbDeliTALCCer, "frmDACbDeliTALCCer");
            this.frmDACbDeliTALCCer.Name = "frmDACbDeliTALCCer";
            this.frmDACbDeliTALCCer.UseVisualStyleBackColor = true;
            // 
            // frmDAtbIsuuedTeachingSoftwareCer
            // 
            resources.ApplyResources(this.frmDAtbIsuuedTeachingSoftwareCer, "frmDAtbIsuuedTeachingSoftwareCer");
            this.frmDAtbIsuuedTeachingSoftwareCer.Name = "frmDAtbIsuuedTeachingSoftwareCer";
            // 
            // frmDAbtnOk
            // 
            resources.ApplyResources(this.frmDAbtnOk, "frmDAbtnOk");
            this.frmDAbtnOk.Name = "frmDAbtnOk";
            this.frmDAbtnOk.UseVisualStyleBackColor = true;
            this.frmDAbtnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tbSystemUpdate
            // 
            resources.ApplyResources(this.tbSystemUpdate, "tbSystemUpdate");
            this.tbSystemUpdate.Name = "tbSystemUpdate";
            // 
            // frmDAbtnIssuedCitrixCer
            // 
            resources.ApplyResources(this.frmDAbtnIssuedCitrixCer, "frmDAbtnIssuedCitrixCer");
            this.frmDAbtnIssuedCitrixCer.Name = "frmDAbtnIssuedCitrixCer";
            this.frmDAbtnIssuedCitrixCer.UseVisualStyleBackColor = true;
            this.frmDAbtnIssuedCitrixCer.Click += new System.EventHandler(this.frmDAbtnIssuedCitrixCer_Click);
            // 
            // frmDAtbIssuedCitrixCer
            // 
            resources.ApplyResources(this.frmDAtbIssuedCitrixCer, "frmDAtbIssuedCitrixCer");
            this.frmDAtbIssuedCitrixCer.Name = "frmDAtbIssuedCitrixCer";
            // 
            // btnSystemUpdate
            // 
            resources.ApplyResources(this.btnSystemUpdate, "btnSystemUpdate");
            this.btnSystemUpdate.Name = "btnSystemUpdate";
            this.btnSystemUpdate.UseVisualStyleBackColor = true;
            this.btnSystemUpdate.Click += new System.EventHandler(this.btnSystemUpdate_Click);
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.AliceBlue;
            this.panel5.Controls.Add(this.frmDAlbSystemSetting);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // frmDAlbSystemSetting
            // 
            resources.ApplyResources(this.frmDAlbSystemSetting, "frmDAlbSystemSetting");
            this.frmDAlbSystemSetting.Name = "frmDAlbSystemSetting";
            // 
            // frmDeviceAttribute
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.tabCtrlDeviceAttribute);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmDeviceAttribute";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmDeviceAttribute_Load);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tabCtrlDeviceAttribute.ResumeLayout(false);
            this.frmDAtPConnectSetting.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frmDAdgvConnectInfo)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.frmDAtPDisplaySetting.ResumeLayout(false);
            this.frmDAtPDisplaySetting.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.frmDAtPNetWorkSetting.ResumeLayout(false);
            this.tcNetwork.ResumeLayout(false);
            this.tpWiredNetwork.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tpWirelessNetwork.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWifiConnected)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.frmDAtPSystemSetting.ResumeLayout(false);
            this.frmDAtcSystemSetting.ResumeLayout(false);
            this.frmDAtPSystemInfo.ResumeLayout(false);
            this.frmDAGbSoftwareInfo.ResumeLayout(false);
            this.frmDAGbSoftwareInfo.PerformLayout();
            this.frmDAgbSystemInfo.ResumeLayout(false);
            this.frmDAgbSystemInfo.PerformLayout();
            this.frmDAtPSystemTime.ResumeLayout(false);
            this.frmDAGbTime.ResumeLayout(false);
            this.frmDAtPSystemOperate.ResumeLayout(false);
            this.frmDAtPSystemOperate.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button frmDAbtnSaveLanguage;
        private System.Windows.Forms.Button frmDAbtnSaveDisplay;
        private System.Windows.Forms.ComboBox cbLanguageList;
        private System.Windows.Forms.ComboBox cbResolutionList;
        private System.Windows.Forms.Label frmDAlbLanguage;
        private System.Windows.Forms.Label frmDAlbResolution;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tbDNS2;
        private System.Windows.Forms.TextBox tbDNS1;
        private System.Windows.Forms.TextBox tbGateWay;
        private System.Windows.Forms.TextBox tbNetMask;
        private System.Windows.Forms.TextBox tbIPAdress;
        private System.Windows.Forms.ComboBox cbConfigList;
        private System.Windows.Forms.Label frmDADNS2;
        private System.Windows.Forms.Label frmDADNS1;
        private System.Windows.Forms.Label frmDAlbGateway;
        private System.Windows.Forms.Label frmDAlbMask;
        private System.Windows.Forms.Label frmDAlbIPAddress;
        private System.Windows.Forms.Label frmDAlbConfig;
        private System.Windows.Forms.Button frmDAbtnSaveNetworkSetting;
        private System.Windows.Forms.Button frmDAbtnRefreshNetwork;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label frmDAlbDisplaySetting;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label frmDAlbNetWorkSetting;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label frmDAlbConnetSetting;
        private System.Windows.Forms.TabControl frmDAtcSystemSetting;
        private System.Windows.Forms.TabPage frmDAtPSystemInfo;
        private System.Windows.Forms.TabPage frmDAtPSystemOperate;
        private System.Windows.Forms.TabPage frmDAtPSystemTime;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label frmDAlbSystemSetting;
        private System.Windows.Forms.GroupBox frmDAGbSoftwareInfo;
        private System.Windows.Forms.GroupBox frmDAgbSystemInfo;
        private System.Windows.Forms.Label frmDAlbCPUInfo;
        private System.Windows.Forms.Label frmDAlbWiredNIC;
        private System.Windows.Forms.Label frmDAlbMemoryCap;
        private System.Windows.Forms.Label frmDAlbDiskCap;
        private System.Windows.Forms.Label frmDAlbDeviceType;
        private System.Windows.Forms.Label frmDAlbDeviceName;
        private System.Windows.Forms.Label frmDAlbSystemName;
        private System.Windows.Forms.Button btnSystemUpdate;
        private System.Windows.Forms.Label frmDAlbImageReleaseTime;
        private System.Windows.Forms.Label frmDAlbWirelessNIC;
        private System.Windows.Forms.Label frmDAlbSPICE;
        private System.Windows.Forms.Label frmDAlbRDPProtocol;
        private System.Windows.Forms.Label frmDAlbOperationSystem;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button frmDAbtnReboot;
        private System.Windows.Forms.Button frmDAbtnRefreshList;
        private System.Windows.Forms.Button frmDAbtnFactorySetting;
        private System.Windows.Forms.Button frmDAbtnTime;
        public cDATabControl tabCtrlDeviceAttribute;
        public System.Windows.Forms.TabPage frmDAtPConnectSetting;
        public System.Windows.Forms.TabPage frmDAtPDisplaySetting;
        public System.Windows.Forms.TabPage frmDAtPNetWorkSetting;
        public System.Windows.Forms.TabPage frmDAtPSystemSetting;
        private System.Windows.Forms.Label lbSpiceVersion;
        private System.Windows.Forms.Label lbRdpVersion;
        private System.Windows.Forms.Label lbOsInfo;
        private System.Windows.Forms.Label lbImgTime;
        private System.Windows.Forms.Label lbWirelessMac;
        private System.Windows.Forms.Label lbWiredMac;
        private System.Windows.Forms.Label lbCpuInfo;
        private System.Windows.Forms.Label lbMemCap;
        private System.Windows.Forms.Label lbHardCap;
        private System.Windows.Forms.Label lbDeviceType;
        private System.Windows.Forms.Label lbDeviceName;
        private System.Windows.Forms.Label lbProductName;
        private System.Windows.Forms.Button frmDAbtnLoadTemplate;
        private System.Windows.Forms.Button frmDAbtnSaveTemplate;
        private System.Windows.Forms.GroupBox frmDAGbTime;
        private System.Windows.Forms.TextBox tbSystemUpdate;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button frmDAbtnOk;
        private System.Windows.Forms.OpenFileDialog ofdFirmware;
        private System.Windows.Forms.Button frmDAbtnHalt;
        private System.Windows.Forms.CheckBox frmDAcbSystemUpdate;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button frmDAbtnAddTemplate;
        private System.Windows.Forms.CheckBox frmDAcbUsbOperater;
        private System.Windows.Forms.ComboBox cbUsbOperaterList;
        public System.Windows.Forms.CheckBox frmDAcbPassword;
        public System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button frmDABtnAddRdpConnect;
        private System.Windows.Forms.DataGridView frmDAdgvConnectInfo;
        private System.Windows.Forms.Button frmDAbtnDispalyRefresh;
        private System.Windows.Forms.Button frmDAbtnScreenshot;
        private System.Windows.Forms.Button frmDABtnAddVMwareConnect;
        private System.Windows.Forms.Button frmDABtnAddoVirtConnection;
        private System.Windows.Forms.Button frmDABtnAddCitrixReceiverConnection;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label frmDALbStatus;
        private System.Windows.Forms.OpenFileDialog ofdLoadTemplate;
        private System.Windows.Forms.Label frmDAlbWiredNetwork;
        private System.Windows.Forms.SaveFileDialog sfdSaveTemplate;
        private System.Windows.Forms.Button frmDABtnAddRDSConnection;
        private System.Windows.Forms.Button frmDABtnAddSPICEConnection;
        private System.Windows.Forms.CheckBox frmDACbCitrixKey;
        private System.Windows.Forms.TextBox frmDAtbIssuedCitrixCer;
        private System.Windows.Forms.Button frmDAbtnIssuedCitrixCer;
        private System.Windows.Forms.OpenFileDialog ofdCitrixCertificate;
        private System.Windows.Forms.CheckBox frmDACbiTALCCer;
        private System.Windows.Forms.TextBox frmDAtbIsuuedTeachingSoftwareCer;
        private System.Windows.Forms.Button frmDAbtnIsuuedTeachingSoftwareCer;
        private System.Windows.Forms.OpenFileDialog ofdTeachingSoftwareCer;
        private System.Windows.Forms.CheckBox frmDACbDeliTALCCer;
        private System.Windows.Forms.CheckBox frmDACbDelCitrixKey;
        private System.Windows.Forms.ComboBox cbCitrixList;
        private System.Windows.Forms.CheckBox frmDACbDeliTALCOn_off;
        private System.Windows.Forms.RadioButton frmDARbtniTALCOff;
        private System.Windows.Forms.RadioButton frmDARbtniTALCOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnEdit;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnDelete;
        private System.Windows.Forms.SaveFileDialog sfdSaveScreenshot;
        private System.Windows.Forms.Label lbUIReleaseTime;
        private System.Windows.Forms.Label frmDAlbUIReleaseTime;
        private System.Windows.Forms.Label lbHardwareVertion;
        private System.Windows.Forms.Label frmDAlbHardwareVertion;
        private System.Windows.Forms.FolderBrowserDialog fbdSaveShotScreen;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox frmDA;
        private System.Windows.Forms.CheckBox frmDACbTCMCertificate;
        private System.Windows.Forms.OpenFileDialog ofdAddTCMCertificate;
        private System.Windows.Forms.CheckBox frmDACbDelectTCMCertificate;
        private System.Windows.Forms.TabControl tcNetwork;
        private System.Windows.Forms.TabPage tpWiredNetwork;
        private System.Windows.Forms.TabPage tpWirelessNetwork;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btSaveConnectWin;
        private System.Windows.Forms.Button btSavePowerSave;
        private System.Windows.Forms.TextBox tbMonitorPowerSave;
        private System.Windows.Forms.CheckBox cbUseConnectWin;
        private System.Windows.Forms.CheckBox cbMonitorPowerSave;
        private System.Windows.Forms.Button btSaveDualMonitor;
        private System.Windows.Forms.ComboBox cbDualMonitor;
        private System.Windows.Forms.Label lbDisplayMode;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.CheckBox cbWifi;
        private System.Windows.Forms.Button btWiFi;
        private System.Windows.Forms.Button btRefreshWifi;
        private System.Windows.Forms.TextBox tbWifiPassword;
        private System.Windows.Forms.TextBox tbWifiSSID;
        private System.Windows.Forms.Label lbWifiPassword;
        private System.Windows.Forms.Label lbWifiSSID;
        private System.Windows.Forms.Label lbWifiOnOff;
        private System.Windows.Forms.PictureBox pbWifiConnected;
        private System.Windows.Forms.Label lbSigStrength;
    }
}
