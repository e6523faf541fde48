using System;
using System.ComponentModel;
using System.Windows.Forms;
using DorveVio;

namespace DorveVio
{
    partial class frmLoadCertificate
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox frmLoadCertificateTbCerName;
        private System.Windows.Forms.Button frmLoadCertificateBtnCancel;
        private System.Windows.Forms.Button frmLoadCertificateBtnOk;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox frmLoadCertificateTbCerPath;
        private System.Windows.Forms.Label frmLoadCertificateLbCerPath;
        private System.Windows.Forms.Label frmLoadCertificateLbCerName;
        private System.Windows.Forms.FolderBrowserDialog fbdLoadCertificate;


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DorveVio.frmLoadCertificate));
            this.panel1 = new System.Windows.Forms.Panel();
            this.frmLoadCertificateTbCerName = new System.Windows.Forms.TextBox();
            this.frmLoadCertificateBtnCancel = new System.Windows.Forms.Button();
            this.frmLoadCertificateBtnOk = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.frmLoadCertificateTbCerPath = new System.Windows.Forms.TextBox();
            this.frmLoadCertificateLbCerPath = new System.Windows.Forms.Label();
            this.frmLoadCertificateLbCerName = new System.Windows.Forms.Label();
            this.fbdLoadCertificate = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.frmLoadCertificateTbCerName);
            this.panel1.Controls.Add(this.frmLoadCertificateBtnCancel);
            this.panel1.Controls.Add(this.frmLoadCertificateBtnOk);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.frmLoadCertificateTbCerPath);
            this.panel1.Controls.Add(this.frmLoadCertificateLbCerPath);
            this.panel1.Controls.Add(this.frmLoadCertificateLbCerName);
            this.panel1.Name = "panel1";
            // 
            // frmLoadCertificateTbCerName
            // 
            resources.ApplyResources(this.frmLoadCertificateTbCerName, "frmLoadCertificateTbCerName");
            this.frmLoadCertificateTbCerName.Name = "frmLoadCertificateTbCerName";
            // 
            // frmLoadCertificateBtnCancel
            // 
            resources.ApplyResources(this.frmLoadCertificateBtnCancel, "frmLoadCertificateBtnCancel");
            this.frmLoadCertificateBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.frmLoadCertificateBtnCancel.Name = "frmLoadCertificateBtnCancel";
            this.frmLoadCertificateBtnCancel.UseVisualStyleBackColor = true;
            this.frmLoadCertificateBtnCancel.Click += new System.EventHandler(this.frmLoadCertificateBtnCancel_Click);
            // 
            // frmLoadCertificateBtnOk
            // 
            resources.ApplyResources(this.frmLoadCertificateBtnOk, "frmLoadCertificateBtnOk");
            this.frmLoadCertificateBtnOk.Name = "frmLoadCertificateBtnOk";
            this.frmLoadCertificateBtnOk.UseVisualStyleBackColor = true;
            this.frmLoadCertificateBtnOk.Click += new System.EventHandler(this.frmLoadCertificateBtnOk_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmLoadCertificateTbCerPath
            // 
            resources.ApplyResources(this.frmLoadCertificateTbCerPath, "frmLoadCertificateTbCerPath");
            this.frmLoadCertificateTbCerPath.Name = "frmLoadCertificateTbCerPath";
            // 
            // frmLoadCertificateLbCerPath
            // 
            resources.ApplyResources(this.frmLoadCertificateLbCerPath, "frmLoadCertificateLbCerPath");
            this.frmLoadCertificateLbCerPath.Name = "frmLoadCertificateLbCerPath";
            // 
            // frmLoadCertificateLbCerName
            // 
            resources.ApplyResources(this.frmLoadCertificateLbCerName, "frmLoadCertificateLbCerName");
            this.frmLoadCertificateLbCerName.Name = "frmLoadCertificateLbCerName";
            // 
            // fbdLoadCertificate
            // 
            resources.ApplyResources(this.fbdLoadCertificate, "fbdLoadCertificate");
            // 
            // frmLoadCertificate
            // 
            this.AcceptButton = this.frmLoadCertificateBtnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.frmLoadCertificateBtnCancel;
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Name = "frmLoadCertificate";
            this.ShowIcon = false;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }

}
