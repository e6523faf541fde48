/*
 * Round-trips each device setting through TCManagerApi against the device that DeviceTest provides
 * as api and tc. A Manager setter sends values, the test clears or overwrites the matching local
 * ThinClient fields, and the getter must refill them from the device. Where no getter is used,
 * Raw.Get(ip, key) reads the stored JSON for that key. xUnit creates a new instance for each test,
 * so each test runs against its own base setup.
 */
using Xunit;

namespace CyvoVel.Tests
{
    public class SettingsTests : DeviceTest
    {
        /// <summary>
        /// The base uses this address for its device, and the network test expects tc.IP to stay at
        /// this address.
        /// </summary>
        public SettingsTests() : base("127.0.0.4") { }

        [Fact]
        public void DisplaySettingsRoundTrip()
        {
            Assert.True(api.ManagerDisplay(tc, "1280x720"));
            Assert.True(api.ManagerLanguage(tc, "zh_CN"));
            Assert.True(api.ManagerSetDualMonitor(tc, "extend"));
            Assert.True(api.ManagerSetMonitorPowerSave(tc, false, 25));
            Assert.True(api.ManagerSetUserConnectionWindow(tc, false));

            // The getter reports the resolution as an index, and "1280x720" reads back as 2.
            Assert.True(api.ManagerGetResolution(tc));
            Assert.Equal(2, tc.Resolution);
            Assert.True(api.ManagerGetLanguage(tc));
            Assert.Equal("zh_CN", tc.Language);
            Assert.True(api.ManagerGetDualMonitor(tc));
            // The "extend" mode reads back as MonitorCloneMode false.
            Assert.False(tc.MonitorCloneMode);
            Assert.True(api.ManagerGetMonitorPowerSave(tc));
            Assert.False(tc.MonitorPowerSaveOn);
            Assert.Equal(25, tc.MonitorPowerSaveMins);
            // The field is set to true first, so a false after the getter can only come from the
            // device and not from a default.
            tc.UserConnectionWindowOn = true;
            Assert.True(api.ManagerGetUserConnectionsWindow(tc));
            Assert.False(tc.UserConnectionWindowOn);
        }

        [Fact]
        public void AnUnknownResolutionIsNotSent()
        {
            // A resolution string outside the known list makes ManagerDisplay return false.
            Assert.False(api.ManagerDisplay(tc, "999x1"));
        }

        [Fact]
        public void NetworkSettingsRoundTripAndTheDeviceAddressStays()
        {
            tc.IPType = "DHCP";
            tc.IPEdit = "10.0.0.20";
            tc.NetMask = "255.255.255.0";
            tc.GateWay = "10.0.0.1";
            tc.DNS1 = "10.0.0.2";
            tc.DNS2 = "10.0.0.3";
            Assert.True(api.ManagerNetworkSetting(tc));
            // The fields are cleared before the read, which proves that the getter refills each
            // one rather than leaving the sent values in place.
            tc.IPType = tc.IPEdit = tc.NetMask = tc.GateWay = tc.DNS1 = tc.DNS2 = null;

            Assert.True(api.ManagerGetNetworkConfig(tc));
            Assert.Equal("DHCP", tc.IPType);
            Assert.Equal("10.0.0.20", tc.IPEdit);
            Assert.Equal("255.255.255.0", tc.NetMask);
            Assert.Equal("10.0.0.1", tc.GateWay);
            Assert.Equal("10.0.0.2", tc.DNS1);
            Assert.Equal("10.0.0.3", tc.DNS2);
            // Writing IPEdit must not change tc.IP, because the manager keeps addressing the
            // device at its original address.
            Assert.Equal("127.0.0.4", tc.IP);
        }

        [Fact]
        public void WifiAnd8021xRoundTrip()
        {
            tc.WifiOn = 1;
            tc.WifiSSID = "classroom";
            tc.WifiPassword = "secret";
            Assert.True(api.ManagerWiFiSetting(tc));
            tc.IEEE8021xOn = true;
            tc.IEEE8021xUsername = "student";
            tc.IEEE8021xPassword = "pw";
            Assert.True(api.Manager8021xSetting(tc));
            // These resets ensure that every value checked after the status queries comes from the
            // device.
            tc.WifiOn = 0;
            tc.WifiSSID = tc.WifiPassword = tc.IEEE8021xUsername = tc.IEEE8021xPassword = null;
            tc.IEEE8021xOn = false;

            Assert.True(api.ManagerGetWiFiStatus(tc));
            Assert.Equal(1, tc.WifiOn);
            // The SSID comes back in WifiConnectedSSID, not in WifiSSID, and WifiConnected turns
            // true.
            Assert.Equal("classroom", tc.WifiConnectedSSID);
            Assert.Equal("secret", tc.WifiPassword);
            Assert.True(tc.WifiConnected);
            Assert.True(api.ManagerGet8021xStatus(tc));
            Assert.True(tc.IEEE8021xOn);
            Assert.Equal("student", tc.IEEE8021xUsername);
            Assert.Equal("pw", tc.IEEE8021xPassword);
        }

        [Fact]
        public void ClientSwitchesRoundTrip()
        {
            // "Disable" reads back as IsUsbEnable false.
            Assert.True(api.ManagerUSBOperate(tc, "Disable"));
            Assert.True(api.ManagerIsEnableUsb(tc));
            Assert.False(tc.IsUsbEnable);
            Assert.True(api.ManagerSetUsbFlashRW(tc, true));
            Assert.True(api.ManagerIsUsbFlashReadonly(tc));
            Assert.True(api.ManagerSetVNCServer(tc, true, "vncpw"));
            Assert.True(api.ManagerGetVNCStatus(tc));
            Assert.True(tc.VNCOn);
            Assert.Equal("vncpw", tc.VNCPassword);
            Assert.True(api.ManagerSetKYDServer(tc, "kyd.local", "true"));
            Assert.True(api.ManagerGetKYDServer(tc));
            Assert.Equal("kyd.local", tc.KYDServer);
            Assert.Equal("true", tc.KYDSound);
            Assert.True(api.ManagerVAudio(tc, true));
            Assert.True(api.ManagerVAudioStatus(tc));
            Assert.True(tc.VAudioOn);

            // These switches are not read back through getters here. The loop below instead checks
            // each stored "on" flag with Raw.Get, using the key the device keeps for that switch.
            Assert.True(api.ManagerSpiceToolbar(tc, false));
            Assert.True(api.ManagerVmwareToolbar(tc, false));
            Assert.True(api.ManagerCitrixHDXCamera(tc, false));
            Assert.True(api.ManagerCitrixToolbar(tc, false));
            Assert.True(api.ManagerCitrixPrinter(tc, false));
            Assert.True(api.ManagerAutomatically(tc, false));
            Assert.True(api.ManagerJYClient(tc, false));
            Assert.True(api.ManagerSetAP6335Enable(tc, false));
            foreach (string key in new[] { "spiceToolbar", "vmwareToolbar", "citrixHdxCamera", "citrixToolbar", "citrixPrinter", "automatically", "jyclient", "ap6335" })
            {
                // The key is passed as the assertion message, so a failure names the switch.
                Assert.False((bool)Raw.Get(tc.IP, key)["on"], key);
            }
        }

        [Fact]
        public void TemperaturesAndHostNameRoundTrip()
        {
            Assert.True(api.ManagerFrequencyTemp(tc, false, "71"));
            Assert.True(api.ManagerCloseKernelTemp(tc, false, "81"));
            Assert.True(api.ManagerPoweroffTemp(tc, false, "91"));
            Assert.True(api.ManagerSetHostname(tc, "room-1"));
            // The three values are nulled so the reads below must come from the device.
            tc.FrequencyTempValue = tc.CloseKernelTempValue = tc.PoweroffTempValue = null;

            // Passing true with a null value makes each temperature call read the stored threshold
            // into its Value property instead of writing one.
            Assert.True(api.ManagerFrequencyTemp(tc, true, null));
            Assert.Equal("71", tc.FrequencyTempValue);
            Assert.True(api.ManagerCloseKernelTemp(tc, true, null));
            Assert.Equal("81", tc.CloseKernelTempValue);
            Assert.True(api.ManagerPoweroffTemp(tc, true, null));
            Assert.Equal("91", tc.PoweroffTempValue);
            // Rescanning the client refreshes Addr, which then carries the host name set above.
            Assert.True(api.ManagerScanThinClient(tc));
            Assert.Equal("room-1", tc.Addr);
        }

        [Fact]
        public void StatusQueriesFillTheirProperties()
        {
            // Each of these queries fills one string property, and the loop below checks that
            // every one is non-empty.
            Assert.True(api.ManagerGetAgentVersion(tc));
            Assert.True(api.ManagerChipId(tc));
            Assert.True(api.ManagerTemperature(tc));
            Assert.True(api.ManagerCurrenCpuTemp(tc));
            Assert.True(api.ManagerCurrenCpuFrequcy(tc));
            Assert.True(api.ManagerRunningTime(tc));
            Assert.True(api.ManagerUsbCount(tc));
            Assert.True(api.ManagerVersionOEM(tc));
            Assert.True(api.ManagerversionQuasavia(tc));
            foreach (string value in new[] { tc.AgentVersion, tc.ChipId, tc.Temperature, tc.CpuTemp, tc.CpuFrequency, tc.RunTime, tc.UsbCount, tc.OemVersion, tc.QuasaviaVersion })
            {
                Assert.False(string.IsNullOrEmpty(value));
            }
            Assert.True(api.ManagerGetTCFeatures(tc));
            Assert.True(tc.Features.RDP);
            Assert.True(api.ManagerGetConnectType(tc));
            // License and patch states come back as separate objects holding "on" or "off" strings
            // for each type.
            Assert.Equal("off", tc.GetConnectTypeByLicense.Rdp);
            Assert.Equal("on", tc.GetConnectTypeByPatch.CitrixReceiver);

            // The running check is false before ManagerWeatherometer and true after it.
            Assert.False(api.ManagerIsWeatherometerRunning(tc));
            Assert.True(api.ManagerWeatherometer(tc));
            Assert.True(api.ManagerIsWeatherometerRunning(tc));
        }
    }
}
