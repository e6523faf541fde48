/*
 * Checks the settings dialog's range saving and that each form constructs with a caption, without
 * any device. Find looks up controls by name through nested containers. The range test rewrites
 * app.data, then checks that a refused save leaves it unchanged with exactly one message.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CyvoVel;
using Xunit;

namespace DorveVio.Tests
{
    public class FormsTests
    {
        private static Control Find(Form form, string name)
        {
            // Searching all children reaches controls inside panels; indexing [0] throws when no
            // control has the name, which fails the test.
            return form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void SettingSavesARangeAndRefusesABadOne()
        {
            string appData = MainWindowTests.AppData;
            File.WriteAllText(appData, "127.0.0.39/127.0.0.39");
            using (var ui = new Ui())
            {
                using (var setting = new frmSetting())
                {
                    // Saving writes start and end as "start/end", replacing the range written
                    // above.
                    Find(setting, "frmSettingTbStartIP").Text = "127.0.0.31";
                    Find(setting, "frmSettingTbEndIP").Text = "127.0.0.38";
                    Assert.True(setting.SaveRange());
                }
                Assert.Equal("127.0.0.31/127.0.0.38", File.ReadAllText(appData));

                // A new dialog must load the saved range. An end address missing its last part is
                // refused with one message, and the file keeps the old range.
                using (var setting = new frmSetting())
                {
                    Assert.Equal("127.0.0.31", Find(setting, "frmSettingTbStartIP").Text);
                    Assert.Equal("127.0.0.38", Find(setting, "frmSettingTbEndIP").Text);
                    Find(setting, "frmSettingTbEndIP").Text = "127.0.0";
                    Assert.False(setting.SaveRange());
                }
                Assert.Single(ui.Messages);
                Assert.Equal("127.0.0.31/127.0.0.38", File.ReadAllText(appData));
            }
        }

        [Fact]
        public void EveryFormConstructsWithItsTexts()
        {
            // Forms that use the shared API need it set before they are constructed.
            FrmMainViewModel.TCManagerApi = new TCManagerApi();
            var conn = new ConnectionEntity { Name = "conn", ServerAddress = "127.0.0.1" };
            var makers = new Func<Form>[]
            {
                () => new JYfrmMain(), () => new frmSetting(), () => new frmTaskList(),
                () => new frmLoadCertificate(), () => new frmLicenseMgr(),
                () => new frmAddRDPTemplate(), () => new frmAddRDPTemplate(conn),
                () => new frmAddRDSConnection(), () => new frmAddRDSConnection(conn),
                () => new frmAddSpiceConnection(), () => new frmAddSpiceConnection(conn),
                () => new frmAddoVirtConnection(), () => new frmAddoVirtConnection(conn),
                () => new frmAddDeskpoolTemplate(), () => new frmAddDeskpoolTemplate(conn),
                () => new frmAddVMwareConnection(), () => new frmAddVMwareConnection(conn),
                () => new frmAddCitrixConnection(), () => new frmAddCitrixConnection(conn),
                () => new frmDeviceAttribute(new ThinClient("127.0.0.38", 5680))
            };
            foreach (Func<Form> make in makers)
            {
                using (Form form = make())
                {
                    // The type name is the assertion message, so a failure names the form with the
                    // empty caption.
                    Assert.False(string.IsNullOrEmpty(form.Text), form.GetType().Name);
                }
            }
            using (var wait = new frmWait("Working"))
            {
                // The text passed to the constructor must appear in the wait label.
                Assert.Equal("Working", Find(wait, "frmWaitLbProcess").Text);
            }
            using (var main = new JYfrmMain())
            {
                // a separator at the top of the main menu is passed over when the language is applied
                main.MainMenuStrip.Items.Insert(0, new ToolStripSeparator());
                // Passes if LoadLanguage runs to the end without throwing with the separator in
                // place.
                MultiLanguage.LoadLanguage(main, typeof(JYfrmMain));
            }
        }
    }
}
