/*
 * Tests the main window's scan, search and subnet fallback against local devices. OpenAndScan
 * writes the range into app.data, installs a fresh shared API, shows the window and scans. It then
 * pumps until the "Scan done" message or 30 seconds. Shown lists the device names of visible rows
 * in grid order, which the search cases compare. Each test owns the devices it starts and closes
 * the window in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using CyvoVel;
using CyvoVel.Tests;
using Xunit;

namespace DorveVio.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// The range file the main window reads, in "start/end" form; FormsTests writes it too.
        /// </summary>
        internal static readonly string AppData = AppDomain.CurrentDomain.BaseDirectory + "\\app.data";

        /// <summary>
        /// Opens the main window as Program.Main does and scans the range written to app.data,
        /// until the "Scan done" message.
        /// </summary>
        internal static JYfrmMain OpenAndScan(Ui ui, string range)
        {
            File.WriteAllText(AppData, range);
            FrmMainViewModel.TCManagerApi = new TCManagerApi();
            var form = new JYfrmMain();
            form.Show();
            form.ScanThinClients();
            // The result is not checked here; callers assert on the messages themselves.
            ui.PumpUntil(() => ui.Messages.Any(m => m.Contains("Scan done")), 30000);
            return form;
        }

        private static string[] Shown(JYfrmMain form)
        {
            // Column 2 holds the device name, and rows hidden by a search are left out.
            return form.dgvThinClients.Rows.Cast<DataGridViewRow>().Where(r => r.Visible)
                .Select(r => r.Cells[2].Value.ToString()).ToArray();
        }

        [Fact]
        public void ScanFromAppDataFillsBothGridsAndTheCount()
        {
            using (var ui = new Ui())
            using (new Device("127.0.0.30"))
            {
                JYfrmMain form = OpenAndScan(ui, "127.0.0.30/127.0.0.31");
                try
                {
                    Assert.Contains(ui.Messages, m => m.Contains("Scan done"));
                    ThinClient tc = FrmMainViewModel.TCManagerApi.Manager()["127.0.0.30"];
                    Assert.False(string.IsNullOrEmpty(tc.Mac) || string.IsNullOrEmpty(tc.Version));

                    DataGridViewRow row = Assert.Single(form.dgvThinClients.Rows.Cast<DataGridViewRow>());
                    Assert.Same(tc, row.Tag);
                    // The first six cells are row number, product key, name, address, MAC and
                    // version; the row's Tag is the same ThinClient the manager holds.
                    Assert.Equal(new object[] { 1, tc.ProductKey, "TC-30", "127.0.0.30", tc.Mac, tc.Version },
                        row.Cells.Cast<DataGridViewCell>().Take(6).Select(c => c.Value));

                    DataGridViewRow task = Assert.Single(form.dgvTaskDisplay.Rows.Cast<DataGridViewRow>());
                    // The task grid adds an unticked box in front and a "None" cell after the same
                    // six values.
                    Assert.Equal(new object[] { false, 1, tc.ProductKey, "TC-30", "127.0.0.30", tc.Mac, tc.Version, "None" },
                        task.Cells.Cast<DataGridViewCell>().Take(8).Select(c => c.Value));

                    // The count label shows one device.
                    Assert.Equal("1", form.frmMainTcMgrLbTCCount.Text);

                    // scanning the device again refreshes its rows instead of adding rows
                    FrmMainViewModel.TCManagerApi.ManagerScanThinClient("127.0.0.30");
                    ui.Pump(1500);
                    Assert.Single(form.dgvThinClients.Rows.Cast<DataGridViewRow>());
                    Assert.Single(form.dgvTaskDisplay.Rows.Cast<DataGridViewRow>());
                }
                finally
                {
                    form.Close();
                }
            }
        }

        [Fact]
        public void EachSearchCriterionKeepsTheMatchingRows()
        {
            string folder = Path.Combine(Path.GetTempPath(), "tcm-" + Path.GetRandomFileName());
            using (var ui = new Ui())
            using (new Device("127.0.0.32"))
            using (new Device("127.0.0.33"))
            using (new Device("127.0.0.34"))
            {
                JYfrmMain form = null;
                try
                {
                    // TC-32 gets the manager's key (valid), TC-33 another key (invalid), TC-34 none.
                    var api = new TCManagerApi();
                    api.OnUserLogger += delegate { };
                    api.ManagerInit(2, new[] { "127.0.0.32", "127.0.0.33" });
                    foreach (string ip in new[] { "127.0.0.33", "127.0.0.32" })
                    {
                        // Each device gets its own publicKey folder. TC-32 is encrypted last, so
                        // CertificateFilePath is left pointing at its key, which makes TC-32's key
                        // the matching one.
                        Certificate.CertificateFilePath = Path.Combine(folder, ip);
                        Directory.CreateDirectory(Certificate.CertificateFilePath);
                        File.WriteAllText(Path.Combine(Certificate.CertificateFilePath, "publicKey"), "key of " + ip);
                        Assert.True(api.ManagerEncryptKey(api.Manager()[ip]));
                    }

                    // The range runs one address past the last device, so the scan also passes an
                    // address with no device.
                    form = OpenAndScan(ui, "127.0.0.32/127.0.0.35");
                    string[] all = { "TC-32", "TC-33", "TC-34" };
                    Assert.Equal(all, Shown(form));
                    // Each case is a criterion index, its text and the names expected visible.
                    // Index 1 matches by name and 2 by address. Indexes 4 to 7 take no text and
                    // keep TC-34 (no key), TC-32 (matching key), TC-33 (other key) and all three.
                    var cases = new[]
                    {
                        Tuple.Create(0, "0000-", all), Tuple.Create(0, "X", new string[0]),
                        Tuple.Create(1, "TC-33", new[] { "TC-33" }),
                        Tuple.Create(2, "127.0.0.34", new[] { "TC-34" }),
                        Tuple.Create(3, "2020", all), Tuple.Create(3, "1999", new string[0]),
                        Tuple.Create(4, "", new[] { "TC-34" }),
                        Tuple.Create(5, "", new[] { "TC-32" }),
                        Tuple.Create(6, "", new[] { "TC-33" }),
                        Tuple.Create(7, "", all)
                    };
                    foreach (var c in cases)
                    {
                        form.SearchThinClients(c.Item1, c.Item2);
                        Assert.Equal(c.Item3, Shown(form));
                        // The count label follows the filter and counts only matching rows.
                        Assert.Equal(c.Item3.Length.ToString(), form.frmMainTcMgrLbTCCount.Text);
                    }
                }
                finally
                {
                    form?.Close();
                    // Reset so later tests do not look for keys in the deleted folder.
                    Certificate.CertificateFilePath = string.Empty;
                    if (Directory.Exists(folder))
                    {
                        Directory.Delete(folder, true);
                    }
                }
            }
        }

        [Fact]
        public void WithoutAppDataTheLocalSubnetIsListedButNotScanned()
        {
            // Without app.data, the range comes from the local adapter's subnet.
            File.Delete(AppData);
            try
            {
                using (var ui = new Ui())
                {
                    FrmMainViewModel.TCManagerApi = new TCManagerApi();
                    new FrmMainViewModel().ManagerInit();

                    string local = GlobalUtils.GetLocalIP();
                    UnicastIPAddressInformation adapter = NetworkInterface.GetAllNetworkInterfaces()
                        .SelectMany(n => n.GetIPProperties().UnicastAddresses).First(a => a.Address.ToString() == local);
                    uint mask = ToUInt(adapter.IPv4Mask);
                    uint network = ToUInt(adapter.Address) & mask;
                    var hosts = new List<string>();
                    for (uint ip = network + 1; ip < (network | ~mask); ip++)
                    {
                        // Reversing the bytes turns the number back into network order for
                        // IPAddress.
                        hosts.Add(new IPAddress(BitConverter.GetBytes(ip).Reverse().ToArray()).ToString());
                    }
                    Assert.True(hosts.Remove(local));

                    // Below 500 hosts, the manager lists every one with no message. A larger
                    // subnet is refused with a single message about the IP range and nothing
                    // listed.
                    if (hosts.Count < 500)
                    {
                        Assert.Equal(hosts, FrmMainViewModel.TCManagerApi.Manager().Keys);
                        Assert.Empty(ui.Messages);
                    }
                    else
                    {
                        Assert.Empty(FrmMainViewModel.TCManagerApi.Manager());
                        Assert.Contains("IP range", Assert.Single(ui.Messages));
                    }
                }
            }
            finally
            {
                // Nothing may ever scan this machine's subnet: leave a loopback range behind.
                File.WriteAllText(AppData, "127.0.0.39/127.0.0.39");
            }
        }

        private static uint ToUInt(IPAddress address)
        {
            // GetAddressBytes is in network order; reversing it lets ToUInt32 on a little-endian
            // machine read the address as one number, high byte first.
            return BitConverter.ToUInt32(address.GetAddressBytes().Reverse().ToArray(), 0);
        }
    }
}
