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
            this.frmMainMenu.SuspendLayout();
            this.frmMainTcMgrPanelTop.SuspendLayout();
            this.frmMainTabControl.SuspendLayout();
            this.frmMainTpThinClients.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThinClients)).BeginInit();
            this.frmMainTpTasks.SuspendLayout();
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
            this.frmMainMenuIPSetting});
            this.frmMainMenuSetting.Name = "frmMainMenuSetting";
            // 
            // frmMainMenuIPSetting
            // 
            this.frmMainMenuIPSetting.Name = "frmMainMenuIPSetting";
            this.frmMainMenuIPSetting.Click += new System.EventHandler(this.frmMainMenuIPSetting_Click);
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaskDisplay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
