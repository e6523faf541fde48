/*
 * Shared scaffolding for the device tests. Device launches the agent executable under mono for one
 * address and name, and tracks when its port answers. Raw reads a stored key straight from that
 * port with a length-framed JSON request. UpdatePackage builds a firmware file in fixed-size
 * blocks. DeviceTest ties one started Device to a fresh TCManagerApi and scans it, so each test
 * starts with a device the manager has already found.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace CyvoVel.Tests
{
    /// <summary>
    /// One stand-in thin client (stubs/ThinClientAgent) on a loopback address, ended on Dispose.
    /// </summary>
    public sealed class Device : IDisposable
    {
        public readonly string Ip;
        private readonly string name;
        private Process process;

        public Device(string ip, string name = null)
        {
            Ip = ip;
            // Without a given name, the device is called "TC-" plus the last dotted part of its
            // address; for example, an address ending in .5 gives TC-5.
            this.name = name ?? "TC-" + ip.Substring(ip.LastIndexOf('.') + 1);
            Start();
        }

        public void Start()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ThinClientAgent.exe");
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" --ip " + Ip + " --name " + name)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            process = Process.Start(info);
            // Both output streams are redirected and read asynchronously with empty handlers so
            // that the child's output is drained; a full, unread pipe can block a child process.
            process.OutputDataReceived += delegate { };
            process.ErrorDataReceived += delegate { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // Start returns only once the port answers, waiting up to 20 seconds, so callers can
            // talk to the device at once.
            if (!WaitFor(true, 20000))
            {
                throw new InvalidOperationException("device " + Ip + " did not start");
            }
        }

        /// <summary>
        /// Waits until the device answers on port 5680 (up) or stops answering (!up).
        /// </summary>
        public bool WaitFor(bool up, int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            // Polls every 100 ms until the state matches or the time runs out. Each probe can take
            // up to 300 ms itself, so a 5000 ms wait makes at most about 50 probes, and fewer when
            // connects stall.
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                if (IsUp() == up)
                {
                    return true;
                }
                Thread.Sleep(100);
            }
            return false;
        }

        public bool IsUp()
        {
            using (var client = new TcpClient())
            {
                try
                {
                    IAsyncResult ar = client.BeginConnect(Ip, 5680, null, null);
                    // A connect counts only if it completes within 300 ms and the socket ends up
                    // connected; a refused connect gives false.
                    return ar.AsyncWaitHandle.WaitOne(300) && client.Connected;
                }
                catch (SocketException)
                {
                    return false;
                }
            }
        }

        public bool HasExited(int milliseconds)
        {
            return process.WaitForExit(milliseconds);
        }

        public void Dispose()
        {
            try
            {
                // Kill runs only while the process is alive; the catch covers a process whose
                // state can no longer be queried.
                if (!process.HasExited)
                {
                    process.Kill();
                    process.WaitForExit(5000);
                }
            }
            catch (InvalidOperationException)
            {
            }
        }
    }

    /// <summary>
    /// Reads a value straight from a device, to see what a call left there.
    /// </summary>
    public static class Raw
    {
        public static Newtonsoft.Json.Linq.JToken Get(string ip, string key)
        {
            using (var client = new TcpClient(ip, 5680))
            {
                NetworkStream stream = client.GetStream();
                byte[] body = System.Text.Encoding.UTF8.GetBytes("{\"key\":\"" + key + "\"}");
                // The five-byte header is a leading byte, two zero bytes, then the body length as
                // two big-endian bytes; for example, a 300-byte body gives 0x01 0x2C.
                stream.Write(new byte[] { 0x02, 0, 0, (byte)(body.Length >> 8), (byte)body.Length }, 0, 5);
                stream.Write(body, 0, body.Length);
                var reader = new BinaryReader(stream);
                byte[] head = reader.ReadBytes(5);
                // The reply length is read from bytes 1 to 4 as a big-endian number, so 00 00 01
                // 2C gives 300; byte 0 is not checked.
                int length = (head[1] << 24) | (head[2] << 16) | (head[3] << 8) | head[4];
                var reply = Newtonsoft.Json.Linq.JObject.Parse(System.Text.Encoding.UTF8.GetString(reader.ReadBytes(length)));
                return reply["value"];
            }
        }
    }

    /// <summary>
    /// Writes a firmware package as TCManagerApi.UnpackUpdatePackage reads it: the base64 md5
    /// list in 1024 chars, the base64 jyupdate.sh in 204800 chars, then the tar.gz.
    /// </summary>
    public static class UpdatePackage
    {
        public static string Write(string folder, string version, bool goodMd5 = true)
        {
            string source = Path.Combine(folder, "pkg");
            Directory.CreateDirectory(Path.Combine(source, "rootfs"));
            File.WriteAllText(Path.Combine(source, "rootfs", "agent.bin"), "firmware " + version);
            string tarGz = Path.Combine(folder, "jyupdate.tar.gz");
            Assert.True(ICSharpZipCodeImpl.PackTarGzArchive(source, "rootfs", tarGz));
            string sh = "tar zxvf jyupdate.tar.gz -C ./\ncp -r rootfs/* /\necho " + version + " >~/lastupdate\n";
            // Each md5 line is lowercase hex, two spaces, then a file name. With goodMd5 false,
            // the archive's line holds 32 zeros, so a check against the real archive fails.
            string md5 = Md5(Encoding.ASCII.GetBytes(sh)) + "  jyupdate.sh\n"
                + (goodMd5 ? Md5(File.ReadAllBytes(tarGz)) : new string('0', 32)) + "  jyupdate.tar.gz\n";

            string package = Path.Combine(folder, "update.pkg");
            using (var stream = File.Create(package))
            {
                Block(stream, md5, 1024);
                Block(stream, sh, 51200 * 4);
                byte[] archive = File.ReadAllBytes(tarGz);
                stream.Write(archive, 0, archive.Length);
            }
            return package;
        }

        private static void Block(Stream stream, string text, int size)
        {
            byte[] block = new byte[size];
            // The text is base64-encoded and copied to the start of a zeroed block of exactly size
            // bytes, so any unused space stays zero; base64 longer than the block makes CopyTo
            // throw.
            Encoding.ASCII.GetBytes(Convert.ToBase64String(Encoding.ASCII.GetBytes(text))).CopyTo(block, 0);
            stream.Write(block, 0, size);
        }

        private static string Md5(byte[] data)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "").ToLower();
            }
        }
    }

    /// <summary>
    /// A manager holding one found device.
    /// </summary>
    public abstract class DeviceTest : IDisposable
    {
        protected readonly Device device;
        protected readonly TCManagerApi api = new TCManagerApi();
        protected readonly ThinClient tc;

        /// <summary>
        /// xUnit creates a new test class instance for each test, so every test gets its own device
        /// process and manager.
        /// </summary>
        protected DeviceTest(string ip)
        {
            device = new Device(ip);
            api.OnUserLogger += delegate { };
            api.ManagerInit(1, new[] { ip });
            tc = api.Manager()[ip];
            Assert.True(api.ManagerScanThinClient(tc));
        }

        public virtual void Dispose()
        {
            device.Dispose();
        }
    }
}
