using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CyvoVel;
using TCOEMSwitch;
using Control = System.Windows.Forms.Control;

namespace DorveVio
{
    partial class frmLicenseMgr
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnGetLicense;
        private System.Windows.Forms.Button btnSetLicense;
        private System.Windows.Forms.Button btnGetFeature;
        private Button btnOk;
        private Button btnCancel;
        private OpenFileDialog ofdSetLicense;
        private SaveFileDialog sfdGetFeature;
        private SaveFileDialog sfdGetLicense;
        public TextBox tbGetLicense;
        public TextBox tbSetLicense;
        public TextBox tbGetFeature;
        public RadioButton rbtnGetFeature;
        private Panel panel1;
        private Panel panel4;
        private Panel panel3;
        private Panel panel2;
        public RadioButton rbtnLoadLicenseFile;
        public RadioButton rbtnBackupLicense;
        private RichTextBox rtboxLicense;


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLicenseMgr));
            this.btnGetLicense = new System.Windows.Forms.Button();
            this.btnSetLicense = new System.Windows.Forms.Button();
            this.tbGetLicense = new System.Windows.Forms.TextBox();
            this.tbSetLicense = new System.Windows.Forms.TextBox();
            this.tbGetFeature = new System.Windows.Forms.TextBox();
            this.btnGetFeature = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ofdSetLicense = new System.Windows.Forms.OpenFileDialog();
            this.sfdGetFeature = new System.Windows.Forms.SaveFileDialog();
            this.sfdGetLicense = new System.Windows.Forms.SaveFileDialog();
            this.rbtnGetFeature = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbtnLoadLicenseFile = new System.Windows.Forms.RadioButton();
            this.rbtnBackupLicense = new System.Windows.Forms.RadioButton();
            this.rtboxLicense = new System.Windows.Forms.RichTextBox();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGetLicense
            // 
            resources.ApplyResources(this.btnGetLicense, "btnGetLicense");
            this.btnGetLicense.Name = "btnGetLicense";
            this.btnGetLicense.UseVisualStyleBackColor = true;
            this.btnGetLicense.Click += new System.EventHandler(this.btnGetLicense_Click);
            // 
            // btnSetLicense
            // 
            resources.ApplyResources(this.btnSetLicense, "btnSetLicense");
            this.btnSetLicense.Name = "btnSetLicense";
            this.btnSetLicense.UseVisualStyleBackColor = true;
            this.btnSetLicense.Click += new System.EventHandler(this.button2_Click);
            // 
            // tbGetLicense
            // 
            resources.ApplyResources(this.tbGetLicense, "tbGetLicense");
            this.tbGetLicense.Name = "tbGetLicense";
            // 
            // tbSetLicense
            // 
            resources.ApplyResources(this.tbSetLicense, "tbSetLicense");
            this.tbSetLicense.Name = "tbSetLicense";
            // 
            // tbGetFeature
            // 
            resources.ApplyResources(this.tbGetFeature, "tbGetFeature");
            this.tbGetFeature.Name = "tbGetFeature";
            // 
            // btnGetFeature
            // 
            resources.ApplyResources(this.btnGetFeature, "btnGetFeature");
            this.btnGetFeature.Name = "btnGetFeature";
            this.btnGetFeature.UseVisualStyleBackColor = true;
            this.btnGetFeature.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ofdSetLicense
            // 
            this.ofdSetLicense.FileName = "license.conf";
            // 
            // sfdGetFeature
            // 
            this.sfdGetFeature.FileName = "feature.conf";
            // 
            // sfdGetLicense
            // 
            this.sfdGetLicense.FileName = "license.conf";
            // 
            // rbtnGetFeature
            // 
            resources.ApplyResources(this.rbtnGetFeature, "rbtnGetFeature");
            this.rbtnGetFeature.Checked = true;
            this.rbtnGetFeature.Name = "rbtnGetFeature";
            this.rbtnGetFeature.TabStop = true;
            this.rbtnGetFeature.UseVisualStyleBackColor = true;
            this.rbtnGetFeature.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.rbtnLoadLicenseFile);
            this.panel1.Controls.Add(this.rbtnBackupLicense);
            this.panel1.Controls.Add(this.rbtnGetFeature);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tbSetLicense);
            this.panel4.Controls.Add(this.btnSetLicense);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tbGetLicense);
            this.panel3.Controls.Add(this.btnGetLicense);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbGetFeature);
            this.panel2.Controls.Add(this.btnGetFeature);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // rbtnLoadLicenseFile
            // 
            resources.ApplyResources(this.rbtnLoadLicenseFile, "rbtnLoadLicenseFile");
            this.rbtnLoadLicenseFile.Name = "rbtnLoadLicenseFile";
            this.rbtnLoadLicenseFile.UseVisualStyleBackColor = true;
            this.rbtnLoadLicenseFile.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // rbtnBackupLicense
            // 
            resources.ApplyResources(this.rbtnBackupLicense, "rbtnBackupLicense");
            this.rbtnBackupLicense.Name = "rbtnBackupLicense";
            this.rbtnBackupLicense.UseVisualStyleBackColor = true;
            this.rbtnBackupLicense.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // rtboxLicense
            // 
            this.rtboxLicense.BackColor = System.Drawing.SystemColors.Menu;
            this.rtboxLicense.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.rtboxLicense, "rtboxLicense");
            this.rtboxLicense.Name = "rtboxLicense";
            // 
            // frmLicenseMgr
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rtboxLicense);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Name = "frmLicenseMgr";
            this.ShowIcon = false;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
