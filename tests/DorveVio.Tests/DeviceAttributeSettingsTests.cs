/*
 * Drives the display and network pages of the device-attribute form for 127.0.0.43. Each page must
 * first show the device's starting values. Each Save button sends one setting, which Raw.Get then
 * checks in the device's stored JSON. The controls are then blanked, and a refresh must load the
 * saved values back.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CyvoVel.Tests;
using Xunit;

namespace DorveVio.Tests
{
    public class DeviceAttributeSettingsTests : DeviceAttributeTests
    {
        private const string ip = "127.0.0.43";

        public DeviceAttributeSettingsTests() : base(ip) { }

        /// <summary>
        /// Looks up a control of the form by name through Get.
        /// </summary>
        private T C<T>(string name)
        {
            return Get<T>(form, name);
        }

        /// <summary>Clicks a Save button and returns the message it showed.</summary>
        private string Save(string button)
        {
            int before = ui.Messages.Count;
            Click(button);
            // Single throws if the click showed no message or more than one, so each Save call
            // must produce exactly one.
            return ui.Messages.Skip(before).Single();
        }

        [Fact]
        public void DisplayPageShowsTheDeviceValuesAndEachSaveSendsItsValue()
        {
            Assert.Equal("1440x900", C<ComboBox>("cbResolutionList").Text);
            Assert.Equal(0, C<ComboBox>("cbLanguageList").SelectedIndex);
            Assert.Equal(0, C<ComboBox>("cbDualMonitor").SelectedIndex);
            Assert.True(C<CheckBox>("cbMonitorPowerSave").Checked);
            Assert.Equal("10", C<TextBox>("tbMonitorPowerSave").Text);

            C<ComboBox>("cbResolutionList").SelectedItem = "1920x1080";
            Assert.Equal("Notice: TC-43: resolution set to 1920x1080", Save("frmDAbtnSaveDisplay"));
            // The device stores the resolution as an index, and "1920x1080" is stored as 5.
            Assert.Equal(5, (int)Raw.Get(ip, "resolution")["index"]);
            C<ComboBox>("cbLanguageList").SelectedIndex = 2;
            Assert.Contains("language set to", Save("frmDAbtnSaveLanguage"));
            Assert.Equal("zh_CN", (string)Raw.Get(ip, "language")["lang"]);
            C<ComboBox>("cbDualMonitor").SelectedIndex = 1;
            Assert.Contains("dual monitor mode saved", Save("btSaveDualMonitor"));
            Assert.Equal("extend", (string)Raw.Get(ip, "dualMonitor")["mode"]);
            C<CheckBox>("cbMonitorPowerSave").Checked = false;
            C<TextBox>("tbMonitorPowerSave").Text = "25";
            Assert.Contains("monitor power saving saved", Save("btSavePowerSave"));
            // A non-numeric minutes value is refused, so the stored power-save setting keeps the
            // false and 25 saved just before.
            C<TextBox>("tbMonitorPowerSave").Text = "abc";
            Assert.DoesNotContain("saved", Save("btSavePowerSave"));
            Assert.Equal("{\"on\":false,\"minutes\":25}", Raw.Get(ip, "powerSave").ToString(Newtonsoft.Json.Formatting.None));
            C<CheckBox>("cbUseConnectWin").Checked = false;
            Assert.Contains("connection window setting saved", Save("btSaveConnectWin"));
            Assert.False((bool)Raw.Get(ip, "userConnectionWindow")["on"]);

            // The controls and the status are blanked so that only the refresh can restore them.
            C<ComboBox>("cbResolutionList").SelectedIndex = 0;
            C<ComboBox>("cbLanguageList").SelectedIndex = 0;
            C<ComboBox>("cbDualMonitor").SelectedIndex = 0;
            C<TextBox>("tbMonitorPowerSave").Text = "";
            C<Label>("frmDALbStatus").Text = "";
            Click("frmDAbtnDispalyRefresh");
            Assert.True(ui.PumpUntil(() => Status == "Display settings refreshed."));
            Assert.Equal(new object[] { "1920x1080", 2, 1, false, "25" }, new object[] { C<ComboBox>("cbResolutionList").Text,
                C<ComboBox>("cbLanguageList").SelectedIndex, C<ComboBox>("cbDualMonitor").SelectedIndex,
                C<CheckBox>("cbMonitorPowerSave").Checked, C<TextBox>("tbMonitorPowerSave").Text });
        }

        [Fact]
        public void NetworkPageShowsSavesAndAppliesWiredAndWifiSettings()
        {
            string[] boxes = { "tbIPAdress", "tbNetMask", "tbGateWay", "tbDNS1", "tbDNS2" };
            // Index 1 is the static mode with the five boxes enabled. Index 0 disables them and
            // saves the type as DHCP.
            Assert.Equal(1, C<ComboBox>("cbConfigList").SelectedIndex);
            Assert.Equal(new[] { ip, "255.0.0.0", "127.0.0.1", "127.0.0.1", "" }, boxes.Select(b => C<TextBox>(b).Text));

            C<ComboBox>("cbConfigList").SelectedIndex = 0;
            Assert.All(boxes, b => Assert.False(C<TextBox>(b).Enabled));
            Click("frmDAbtnSaveNetworkSetting");
            Assert.Equal("Network settings saved.", Status);
            Assert.Equal("DHCP", (string)Raw.Get(ip, "network")["type"]);
            C<ComboBox>("cbConfigList").SelectedIndex = 1;
            Assert.All(boxes, b => Assert.True(C<TextBox>(b).Enabled));
            C<TextBox>("tbNetMask").Text = "255.255.0.0";
            C<TextBox>("tbDNS2").Text = "127.0.0.2";
            Click("frmDAbtnSaveNetworkSetting");
            // The static save sends all five boxes, and the address stays the device's own.
            Assert.Equal("{\"type\":\"STATIC\",\"ip\":\"" + ip + "\",\"mask\":\"255.255.0.0\",\"gateway\":\"127.0.0.1\",\"dns1\":\"127.0.0.1\",\"dns2\":\"127.0.0.2\"}",
                Raw.Get(ip, "network").ToString(Newtonsoft.Json.Formatting.None));
            C<TextBox>("tbNetMask").Text = "";
            Click("frmDAbtnRefreshNetwork");
            Assert.True(ui.PumpUntil(() => C<TextBox>("tbNetMask").Text == "255.255.0.0"));

            Assert.False(C<CheckBox>("cbWifi").Checked);
            C<CheckBox>("cbWifi").Checked = true;
            C<TextBox>("tbWifiSSID").Text = "lab";
            C<TextBox>("tbWifiPassword").Text = "secret";
            C<Label>("frmDALbStatus").Text = "";
            Click("btWiFi");
            Assert.Equal("Network settings saved.", Status);
            Assert.Equal("lab", (string)Raw.Get(ip, "wifi")["ssid"]);
            C<TextBox>("tbWifiSSID").Text = "";
            C<TextBox>("tbWifiPassword").Text = "";
            Click("btRefreshWifi");
            // The signal-strength label changing to 83% marks the wifi refresh as finished, before
            // the SSID and password are compared.
            Assert.True(ui.PumpUntil(() => C<Label>("lbSigStrength").Text == "83%"));
            Assert.Equal(new[] { "lab", "secret" }, new[] { C<TextBox>("tbWifiSSID").Text, C<TextBox>("tbWifiPassword").Text });
            // A green back color marks the wifi as connected.
            Assert.Equal(Color.Green, C<PictureBox>("pbWifiConnected").BackColor);
        }
    }
}
