/*
 * Runs manager commands against one agent device and checks their effect, either through the
 * manager's own reads or by asking the device directly with Raw.Get. Each test gets a fresh device
 * and manager from DeviceTest, so settings changed in one test do not carry into the next.
 */
using System;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CyvoVel.Tests
{
    public class ActionTests : DeviceTest
    {
        public ActionTests() : base("127.0.0.5") { }

        [Fact]
        public void RebootGoesAwayAndComesBack()
        {
            // The hostname is set before the reboot so that the later scan can show it survived
            // the restart.
            Assert.True(api.ManagerSetHostname(tc, "kept"));
            Assert.True(api.ManagerReboot(tc));
            // The device must first stop answering; without this wait the "back" check could pass
            // before the reboot had even begun.
            Assert.True(device.WaitFor(false, 5000), "away");
            Assert.True(device.WaitFor(true, 10000), "back");
            Assert.True(api.ManagerScanThinClient(tc), "answers");
            Assert.Equal("kept", tc.Addr);
        }

        [Fact]
        public void HaltStopsTheDevice()
        {
            Assert.True(api.ManagerHalt(tc));
            Assert.True(device.HasExited(10000));
            Assert.False(api.ManagerScanThinClient(tc));
        }

        [Fact]
        public void FactoryBringsTheDefaultsBack()
        {
            Assert.True(api.ManagerSetHostname(tc, "renamed"));
            Assert.True(api.ManagerLanguage(tc, "ko_KR"));
            tc.AddConnection(new ConnectionEntity { ID = "-1", Type = "rdp", Name = "a" }.GetConnection());

            Assert.True(api.ManagerFactory(tc));

            Assert.True(api.ManagerScanThinClient(tc));
            // The default name comes from Device, which uses "TC-" plus the last dotted part of
            // the address, so the address ending in 5 gives TC-5.
            Assert.Equal("TC-5", tc.Addr);
            Assert.True(api.ManagerGetLanguage(tc));
            Assert.Equal("en_US", tc.Language);
            Assert.Empty(api.ManagerGetConnections(tc));
        }

        [Fact]
        public void SleepWakeTimeAndZoneReachTheDevice()
        {
            Assert.True(api.ManagerSetIntosleep(tc));
            Assert.True(api.ManagerSetWakeup(tc));
            Assert.True(api.ManagerSetReActive(tc));
            Assert.True(api.ManagerDisableTryout(tc));
            Assert.True(api.ManagerReConnect(tc));

            Assert.True(api.ManagerTime(tc));
            Assert.True(api.ManagerSetZone(tc));
            DateTime sent = DateTime.Parse(Raw.Get(tc.IP, "time")["utc"].ToString()).ToUniversalTime();
            // The device keeps the time the manager sent; allowing up to a minute of difference
            // covers the round trip without needing an exact match.
            Assert.True(Math.Abs((DateTime.UtcNow - sent).TotalMinutes) < 1);
            Assert.Equal(TimeZoneInfo.Local.Id, Raw.Get(tc.IP, "zone")["id"].ToString());
        }

        [Fact]
        public void DesktopBindingAndPasswordReachTheDevice()
        {
            Assert.True(api.ManagerDesktopBinding(tc, "server;user01;pw"));
            Assert.True(api.ManagerPassword(tc, "admin1"));
            Assert.Equal("server;user01;pw", Raw.Get(tc.IP, "desktopBinding")["param"].ToString());
            Assert.Equal("admin1", Raw.Get(tc.IP, "password")["value"].ToString());
        }
    }
}
