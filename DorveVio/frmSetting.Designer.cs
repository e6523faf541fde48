using System;
using System.Windows.Forms;

namespace DorveVio
{
    partial class frmSetting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label frmSettingLbStartIP;
        private System.Windows.Forms.Label frmSettingLbEndIP;
        private System.Windows.Forms.TextBox frmSettingTbStartIP;
        private System.Windows.Forms.TextBox frmSettingTbEndIP;
        private System.Windows.Forms.Button frmSettingBtnOk;
        private System.Windows.Forms.Button frmSettingBtnCancel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetting));
            this.frmSettingLbStartIP = new System.Windows.Forms.Label();
            this.frmSettingLbEndIP = new System.Windows.Forms.Label();
            this.frmSettingTbStartIP = new System.Windows.Forms.TextBox();
            this.frmSettingTbEndIP = new System.Windows.Forms.TextBox();
            this.frmSettingBtnOk = new System.Windows.Forms.Button();
            this.frmSettingBtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // frmSettingLbStartIP
            // 
            resources.ApplyResources(this.frmSettingLbStartIP, "frmSettingLbStartIP");
            this.frmSettingLbStartIP.Name = "frmSettingLbStartIP";
            // 
            // frmSettingLbEndIP
            // 
            resources.ApplyResources(this.frmSettingLbEndIP, "frmSettingLbEndIP");
            this.frmSettingLbEndIP.Name = "frmSettingLbEndIP";
            // 
            // frmSettingTbStartIP
            // 
            resources.ApplyResources(this.frmSettingTbStartIP, "frmSettingTbStartIP");
            this.frmSettingTbStartIP.Name = "frmSettingTbStartIP";
            // 
            // frmSettingTbEndIP
            // 
            resources.ApplyResources(this.frmSettingTbEndIP, "frmSettingTbEndIP");
            this.frmSettingTbEndIP.Name = "frmSettingTbEndIP";
            // 
            // frmSettingBtnOk
            // 
            resources.ApplyResources(this.frmSettingBtnOk, "frmSettingBtnOk");
            this.frmSettingBtnOk.Name = "frmSettingBtnOk";
            this.frmSettingBtnOk.UseVisualStyleBackColor = true;
            this.frmSettingBtnOk.Click += new System.EventHandler(this.frmSettingBtnOk_Click);
            // 
            // frmSettingBtnCancel
            // 
            resources.ApplyResources(this.frmSettingBtnCancel, "frmSettingBtnCancel");
            this.frmSettingBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.frmSettingBtnCancel.Name = "frmSettingBtnCancel";
            this.frmSettingBtnCancel.UseVisualStyleBackColor = true;
            // 
            // frmSetting
            // 
            this.AcceptButton = this.frmSettingBtnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.frmSettingBtnCancel;
            this.Controls.Add(this.frmSettingBtnCancel);
            this.Controls.Add(this.frmSettingBtnOk);
            this.Controls.Add(this.frmSettingTbEndIP);
            this.Controls.Add(this.frmSettingTbStartIP);
            this.Controls.Add(this.frmSettingLbEndIP);
            this.Controls.Add(this.frmSettingLbStartIP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetting";
            this.ShowIcon = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }

}
