namespace DorveVio
{
    partial class frmAddSpiceConnection
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddSpiceConnection));
            this.panel1 = new System.Windows.Forms.Panel();
            this.frmAddSpiceConnBtnCancel = new System.Windows.Forms.Button();
            this.frmAddSpiceConnBtnOk = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.frmAddSpiceConnectionTabPage1 = new System.Windows.Forms.TabPage();
            this.frmAddSpiceConnGpConnInfo = new System.Windows.Forms.GroupBox();
            this.cbCertificate = new System.Windows.Forms.ComboBox();
            this.tbSecurityPort = new System.Windows.Forms.TextBox();
            this.frmAddSpiceConnCbAutoConn = new System.Windows.Forms.CheckBox();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.tbServerAddr = new System.Windows.Forms.TextBox();
            this.tbConnectName = new System.Windows.Forms.TextBox();
            this.frmAddSpiceConnCbSecurityConn = new System.Windows.Forms.CheckBox();
            this.frmAddSpiceConnCbRedirect = new System.Windows.Forms.CheckBox();
            this.frmAddSpiceConnLbCer = new System.Windows.Forms.Label();
            this.frmAddSpiceConnLbSecurityPort = new System.Windows.Forms.Label();
            this.frmAddSpiceConnLbPasswd = new System.Windows.Forms.Label();
            this.frmAddSpiceConnLbPort = new System.Windows.Forms.Label();
            this.frmAddSpiceConnLbServerAddr = new System.Windows.Forms.Label();
            this.frmAddSpiceConnConnName = new System.Windows.Forms.Label();
            this.frmAddSpiceConnectionTabPage2 = new System.Windows.Forms.TabPage();
            this.frmAddSpiceConnGbOptions = new System.Windows.Forms.GroupBox();
            this.frmAddSpiceConnCbDisableAll = new System.Windows.Forms.CheckBox();
            this.frmAddSpiceConnCbAnimation = new System.Windows.Forms.CheckBox();
            this.frmAddSpiceConnCbFontSmooth = new System.Windows.Forms.CheckBox();
            this.frmAddSpiceConnCbWallpaper = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.frmAddSpiceConnectionTabPage1.SuspendLayout();
            this.frmAddSpiceConnGpConnInfo.SuspendLayout();
            this.frmAddSpiceConnectionTabPage2.SuspendLayout();
            this.frmAddSpiceConnGbOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.frmAddSpiceConnBtnCancel);
            this.panel1.Controls.Add(this.frmAddSpiceConnBtnOk);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Name = "panel1";
            // 
            // frmAddSpiceConnBtnCancel
            // 
            resources.ApplyResources(this.frmAddSpiceConnBtnCancel, "frmAddSpiceConnBtnCancel");
            this.frmAddSpiceConnBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.frmAddSpiceConnBtnCancel.Name = "frmAddSpiceConnBtnCancel";
            this.frmAddSpiceConnBtnCancel.UseVisualStyleBackColor = true;
            this.frmAddSpiceConnBtnCancel.Click += new System.EventHandler(this.frmAddSpiceConnBtnCancel_Click);
            // 
            // frmAddSpiceConnBtnOk
            // 
            resources.ApplyResources(this.frmAddSpiceConnBtnOk, "frmAddSpiceConnBtnOk");
            this.frmAddSpiceConnBtnOk.Name = "frmAddSpiceConnBtnOk";
            this.frmAddSpiceConnBtnOk.UseVisualStyleBackColor = true;
            this.frmAddSpiceConnBtnOk.Click += new System.EventHandler(this.frmAddSpiceConnBtnOk_Click);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.frmAddSpiceConnectionTabPage1);
            this.tabControl1.Controls.Add(this.frmAddSpiceConnectionTabPage2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // frmAddSpiceConnectionTabPage1
            // 
            resources.ApplyResources(this.frmAddSpiceConnectionTabPage1, "frmAddSpiceConnectionTabPage1");
            this.frmAddSpiceConnectionTabPage1.Controls.Add(this.frmAddSpiceConnGpConnInfo);
            this.frmAddSpiceConnectionTabPage1.Name = "frmAddSpiceConnectionTabPage1";
            this.frmAddSpiceConnectionTabPage1.UseVisualStyleBackColor = true;
            // 
            // frmAddSpiceConnGpConnInfo
            // 
            resources.ApplyResources(this.frmAddSpiceConnGpConnInfo, "frmAddSpiceConnGpConnInfo");
            this.frmAddSpiceConnGpConnInfo.Controls.Add(this.cbCertificate);
            this.frmAddSpiceConnGpConnInfo.Controls.Add(this.tbSecurityPort);
            this.frmAddSpiceConnGpConnInfo.Controls.Add(this.frmAddSpiceConnCbAutoConn);
            this.frmAddSpiceConnGpConnInfo.Controls.Add(this.tbPassword);
            this.frmAddSpiceConnGpConnInfo.Controls.Add(this.tbPort);
            this.frmAddSpiceConnGpConnInfo.Controls.Add(this.tbServerAddr);
            this.frmAddSpiceConnGpConnInfo.Controls.Add(this.tbConnectName);
            this.frmAddSpiceConnGpConnInfo.Controls.Add(this.frmAddSpiceConnCbSecurityConn);
            this.frmAddSpiceConnGpConnInfo.Controls.Add(this.frmAddSpiceConnCbRedirect);
            this.frmAddSpiceConnGpConnInfo.Controls.Add(this.frmAddSpiceConnLbCer);
            this.frmAddSpiceConnGpConnInfo.Controls.Add(this.frmAddSpiceConnLbSecurityPort);
            this.frmAddSpiceConnGpConnInfo.Controls.Add(this.frmAddSpiceConnLbPasswd);
            this.frmAddSpiceConnGpConnInfo.Controls.Add(this.frmAddSpiceConnLbPort);
            this.frmAddSpiceConnGpConnInfo.Controls.Add(this.frmAddSpiceConnLbServerAddr);
            this.frmAddSpiceConnGpConnInfo.Controls.Add(this.frmAddSpiceConnConnName);
            this.frmAddSpiceConnGpConnInfo.Name = "frmAddSpiceConnGpConnInfo";
            this.frmAddSpiceConnGpConnInfo.TabStop = false;
            // 
            // cbCertificate
            // 
            resources.ApplyResources(this.cbCertificate, "cbCertificate");
            this.cbCertificate.FormattingEnabled = true;
            this.cbCertificate.Name = "cbCertificate";
            // 
            // tbSecurityPort
            // 
            resources.ApplyResources(this.tbSecurityPort, "tbSecurityPort");
            this.tbSecurityPort.Name = "tbSecurityPort";
            // 
            // frmAddSpiceConnCbAutoConn
            // 
            resources.ApplyResources(this.frmAddSpiceConnCbAutoConn, "frmAddSpiceConnCbAutoConn");
            this.frmAddSpiceConnCbAutoConn.Name = "frmAddSpiceConnCbAutoConn";
            this.frmAddSpiceConnCbAutoConn.UseVisualStyleBackColor = true;
            // 
            // tbPassword
            // 
            resources.ApplyResources(this.tbPassword, "tbPassword");
            this.tbPassword.Name = "tbPassword";
            // 
            // tbPort
            // 
            resources.ApplyResources(this.tbPort, "tbPort");
            this.tbPort.Name = "tbPort";
            // 
            // tbServerAddr
            // 
            resources.ApplyResources(this.tbServerAddr, "tbServerAddr");
            this.tbServerAddr.Name = "tbServerAddr";
            // 
            // tbConnectName
            // 
            resources.ApplyResources(this.tbConnectName, "tbConnectName");
            this.tbConnectName.Name = "tbConnectName";
            // 
            // frmAddSpiceConnCbSecurityConn
            // 
            resources.ApplyResources(this.frmAddSpiceConnCbSecurityConn, "frmAddSpiceConnCbSecurityConn");
            this.frmAddSpiceConnCbSecurityConn.Name = "frmAddSpiceConnCbSecurityConn";
            this.frmAddSpiceConnCbSecurityConn.UseVisualStyleBackColor = true;
            // 
            // frmAddSpiceConnCbRedirect
            // 
            resources.ApplyResources(this.frmAddSpiceConnCbRedirect, "frmAddSpiceConnCbRedirect");
            this.frmAddSpiceConnCbRedirect.Name = "frmAddSpiceConnCbRedirect";
            this.frmAddSpiceConnCbRedirect.UseVisualStyleBackColor = true;
            // 
            // frmAddSpiceConnLbCer
            // 
            resources.ApplyResources(this.frmAddSpiceConnLbCer, "frmAddSpiceConnLbCer");
            this.frmAddSpiceConnLbCer.Name = "frmAddSpiceConnLbCer";
            // 
            // frmAddSpiceConnLbSecurityPort
            // 
            resources.ApplyResources(this.frmAddSpiceConnLbSecurityPort, "frmAddSpiceConnLbSecurityPort");
            this.frmAddSpiceConnLbSecurityPort.Name = "frmAddSpiceConnLbSecurityPort";
            // 
            // frmAddSpiceConnLbPasswd
            // 
            resources.ApplyResources(this.frmAddSpiceConnLbPasswd, "frmAddSpiceConnLbPasswd");
            this.frmAddSpiceConnLbPasswd.Name = "frmAddSpiceConnLbPasswd";
            // 
            // frmAddSpiceConnLbPort
            // 
            resources.ApplyResources(this.frmAddSpiceConnLbPort, "frmAddSpiceConnLbPort");
            this.frmAddSpiceConnLbPort.Name = "frmAddSpiceConnLbPort";
            // 
            // frmAddSpiceConnLbServerAddr
            // 
            resources.ApplyResources(this.frmAddSpiceConnLbServerAddr, "frmAddSpiceConnLbServerAddr");
            this.frmAddSpiceConnLbServerAddr.Name = "frmAddSpiceConnLbServerAddr";
            // 
            // frmAddSpiceConnConnName
            // 
            resources.ApplyResources(this.frmAddSpiceConnConnName, "frmAddSpiceConnConnName");
            this.frmAddSpiceConnConnName.Name = "frmAddSpiceConnConnName";
            // 
            // frmAddSpiceConnectionTabPage2
            // 
            resources.ApplyResources(this.frmAddSpiceConnectionTabPage2, "frmAddSpiceConnectionTabPage2");
            this.frmAddSpiceConnectionTabPage2.Controls.Add(this.frmAddSpiceConnGbOptions);
            this.frmAddSpiceConnectionTabPage2.Name = "frmAddSpiceConnectionTabPage2";
            this.frmAddSpiceConnectionTabPage2.UseVisualStyleBackColor = true;
            // 
            // frmAddSpiceConnGbOptions
            // 
            resources.ApplyResources(this.frmAddSpiceConnGbOptions, "frmAddSpiceConnGbOptions");
            this.frmAddSpiceConnGbOptions.Controls.Add(this.frmAddSpiceConnCbDisableAll);
            this.frmAddSpiceConnGbOptions.Controls.Add(this.frmAddSpiceConnCbAnimation);
            this.frmAddSpiceConnGbOptions.Controls.Add(this.frmAddSpiceConnCbFontSmooth);
            this.frmAddSpiceConnGbOptions.Controls.Add(this.frmAddSpiceConnCbWallpaper);
            this.frmAddSpiceConnGbOptions.Name = "frmAddSpiceConnGbOptions";
            this.frmAddSpiceConnGbOptions.TabStop = false;
            // 
            // frmAddSpiceConnCbDisableAll
            // 
            resources.ApplyResources(this.frmAddSpiceConnCbDisableAll, "frmAddSpiceConnCbDisableAll");
            this.frmAddSpiceConnCbDisableAll.Name = "frmAddSpiceConnCbDisableAll";
            this.frmAddSpiceConnCbDisableAll.UseVisualStyleBackColor = true;
            // 
            // frmAddSpiceConnCbAnimation
            // 
            resources.ApplyResources(this.frmAddSpiceConnCbAnimation, "frmAddSpiceConnCbAnimation");
            this.frmAddSpiceConnCbAnimation.Name = "frmAddSpiceConnCbAnimation";
            this.frmAddSpiceConnCbAnimation.UseVisualStyleBackColor = true;
            // 
            // frmAddSpiceConnCbFontSmooth
            // 
            resources.ApplyResources(this.frmAddSpiceConnCbFontSmooth, "frmAddSpiceConnCbFontSmooth");
            this.frmAddSpiceConnCbFontSmooth.Name = "frmAddSpiceConnCbFontSmooth";
            this.frmAddSpiceConnCbFontSmooth.UseVisualStyleBackColor = true;
            // 
            // frmAddSpiceConnCbWallpaper
            // 
            resources.ApplyResources(this.frmAddSpiceConnCbWallpaper, "frmAddSpiceConnCbWallpaper");
            this.frmAddSpiceConnCbWallpaper.Name = "frmAddSpiceConnCbWallpaper";
            this.frmAddSpiceConnCbWallpaper.UseVisualStyleBackColor = true;
            // 
            // frmAddSpiceConnection
            // 
            this.AcceptButton = this.frmAddSpiceConnBtnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.frmAddSpiceConnBtnCancel;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAddSpiceConnection";
            this.ShowIcon = false;
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.frmAddSpiceConnectionTabPage1.ResumeLayout(false);
            this.frmAddSpiceConnGpConnInfo.ResumeLayout(false);
            this.frmAddSpiceConnGpConnInfo.PerformLayout();
            this.frmAddSpiceConnectionTabPage2.ResumeLayout(false);
            this.frmAddSpiceConnGbOptions.ResumeLayout(false);
            this.frmAddSpiceConnGbOptions.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage frmAddSpiceConnectionTabPage1;
        private System.Windows.Forms.GroupBox frmAddSpiceConnGpConnInfo;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.TextBox tbPort;
        private System.Windows.Forms.TextBox tbServerAddr;
        private System.Windows.Forms.TextBox tbConnectName;
        private System.Windows.Forms.CheckBox frmAddSpiceConnCbSecurityConn;
        private System.Windows.Forms.CheckBox frmAddSpiceConnCbRedirect;
        private System.Windows.Forms.Label frmAddSpiceConnLbCer;
        private System.Windows.Forms.Label frmAddSpiceConnLbSecurityPort;
        private System.Windows.Forms.Label frmAddSpiceConnLbPasswd;
        private System.Windows.Forms.Label frmAddSpiceConnLbPort;
        private System.Windows.Forms.Label frmAddSpiceConnLbServerAddr;
        private System.Windows.Forms.Label frmAddSpiceConnConnName;
        private System.Windows.Forms.TabPage frmAddSpiceConnectionTabPage2;
        private System.Windows.Forms.Button frmAddSpiceConnBtnCancel;
        private System.Windows.Forms.Button frmAddSpiceConnBtnOk;
        private System.Windows.Forms.ComboBox cbCertificate;
        private System.Windows.Forms.TextBox tbSecurityPort;
        private System.Windows.Forms.GroupBox frmAddSpiceConnGbOptions;
        private System.Windows.Forms.CheckBox frmAddSpiceConnCbDisableAll;
        private System.Windows.Forms.CheckBox frmAddSpiceConnCbAnimation;
        private System.Windows.Forms.CheckBox frmAddSpiceConnCbFontSmooth;
        private System.Windows.Forms.CheckBox frmAddSpiceConnCbWallpaper;
        private System.Windows.Forms.CheckBox frmAddSpiceConnCbAutoConn;
    }
}
