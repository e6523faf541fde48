namespace DorveVio
{
    partial class frmAddDeskpoolTemplate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddDeskpoolTemplate));
            this.panel1 = new System.Windows.Forms.Panel();
            this.frmAddDeskpoolBtnCancel = new System.Windows.Forms.Button();
            this.frmAddDeskpoolBtnOk = new System.Windows.Forms.Button();
            this.tbDomain = new System.Windows.Forms.TextBox();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.tbSite = new System.Windows.Forms.TextBox();
            this.tbConnectName = new System.Windows.Forms.TextBox();
            this.frmAddDeskpoolCbAutoConnect = new System.Windows.Forms.CheckBox();
            this.frmAddDeskpoolCbRememberMe = new System.Windows.Forms.CheckBox();
            this.frmAddDeskpoolLbDomain = new System.Windows.Forms.Label();
            this.frmAddDeskpoolLbPasswd = new System.Windows.Forms.Label();
            this.frmAddDeskpoolLbUserName = new System.Windows.Forms.Label();
            this.frmAddDeskpoolLbSite = new System.Windows.Forms.Label();
            this.frmAddDeskpoolLbConnectName = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.frmAddDeskpoolBtnCancel);
            this.panel1.Controls.Add(this.frmAddDeskpoolBtnOk);
            this.panel1.Controls.Add(this.tbDomain);
            this.panel1.Controls.Add(this.tbPassword);
            this.panel1.Controls.Add(this.tbUserName);
            this.panel1.Controls.Add(this.tbSite);
            this.panel1.Controls.Add(this.tbConnectName);
            this.panel1.Controls.Add(this.frmAddDeskpoolCbAutoConnect);
            this.panel1.Controls.Add(this.frmAddDeskpoolCbRememberMe);
            this.panel1.Controls.Add(this.frmAddDeskpoolLbDomain);
            this.panel1.Controls.Add(this.frmAddDeskpoolLbPasswd);
            this.panel1.Controls.Add(this.frmAddDeskpoolLbUserName);
            this.panel1.Controls.Add(this.frmAddDeskpoolLbSite);
            this.panel1.Controls.Add(this.frmAddDeskpoolLbConnectName);
            this.panel1.Name = "panel1";
            // 
            // frmAddDeskpoolBtnCancel
            // 
            resources.ApplyResources(this.frmAddDeskpoolBtnCancel, "frmAddDeskpoolBtnCancel");
            this.frmAddDeskpoolBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.frmAddDeskpoolBtnCancel.Name = "frmAddDeskpoolBtnCancel";
            this.frmAddDeskpoolBtnCancel.UseVisualStyleBackColor = true;
            this.frmAddDeskpoolBtnCancel.Click += new System.EventHandler(this.frmAddDeskpoolBtnCancel_Click);
            // 
            // frmAddDeskpoolBtnOk
            // 
            resources.ApplyResources(this.frmAddDeskpoolBtnOk, "frmAddDeskpoolBtnOk");
            this.frmAddDeskpoolBtnOk.Name = "frmAddDeskpoolBtnOk";
            this.frmAddDeskpoolBtnOk.UseVisualStyleBackColor = true;
            this.frmAddDeskpoolBtnOk.Click += new System.EventHandler(this.frmAddDeskpoolBtnOk_Click);
            this.frmAddDeskpoolBtnOk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAddDeskpoolBtnOk_KeyDown);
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
            // frmAddDeskpoolCbAutoConnect
            // 
            resources.ApplyResources(this.frmAddDeskpoolCbAutoConnect, "frmAddDeskpoolCbAutoConnect");
            this.frmAddDeskpoolCbAutoConnect.Name = "frmAddDeskpoolCbAutoConnect";
            this.frmAddDeskpoolCbAutoConnect.UseVisualStyleBackColor = true;
            // 
            // frmAddDeskpoolCbRememberMe
            // 
            resources.ApplyResources(this.frmAddDeskpoolCbRememberMe, "frmAddDeskpoolCbRememberMe");
            this.frmAddDeskpoolCbRememberMe.Name = "frmAddDeskpoolCbRememberMe";
            this.frmAddDeskpoolCbRememberMe.UseVisualStyleBackColor = true;
            this.frmAddDeskpoolCbRememberMe.CheckedChanged += new System.EventHandler(this.frmAddDeskpoolCbRememberMe_CheckedChanged);
            // 
            // frmAddDeskpoolLbDomain
            // 
            resources.ApplyResources(this.frmAddDeskpoolLbDomain, "frmAddDeskpoolLbDomain");
            this.frmAddDeskpoolLbDomain.Name = "frmAddDeskpoolLbDomain";
            // 
            // frmAddDeskpoolLbPasswd
            // 
            resources.ApplyResources(this.frmAddDeskpoolLbPasswd, "frmAddDeskpoolLbPasswd");
            this.frmAddDeskpoolLbPasswd.Name = "frmAddDeskpoolLbPasswd";
            // 
            // frmAddDeskpoolLbUserName
            // 
            resources.ApplyResources(this.frmAddDeskpoolLbUserName, "frmAddDeskpoolLbUserName");
            this.frmAddDeskpoolLbUserName.Name = "frmAddDeskpoolLbUserName";
            // 
            // frmAddDeskpoolLbSite
            // 
            resources.ApplyResources(this.frmAddDeskpoolLbSite, "frmAddDeskpoolLbSite");
            this.frmAddDeskpoolLbSite.Name = "frmAddDeskpoolLbSite";
            // 
            // frmAddDeskpoolLbConnectName
            // 
            resources.ApplyResources(this.frmAddDeskpoolLbConnectName, "frmAddDeskpoolLbConnectName");
            this.frmAddDeskpoolLbConnectName.Name = "frmAddDeskpoolLbConnectName";
            // 
            // frmAddDeskpoolTemplate
            // 
            this.AcceptButton = this.frmAddDeskpoolBtnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.frmAddDeskpoolBtnCancel;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAddDeskpoolTemplate";
            this.ShowIcon = false;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button frmAddDeskpoolBtnCancel;
        private System.Windows.Forms.Button frmAddDeskpoolBtnOk;
        private System.Windows.Forms.TextBox tbDomain;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.TextBox tbSite;
        private System.Windows.Forms.TextBox tbConnectName;
        private System.Windows.Forms.CheckBox frmAddDeskpoolCbAutoConnect;
        private System.Windows.Forms.CheckBox frmAddDeskpoolCbRememberMe;
        private System.Windows.Forms.Label frmAddDeskpoolLbDomain;
        private System.Windows.Forms.Label frmAddDeskpoolLbPasswd;
        private System.Windows.Forms.Label frmAddDeskpoolLbUserName;
        private System.Windows.Forms.Label frmAddDeskpoolLbSite;
        private System.Windows.Forms.Label frmAddDeskpoolLbConnectName;
    }
}
