// Stand-in for a thin-client device (the agent a real TC runs on port 5680), used because no
// real device can be had here. Serves shared/tc-protocol.md from state kept in memory.
// Run: mono ThinClientAgent.exe --ip 127.0.0.2 [--port 5680] [--name TC-A] [--mac 00:11:22:33:44:55]
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ThinClientAgent
{
    class Program
    {
        static readonly object sync = new object();

        static string ip;
        static int port = 5680;
        static string startName;
        static string mac;

        static JObject defaults;
        static JObject info;
        static JObject settings;
        static JObject readOnly;
        static bool sleeping;

        static List<JObject> connections = new List<JObject>();
        static int lastId;

        static Dictionary<string, byte[]> citrixFiles = new Dictionary<string, byte[]>();
        static string italcName;
        static byte[] italcData;
        static string tcmName;
        static byte[] tcmData;

        static TcpListener listener;
        static volatile bool halting;

        static void Main(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--ip": ip = args[i + 1]; break;
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--name": startName = args[i + 1]; break;
                    case "--mac": mac = args[i + 1]; break;
                }
            }
            if (ip == null)
            {
                Console.WriteLine("usage: ThinClientAgent.exe --ip 127.0.0.2 [--port 5680] [--name TC-A] [--mac 00:11:22:33:44:55]");
                return;
            }
            string lastOctet = ip.Substring(ip.LastIndexOf('.') + 1);
            if (startName == null)
            {
                startName = "TC-" + lastOctet;
            }
            if (mac == null)
            {
                mac = "00:11:22:33:44:" + int.Parse(lastOctet).ToString("X2");
            }

            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "defaults.json");
            defaults = JObject.Parse(File.ReadAllText(file));
            ResetState();

            while (true)
            {
                listener = new TcpListener(IPAddress.Parse(ip), port);
                listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                listener.Start();
                Console.WriteLine("{0} listening on {1}:{2}", startName, ip, port);
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Handle(client)).Start();
                    }
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
                catch (InvalidOperationException)
                {
                    // Stopped between two accepts.
                }
                if (halting)
                {
                    Console.WriteLine("halted");
                    return;
                }
                Console.WriteLine("rebooting");
                Thread.Sleep(3000);
            }
        }

        // Settings, INFO and read-only values back to the defaults (start and ACTION factory).
        static void ResetState()
        {
            info = (JObject)defaults["info"].DeepClone();
            info["name"] = startName;
            info["ip"] = ip;
            info["mac"] = mac;
            info["wiredMac"] = mac;
            info["hostName"] = startName;
            settings = (JObject)defaults["settings"].DeepClone();
            settings["network"]["ip"] = ip;
            settings["hostname"]["name"] = startName;
            readOnly = (JObject)defaults["readOnly"].DeepClone();
            sleeping = false;
            connections.Clear();
            citrixFiles.Clear();
            italcName = null;
            italcData = null;
            tcmName = null;
            tcmData = null;
        }

        static void Handle(TcpClient client)
        {
            Action after = null;
            try
            {
                client.ReceiveTimeout = 5000;
                client.SendTimeout = 5000;
                NetworkStream stream = client.GetStream();
                byte[] head = ReadExact(stream, 5);
                byte cmd = head[0];
                int len = (head[1] << 24) | (head[2] << 16) | (head[3] << 8) | head[4];
                string text = Encoding.UTF8.GetString(ReadExact(stream, len));
                Console.WriteLine("cmd 0x{0:X2} {1}", cmd, text.Length > 200 ? text.Substring(0, 200) + "..." : text);

                JObject reply;
                try
                {
                    JObject req = text.Trim().Length == 0 ? new JObject() : JObject.Parse(text);
                    lock (sync)
                    {
                        reply = Dispatch(cmd, req, out after);
                    }
                }
                catch (Exception e)
                {
                    reply = Fail(e.Message);
                }
                Console.WriteLine("  -> ok={0}", reply["ok"]);

                byte[] body = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
                byte[] frame = new byte[5 + body.Length];
                frame[0] = cmd;
                frame[1] = (byte)(body.Length >> 24);
                frame[2] = (byte)(body.Length >> 16);
                frame[3] = (byte)(body.Length >> 8);
                frame[4] = (byte)body.Length;
                Array.Copy(body, 0, frame, 5, body.Length);
                stream.Write(frame, 0, frame.Length);
                stream.Flush();
            }
            catch (Exception e)
            {
                Console.WriteLine("connection error: " + e.Message);
            }
            finally
            {
                client.Close();
            }
            if (after != null)
            {
                after();
            }
        }

        static byte[] ReadExact(Stream stream, int count)
        {
            byte[] buf = new byte[count];
            int got = 0;
            while (got < count)
            {
                int n = stream.Read(buf, got, count - got);
                if (n <= 0)
                {
                    throw new IOException("connection closed");
                }
                got += n;
            }
            return buf;
        }

        static JObject Ok()
        {
            return new JObject { ["ok"] = true };
        }

        static JObject Fail(string error)
        {
            return new JObject { ["ok"] = false, ["error"] = error };
        }

        static JObject Dispatch(byte cmd, JObject req, out Action after)
        {
            after = null;
            switch (cmd)
            {
                case 0x01: return Info();
                case 0x02: return Get((string)req["key"]);
                case 0x03: return Set((string)req["key"], req["value"]);
                case 0x04: return DoAction((string)req["name"], out after);
                case 0x05: return ConnectionsGet();
                case 0x06: return ConnectionsAdd(req);
                case 0x07: return ConnectionsSet(req);
                case 0x08: return ConnectionDelete((string)req["id"]);
                case 0x09: return FilePut((string)req["kind"], (string)req["name"], (string)req["data"]);
                case 0x0A: return FileDelete((string)req["kind"], (string)req["name"]);
                case 0x0B: return FileList((string)req["kind"]);
                case 0x0C: return Screenshot((string)req["path"]);
                case 0x0D: return Update((string)req["path"], out after);
                default: return Fail("unknown command");
            }
        }

        static JObject Info()
        {
            JObject reply = Ok();
            foreach (JProperty p in info.Properties())
            {
                reply[p.Name] = p.Value.DeepClone();
            }
            return reply;
        }

        static JObject Get(string key)
        {
            JToken value = key == null ? null : (settings[key] ?? readOnly[key]);
            if (value == null)
            {
                return Fail("unknown key " + key);
            }
            JObject reply = Ok();
            reply["value"] = value.DeepClone();
            return reply;
        }

        static JObject Set(string key, JToken value)
        {
            JObject stored = key == null ? null : settings[key] as JObject;
            if (stored == null)
            {
                return Fail("unknown or read-only key " + key);
            }
            JObject sent = value as JObject;
            if (sent == null)
            {
                return Fail("value must be an object");
            }
            foreach (JProperty p in sent.Properties())
            {
                stored[p.Name] = p.Value.DeepClone();
            }
            if (key == "wifi")
            {
                // Joining wifi is only pretended: a true "on" with a non-empty SSID marks it
                // connected at a fixed strength of 5, and no network is joined as a real device
                // would.
                bool on = stored["on"].Type == JTokenType.Boolean ? (bool)stored["on"] : false;
                if (on && !string.IsNullOrEmpty((string)stored["ssid"]))
                {
                    stored["connected"] = true;
                    stored["strength"] = 5;
                }
                else if (!on)
                {
                    stored["connected"] = false;
                    stored["strength"] = 0;
                }
            }
            if (key == "hostname")
            {
                info["name"] = stored["name"];
                info["hostName"] = stored["name"];
            }
            return Ok();
        }

        static JObject DoAction(string name, out Action after)
        {
            after = null;
            switch (name)
            {
                case "reboot":
                    after = Reboot;
                    break;
                case "halt":
                    after = Halt;
                    break;
                case "factory":
                    ResetState();
                    break;
                case "sleep":
                    sleeping = true;
                    break;
                case "wake":
                    sleeping = false;
                    break;
                case "reactive":
                case "disableTryout":
                    break;
                case "weatherometer":
                    readOnly["weatherometer"]["running"] = true;
                    break;
                default:
                    return Fail("unknown action " + name);
            }
            Console.WriteLine("  action {0} done, sleeping={1}", name, sleeping);
            return Ok();
        }

        /// <summary>
        /// Stopping the listener ends Main's accept loop, and 3 seconds later Main listens again in
        /// the same process. Settings, connections, files and the sleeping flag are all kept, where
        /// a real device restarts its system.
        /// </summary>
        static void Reboot()
        {
            listener.Stop();
        }

        static void Halt()
        {
            halting = true;
            listener.Stop();
        }

        static JObject ConnectionsGet()
        {
            JObject reply = Ok();
            JArray list = new JArray();
            foreach (JObject c in connections)
            {
                list.Add(c.DeepClone());
            }
            reply["list"] = list;
            return reply;
        }

        static JObject ConnectionsAdd(JObject req)
        {
            foreach (JToken t in (JArray)req["list"])
            {
                JObject entry = (JObject)t.DeepClone();
                entry["id"] = (++lastId).ToString();
                connections.Add(entry);
            }
            return Ok();
        }

        static JObject ConnectionsSet(JObject req)
        {
            JArray list = (JArray)req["list"];
            // Fresh ids must not clash with ids kept from the list.
            foreach (JToken t in list)
            {
                int n;
                if (int.TryParse((string)t["id"], out n) && n > lastId)
                {
                    lastId = n;
                }
            }
            List<JObject> result = new List<JObject>();
            HashSet<string> used = new HashSet<string>();
            foreach (JToken t in list)
            {
                JObject entry = (JObject)t.DeepClone();
                string id = (string)entry["id"];
                if (string.IsNullOrEmpty(id) || id == "-1" || used.Contains(id))
                {
                    id = (++lastId).ToString();
                    entry["id"] = id;
                }
                used.Add(id);
                result.Add(entry);
            }
            connections = result;
            return Ok();
        }

        static JObject ConnectionDelete(string id)
        {
            JObject found = connections.Find(c => (string)c["id"] == id);
            if (found == null)
            {
                return Fail("unknown connection id " + id);
            }
            connections.Remove(found);
            return Ok();
        }

        static JObject FilePut(string kind, string name, string data)
        {
            byte[] bytes = Convert.FromBase64String(data ?? "");
            switch (kind)
            {
                case "citrix":
                    citrixFiles[name] = bytes;
                    break;
                case "italc":
                    italcName = name;
                    italcData = bytes;
                    break;
                case "tcm":
                    tcmName = name;
                    tcmData = bytes;
                    break;
                default:
                    return Fail("unknown kind " + kind);
            }
            return Ok();
        }

        static JObject FileDelete(string kind, string name)
        {
            switch (kind)
            {
                case "citrix":
                    if (name == null || !citrixFiles.Remove(name))
                    {
                        return Fail("no such file " + name);
                    }
                    break;
                case "italc":
                    if (italcData == null)
                    {
                        return Fail("no italc file");
                    }
                    italcName = null;
                    italcData = null;
                    break;
                case "tcm":
                    if (tcmData == null)
                    {
                        return Fail("no tcm file");
                    }
                    tcmName = null;
                    tcmData = null;
                    break;
                default:
                    return Fail("unknown kind " + kind);
            }
            return Ok();
        }

        static JObject FileList(string kind)
        {
            JArray list = new JArray();
            string data = "";
            switch (kind)
            {
                case "citrix":
                    foreach (string name in citrixFiles.Keys)
                    {
                        list.Add(new JObject { ["value"] = name });
                    }
                    break;
                case "italc":
                    if (italcData != null)
                    {
                        list.Add(new JObject { ["value"] = italcName });
                    }
                    break;
                case "tcm":
                    if (tcmData != null)
                    {
                        list.Add(new JObject { ["value"] = tcmName });
                        data = Encoding.UTF8.GetString(tcmData);
                    }
                    break;
                default:
                    return Fail("unknown kind " + kind);
            }
            JObject reply = Ok();
            reply["list"] = list;
            reply["data"] = data;
            return reply;
        }

        static byte[] BlankPng()
        {
            using (Bitmap bmp = new Bitmap(64, 48))
            using (Graphics g = Graphics.FromImage(bmp))
            using (MemoryStream ms = new MemoryStream())
            {
                g.Clear(Color.White);
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        static JObject Screenshot(string path)
        {
            // Every screenshot is the same blank white 64×48 PNG, not an image of a display as a
            // real device would give. With a path, the image is written into that folder on this
            // machine, named from the agent's IP and the current time.
            byte[] png = BlankPng();
            JObject reply = Ok();
            if (path == null)
            {
                reply["png"] = Convert.ToBase64String(png);
                return reply;
            }
            if (!Directory.Exists(path))
            {
                return Fail("no such folder " + path);
            }
            string file = Path.Combine(path, ip + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".png");
            File.WriteAllBytes(file, png);
            reply["file"] = file;
            return reply;
        }

        static JObject Update(string path, out Action after)
        {
            after = null;
            string file = Path.Combine(path ?? "", "jyupdate.sh");
            if (!File.Exists(file))
            {
                return Fail("no jyupdate.sh in " + path);
            }
            // The script is never run, as a real device would run jyupdate.sh. Only a 14-character
            // text, taken 16 characters before the last logo-update path (or else the last-update
            // path), is copied into INFO, and then the agent reboots.
            string text = File.ReadAllText(file).Replace("~/", "/home/root/");
            string logo = "/home/root/logoupdate";
            string last = "/home/root/lastupdate";
            if (text.Contains(logo))
            {
                info["uiVersion"] = text.Substring(text.LastIndexOf(logo) - 16, 14);
            }
            else if (text.Contains(last))
            {
                info["version"] = text.Substring(text.LastIndexOf(last) - 16, 14);
            }
            after = Reboot;
            return Ok();
        }
    }
}
