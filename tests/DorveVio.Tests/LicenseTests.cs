/*
 * Exercises the licence dialog opened from the main window: writing the feature file, backing up
 * and loading the licence. Manage wraps LicenseManage in TaskTests.Accept, which fills the dialog
 * through the given action and presses OK, so each call is one round. Each test deletes
 * license.conf in the base directory first and judges results by files and messages.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using CyvoVel;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DorveVio.Tests
{
    public class LicenseTests
    {
        /// <summary>
        /// The licence file that loading writes and backup copies, next to the test binaries.
        /// </summary>
        private static readonly string License = AppDomain.CurrentDomain.BaseDirectory + "\\license.conf";

        /// <summary>
        /// Opens the licence dialog from the main window, fills it and presses OK.
        /// </summary>
        private static void Manage(JYfrmMain form, Action<frmLicenseMgr> fill)
        {
            // The using block confines Accept to this one LicenseManage call.
            using (TaskTests.Accept(fill))
            {
                form.LicenseManage();
            }
        }

        [Fact]
        public void EachOptionWritesItsFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), "license-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string feature = Path.Combine(folder, "feature.conf"), backup = Path.Combine(folder, "backup.conf"), source = Path.Combine(folder, "new.conf");
            File.WriteAllText(source, "licence text");
            // Starting with no licence file makes the first backup attempt fail.
            File.Delete(License);
            FrmMainViewModel.TCManagerApi = new TCManagerApi();
            using (var ui = new Ui())
            using (var form = new JYfrmMain())
            {
                try
                {
                    form.Show();
                    // The default option writes JSON holding the host name and the MAC of each
                    // non-loopback adapter that has one. Each MAC is written as two-digit
                    // upper-case hex bytes joined by colons.
                    Manage(form, f => f.tbGetFeature.Text = feature);
                    JObject json = JObject.Parse(File.ReadAllText(feature));
                    Assert.Equal(Dns.GetHostName(), json["hostName"].ToString());
                    string[] macs = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                        .Select(n => string.Join(":", n.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")))).Where(m => m != "").ToArray();
                    Assert.Equal(macs, json["mac"].Select(m => m.ToString()));

                    // A backup before any licence is loaded gives a message and creates no file.
                    Manage(form, f => { f.rbtnBackupLicense.Checked = true; f.tbGetLicense.Text = backup; });
                    Assert.Contains("no license file", ui.Messages.Last());
                    Assert.False(File.Exists(backup));

                    Manage(form, f => { f.rbtnLoadLicenseFile.Checked = true; f.tbSetLicense.Text = source; });
                    Assert.Equal("licence text", File.ReadAllText(License));

                    // After new.conf is loaded, the same backup copies its text.
                    Manage(form, f => { f.rbtnBackupLicense.Checked = true; f.tbGetLicense.Text = backup; });
                    Assert.Equal("licence text", File.ReadAllText(backup));
                }
                finally
                {
                    File.Delete(License);
                    Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void AnOptionWithoutAPathIsRefused()
        {
            File.Delete(License);
            FrmMainViewModel.TCManagerApi = new TCManagerApi();
            using (var ui = new Ui())
            using (var form = new JYfrmMain())
            {
                form.Show();
                // An untouched dialog and each option without a path all give the same message:
                // three in total, with no other message.
                Manage(form, f => { });
                Manage(form, f => f.rbtnBackupLicense.Checked = true);
                Manage(form, f => f.rbtnLoadLicenseFile.Checked = true);

                Assert.Equal(3, ui.Messages.Count(m => m.Contains("Please select a file.")));
                Assert.Equal(3, ui.Messages.Count);
                // None of the refused rounds may create a licence file.
                Assert.False(File.Exists(License));
            }
        }
    }
}
