namespace DorveVio
{
    partial class frmAddRDSConnection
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddRDSConnection));
            this.panel1 = new System.Windows.Forms.Panel();
            this.frmAddRDSBtnCancel = new System.Windows.Forms.Button();
            this.frmAddRDSBtnOk = new System.Windows.Forms.Button();
            this.tbDomain = new System.Windows.Forms.TextBox();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.tbSite = new System.Windows.Forms.TextBox();
            this.tbConnectName = new System.Windows.Forms.TextBox();
            this.frmAddRDSCbAutoConnect = new System.Windows.Forms.CheckBox();
            this.frmAddRDSCbRememberMe = new System.Windows.Forms.CheckBox();
            this.frmAddRDSLbDomain = new System.Windows.Forms.Label();
            this.frmAddRDSLbPasswd = new System.Windows.Forms.Label();
            this.frmAddRDSLbUserName = new System.Windows.Forms.Label();
            this.frmAddRDSLbSite = new System.Windows.Forms.Label();
            this.frmAddRDSLbConnectName = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.frmAddRDSBtnCancel);
            this.panel1.Controls.Add(this.frmAddRDSBtnOk);
            this.panel1.Controls.Add(this.tbDomain);
            this.panel1.Controls.Add(this.tbPassword);
            this.panel1.Controls.Add(this.tbUserName);
            this.panel1.Controls.Add(this.tbSite);
            this.panel1.Controls.Add(this.tbConnectName);
            this.panel1.Controls.Add(this.frmAddRDSCbAutoConnect);
            this.panel1.Controls.Add(this.frmAddRDSCbRememberMe);
            this.panel1.Controls.Add(this.frmAddRDSLbDomain);
            this.panel1.Controls.Add(this.frmAddRDSLbPasswd);
            this.panel1.Controls.Add(this.frmAddRDSLbUserName);
            this.panel1.Controls.Add(this.frmAddRDSLbSite);
            this.panel1.Controls.Add(this.frmAddRDSLbConnectName);
            this.panel1.Name = "panel1";
            // 
            // frmAddRDSBtnCancel
            // 
            resources.ApplyResources(this.frmAddRDSBtnCancel, "frmAddRDSBtnCancel");
            this.frmAddRDSBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.frmAddRDSBtnCancel.Name = "frmAddRDSBtnCancel";
            this.frmAddRDSBtnCancel.UseVisualStyleBackColor = true;
            this.frmAddRDSBtnCancel.Click += new System.EventHandler(this.frmAddRDSBtnCancel_Click);
            // 
            // frmAddRDSBtnOk
            // 
            resources.ApplyResources(this.frmAddRDSBtnOk, "frmAddRDSBtnOk");
            this.frmAddRDSBtnOk.Name = "frmAddRDSBtnOk";
            this.frmAddRDSBtnOk.UseVisualStyleBackColor = true;
            this.frmAddRDSBtnOk.Click += new System.EventHandler(this.frmAddRDSBtnOk_Click);
            this.frmAddRDSBtnOk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAddRDSBtnOk_KeyDown);
            // 
            // tbDomain
            // 
            resources.ApplyResources(this.tbDomain, "tbDomain");
            this.tbDomain.Name = "tbDomain";
            // 
            // tbPassword
            // 
            resources.ApplyResources(this.tbPassword, "tbPassword");
            this.tbPassword.Name = "tbPassword";
            // 
            // tbUserName
            // 
            resources.ApplyResources(this.tbUserName, "tbUserName");
            this.tbUserName.Name = "tbUserName";
            // 
            // tbSite
            // 
            resources.ApplyResources(this.tbSite, "tbSite");
            this.tbSite.Name = "tbSite";
            // 
            // tbConnectName
            // 
            resources.ApplyResources(this.tbConnectName, "tbConnectName");
            this.tbConnectName.Name = "tbConnectName";
            // 
            // frmAddRDSCbAutoConnect
            // 
            resources.ApplyResources(this.frmAddRDSCbAutoConnect, "frmAddRDSCbAutoConnect");
            this.frmAddRDSCbAutoConnect.Name = "frmAddRDSCbAutoConnect";
            this.frmAddRDSCbAutoConnect.UseVisualStyleBackColor = true;
            // 
            // frmAddRDSCbRememberMe
            // 
            resources.ApplyResources(this.frmAddRDSCbRememberMe, "frmAddRDSCbRememberMe");
            this.frmAddRDSCbRememberMe.Name = "frmAddRDSCbRememberMe";
            this.frmAddRDSCbRememberMe.UseVisualStyleBackColor = true;
            this.frmAddRDSCbRememberMe.CheckedChanged += new System.EventHandler(this.frmAddRDSCbRememberMe_CheckedChanged);
            // 
            // frmAddRDSLbDomain
            // 
            resources.ApplyResources(this.frmAddRDSLbDomain, "frmAddRDSLbDomain");
            this.frmAddRDSLbDomain.Name = "frmAddRDSLbDomain";
            // 
            // frmAddRDSLbPasswd
            // 
            resources.ApplyResources(this.frmAddRDSLbPasswd, "frmAddRDSLbPasswd");
            this.frmAddRDSLbPasswd.Name = "frmAddRDSLbPasswd";
            // 
            // frmAddRDSLbUserName
            // 
            resources.ApplyResources(this.frmAddRDSLbUserName, "frmAddRDSLbUserName");
            this.frmAddRDSLbUserName.Name = "frmAddRDSLbUserName";
            // 
            // frmAddRDSLbSite
            // 
            resources.ApplyResources(this.frmAddRDSLbSite, "frmAddRDSLbSite");
            this.frmAddRDSLbSite.Name = "frmAddRDSLbSite";
            // 
            // frmAddRDSLbConnectName
            // 
            resources.ApplyResources(this.frmAddRDSLbConnectName, "frmAddRDSLbConnectName");
            this.frmAddRDSLbConnectName.Name = "frmAddRDSLbConnectName";
            // 
            // frmAddRDSConnection
            // 
            this.AcceptButton = this.frmAddRDSBtnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.frmAddRDSBtnCancel;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAddRDSConnection";
            this.ShowIcon = false;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button frmAddRDSBtnCancel;
        private System.Windows.Forms.Button frmAddRDSBtnOk;
        private System.Windows.Forms.TextBox tbDomain;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.TextBox tbSite;
        private System.Windows.Forms.TextBox tbConnectName;
        private System.Windows.Forms.CheckBox frmAddRDSCbAutoConnect;
        private System.Windows.Forms.CheckBox frmAddRDSCbRememberMe;
        private System.Windows.Forms.Label frmAddRDSLbDomain;
        private System.Windows.Forms.Label frmAddRDSLbPasswd;
        private System.Windows.Forms.Label frmAddRDSLbUserName;
        private System.Windows.Forms.Label frmAddRDSLbSite;
        private System.Windows.Forms.Label frmAddRDSLbConnectName;
    }
}
