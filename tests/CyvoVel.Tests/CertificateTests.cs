/*
 * Issues, lists, checks and deletes certificate files and keys on one device. Each instance writes
 * its inputs into its own random temp folder. The key test also points the static
 * Certificate.CertificateFilePath at folders made by KeyFolder. Dispose stops the device, clears
 * that static path and deletes the folder.
 */
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CyvoVel.Tests
{
    public class CertificateTests : DeviceTest
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "cer-" + Path.GetRandomFileName());

        public CertificateTests() : base("127.0.0.7")
        {
            Directory.CreateDirectory(folder);
        }

        /// <summary>
        /// Makes a subfolder holding a file named publicKey with the given text and returns the
        /// subfolder, which is the form assigned to CertificateFilePath below.
        /// </summary>
        private string KeyFolder(string name, string key)
        {
            string path = Path.Combine(folder, name);
            Directory.CreateDirectory(path);
            File.WriteAllText(Path.Combine(path, "publicKey"), key);
            return path;
        }

        [Fact]
        public void CitrixCertificateIsIssuedListedAndDeleted()
        {
            string file = Path.Combine(folder, "store.cer");
            File.WriteAllText(file, "certificate");

            Assert.True(api.ManagerIssuedCitrixCer(tc, file));
            JArray list = null;
            Assert.True(api.ManagerGetCitrixCer(tc, ref list));
            // The device lists the certificate by its file name only, not by the full local path
            // it was issued from.
            Assert.Equal(new[] { "store.cer" }, list.Select(j => j["value"].ToString()));

            Assert.True(api.ManagerDeleteCitrixCer(tc, "store.cer"));
            Assert.True(api.ManagerGetCitrixCer(tc, ref list));
            Assert.Empty(list);
            // A file that does not exist makes the issue call return false.
            Assert.False(api.ManagerIssuedCitrixCer(tc, Path.Combine(folder, "missing.cer")));
        }

        [Fact]
        public void TeachingSoftwareCertificateAndSwitch()
        {
            string file = Path.Combine(folder, "italc.pem");
            File.WriteAllText(file, "key");

            Assert.True(api.ManagerIssuediTALCCertificate(tc, file));
            Assert.True(api.ManagerIsExitiTALCCertificate(tc));
            Assert.True(api.ManagerDeleteTeachingSoftwareCer(tc));
            Assert.False(api.ManagerIsExitiTALCCertificate(tc));

            Assert.True(api.ManagerTeachingSoftwareSwitch(tc, true));
            Assert.True(api.ManagerIsiTALCOpen(tc));
            Assert.True(api.ManagerTeachingSoftwareSwitch(tc, false));
            Assert.False(api.ManagerIsiTALCOpen(tc));
        }

        [Fact]
        public void TcmKeyMatchesOnlyTheIssuedKeyUntilDeleted()
        {
            Certificate.CertificateFilePath = KeyFolder("a", "public key A");
            Assert.False(api.ManagerIsHadCertificate(tc));

            Assert.True(api.ManagerEncryptKey(tc));
            Assert.True(api.ManagerIsHadCertificate(tc));
            Assert.True(api.ManagerCertificateIsMatching(tc));

            // Switching to a folder with a different key leaves the certificate on the device but
            // no longer matching, so the match is checked against the current local key.
            Certificate.CertificateFilePath = KeyFolder("b", "public key B");
            Assert.True(api.ManagerIsHadCertificate(tc));
            Assert.False(api.ManagerCertificateIsMatching(tc));

            Assert.True(api.ManagerDelTCMCertificate(tc));
            Assert.False(api.ManagerIsHadCertificate(tc));
            Assert.False(api.ManagerCertificateIsMatching(tc));
        }

        public override void Dispose()
        {
            base.Dispose();
            // The path is static, so it is reset here; otherwise it would keep pointing at a
            // folder that the next line deletes, for whatever runs afterwards.
            Certificate.CertificateFilePath = string.Empty;
            Directory.Delete(folder, true);
        }
    }
}
