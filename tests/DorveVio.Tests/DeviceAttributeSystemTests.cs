/*
 * Drives the device properties dialog against a loopback device whose defaults turn the SPICE
 * licence on. It checks the information labels, the time, factory, reboot and halt buttons, the
 * screenshot button, the ticked-operation path and the firmware update. The base class starts the
 * device, scans it from the main window and opens the dialog. Each test reads and sets dialog
 * controls by field name through C. It checks the device's side through Raw.Get or the manager API
 * on the shared ThinClient. Apply is the one round of tick, OK, wait and untick that the operation
 * tests chain, and scratch files go into a per-instance temporary folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CyvoVel;
using CyvoVel.Tests;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DorveVio.Tests
{
    public class DeviceAttributeSystemTests : DeviceAttributeTests
    {
        /// <summary>
        /// The base constructor writes this address as both ends of the scan range, so the scan
        /// finds only this device.
        /// </summary>
        private const string ip = "127.0.0.44";
        /// <summary>
        /// GetRandomFileName gives each test instance its own folder; it is created in the
        /// constructor and removed in Dispose.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "tc44-" + Path.GetRandomFileName());

        /// <summary>
        /// The lambda sets readOnly.connectType.license.spice to "on" in defaults.json before the
        /// device starts, and the base restores the file afterwards, so only this device sees it;
        /// the SPICE version label is expected below.
        /// </summary>
        public DeviceAttributeSystemTests() : base(ip, d => d["readOnly"]["connectType"]["license"]["spice"] = "on")
        {
            Directory.CreateDirectory(folder);
        }

        /// <summary>
        /// The field is read again on every call, so it follows form after Open replaces the
        /// dialog.
        /// </summary>
        private T C<T>(string name)
        {
            return Get<T>(form, name);
        }

        /// <summary>Ticks the boxes and presses Apply (OK); returns the status it ends with.</summary>
        private string Apply(params string[] boxes)
        {
            foreach (string box in boxes)
            {
                C<CheckBox>(box).Checked = true;
            }
            // Clearing the status first means the wait below sees only the result of this press,
            // not one left from an earlier round.
            C<Label>("frmDALbStatus").Text = "";
            Click("frmDAbtnOk");
            // The status arrives asynchronously, so the UI is pumped until it starts with
            // "Operation", which covers both "completed" and "failed".
            Assert.True(ui.PumpUntil(() => Status.StartsWith("Operation")));
            // Unticking afterwards means the next Apply sends only its own boxes plus any box a
            // test ticked by hand.
            foreach (string box in boxes)
            {
                C<CheckBox>(box).Checked = false;
            }
            return Status;
        }

        /// <summary>
        /// Returns the full path so callers can type it into a path box; some callers only need the
        /// file to exist.
        /// </summary>
        private string File(string name, string text)
        {
            string path = Path.Combine(folder, name);
            // Fully qualified because the File method of this class hides System.IO.File here.
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void InformationTimeAndDeviceControlAfterYes()
        {
            // A control on an unselected tab page reports Visible as false, so the tab is selected
            // before the visibility check.
            Reveal<Label>("lbSpiceVersion");
            Assert.Equal(new[] { "TC-44", "TC-44", "2GB", "Linux 4.4.0", "2.0.0", "0.14.0" },
                new[] { "lbDeviceName", "lbProductName", "lbMemCap", "lbOsInfo", "lbRdpVersion", "lbSpiceVersion" }.Select(l => C<Label>(l).Text));
            Assert.True(C<Label>("lbSpiceVersion").Visible && C<Label>("lbOsInfo").Visible);

            Click("frmDAbtnTime");
            Assert.Equal("Device time synchronized.", Status);
            // The time is read straight from the device, so the button must have reached it.
            Assert.NotEqual("", (string)Raw.Get(ip, "time")["utc"]);
            // Setting power save to 3 minutes first gives the factory reset a change to undo;
            // afterwards the device reports 10.
            Assert.True(FrmMainViewModel.TCManagerApi.ManagerSetMonitorPowerSave(tc, false, 3));
            Click("frmDAbtnFactorySetting");
            Assert.Equal("Factory settings restored.", Status);
            Assert.Equal(10, (int)Raw.Get(ip, "powerSave")["minutes"]);

            // With the confirmation answered No, neither command may go out; the one-second pause
            // gives a command, had one been sent, time to take the device down before IsUp.
            ui.Answer = "No";
            Click("frmDAbtnReboot");
            Click("frmDAbtnHalt");
            Thread.Sleep(1000);
            Assert.True(device.IsUp());
            ui.Answer = "Yes";
            Click("frmDAbtnReboot");
            Assert.Equal("Reboot command sent.", Status);
            // A reboot is seen as the device going down within 5 s and coming back within 10 s.
            // Halt is pressed only after that and must end the device process.
            Assert.True(device.WaitFor(false, 5000));
            Assert.True(device.WaitFor(true, 10000));
            Click("frmDAbtnHalt");
            Assert.Equal("Shutdown command sent.", Status);
            Assert.True(device.HasExited(5000));
        }

        [Fact]
        public void ScreenshotLandsInTheChosenFolder()
        {
            // The folder browser's path is set ahead. WithDialog then presses OK on the next
            // dialog the button shows, which must have an OK button.
            C<FolderBrowserDialog>("fbdSaveShotScreen").SelectedPath = folder;
            WithDialog(() => Click("frmDAbtnScreenshot"), d => d.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick());
            // The status naming this folder shows the save used the browser's SelectedPath.
            Assert.True(ui.PumpUntil(() => Status == "Screenshot saved to " + folder));
            // Exactly one .png must exist, and its first four bytes must be those of the PNG
            // signature, not just the extension.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, System.IO.File.ReadAllBytes(Directory.GetFiles(folder, "*.png").Single()).Take(4));
        }

        [Fact]
        public void OperationsSendTheTickedItems()
        {
            // With nothing ticked, OK only shows a message. The combo and radio defaults checked
            // next are what the following round changes.
            Click("frmDAbtnOk");
            Assert.Contains("Please select at least one operation.", ui.Messages.Last());
            Assert.Equal(0, C<ComboBox>("cbUsbOperaterList").SelectedIndex);
            Assert.True(C<RadioButton>("frmDARbtniTALCOff").Checked);

            C<TextBox>("tbPassword").Text = "admin1";
            // Index 1 turns USB off, as the usb enable check after Apply shows.
            C<ComboBox>("cbUsbOperaterList").SelectedIndex = 1;
            C<TextBox>("frmDAtbIssuedCitrixCer").Text = File("store.cer", "citrix");
            C<TextBox>("frmDAtbIsuuedTeachingSoftwareCer").Text = File("italc.pem", "italc");
            C<RadioButton>("frmDARbtniTALCOn").Checked = true;
            Assert.Equal("Operation completed.", Apply("frmDAcbPassword", "frmDAcbUsbOperater", "frmDACbCitrixKey", "frmDACbiTALCCer", "frmDACbDeliTALCOn_off"));
            Assert.Equal("admin1", (string)Raw.Get(ip, "password")["value"]);
            Assert.False((bool)Raw.Get(ip, "usb")["enable"]);
            Assert.True(FrmMainViewModel.TCManagerApi.ManagerIsExitiTALCCertificate(tc));

            // Reopening the dialog proves it reads the settings back from the device: USB index 1,
            // iTALC on and the uploaded Citrix file by name.
            form.Close();
            Open();
            Assert.Equal(1, C<ComboBox>("cbUsbOperaterList").SelectedIndex);
            Assert.True(C<RadioButton>("frmDARbtniTALCOn").Checked);
            Assert.Equal("store.cer", C<ComboBox>("cbCitrixList").Text);
            Assert.Equal("Operation completed.", Apply("frmDACbDelCitrixKey", "frmDACbDeliTALCCer"));
            JArray citrix = null;
            // The list comes back through the ref argument; empty means the stored Citrix
            // certificate was deleted.
            Assert.True(FrmMainViewModel.TCManagerApi.ManagerGetCitrixCer(tc, ref citrix));
            Assert.Empty(citrix);
            Assert.False(FrmMainViewModel.TCManagerApi.ManagerIsExitiTALCCertificate(tc));
            // a failed step is reported although a later one succeeds
            Assert.Equal("Operation failed.", Apply("frmDACbDeliTALCCer", "frmDACbDeliTALCOn_off"));

            // CertificateFilePath is static, so the finally block puts the old value back even
            // when an assertion fails.
            string kept = Certificate.CertificateFilePath;
            try
            {
                Certificate.CertificateFilePath = folder;
                // With no publicKey file in the folder, ticking the TCM box is undone at once with
                // a message. Once the file is written, the same box applies and the device's key
                // matches the manager's.
                C<CheckBox>("frmDACbTCMCertificate").Checked = true;
                Assert.False(C<CheckBox>("frmDACbTCMCertificate").Checked);
                Assert.Contains("No TCM certificate", ui.Messages.Last());
                File("publicKey", "manager key");
                Assert.Equal("Operation completed.", Apply("frmDACbTCMCertificate"));
                Assert.True(FrmMainViewModel.TCManagerApi.ManagerCertificateIsMatching(tc));
                Assert.Equal("Operation completed.", Apply("frmDACbDelectTCMCertificate"));
                Assert.False(FrmMainViewModel.TCManagerApi.ManagerIsHadCertificate(tc));
            }
            finally
            {
                Certificate.CertificateFilePath = kept;
            }
        }

        [Fact]
        public void FirmwareUpdateIsExclusiveChecksTheFileAndBringsTheVersion()
        {
            // The update box will not stay ticked while the path box is empty.
            C<CheckBox>("frmDAcbSystemUpdate").Checked = true;
            Assert.False(C<CheckBox>("frmDAcbSystemUpdate").Checked);
            Assert.Contains("Please select the system update file first.", ui.Messages.Last());
            // With a path set, ticking update unticks and disables the password box, so the update
            // goes out alone.
            C<CheckBox>("frmDAcbPassword").Checked = true;
            C<TextBox>("tbSystemUpdate").Text = Path.Combine(folder, "missing.pkg");
            C<CheckBox>("frmDAcbSystemUpdate").Checked = true;
            Assert.False(C<CheckBox>("frmDAcbPassword").Checked || C<CheckBox>("frmDAcbPassword").Enabled);
            // The file's existence is checked only when OK is pressed, not when the box is ticked.
            Click("frmDAbtnOk");
            Assert.Contains("The system update file does not exist.", ui.Messages.Last());

            // The update box is still ticked from above, so the empty Apply below sends this
            // package.
            C<TextBox>("tbSystemUpdate").Text = UpdatePackage.Write(folder, "20261213093000");
            bool waited = false;
            // A pool thread polls OpenForms until a result status appears and records whether
            // frmWait was ever open. The test thread is busy pumping inside Apply meanwhile.
            ThreadPool.QueueUserWorkItem(delegate
            {
                while (!Status.StartsWith("Operation"))
                {
                    waited |= Application.OpenForms.OfType<frmWait>().Any();
                    Thread.Sleep(20);
                }
            });
            Assert.Equal("Operation completed.", Apply());
            Assert.True(waited);
            // The update restarts the device, and a fresh scan must then report the package's
            // version.
            Assert.True(device.WaitFor(false, 5000));
            Assert.True(device.WaitFor(true, 10000));
            Assert.True(FrmMainViewModel.TCManagerApi.ManagerScanThinClient(tc));
            Assert.Equal("20261213093000", tc.Version);

            // a package whose tar.gz fails its md5 is not sent to the device
            C<TextBox>("tbSystemUpdate").Text = UpdatePackage.Write(folder, "20261214000000", false);
            Assert.Equal("Operation failed.", Apply("frmDAcbSystemUpdate"));
            // The rescan shows the device kept the version from the earlier package.
            Assert.True(FrmMainViewModel.TCManagerApi.ManagerScanThinClient(tc));
            Assert.Equal("20261213093000", tc.Version);
        }

        public override void Dispose()
        {
            // The forms, device and helper processes are closed before the folder holding their
            // files is deleted.
            base.Dispose();
            Directory.Delete(folder, true);
        }
    }
}
