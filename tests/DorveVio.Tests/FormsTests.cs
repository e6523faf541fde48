using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyvoVel;
using CyvoVel.Tests;
using Xunit;

namespace DorveVio.Tests
{
    public class FormsTests
    {
        private static Control Find(Form form, string name)
        {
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
                    Find(setting, "frmSettingTbStartIP").Text = "127.0.0.31";
                    Find(setting, "frmSettingTbEndIP").Text = "127.0.0.38";
                    Assert.True(setting.SaveRange());
                }
                Assert.Equal("127.0.0.31/127.0.0.38", File.ReadAllText(appData));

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
                    Assert.False(string.IsNullOrEmpty(form.Text), form.GetType().Name);
                }
            }
            using (var wait = new frmWait("Working"))
            {
                Assert.Equal("Working", Find(wait, "frmWaitLbProcess").Text);
            }
        }

        [Fact]
        public void DeviceDialogShowsTheScannedDeviceOnTheConnectionPage()
        {
            using (var ui = new Ui())
            using (new Device("127.0.0.36"))
            {
                JYfrmMain main = MainWindowTests.OpenAndScan(ui, "127.0.0.36/127.0.0.37");
                frmDeviceAttribute dialog = null;
                try
                {
                    DataGridView grid = main.dgvThinClients;
                    var tc = (ThinClient)grid.Rows[0].Tag;
                    // As FrmMainViewModel.TcDeviceAttribute opens it, without the modal ShowDialog.
                    dialog = new frmDeviceAttribute(tc);
                    dialog.Tag = grid.Rows[grid.CurrentRow.Index].Tag;
                    dialog.tabCtrlDeviceAttribute.SelectedTab = dialog.frmDAtPConnectSetting;
                    dialog.Show();
                    ui.PumpUntil(() => Find(dialog, "tbIPAdress").Text == "127.0.0.36", 10000);
                    ui.Pump(1000);

                    Assert.Same(dialog.frmDAtPConnectSetting, dialog.tabCtrlDeviceAttribute.SelectedTab);
                    Assert.Equal("TC-36", dialog.Text);
                    Assert.Equal("TC-36", Find(dialog, "lbDeviceName").Text);
                    Assert.Equal("127.0.0.36", Find(dialog, "tbIPAdress").Text);
                    Assert.Equal(
                        new[] { tc.ProductKey, tc.WiredMac, tc.Version, tc.UiVersion, tc.HardwareVersion, tc.CpuInfo, tc.OsInfo },
                        new[] { "lbDeviceType", "lbWirelesMac", "lbImgTime", "lbUIReleaseTime", "lbHardwareVertion", "lbCpuInfo", "lbOsInfo" }
                            .Select(name => Find(dialog, name).Text));
                    Assert.DoesNotContain(string.Empty, new[] { tc.ProductKey, tc.WiredMac, tc.Version, tc.OsInfo });
                }
                finally
                {
                    dialog?.Close();
                    main.Close();
                }
            }
        }
    }
}
