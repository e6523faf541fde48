/*
 * Dialog that shows tasks as numbered rows in a two-column details view and returns OK, or closes
 * on cancel. The caller adds rows through AddItem. The Load handler shapes the list and adds its
 * number and task columns from the resources. A click, a mouse press, a hover or a selection
 * change in the list moves focus to OK, which is also the accept button.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DorveVio;
using CyvoVel;

namespace DorveVio
{
    public partial class frmTaskList : Form
    {
        private System.ComponentModel.ComponentResourceManager res = new ComponentResourceManager(typeof(frmTaskList));
        public frmTaskList()
        {
            InitializeComponent();

            this.Text = res.GetString("frmTaskList");
            btnOk.Text = res.GetString("btnOk");
            btnCancel.Text = res.GetString("btnCancel");
        }

        /// <summary>
        /// Sets up the columns; AddItem suspends painting while it adds a row.
        /// </summary>
        private void frmTaskList_Load(object sender, EventArgs e)
        {
            try
            {
                // A Tag that is not a JYfrmMain throws here, and the catch leaves the list without
                // columns. A null Tag passes the cast.
                JYfrmMain main = (JYfrmMain)this.Tag;
                FrmTaskListlistView1.View = View.Details;
                FrmTaskListlistView1.GridLines = true;
                FrmTaskListlistView1.FullRowSelect = true;
                FrmTaskListlistView1.Scrollable = true;
                // With single selection and HoverSelection on, resting the mouse on a row selects
                // it, which raises ItemSelectionChanged and moves focus to OK.
                FrmTaskListlistView1.MultiSelect = false;
                FrmTaskListlistView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
                FrmTaskListlistView1.HoverSelection = true;
                FrmTaskListlistView1.Columns.Add(res.GetString("frmTaskListTextNumber"), 50, HorizontalAlignment.Center);
                // A width of -2 is the WinForms auto-size value, sizing the column to its header
                // text.
                FrmTaskListlistView1.Columns.Add(res.GetString("frmTaskListTextTask"), -2, HorizontalAlignment.Center);
            }
            catch (Exception ex)
            {
                // The failure is logged and the form still opens.
                Util.log(ex.ToString());
            }
        }

        public void AddItem(int i, string Text)
        {
            ListViewItem item = new ListViewItem();
            // AddItem(3, "Copy") gives a row with 3 in the first column and Copy in the second; i
            // is not checked against earlier rows, so numbers may repeat.
            item.Text = i.ToString();
            item.SubItems.Add(Text);
            FrmTaskListlistView1.BeginUpdate();
            FrmTaskListlistView1.Items.Add(item);
            FrmTaskListlistView1.EndUpdate();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The button's own DialogResult of Cancel, set in the designer, is what the caller
            // receives.
            this.Close();
        }

        private void FrmTaskListlistView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every selection change and leaves the list enabled, as it was before.
            FrmTaskListlistView1.Enabled = false;
            FrmTaskListlistView1.Enabled = true;
        }

        private void FrmTaskListlistView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            btnOk.Focus();
        }

        private void FrmTaskListlistView1_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            btnOk.Focus();
        }

        private void FrmTaskListlistView1_Click(object sender, EventArgs e)
        {
            btnOk.Focus();
        }

        private void FrmTaskListlistView1_MouseDown(object sender, MouseEventArgs e)
        {
            btnOk.Focus();
        }


    }


}
