namespace DorveVio
{
    partial class frmAddVMwareConnection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddVMwareConnection));
            this.panel1 = new System.Windows.Forms.Panel();
            this.frmAddVMwareBtnCancel = new System.Windows.Forms.Button();
            this.frmAddVMwareBtnOk = new System.Windows.Forms.Button();
            this.tbDomain = new System.Windows.Forms.TextBox();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.tbSite = new System.Windows.Forms.TextBox();
            this.tbConnectName = new System.Windows.Forms.TextBox();
            this.frmAddVMwareCbAutoConnect = new System.Windows.Forms.CheckBox();
            this.frmAddVMwareCbRememberMe = new System.Windows.Forms.CheckBox();
            this.frmAddVMwareLbDomain = new System.Windows.Forms.Label();
            this.frmAddVMwareLbPasswd = new System.Windows.Forms.Label();
            this.frmAddVMwareLbUserName = new System.Windows.Forms.Label();
            this.frmAddVMwareLbSite = new System.Windows.Forms.Label();
            this.frmAddVMwareLbConnectName = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.frmAddVMwareBtnCancel);
            this.panel1.Controls.Add(this.frmAddVMwareBtnOk);
            this.panel1.Controls.Add(this.tbDomain);
            this.panel1.Controls.Add(this.tbPassword);
            this.panel1.Controls.Add(this.tbUserName);
            this.panel1.Controls.Add(this.tbSite);
            this.panel1.Controls.Add(this.tbConnectName);
            this.panel1.Controls.Add(this.frmAddVMwareCbAutoConnect);
            this.panel1.Controls.Add(this.frmAddVMwareCbRememberMe);
            this.panel1.Controls.Add(this.frmAddVMwareLbDomain);
            this.panel1.Controls.Add(this.frmAddVMwareLbPasswd);
            this.panel1.Controls.Add(this.frmAddVMwareLbUserName);
            this.panel1.Controls.Add(this.frmAddVMwareLbSite);
            this.panel1.Controls.Add(this.frmAddVMwareLbConnectName);
            this.panel1.Name = "panel1";
            // 
            // frmAddVMwareBtnCancel
            // 
            resources.ApplyResources(this.frmAddVMwareBtnCancel, "frmAddVMwareBtnCancel");
            this.frmAddVMwareBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.frmAddVMwareBtnCancel.Name = "frmAddVMwareBtnCancel";
            this.frmAddVMwareBtnCancel.UseVisualStyleBackColor = true;
            this.frmAddVMwareBtnCancel.Click += new System.EventHandler(this.frmAddVMwareBtnCancel_Click);
            // 
            // frmAddVMwareBtnOk
            // 
            resources.ApplyResources(this.frmAddVMwareBtnOk, "frmAddVMwareBtnOk");
            this.frmAddVMwareBtnOk.Name = "frmAddVMwareBtnOk";
            this.frmAddVMwareBtnOk.UseVisualStyleBackColor = true;
            this.frmAddVMwareBtnOk.Click += new System.EventHandler(this.frmAddVMwareBtnOk_Click);
            this.frmAddVMwareBtnOk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAddVMwareBtnOk_KeyDown);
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
            // frmAddVMwareCbAutoConnect
            // 
            resources.ApplyResources(this.frmAddVMwareCbAutoConnect, "frmAddVMwareCbAutoConnect");
            this.frmAddVMwareCbAutoConnect.Name = "frmAddVMwareCbAutoConnect";
            this.frmAddVMwareCbAutoConnect.UseVisualStyleBackColor = true;
            // 
            // frmAddVMwareCbRememberMe
            // 
            resources.ApplyResources(this.frmAddVMwareCbRememberMe, "frmAddVMwareCbRememberMe");
            this.frmAddVMwareCbRememberMe.Name = "frmAddVMwareCbRememberMe";
            this.frmAddVMwareCbRememberMe.UseVisualStyleBackColor = true;
            this.frmAddVMwareCbRememberMe.CheckedChanged += new System.EventHandler(this.frmAddVMwareCbRememberMe_CheckedChanged);
            // 
            // frmAddVMwareLbDomain
            // 
            resources.ApplyResources(this.frmAddVMwareLbDomain, "frmAddVMwareLbDomain");
            this.frmAddVMwareLbDomain.Name = "frmAddVMwareLbDomain";
            // 
            // frmAddVMwareLbPasswd
            // 
            resources.ApplyResources(this.frmAddVMwareLbPasswd, "frmAddVMwareLbPasswd");
            this.frmAddVMwareLbPasswd.Name = "frmAddVMwareLbPasswd";
            // 
            // frmAddVMwareLbUserName
            // 
            resources.ApplyResources(this.frmAddVMwareLbUserName, "frmAddVMwareLbUserName");
            this.frmAddVMwareLbUserName.Name = "frmAddVMwareLbUserName";
            // 
            // frmAddVMwareLbSite
            // 
            resources.ApplyResources(this.frmAddVMwareLbSite, "frmAddVMwareLbSite");
            this.frmAddVMwareLbSite.Name = "frmAddVMwareLbSite";
            // 
            // frmAddVMwareLbConnectName
            // 
            resources.ApplyResources(this.frmAddVMwareLbConnectName, "frmAddVMwareLbConnectName");
            this.frmAddVMwareLbConnectName.Name = "frmAddVMwareLbConnectName";
            // 
            // frmAddVMwareConnection
            // 
            this.AcceptButton = this.frmAddVMwareBtnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.frmAddVMwareBtnCancel;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAddVMwareConnection";
            this.ShowIcon = false;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button frmAddVMwareBtnCancel;
        private System.Windows.Forms.Button frmAddVMwareBtnOk;
        private System.Windows.Forms.TextBox tbDomain;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.TextBox tbSite;
        private System.Windows.Forms.TextBox tbConnectName;
        private System.Windows.Forms.CheckBox frmAddVMwareCbAutoConnect;
        private System.Windows.Forms.CheckBox frmAddVMwareCbRememberMe;
        private System.Windows.Forms.Label frmAddVMwareLbDomain;
        private System.Windows.Forms.Label frmAddVMwareLbPasswd;
        private System.Windows.Forms.Label frmAddVMwareLbUserName;
        private System.Windows.Forms.Label frmAddVMwareLbSite;
        private System.Windows.Forms.Label frmAddVMwareLbConnectName;
    }
}
