using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DorveVio
{
    partial class frmTaskList
    {
        private Panel panel1;
        private ListView FrmTaskListlistView1;
        private Button btnCancel;
        private Button btnOk;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTaskList));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.FrmTaskListlistView1 = new System.Windows.Forms.ListView();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.FrmTaskListlistView1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrmTaskListlistView1
            // 
            this.FrmTaskListlistView1.Activation = System.Windows.Forms.ItemActivation.OneClick;
            resources.ApplyResources(this.FrmTaskListlistView1, "FrmTaskListlistView1");
            this.FrmTaskListlistView1.HoverSelection = true;
            this.FrmTaskListlistView1.Name = "FrmTaskListlistView1";
            this.FrmTaskListlistView1.UseCompatibleStateImageBehavior = false;
            this.FrmTaskListlistView1.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.FrmTaskListlistView1_ItemMouseHover);
            this.FrmTaskListlistView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.FrmTaskListlistView1_ItemSelectionChanged);
            this.FrmTaskListlistView1.SelectedIndexChanged += new System.EventHandler(this.FrmTaskListlistView1_SelectedIndexChanged);
            this.FrmTaskListlistView1.Click += new System.EventHandler(this.FrmTaskListlistView1_Click);
            this.FrmTaskListlistView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmTaskListlistView1_MouseDown);
            // 
            // frmTaskList
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmTaskList";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.frmTaskList_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion



    }
}
