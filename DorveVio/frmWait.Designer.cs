using System;
using System.Windows.Forms;

namespace DorveVio
{
    partial class frmWait
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label frmWaitLbProcess;
        private System.Windows.Forms.GroupBox gbProcess;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWait));
            this.frmWaitLbProcess = new System.Windows.Forms.Label();
            this.gbProcess = new System.Windows.Forms.GroupBox();
            this.gbProcess.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmWaitLbProcess
            // 
            this.frmWaitLbProcess.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.frmWaitLbProcess, "frmWaitLbProcess");
            this.frmWaitLbProcess.ForeColor = System.Drawing.SystemColors.ControlText;
            this.frmWaitLbProcess.Name = "frmWaitLbProcess";
            // 
            // gbProcess
            // 
            this.gbProcess.BackColor = System.Drawing.Color.Transparent;
            this.gbProcess.Controls.Add(this.frmWaitLbProcess);
            this.gbProcess.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.gbProcess, "gbProcess");
            this.gbProcess.Name = "gbProcess";
            this.gbProcess.TabStop = false;
            this.gbProcess.Paint += new System.Windows.Forms.PaintEventHandler(this.frmWait_Paint);
            // 
            // frmWait
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.gbProcess);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmWait";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmWait_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmWait_Paint);
            this.gbProcess.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
