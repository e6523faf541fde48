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
            return head.Length > 8 && head[0] == 0x89 && head[1] == (byte)'P' && head[2] == (byte)'N' && head[3] == (byte)'G';
        }

        [Fact]
        public void ScreenshotOverTcpLandsInTheFolder()
        {
            Assert.True(api.ManagerScreenshot(tc, folder));

            string file = Assert.Single(Directory.GetFiles(folder, "*.png"));
            Assert.True(IsPng(file));
        }

        [Fact]
        public void ScreenshotThroughTheShareLandsInItsRoot()
        {
            Assert.True(api.StartNFSServer(Path.Combine(folder, "share")));
            Assert.True(GlobalUtils.ValidProcess("jycommon"));

            Assert.True(api.ManagerScreenshot(tc));

            Assert.True(IsPng(Assert.Single(Directory.GetFiles(folder, "*.png"))));
        }

        /// <summary>
        /// Writes a package as UnpackUpdatePackage reads it: the base64 md5 list in 1024 chars,
        /// the base64 jyupdate.sh in 204800 chars, then the tar.gz.
        /// </summary>
        private string Package(string version, bool goodMd5)
        {
            string source = Path.Combine(folder, "pkg");
            Directory.CreateDirectory(Path.Combine(source, "rootfs"));
            File.WriteAllText(Path.Combine(source, "rootfs", "agent.bin"), "firmware " + version);
            string tarGz = Path.Combine(folder, "jyupdate.tar.gz");
            Assert.True(ICSharpZipCodeImpl.PackTarGzArchive(source, "rootfs", tarGz));
            string sh = "tar zxvf jyupdate.tar.gz -C ./\ncp -r rootfs/* /\necho " + version + " >~/lastupdate\n";
            string shFile = Path.Combine(folder, "jyupdate.sh");
            File.WriteAllText(shFile, sh);
            string md5 = Md5(shFile) + "  jyupdate.sh\n" + (goodMd5 ? Md5(tarGz) : new string('0', 32)) + "  jyupdate.tar.gz\n";

            string package = Path.Combine(folder, "update.pkg");
            using (var stream = File.Create(package))
            {
                Write(stream, Convert.ToBase64String(Encoding.ASCII.GetBytes(md5)), 1024);
                Write(stream, Convert.ToBase64String(Encoding.ASCII.GetBytes(sh)), 51200 * 4);
                byte[] archive = File.ReadAllBytes(tarGz);
                stream.Write(archive, 0, archive.Length);
            }
            return package;
        }

        private static void Write(Stream stream, string text, int size)
        {
            byte[] block = new byte[size];
            Encoding.ASCII.GetBytes(text, 0, text.Length, block, 0);
            stream.Write(block, 0, size);
        }

        private static string Md5(string file)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(file))).Replace("-", "").ToLower();
            }
        }

        [Fact]
        public void FirmwareUpdateBringsThePackageVersion()
        {
            Assert.True(api.ManagerPrepareUpdate(Package("20261213093000", true)));
            Assert.Equal("20261213093000", api.ManagerFirmwareVersion());
            Assert.True(GlobalUtils.ValidProcess("jycommon"));
            Assert.True(File.Exists(Path.Combine(Path.GetTempPath(), "jyupdate", "rootfs", "agent.bin")));

            Assert.True(api.ManagerSystemUpdate(tc));
            Assert.True(device.WaitFor(false, 5000));
            Assert.True(device.WaitFor(true, 10000));
            Assert.True(api.ManagerScanThinClient(tc));
            Assert.Equal(api.ManagerFirmwareVersion(), tc.Version);
        }

        [Fact]
        public void APackageWithAWrongMd5IsRefused()
        {
            Assert.False(api.ManagerPrepareUpdate(Package("20261213093000", false)));
        }

        public override void Dispose()
        {
            base.Dispose();
            GlobalUtils.KillProcess("jycommon");
            Directory.Delete(folder, true);
        }
    }
}
