using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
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
            process.OutputDataReceived += delegate { };
            process.ErrorDataReceived += delegate { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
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
                stream.Write(new byte[] { 0x02, 0, 0, (byte)(body.Length >> 8), (byte)body.Length }, 0, 5);
                stream.Write(body, 0, body.Length);
                var reader = new BinaryReader(stream);
                byte[] head = reader.ReadBytes(5);
                int length = (head[1] << 24) | (head[2] << 16) | (head[3] << 8) | head[4];
                var reply = Newtonsoft.Json.Linq.JObject.Parse(System.Text.Encoding.UTF8.GetString(reader.ReadBytes(length)));
                return reply["value"];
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
