/*
 * Shows a borderless, topmost window with a message label, no control box and no taskbar entry.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DorveVio;

namespace DorveVio
{
    public partial class frmWait : Form
    {
        private System.ComponentModel.ComponentResourceManager res = new ComponentResourceManager(typeof(frmSetting));

        public frmWait(string text)
        {
            InitializeComponent();
            // 0.80 draws the window at 80 percent opacity, so what lies behind it shows through.
            this.Opacity = 0.80;
            this.frmWaitLbProcess.Text = text;
        }

        private void frmWait_Load(object sender, EventArgs e)
        {
        }

        private void frmWait_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
