/*
 * Checks helpers that need no device: tar and tar.gz packing, IP conversions, error texts, random
 * strings, desktop prefixes read from template files, and how ConnectionEntity serializes its
 * fields. It shares the "nfs" collection because PackTarArchive changes the process working
 * folder. Each instance builds a src tree holding a.txt and sub/b.txt in a random temp folder, and
 * deletes it on Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ICSharpCode.SharpZipLib.Tar;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CyvoVel.Tests
{
    [Collection("nfs")]
    public class RulesTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "rules-" + Path.GetRandomFileName());

        public RulesTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "src", "sub"));
            File.WriteAllText(Path.Combine(folder, "src", "a.txt"), "alpha");
            File.WriteAllText(Path.Combine(folder, "src", "sub", "b.txt"), "beta");
        }

        [Fact]
        public void TarGzAndTarRoundTrip()
        {
            string tarGz = Path.Combine(folder, "out.tar.gz");
            Assert.True(ICSharpZipCodeImpl.PackTarGzArchive(folder, "src", tarGz));
            Assert.True(ICSharpZipCodeImpl.UnPackTarGzArchive(tarGz, Path.Combine(folder, "gz")));
            // The unpacked path keeps the src prefix, so entries are stored under the packed
            // folder's own name.
            Assert.Equal("beta", File.ReadAllText(Path.Combine(folder, "gz", "src", "sub", "b.txt")));

            string current = Environment.CurrentDirectory;
            // PackTarArchive changes the working folder and writes src.tar next to src; the saved
            // folder is put back straight after.
            Assert.True(ICSharpZipCodeImpl.PackTarArchive(folder, "src"));
            Environment.CurrentDirectory = current;
            Assert.True(ICSharpZipCodeImpl.UnPackTarArchive(Path.Combine(folder, "src.tar"), Path.Combine(folder, "tar")));
            Assert.Equal("alpha", File.ReadAllText(Path.Combine(folder, "tar", "src", "a.txt")));
            // A missing archive returns false, and so does a missing source folder on the next
            // line.
            Assert.False(ICSharpZipCodeImpl.UnPackTarArchive(Path.Combine(folder, "none.tar"), Path.Combine(folder, "tar")));
            Assert.False(ICSharpZipCodeImpl.PackTarGzArchive(folder, "missing", tarGz));
        }

        [Fact]
        public void TarGzReplacesALargerOldFileAndAFailedPackIsReported()
        {
            string tarGz = Path.Combine(folder, "out.tar.gz");
            // The 100000 zero bytes make the old file larger than the new archive. A smaller
            // result shows the file was replaced, not written over in place with an old tail left
            // behind.
            File.WriteAllBytes(tarGz, new byte[100000]);

            Assert.True(ICSharpZipCodeImpl.PackTarGzArchive(folder, "src", tarGz));
            Assert.True(new FileInfo(tarGz).Length < 100000);
            Assert.False(ICSharpZipCodeImpl.PackTarGzArchive(folder, "src", Path.Combine(folder, "none", "out.tar.gz")));
        }

        [Fact]
        public void TarEntriesOutsideTheFolderAreSkipped()
        {
            string tar = Path.Combine(folder, "evil.tar");
            using (var stream = new TarOutputStream(File.Create(tar), System.Text.Encoding.ASCII))
            {
                foreach (string name in new[] { "../escaped.txt", "inside.txt" })
                {
                    TarEntry entry = TarEntry.CreateTarEntry(name);
                    entry.Size = 2;
                    stream.PutNextEntry(entry);
                    // Each entry holds two bytes; the first entry's name climbs out of the target
                    // folder with "..".
                    stream.Write(new byte[] { (byte)'o', (byte)'k' }, 0, 2);
                    stream.CloseEntry();
                }
            }

            // Unpacking still reports success; the escaping entry is just not written above the
            // target.
            Assert.True(ICSharpZipCodeImpl.UnPackTarArchive(tar, Path.Combine(folder, "x")));
            Assert.True(File.Exists(Path.Combine(folder, "x", "inside.txt")));
            Assert.False(File.Exists(Path.Combine(folder, "escaped.txt")));
        }

        [Fact]
        public void IpHelpersConvertBothWays()
        {
            // The first dotted part becomes the top byte; for example, 192 becomes 0xC0 in the
            // highest eight bits.
            Assert.Equal(0xC0A80001u, "192.168.0.1".ParseIp());
            Assert.Equal("10.0.255.7", 0x0A00FF07u.ToIpString());
            // A fifth part is ignored, while fewer than four parts throws
            // IndexOutOfRangeException.
            Assert.Equal(0x01020304u, "1.2.3.4.5".ParseIp());
            Assert.Throws<IndexOutOfRangeException>(() => "1.2.3".ParseIp());
        }

        [Fact]
        public void ErrorMessagesAndRandomStrings()
        {
            Assert.Equal(string.Empty, Util.getErrorMessage(0));
            Assert.Equal("Access denied", Util.getErrorMessage(5));
            Assert.Equal("1332", Util.getErrorMessage(1332));

            string random = Util.generateRandomStr(40);
            Assert.Equal(40, random.Length);
            // The last 8 of the 40 characters repeat the first 8, and every character is a
            // lowercase hex digit; two 32-character calls must differ.
            Assert.Equal(random.Substring(0, 8), random.Substring(32));
            Assert.True(random.All(c => "0123456789abcdef".IndexOf(c) >= 0));
            Assert.NotEqual(Util.generateRandomStr(32), Util.generateRandomStr(32));
        }

        [Fact]
        public void DesktopPrefixesAreReadFromTheCustomTemplates()
        {
            string saved = Environment.GetEnvironmentVariable("ProgramFiles");
            try
            {
                // ProgramFiles is redirected to the temp folder so the helpers look for templates
                // under it; the finally block restores the old value.
                Environment.SetEnvironmentVariable("ProgramFiles", folder);
                string custom = Path.Combine(folder, "Quasavia", "Deskpool", "Scripts", "Custom");
                Directory.CreateDirectory(custom);
                Assert.Equal("def", Util.getXPDesktopPrefix("def"));
                Assert.Equal("def", Util.getWin7DesktopPrefix("def"));

                File.WriteAllText(Path.Combine(custom, "SysPrepWinXp.template.inf"), "[UserData]\r\n    OrgName = \"Pool\"\r\n");
                File.WriteAllText(Path.Combine(custom, "sysPrepWin7.template.xml"), "<x>\n<RegisteredOrganization>Lab</RegisteredOrganization>\n</x>\n");
                // The XP value is the OrgName setting without its quotes; the Win7 value is the
                // text of the RegisteredOrganization element.
                Assert.Equal("Pool", Util.getXPDesktopPrefix("def"));
                Assert.Equal("Lab", Util.getWin7DesktopPrefix("def"));

                File.WriteAllText(Path.Combine(custom, "SysPrepWinXp.template.inf"), "[UserData]\r\n");
                File.WriteAllText(Path.Combine(custom, "sysPrepWin7.template.xml"), "<x/>\n");
                // With templates that lack those entries, the two helpers differ: XP gives an
                // empty string, while Win7 falls back to the default.
                Assert.Equal("", Util.getXPDesktopPrefix("def"));
                Assert.Equal("def", Util.getWin7DesktopPrefix("def"));

                Environment.SetEnvironmentVariable("ProgramFiles", null);
                Assert.Equal("", Util.getXPDesktopPrefix("def"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("ProgramFiles", saved);
            }
        }

        private static ConnectionEntity ReadBack(ConnectionEntity entry)
        {
            // Round-trips an entry through GetConnection's JSON and back through the constructor,
            // taking the first element of "list".
            return new ConnectionEntity(JObject.Parse(entry.GetConnection())["list"][0]);
        }

        [Fact]
        public void PasswordsReadBackWhateverTheirBase64()
        {
            foreach (string password in new[] { "~~~~", "pw~", "密码" })
            {
                // Passwords made of tildes and of non-ASCII text must read back unchanged,
                // whatever base64 form they take in between.
                Assert.Equal(password, ReadBack(new ConnectionEntity { Password = password }).Password);
            }
        }

        [Fact]
        public void NonLatinNamesKeepAllTheirBytesInHex()
        {
            Assert.Equal("526f6f6d2041", ConnectionEntity.StringToHex("Room A"));
            string hex = ConnectionEntity.StringToHex("教室 A");
            // Decoding the hex two digits at a time and reading the bytes as UTF-8 gives back the
            // name, so StringToHex writes every UTF-8 byte as lowercase hex.
            byte[] bytes = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
            Assert.Equal("教室 A", Encoding.UTF8.GetString(bytes));
        }

        [Fact]
        public void QuotesAndBackslashesStayInTheirFields()
        {
            var entry = new ConnectionEntity { Domain = "o'neil", UserName = "a\"b", AppFullPath = @"C:\Program Files\app.exe" };
            ConnectionEntity read = ReadBack(entry);
            Assert.Equal(new[] { "o'neil", "a\"b", @"C:\Program Files\app.exe" }, new[] { read.Domain, read.UserName, read.AppFullPath });
            // SetConnection's JSON keeps the apostrophe in "domain" as plain text.
            Assert.Equal("o'neil", JObject.Parse(entry.SetConnection())["domain"].ToString());
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }
    }
}
