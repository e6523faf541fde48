/*
 * Dialog in which the user picks one of three license actions by radio button and gives a file
 * path for it. Each radio button's handler enables only the panel that holds that action's text
 * box and browse button. The browse handlers only copy a chosen path into a text box. OK checks
 * that the selected action's path is filled in before closing with OK. The text boxes and radio
 * buttons are public so the caller can read the choice and path after the dialog returns.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CyvoVel;
using TCOEMSwitch;
using Control = System.Windows.Forms.Control;

namespace DorveVio
{
    public partial class frmLicenseMgr : Form
    {
        /// <summary>
        /// Looks up this form's localized strings, such as the selectFile prompt, for the current
        /// UI culture.
        /// </summary>
        private ComponentResourceManager res = new ComponentResourceManager(typeof(frmLicenseMgr));
        public frmLicenseMgr()
        {
            InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Cancelling the picker leaves any earlier path in place; the picker opens on
            // license.conf.
            if (ofdSetLicense.ShowDialog() == DialogResult.OK)
            {                
                tbSetLicense.Text = ofdSetLicense.FileName;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (sfdGetFeature.ShowDialog() == DialogResult.OK)
            {
                tbGetFeature.Text = sfdGetFeature.FileName;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Only the path box of the checked action is tested, so the other two may stay empty.
        /// Setting DialogResult closes the modal dialog, and each early return keeps it open so the
        /// user can correct the path.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.rbtnGetFeature.Checked)
            {
                if (string.IsNullOrEmpty(this.tbGetFeature.Text))
                {
                    System.Windows.Forms.MessageBox.Show(res.GetString("selectFile"));
                    return;
                }
            }
            else if (this.rbtnBackupLicense.Checked)
            {
                if (string.IsNullOrEmpty(this.tbGetLicense.Text))
                {
                    System.Windows.Forms.MessageBox.Show(res.GetString("selectFile"));
                    return;
                }
            }
            else if (this.rbtnLoadLicenseFile.Checked)
            {
                if (string.IsNullOrEmpty(this.tbSetLicense.Text))
                {
                    System.Windows.Forms.MessageBox.Show(res.GetString("selectFile"));
                    return;
                }
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnGetLicense_Click(object sender, EventArgs e)
        {
            if (sfdGetLicense.ShowDialog() == DialogResult.OK)
            {
                this.tbGetLicense.Text = sfdGetLicense.FileName;
            }
        }

        /// <summary>
        /// The designer sets rbtnGetFeature checked before hooking this handler, so it does not run
        /// at construction and all three panels start enabled.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnGetFeature.Checked)
            {
                panel2.Enabled = true;
                panel3.Enabled = false;
                panel4.Enabled = false;
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnBackupLicense.Checked)
            {
                panel2.Enabled = false;
                panel3.Enabled = true;
                panel4.Enabled = false;
            }
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnLoadLicenseFile.Checked)
            {
                panel2.Enabled = false;
                panel3.Enabled = false;
                panel4.Enabled = true;
            }
        }
    }
}
