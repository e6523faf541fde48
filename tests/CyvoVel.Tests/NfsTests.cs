/*
 * Runs screenshots and the firmware update against one device and checks the files that land in a
 * per-test temp folder. The update test builds a package with UpdatePackage and prepares it, then
 * has the device install it and reboot. Dispose stops the device, kills the jycommon process
 * started by the share or the update, and deletes the folder.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

namespace CyvoVel.Tests
{
    /// <summary>
    /// Screenshots and the firmware update: both go through the NFS share (jycommon and the
    /// FreeNFS registry key), so they run one after another; so do the tests whose archive calls
    /// change the working folder.
    /// </summary>
    [Collection("nfs")]
    public class NfsTests : DeviceTest
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "nfs-" + Path.GetRandomFileName());

        public NfsTests() : base("127.0.0.8")
        {
            Directory.CreateDirectory(Path.Combine(folder, "share"));
        }

        private static bool IsPng(string file)
        {
            byte[] head = File.ReadAllBytes(file);
            // Requires more than eight bytes, with the first four matching the start of the PNG
            // signature.
            return head.Length > 8 && head[0] == 0x89 && head[1] == (byte)'P' && head[2] == (byte)'N' && head[3] == (byte)'G';
        }

        [Fact]
        public void ScreenshotOverTcpLandsInTheFolder()
        {
            Assert.True(api.ManagerScreenshot(tc, folder));

            // GetFiles lists only the top folder, so exactly one PNG must land directly in it.
            string file = Assert.Single(Directory.GetFiles(folder, "*.png"));
            Assert.True(IsPng(file));
        }

        [Fact]
        public void ScreenshotThroughTheShareLandsInItsRoot()
        {
            Assert.True(api.StartNFSServer(Path.Combine(folder, "share")));
            Assert.True(GlobalUtils.ValidProcess("jycommon"));

            Assert.True(api.ManagerScreenshot(tc));

            // The share is the "share" subfolder, yet the picture is expected directly in the
            // parent temp folder.
            Assert.True(IsPng(Assert.Single(Directory.GetFiles(folder, "*.png"))));
        }

        [Fact]
        public void FirmwareUpdateBringsThePackageVersion()
        {
            Assert.True(api.ManagerPrepareUpdate(UpdatePackage.Write(folder, "20261213093000")));
            // Preparing the package makes its version the manager's firmware version before the
            // device is touched.
            Assert.Equal("20261213093000", api.ManagerFirmwareVersion());
            Assert.True(GlobalUtils.ValidProcess("jycommon"));
            Assert.True(File.Exists(Path.Combine(Path.GetTempPath(), "jyupdate", "rootfs", "agent.bin")));

            Assert.True(api.ManagerSystemUpdate(tc));
            // The device has to drop off and come back before the version it reports can be
            // compared.
            Assert.True(device.WaitFor(false, 5000));
            Assert.True(device.WaitFor(true, 10000));
            Assert.True(api.ManagerScanThinClient(tc));
            Assert.Equal(api.ManagerFirmwareVersion(), tc.Version);
        }

        [Fact]
        public void APackageWithAWrongMd5IsRefused()
        {
            Assert.False(api.ManagerPrepareUpdate(UpdatePackage.Write(folder, "20261213093000", false)));
        }

        public override void Dispose()
        {
            base.Dispose();
            GlobalUtils.KillProcess("jycommon");
            Directory.Delete(folder, true);
        }
    }
}
