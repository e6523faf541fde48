namespace DorveVio
{
    partial class frmAddCitrixConnection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddCitrixConnection));
            this.panel1 = new System.Windows.Forms.Panel();
            this.frmAddCitrixBtnCancel = new System.Windows.Forms.Button();
            this.frmAddCitrixBtnOk = new System.Windows.Forms.Button();
            this.tbDomain = new System.Windows.Forms.TextBox();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.tbSite = new System.Windows.Forms.TextBox();
            this.tbConnectName = new System.Windows.Forms.TextBox();
            this.frmAddCitrixCbAutoConnect = new System.Windows.Forms.CheckBox();
            this.frmAddCitrixCbRememberMe = new System.Windows.Forms.CheckBox();
            this.frmAddCitrixLbDomain = new System.Windows.Forms.Label();
            this.frmAddCitrixLbPasswd = new System.Windows.Forms.Label();
            this.frmAddCitrixLbUserName = new System.Windows.Forms.Label();
            this.frmAddCitrixLbSite = new System.Windows.Forms.Label();
            this.frmAddCitrixLbConnectName = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.frmAddCitrixBtnCancel);
            this.panel1.Controls.Add(this.frmAddCitrixBtnOk);
            this.panel1.Controls.Add(this.tbDomain);
            this.panel1.Controls.Add(this.tbPassword);
            this.panel1.Controls.Add(this.tbUserName);
            this.panel1.Controls.Add(this.tbSite);
            this.panel1.Controls.Add(this.tbConnectName);
            this.panel1.Controls.Add(this.frmAddCitrixCbAutoConnect);
            this.panel1.Controls.Add(this.frmAddCitrixCbRememberMe);
            this.panel1.Controls.Add(this.frmAddCitrixLbDomain);
            this.panel1.Controls.Add(this.frmAddCitrixLbPasswd);
            this.panel1.Controls.Add(this.frmAddCitrixLbUserName);
            this.panel1.Controls.Add(this.frmAddCitrixLbSite);
            this.panel1.Controls.Add(this.frmAddCitrixLbConnectName);
            this.panel1.Name = "panel1";
            // 
            // frmAddCitrixBtnCancel
            // 
            resources.ApplyResources(this.frmAddCitrixBtnCancel, "frmAddCitrixBtnCancel");
            this.frmAddCitrixBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.frmAddCitrixBtnCancel.Name = "frmAddCitrixBtnCancel";
            this.frmAddCitrixBtnCancel.UseVisualStyleBackColor = true;
            this.frmAddCitrixBtnCancel.Click += new System.EventHandler(this.frmAddCitrixBtnCancel_Click);
            // 
            // frmAddCitrixBtnOk
            // 
            resources.ApplyResources(this.frmAddCitrixBtnOk, "frmAddCitrixBtnOk");
            this.frmAddCitrixBtnOk.Name = "frmAddCitrixBtnOk";
            this.frmAddCitrixBtnOk.UseVisualStyleBackColor = true;
            this.frmAddCitrixBtnOk.Click += new System.EventHandler(this.frmAddCitrixBtnOk_Click);
            this.frmAddCitrixBtnOk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAddCitrixBtnOk_KeyDown);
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
            // frmAddCitrixCbAutoConnect
            // 
            resources.ApplyResources(this.frmAddCitrixCbAutoConnect, "frmAddCitrixCbAutoConnect");
            this.frmAddCitrixCbAutoConnect.Name = "frmAddCitrixCbAutoConnect";
            this.frmAddCitrixCbAutoConnect.UseVisualStyleBackColor = true;
            // 
            // frmAddCitrixCbRememberMe
            // 
            resources.ApplyResources(this.frmAddCitrixCbRememberMe, "frmAddCitrixCbRememberMe");
            this.frmAddCitrixCbRememberMe.Name = "frmAddCitrixCbRememberMe";
            this.frmAddCitrixCbRememberMe.UseVisualStyleBackColor = true;
            this.frmAddCitrixCbRememberMe.CheckedChanged += new System.EventHandler(this.frmAddCitrixCbRememberMe_CheckedChanged);
            // 
            // frmAddCitrixLbDomain
            // 
            resources.ApplyResources(this.frmAddCitrixLbDomain, "frmAddCitrixLbDomain");
            this.frmAddCitrixLbDomain.Name = "frmAddCitrixLbDomain";
            // 
            // frmAddCitrixLbPasswd
            // 
            resources.ApplyResources(this.frmAddCitrixLbPasswd, "frmAddCitrixLbPasswd");
            this.frmAddCitrixLbPasswd.Name = "frmAddCitrixLbPasswd";
            // 
            // frmAddCitrixLbUserName
            // 
            resources.ApplyResources(this.frmAddCitrixLbUserName, "frmAddCitrixLbUserName");
            this.frmAddCitrixLbUserName.Name = "frmAddCitrixLbUserName";
            // 
            // frmAddCitrixLbSite
            // 
            resources.ApplyResources(this.frmAddCitrixLbSite, "frmAddCitrixLbSite");
            this.frmAddCitrixLbSite.Name = "frmAddCitrixLbSite";
            // 
            // frmAddCitrixLbConnectName
            // 
            resources.ApplyResources(this.frmAddCitrixLbConnectName, "frmAddCitrixLbConnectName");
            this.frmAddCitrixLbConnectName.Name = "frmAddCitrixLbConnectName";
            // 
            // frmAddCitrixConnection
            // 
            this.AcceptButton = this.frmAddCitrixBtnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.frmAddCitrixBtnCancel;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAddCitrixConnection";
            this.ShowIcon = false;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button frmAddCitrixBtnCancel;
        private System.Windows.Forms.Button frmAddCitrixBtnOk;
        private System.Windows.Forms.TextBox tbDomain;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.TextBox tbSite;
        private System.Windows.Forms.TextBox tbConnectName;
        private System.Windows.Forms.CheckBox frmAddCitrixCbAutoConnect;
        private System.Windows.Forms.CheckBox frmAddCitrixCbRememberMe;
        private System.Windows.Forms.Label frmAddCitrixLbDomain;
        private System.Windows.Forms.Label frmAddCitrixLbPasswd;
        private System.Windows.Forms.Label frmAddCitrixLbUserName;
        private System.Windows.Forms.Label frmAddCitrixLbSite;
        private System.Windows.Forms.Label frmAddCitrixLbConnectName;
    }
}
