/*
 * Drives the certificate task of the main form end to end against a Device at 127.0.0.66. A key
 * folder is loaded through the load dialog, loaded again under the same name, chosen in the combo
 * box, and issued as a task. The task must report Success, and the device's status cell must turn
 * from None to Valid. The finally block resets Certificate.CertificateFilePath and deletes both
 * folders, because that path is static and the folders outlive the test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyvoVel;
using CyvoVel.Tests;
using Xunit;

namespace DorveVio.Tests
{
    public class CertificateTests
    {
        [Fact]
        public void ALoadedKeyIsListedChosenIssuedAndShownValid()
        {
            // A random folder and an eight-character name from a new Guid keep each run apart from
            // keys left by earlier runs.
            string source = Path.Combine(Path.GetTempPath(), "tcmkey-" + Path.GetRandomFileName());
            string name = "k" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Directory.CreateDirectory(source);
            File.WriteAllText(Path.Combine(source, "publicKey"), "old key");
            File.WriteAllText(Path.Combine(source, "privateKey"), "private key " + name);
            using (var ui = new Ui())
            using (new Device("127.0.0.66"))
            {
                JYfrmMain form = TaskTests.Open(ui, "127.0.0.66/127.0.0.66");
                // Column 7 of the first task row shows the device's certificate state.
                Func<object> status = () => form.dgvTaskDisplay.Rows[0].Cells[7].Value;
                try
                {
                    Assert.Equal("None", status());
                    Action load = () =>
                    {
                        // Accept fills the name and path boxes of the dialog that LoadCertificate
                        // opens, so the load proceeds without user input.
                        using (TaskTests.Accept<frmLoadCertificate>(f =>
                        {
                            f.Controls.Find("frmLoadCertificateTbCerName", true)[0].Text = name;
                            f.Controls.Find("frmLoadCertificateTbCerPath", true)[0].Text = source;
                        }))
                        {
                            form.LoadCertificate();
                        }
                    };
                    load();
                    Assert.Contains(name, form.frmMainTaskMgrCbCertificate.Items.Cast<string>());
                    // loading the same name again replaces its keys
                    File.WriteAllText(Path.Combine(source, "publicKey"), "public key " + name);
                    load();

                    // Selecting the name points Certificate.CertificateFilePath at the copied
                    // keys, so the file read below must hold the replaced public key.
                    form.frmMainTaskMgrCbCertificate.SelectedItem = name;
                    Assert.Equal("public key " + name, File.ReadAllText(Certificate.CertificateFilePath + "\\publicKey"));
                    TaskTests.Run(ui, form, 20000, form.frmMainTaskMgrChkTCMCertificate);

                    Assert.Equal(new[] { "Success" }, TaskTests.Results(form));
                    // The status cell updates after the task ends, so the message loop is pumped
                    // until it shows Valid.
                    Assert.True(ui.PumpUntil(() => "Valid".Equals(status())));
                    // After the search, the device's row must still be visible.
                    form.SearchThinClients(5, "");
                    Assert.True(form.dgvThinClients.Rows[0].Visible);
                }
                finally
                {
                    form.Close();
                    Certificate.CertificateFilePath = string.Empty;
                    // The load copied the keys into a key subfolder named after the certificate
                    // under the application base folder.
                    Directory.Delete(AppDomain.CurrentDomain.BaseDirectory + "\\key\\" + name, true);
                    Directory.Delete(source, true);
                }
            }
        }
    }
}
