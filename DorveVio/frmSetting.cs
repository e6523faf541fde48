/*
 * Lets the user enter the first and last IPv4 address of a range and keeps it in app.data beside
 * the program as the single text "first/last". The constructor first sets the title, labels and
 * button texts from the form's resources, then shows any saved range. The OK button saves only
 * when both trimmed boxes hold four-part IPv4 addresses, and then closes the dialog with OK.
 * Otherwise a warning is shown and the dialog stays open.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace DorveVio
{
    /// <summary>
    /// IP设置：扫描范围的起止地址，以 "first/last" 保存在程序目录的 app.data 中
    /// </summary>
    public partial class frmSetting : Form
    {
        private System.ComponentModel.ComponentResourceManager res = new ComponentResourceManager(typeof(frmSetting));

        private string appDataPath = AppDomain.CurrentDomain.BaseDirectory + "\\app.data";

        public frmSetting()
        {
            InitializeComponent();

            TextInit();
            LoadRange();
        }

        public void TextInit()
        {
            this.Text = res.GetString("frmSetting");
            frmSettingLbStartIP.Text = res.GetString("frmSettingLbStartIP");
            frmSettingLbEndIP.Text = res.GetString("frmSettingLbEndIP");
            frmSettingBtnOk.Text = res.GetString("frmSettingBtnOk");
            frmSettingBtnCancel.Text = res.GetString("frmSettingBtnCancel");
        }

        /// <summary>
        /// 显示 app.data 中已保存的范围
        /// </summary>
        private void LoadRange()
        {
            try
            {
                if (File.Exists(appDataPath))
                {
                    // Text without '/' gives one part, so only the start box is filled, and any
                    // parts after the second are ignored. A read failure is logged and leaves both
                    // boxes as they were.
                    string[] range = File.ReadAllText(appDataPath).Split('/');
                    frmSettingTbStartIP.Text = range[0];
                    if (range.Length > 1)
                    {
                        frmSettingTbEndIP.Text = range[1];
                    }
                }
            }
            catch (Exception e)
            {
                CyvoVel.Util.log(e.ToString());
            }
        }

        /// <summary>
        /// 两个地址都是IPv4地址时写入 app.data 并返回 true；否则提示并返回 false
        /// </summary>
        public bool SaveRange()
        {
            string startIP = frmSettingTbStartIP.Text.Trim();
            string endIP = frmSettingTbEndIP.Text.Trim();
            if (!IsIPv4(startIP) || !IsIPv4(endIP))
            {
                MessageBox.Show(res.GetString("frmSettingText1"), res.GetString("frmSettingText2"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Overwrites any earlier range. A write failure is not caught here and goes to the
            // caller.
            File.WriteAllText(appDataPath, startIP + "/" + endIP);
            return true;
        }

        private static bool IsIPv4(string text)
        {
            IPAddress address;
            return text != string.Empty && text.Split('.').Length == 4
                && IPAddress.TryParse(text, out address) && address.AddressFamily == AddressFamily.InterNetwork;
        }

        private void frmSettingBtnOk_Click(object sender, EventArgs e)
        {
            if (SaveRange())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
