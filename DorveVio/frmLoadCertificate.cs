/*
 * Imports a key pair from a folder the user picks into a named subfolder under the application's
 * key directory. The constructor builds the controls first, because TextInit and UIAdjust both
 * need them. TextInit then fills the captions from the resources, and UIAdjust widens the layout
 * for UI cultures other than zh-CN. OK validates the name and the folder, then copies publicKey
 * and privateKey into BaseDirectory\key\<name>. It closes with OK only after both copies.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DorveVio;

namespace DorveVio
{
    public partial class frmLoadCertificate : Form
    {
        private System.ComponentModel.ComponentResourceManager res = new ComponentResourceManager(typeof(frmLoadCertificate));

        public frmLoadCertificate()
        {
            InitializeComponent();

            TextInit();
            UIAdjust();
        }

        public void TextInit()
        {
            this.Text = res.GetString("frmLoadCertificate");
            frmLoadCertificateLbCerName.Text = res.GetString("frmLoadCertificateLbCerName");
            frmLoadCertificateLbCerPath.Text = res.GetString("frmLoadCertificateLbCerPath");
            frmLoadCertificateBtnOk.Text = res.GetString("frmLoadCertificateBtnOk");
            frmLoadCertificateBtnCancel.Text = res.GetString("frmLoadCertificateBtnCancel");
        }

        public void UIAdjust()
        {
            // Any culture other than zh-CN gets a form 30 pixels wider, the name box, path box and
            // browse button moved 50 right, and OK and Cancel moved 10 right; a box at X 120 ends
            // at X 170.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() != "zh-CN")
            {
                this.Size = new Size(this.Size.Width + 30, this.Size.Height);
                frmLoadCertificateTbCerName.Location = new Point(frmLoadCertificateTbCerName.Location.X + 50, frmLoadCertificateTbCerName.Location.Y);
                frmLoadCertificateTbCerPath.Location = new Point(frmLoadCertificateTbCerPath.Location.X + 50, frmLoadCertificateTbCerPath.Location.Y);
                button1.Location = new Point(button1.Location.X + 50, button1.Location.Y);
                frmLoadCertificateBtnOk.Location = new Point(frmLoadCertificateBtnOk.Location.X + 10, frmLoadCertificateBtnOk.Location.Y);
                frmLoadCertificateBtnCancel.Location = new Point(frmLoadCertificateBtnCancel.Location.X + 10, frmLoadCertificateBtnCancel.Location.Y);
            }
        }

        private void frmLoadCertificateBtnOk_Click(object sender, EventArgs e)
        {
            // Built before validation but used only after all three checks pass.
            string targetPath = System.AppDomain.CurrentDomain.BaseDirectory + "\\key\\" + frmLoadCertificateTbCerName.Text.Trim();
            if (frmLoadCertificateTbCerName.Text == string.Empty)
            {
                MessageBox.Show(res.GetString("frmLoadCertificateText1"), res.GetString("frmLoadCertificateText3"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (frmLoadCertificateTbCerPath.Text == string.Empty)
            {
                MessageBox.Show(res.GetString("frmLoadCertificateText2"), res.GetString("frmLoadCertificateText3"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only ASCII letters and digits pass, so abc123 is accepted while "my key" or a name
            // with a dot or slash is refused, keeping the name a single folder under key. An empty
            // name never reaches this check because it gets its own message above.
            if (!Regex.IsMatch(frmLoadCertificateTbCerName.Text, "^[A-Za-z0-9]+$"))
            {
                MessageBox.Show(res.GetString("frmLoadCertificateText6"), res.GetString("frmLoadCertificateText3"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The folder is created before the source files are checked, so it remains even when
            // the import is refused below.
            if (!Directory.Exists(targetPath))
            {
                Directory.CreateDirectory(targetPath);
            }

            // The cast throws unless Owner is null or a JYfrmMain.
            JYfrmMain main = (JYfrmMain)this.Owner;

            // Both files must exist directly in the chosen folder; if either is missing, nothing
            // is copied.
            if (File.Exists(frmLoadCertificateTbCerPath.Text + "\\publicKey") &&
                File.Exists(frmLoadCertificateTbCerPath.Text + "\\privateKey"))
            {
                // Importing the same name again replaces the key files.
                File.Copy(frmLoadCertificateTbCerPath.Text + "\\publicKey", targetPath + "\\publicKey", true);
                File.Copy(frmLoadCertificateTbCerPath.Text + "\\privateKey", targetPath + "\\privateKey", true);
            }
            else
            {
                MessageBox.Show(res.GetString("frmLoadCertificateText4"), res.GetString("frmLoadCertificateText3"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult closes the modal form and reports success to the caller.
            DialogResult = DialogResult.OK;
        }

        private void frmLoadCertificateBtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The path box changes only when the user confirms a folder.
            if (fbdLoadCertificate.ShowDialog() == DialogResult.OK)
            {
                this.frmLoadCertificateTbCerPath.Text = fbdLoadCertificate.SelectedPath;
            }
        }
    }
}
