/*
 * Drives one terminal over TCP, with every query and command reduced to a true/false result. All
 * traffic goes through Request, which opens a fresh connection, writes one length-prefixed JSON
 * frame and reads one reply. Get, Set, SetOn, Action and the file helpers wrap it with fixed key
 * conventions. Queries copy reply fields into properties, so a query must run before its
 * properties mean anything; on failure the GetString and Temp users reset their value to null
 * while the others keep earlier values. NetworkSetting, WiFiSetting and IEEE8021xSetting send the
 * current properties, so callers fill those first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using CyvoVel.TCCmd;

namespace CyvoVel
{
    /// <summary>
    /// 一台终端（TC）：通过 IP:5680 的代理协议通讯。查询把结果存进对应的属性，方法本身返回成功与否。
    /// </summary>
    public class ThinClient
    {
        /// <summary>
        /// Fixed at construction. Each request connects to IP on this port, and IP itself can
        /// change after IsAvailable.
        /// </summary>
        private readonly int _port;
        /// <summary>
        /// Counts requests currently in flight. Request changes it only through Interlocked, so
        /// concurrent calls on one instance keep it exact.
        /// </summary>
        private int _operating = 0;
        /// <summary>
        /// Holds the last list read by getConnections(true). It starts empty, so
        /// getConnections(false) and UpdateConnections2 work before any read.
        /// </summary>
        private JArray _connections = new JArray();

        /// <summary>
        /// The nested status and connect-type objects are created here, so readers see empty
        /// objects instead of null before any query. Features is not set and stays null until
        /// GetFeatures succeeds.
        /// </summary>
        public ThinClient(string ip, int port)
        {
            IP = ip;
            _port = port;
            thinclientStatus = new ThinclientStatus();
            CertificateStatus = TCEnums.TCCertificateStatus.None;
            GetConnectTypeByLicense = new TCConnectType();
            GetConnectTypeByPatch = new TCConnectType();
        }

        #region 设备信息
        /// <summary>
        /// 终端名称，设备应答之前为 null
        /// </summary>
        public string Addr { get; set; }
        /// <summary>
        /// This is the connection target for Request, and it also appears in log lines and
        /// screenshot file names. IsAvailable overwrites it with the address the terminal reports.
        /// </summary>
        public string IP { get; set; }
        public string Mac { get; set; }
        public string WiredMac { get; set; }
        public string WirelessMac { get; set; }
        public string Version { get; set; }
        public string UiVersion { get; set; }
        public string HardwareVersion { get; set; }
        public string HostName { get; set; }
        public string ProductKey { get; set; }
        public string HardCap { get; set; }
        public string MemCap { get; set; }
        public string CpuInfo { get; set; }
        public string OsInfo { get; set; }
        public string RdpVersion { get; set; }
        public string SpiceVersion { get; set; }
        public ThinclientStatus thinclientStatus { get; set; }
        public TCEnums.TCCertificateStatus CertificateStatus { get; set; }
        #endregion

        #region 查询结果
        public int Resolution { get; set; }
        public string Language { get; set; }
        public bool MonitorPowerSaveOn { get; set; }
        public int MonitorPowerSaveMins { get; set; }
        public bool MonitorCloneMode { get; set; }
        public bool UserConnectionWindowOn { get; set; }
        public string IPType { get; set; }
        public string IPEdit { get; set; }
        public string NetMask { get; set; }
        public string GateWay { get; set; }
        public string DNS1 { get; set; }
        public string DNS2 { get; set; }
        /// <summary>
        /// Holds 1 or 0. GetWiFiStatus stores the reply's boolean this way, and WiFiSetting sends
        /// on as true only when the value equals 1, so any other number is sent as off.
        /// </summary>
        public int WifiOn { get; set; }
        public string WifiSSID { get; set; }
        public string WifiPassword { get; set; }
        public bool WifiConnected { get; set; }
        /// <summary>
        /// Copies WifiSSID while connected and is the empty string otherwise. GetWiFiStatus sets
        /// it.
        /// </summary>
        public string WifiConnectedSSID { get; set; }
        public int WifiSigStrength { get; set; }
        public bool IEEE8021xOn { get; set; }
        public string IEEE8021xUsername { get; set; }
        public string IEEE8021xPassword { get; set; }
        public bool IsUsbEnable { get; set; }
        public TCConnectType GetConnectTypeByLicense { get; set; }
        public TCConnectType GetConnectTypeByPatch { get; set; }
        public Features Features { get; set; }
        public string AgentVersion { get; set; }
        public string ChipId { get; set; }
        public string Temperature { get; set; }
        public string CpuTemp { get; set; }
        public string CpuFrequency { get; set; }
        public string RunTime { get; set; }
        public string UsbCount { get; set; }
        public string OemVersion { get; set; }
        public string QuasaviaVersion { get; set; }
        public string KYDServer { get; set; }
        public string KYDSound { get; set; }
        public bool VNCOn { get; set; }
        public string VNCPassword { get; set; }
        public bool VAudioOn { get; set; }
        public string FrequencyTempValue { get; set; }
        public string CloseKernelTempValue { get; set; }
        public string PoweroffTempValue { get; set; }
        #endregion

        #region 通讯
        /// <summary>
        /// 是否有调用正在与该终端通讯
        /// </summary>
        public bool Operating()
        {
            return _operating > 0;
        }

        /// <summary>
        /// 发送一个请求帧（命令码、4字节大端长度、UTF-8 JSON），返回 ok 为 true 的应答，否则返回 null
        /// </summary>
        private JObject Request(byte cmd, string payload)
        {
            // The increment sits before the try, so the decrement in finally balances it on every
            // path, including a throwing TryConnect.
            Interlocked.Increment(ref _operating);
            try
            {
                // No connection is reused between calls. Disposing at the end of the using block
                // closes the socket even after an early return.
                using (TcpClient client = SocketTimeOut.TryConnect(IP, _port, 2000))
                {
                    // TryConnect 失败时返回已关闭的 client（Client 为 null）
                    if (client.Client == null || !client.Connected)
                    {
                        return null;
                    }
                    NetworkStream stream = client.GetStream();
                    // The timeouts are in milliseconds and bound each blocking write and read. A
                    // terminal that stops answering ends in the catch below instead of blocking
                    // the caller indefinitely.
                    stream.ReadTimeout = 5000;
                    stream.WriteTimeout = 5000;
                    byte[] body = Encoding.UTF8.GetBytes(payload);
                    // The frame is five header bytes plus the body. For a 300-byte body, bytes 1
                    // to 4 become 0x00 0x00 0x01 0x2C, highest byte first.
                    byte[] frame = new byte[5 + body.Length];
                    frame[0] = cmd;
                    frame[1] = (byte)(body.Length >> 24);
                    frame[2] = (byte)(body.Length >> 16);
                    frame[3] = (byte)(body.Length >> 8);
                    frame[4] = (byte)body.Length;
                    Array.Copy(body, 0, frame, 5, body.Length);
                    stream.Write(frame, 0, frame.Length);

                    // A single Read may return fewer bytes than requested, so both the header and
                    // the body go through ReadExactly.
                    byte[] head = ReadExactly(stream, 5);
                    // This rebuilds the big-endian length from the reply header. The bytes 0x00
                    // 0x00 0x01 0x2C give 300. If the top bit is set, the int is negative and
                    // allocating the buffer throws, which the catch turns into null.
                    int length = (head[1] << 24) | (head[2] << 16) | (head[3] << 8) | head[4];
                    // A body that is not a JSON object makes Parse throw. A reply without ok makes
                    // the bool cast throw. Both exceptions reach the catch and yield null.
                    JObject reply = JObject.Parse(Encoding.UTF8.GetString(ReadExactly(stream, length)));
                    // The reply counts only if it echoes the request's command code and ok is
                    // true. Otherwise the reply's error text is logged, and callers see the same
                    // null as for a network failure.
                    if (head[0] != cmd || !(bool)reply["ok"])
                    {
                        Util.log(IP + " command " + cmd + " failed: " + reply["error"]);
                        return null;
                    }
                    return reply;
                }
            }
            catch (Exception ex)
            {
                Util.log(IP + " command " + cmd + " error: " + ex.Message);
                return null;
            }
            finally
            {
                Interlocked.Decrement(ref _operating);
            }
        }

        /// <summary>
        /// A zero-byte read means the peer closed the stream, so it becomes an IOException for
        /// Request's catch. A count of 0 returns an empty array without reading.
        /// </summary>
        private static byte[] ReadExactly(NetworkStream stream, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0)
                {
                    throw new IOException("connection closed");
                }
                read += n;
            }
            return buffer;
        }

        private JObject Request(byte cmd, JObject payload)
        {
            // No formatting is applied, so the body goes out as compact single-line JSON.
            return Request(cmd, payload.ToString(Newtonsoft.Json.Formatting.None));
        }

        /// <summary>
        /// Sends {key} as a GET and returns the reply's value token. The result is null when the
        /// request failed or when the reply has no value property.
        /// </summary>
        private JToken Get(string key)
        {
            JObject reply = Request(TCCommand.GET, new JObject { ["key"] = key });
            return reply == null ? null : reply["value"];
        }

        /// <summary>
        /// The value object is nested under value next to key. Success means only that Request
        /// returned a reply.
        /// </summary>
        private bool Set(string key, JObject value)
        {
            return Request(TCCommand.SET, new JObject { ["key"] = key, ["value"] = value }) != null;
        }

        /// <summary>
        /// Most on/off switches below share this value shape, {on: bool}.
        /// </summary>
        private bool SetOn(string key, bool on)
        {
            return Set(key, new JObject { ["on"] = on });
        }

        /// <summary>
        /// Actions carry only a name, and success is whether the terminal replied ok.
        /// </summary>
        private bool Action(string name)
        {
            return Request(TCCommand.ACTION, new JObject { ["name"] = name }) != null;
        }

        /// <summary>
        /// The existence check makes a missing file fail locally, with no connection opened.
        /// Otherwise the whole file is read into memory and sent Base64-encoded under its bare file
        /// name, without the directory.
        /// </summary>
        private bool PutFile(string kind, string filePath)
        {
            if (!File.Exists(filePath))
            {
                Util.log("File not found: " + filePath);
                return false;
            }
            return Request(TCCommand.FILE_PUT, new JObject
            {
                ["kind"] = kind,
                ["name"] = Path.GetFileName(filePath),
                ["data"] = Convert.ToBase64String(File.ReadAllBytes(filePath))
            }) != null;
        }

        private bool DeleteFile(string kind, string name)
        {
            return Request(TCCommand.FILE_DELETE, new JObject { ["kind"] = kind, ["name"] = name }) != null;
        }

        /// <summary>
        /// Returns the full reply rather than just the list, because CertificateIsMatching also
        /// reads its data field.
        /// </summary>
        private JObject ListFiles(string kind)
        {
            return Request(TCCommand.FILE_LIST, new JObject { ["kind"] = kind });
        }

        /// <summary>
        /// 读取一个只读的字符串值
        /// </summary>
        private string GetString(string key)
        {
            // A failed read returns null, and the single-value queries below store that null
            // directly.
            JToken value = Get(key);
            return value == null ? null : value.ToString();
        }

        /// <summary>
        /// 读取或设置一个温度值
        /// </summary>
        private string Temp(string key, bool read, string value)
        {
            if (read)
            {
                JToken result = Get(key);
                return result == null ? null : result["value"].ToString();
            }
            return Set(key, new JObject { ["value"] = value }) ? value : null;
        }
        #endregion

        #region 信息
        /// <summary>
        /// Doubles as the reachability check, since one INFO reply fills every device field at
        /// once. Every key below must be present; a missing one makes its ToString call throw out
        /// of this method.
        /// </summary>
        public bool IsAvailable()
        {
            JObject info = Request(TCCommand.INFO, new JObject());
            if (info == null)
            {
                return false;
            }
            // Later requests connect to this reported address rather than the one given to the
            // constructor.
            IP = info["ip"].ToString();
            Mac = info["mac"].ToString();
            WiredMac = info["wiredMac"].ToString();
            WirelessMac = info["wirelessMac"].ToString();
            Version = info["version"].ToString();
            UiVersion = info["uiVersion"].ToString();
            HardwareVersion = info["hardwareVersion"].ToString();
            HostName = info["hostName"].ToString();
            ProductKey = info["productKey"].ToString();
            HardCap = info["hardCap"].ToString();
            MemCap = info["memCap"].ToString();
            CpuInfo = info["cpuInfo"].ToString();
            OsInfo = info["osInfo"].ToString();
            RdpVersion = info["rdpVersion"].ToString();
            SpiceVersion = info["spiceVersion"].ToString();
            Addr = info["name"].ToString();
            return true;
        }

        /// <summary>
        /// The single-value queries from here to SystemVersion_QuasaVia share one shape. Each
        /// stores GetString's result and reports success as non-null, so a failed read leaves the
        /// property null.
        /// </summary>
        public bool GetAgentVersion()
        {
            AgentVersion = GetString("agentVersion");
            return AgentVersion != null;
        }

        public bool ChipID()
        {
            ChipId = GetString("chipId");
            return ChipId != null;
        }

        public bool TemperatureStatus()
        {
            Temperature = GetString("temperature");
            return Temperature != null;
        }

        public bool CurrenCpuTemp()
        {
            CpuTemp = GetString("cpuTemp");
            return CpuTemp != null;
        }

        public bool CurrenCpuFrequcy()
        {
            CpuFrequency = GetString("cpuFrequency");
            return CpuFrequency != null;
        }

        public bool TCRunningTime()
        {
            RunTime = GetString("runningTime");
            return RunTime != null;
        }

        public bool SystemVersion_OEM()
        {
            OemVersion = GetString("oemVersion");
            return OemVersion != null;
        }

        public bool SystemVersion_QuasaVia()
        {
            QuasaviaVersion = GetString("quasaviaVersion");
            return QuasaviaVersion != null;
        }

        public bool UsbPortStatus()
        {
            JToken value = Get("usbPorts");
            // The count is nested under usbPorts, and a failed read resets UsbCount to null.
            UsbCount = value == null ? null : value["count"].ToString();
            return value != null;
        }

        public bool GetConnectionType()
        {
            JToken value = Get("connectType");
            if (value == null)
            {
                return false;
            }
            // ToObject maps each nested object onto a new TCConnectType, replacing the instances
            // made in the constructor.
            GetConnectTypeByLicense = value["license"].ToObject<TCConnectType>();
            GetConnectTypeByPatch = value["patch"].ToObject<TCConnectType>();
            return true;
        }

        public bool GetFeatures()
        {
            JToken value = Get("features");
            if (value == null)
            {
                return false;
            }
            // Each flag uses a bool cast, so every key must be present. The reply key x2 maps to
            // _2X and ieee8021x maps to _8021x.
            Features = new Features
            {
                Synergy = (bool)value["synergy"],
                Deskpool = (bool)value["deskpool"],
                RDP = (bool)value["rdp"],
                Spice = (bool)value["spice"],
                Browser = (bool)value["browser"],
                oVirt = (bool)value["ovirt"],
                CitrixReceiver = (bool)value["citrixReceiver"],
                VmwareViewer = (bool)value["vmwareViewer"],
                RDS = (bool)value["rds"],
                HDP = (bool)value["hdp"],
                _2X = (bool)value["x2"],
                VNC = (bool)value["vnc"],
                Edu = (bool)value["edu"],
                _8021x = (bool)value["ieee8021x"]
            };
            return true;
        }
        #endregion

        #region 显示
        public bool GetResolution()
        {
            JToken value = Get("resolution");
            if (value == null)
            {
                return false;
            }
            // Only the numeric index is stored, not the text. It matches the positions in
            // setResolution's mode table.
            Resolution = (int)value["index"];
            return true;
        }

        /// <summary>
        /// res 为分辨率文字（如 "1024x768"），发送其在 12 种模式中的序号
        /// </summary>
        public bool setResolution(string res)
        {
            // The position in this array is the index sent to the terminal, so the order must not
            // change. For example, "1920x1080" is sent as 5 and "auto" as 10. The text also goes
            // along as mode.
            string[] modes = { "800x600", "1024x768", "1280x720", "1440x900", "1600x1200", "1920x1080",
                               "1280x1024", "1366x768", "1600x900", "1280x800", "auto", "2560x1440" };
            // IndexOf needs an exact, case-sensitive match, so "1920X1080" is rejected and logged
            // without contacting the terminal.
            int index = Array.IndexOf(modes, res);
            if (index < 0)
            {
                Util.log("Unknown resolution: " + res);
                return false;
            }
            return Set("resolution", new JObject { ["mode"] = res, ["index"] = index });
        }

        public bool GetLanguage()
        {
            JToken value = Get("language");
            // On failure Language keeps its previous value instead of becoming null.
            Language = value == null ? Language : value["lang"].ToString();
            return value != null;
        }

        public bool SetLanguage(string lang)
        {
            return Set("language", new JObject { ["lang"] = lang });
        }

        public bool GetDualMonitor()
        {
            JToken value = Get("dualMonitor");
            if (value == null)
            {
                return false;
            }
            // Every mode other than exactly "clone" is stored as false.
            MonitorCloneMode = value["mode"].ToString() == "clone";
            return true;
        }

        public bool SetDualMonitor(string mode)
        {
            return Set("dualMonitor", new JObject { ["mode"] = mode });
        }

        public bool GetMonitorPowerSave()
        {
            JToken value = Get("powerSave");
            if (value == null)
            {
                return false;
            }
            MonitorPowerSaveOn = (bool)value["on"];
            MonitorPowerSaveMins = (int)value["minutes"];
            return true;
        }

        public bool SetMonitorPowerSave(bool on, int minutes)
        {
            return Set("powerSave", new JObject { ["on"] = on, ["minutes"] = minutes });
        }

        public bool GetUserConnectionWindow()
        {
            JToken value = Get("userConnectionWindow");
            if (value == null)
            {
                return false;
            }
            UserConnectionWindowOn = (bool)value["on"];
            return true;
        }

        public bool SetUserConnectionWindow(bool on)
        {
            return SetOn("userConnectionWindow", on);
        }
        #endregion

        #region 网络
        /// <summary>
        /// Fills the same properties that NetworkSetting sends. The usual edit sequence is
        /// GetNetworkInfo, then change the properties, then NetworkSetting.
        /// </summary>
        public bool GetNetworkInfo()
        {
            JToken value = Get("network");
            if (value == null)
            {
                return false;
            }
            IPType = value["type"].ToString();
            IPEdit = value["ip"].ToString();
            NetMask = value["mask"].ToString();
            GateWay = value["gateway"].ToString();
            DNS1 = value["dns1"].ToString();
            DNS2 = value["dns2"].ToString();
            return true;
        }

        /// <summary>
        /// 发送 IPType、IPEdit、NetMask、GateWay、DNS1、DNS2
        /// </summary>
        public bool NetworkSetting()
        {
            return Set("network", new JObject
            {
                ["type"] = IPType,
                ["ip"] = IPEdit,
                ["mask"] = NetMask,
                ["gateway"] = GateWay,
                ["dns1"] = DNS1,
                ["dns2"] = DNS2
            });
        }

        public bool GetWiFiStatus()
        {
            JToken value = Get("wifi");
            if (value == null)
            {
                return false;
            }
            // The boolean is converted to 1/0 here, and WiFiSetting converts it back.
            WifiOn = (bool)value["on"] ? 1 : 0;
            WifiSSID = value["ssid"].ToString();
            WifiPassword = value["password"].ToString();
            WifiConnected = (bool)value["connected"];
            WifiConnectedSSID = WifiConnected ? WifiSSID : string.Empty;
            WifiSigStrength = (int)value["strength"];
            return true;
        }

        /// <summary>
        /// 发送 WifiOn、WifiSSID、WifiPassword
        /// </summary>
        public bool WiFiSetting()
        {
            return Set("wifi", new JObject { ["on"] = WifiOn == 1, ["ssid"] = WifiSSID, ["password"] = WifiPassword });
        }

        public bool IEEE8021xStatus()
        {
            JToken value = Get("ieee8021x");
            if (value == null)
            {
                return false;
            }
            IEEE8021xOn = (bool)value["on"];
            IEEE8021xUsername = value["username"].ToString();
            IEEE8021xPassword = value["password"].ToString();
            return true;
        }

        /// <summary>
        /// 发送 IEEE8021xOn、IEEE8021xUsername、IEEE8021xPassword
        /// </summary>
        public bool IEEE8021xSetting()
        {
            // Sends the current property values, so after IEEE8021xStatus they round-trip
            // unchanged unless the caller edits them.
            return Set("ieee8021x", new JObject { ["on"] = IEEE8021xOn, ["username"] = IEEE8021xUsername, ["password"] = IEEE8021xPassword });
        }

        public bool SetAP6335Enable(bool enable)
        {
            return SetOn("ap6335", enable);
        }

        public bool SetHostname(string hostname)
        {
            return Set("hostname", new JObject { ["name"] = hostname });
        }
        #endregion

        #region 系统
        public bool syncTime()
        {
            // Seconds precision. The T and Z are literal characters in the custom format, and the
            // value comes from UtcNow, so the Z matches.
            return Set("time", new JObject { ["utc"] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ") });
        }

        /// <summary>
        /// 把本机的时区发送给终端
        /// </summary>
        public bool SetZone()
        {
            // TimeZoneInfo.Local.Id is sent exactly as the local operating system names the zone.
            return Set("zone", new JObject { ["id"] = TimeZoneInfo.Local.Id });
        }

        public bool Password(string password)
        {
            return Set("password", new JObject { ["value"] = password });
        }

        public bool Reboot()
        {
            return Action("reboot");
        }

        public bool Halt()
        {
            return Action("halt");
        }

        public bool Factory()
        {
            return Action("factory");
        }

        public bool SetTCSleep()
        {
            return Action("sleep");
        }

        public bool SetTCWake()
        {
            return Action("wake");
        }

        public bool SetReActive()
        {
            return Action("reactive");
        }

        public bool disableTryout()
        {
            return Action("disableTryout");
        }

        public bool StarWeatherometerTC()
        {
            return Action("weatherometer");
        }

        public bool IsWeatherometerRunning()
        {
            JToken value = Get("weatherometer");
            if (value == null)
            {
                return false;
            }
            // Returns false both when the request fails and when the test is not running, so
            // callers cannot tell these apart.
            return (bool)value["running"];
        }

        /// <summary>
        /// 重新连接：确认终端仍然应答
        /// </summary>
        public bool reconnect()
        {
            // Sends a full INFO request, so a successful reconnect also refreshes every device
            // field and may change IP.
            return IsAvailable();
        }

        public bool DeskopBinding(string bindingParam)
        {
            return Set("desktopBinding", new JObject { ["param"] = bindingParam });
        }

        public bool FrequencyTemp(bool read, string value)
        {
            // Pass read true to fetch, in which case value is ignored. Pass read false to send
            // value. Either way the property ends as the result or null.
            FrequencyTempValue = Temp("frequencyTemp", read, value);
            return FrequencyTempValue != null;
        }

        public bool ClosekernelTemp(bool read, string value)
        {
            CloseKernelTempValue = Temp("closeKernelTemp", read, value);
            return CloseKernelTempValue != null;
        }

        public bool PoweroffTemp(bool read, string value)
        {
            PoweroffTempValue = Temp("poweroffTemp", read, value);
            return PoweroffTempValue != null;
        }
        #endregion

        #region USB
        /// <summary>
        /// operate 为 "Enable" 或 "Disable"
        /// </summary>
        public bool USBRedirect(string operate)
        {
            // Only the exact string "Enable" enables redirection. Any other string, including
            // "enable", sends false.
            return Set("usb", new JObject { ["enable"] = operate == "Enable" });
        }

        /// <summary>
        /// 返回是否读取成功，状态存入 IsUsbEnable
        /// </summary>
        public bool IsUsbEnableRedirect()
        {
            JToken value = Get("usb");
            if (value == null)
            {
                return false;
            }
            IsUsbEnable = (bool)value["enable"];
            return true;
        }

        public bool IsUsbFlashReadonly()
        {
            JToken value = Get("usbFlash");
            // A failed read returns false, the same as writable, so false does not prove the flag
            // was read.
            return value != null && (bool)value["readonly"];
        }

        public bool SetUsbFlash(bool isReadonly)
        {
            return Set("usbFlash", new JObject { ["readonly"] = isReadonly });
        }
        #endregion

        #region 客户端开关
        public bool GetKYDServer()
        {
            JToken value = Get("kyd");
            if (value == null)
            {
                return false;
            }
            KYDServer = value["server"].ToString();
            KYDSound = value["sound"].ToString();
            return true;
        }

        public bool SetKYDServer(string server, string sound)
        {
            return Set("kyd", new JObject { ["server"] = server, ["sound"] = sound });
        }

        public bool GetVNCStatus()
        {
            JToken value = Get("vnc");
            if (value == null)
            {
                return false;
            }
            VNCOn = (bool)value["on"];
            VNCPassword = value["password"].ToString();
            return true;
        }

        public bool SetVNCServer(bool on, string password)
        {
            return Set("vnc", new JObject { ["on"] = on, ["password"] = password });
        }

        public bool GetVAudioStatus()
        {
            JToken value = Get("vaudio");
            if (value == null)
            {
                return false;
            }
            VAudioOn = (bool)value["on"];
            return true;
        }

        public bool VAudio(bool onOff)
        {
            return SetOn("vaudio", onOff);
        }

        public bool SetJYClient(bool on)
        {
            return SetOn("jyclient", on);
        }

        public bool autoMatically(bool onOff)
        {
            return SetOn("automatically", onOff);
        }

        public bool SpiceToolbar(bool onOff)
        {
            return SetOn("spiceToolbar", onOff);
        }

        public bool VmwareToolbar(bool onOff)
        {
            return SetOn("vmwareToolbar", onOff);
        }

        public bool CitrixHDXCamera(bool onOff)
        {
            return SetOn("citrixHdxCamera", onOff);
        }

        public bool CitrixToolbar(bool onOff)
        {
            return SetOn("citrixToolbar", onOff);
        }

        public bool CitrixPrinter(bool onOff)
        {
            return SetOn("citrixPrinter", onOff);
        }
        #endregion

        #region 连接
        /// <summary>
        /// refresh 为 true 时从终端重新读取列表，否则返回上次读到的列表
        /// </summary>
        public JArray getConnections(bool refresh)
        {
            // With refresh false, no request is sent and the cached list is returned, even if
            // still empty. A failed refresh returns null and leaves the previous cache in place.
            if (refresh)
            {
                JObject reply = Request(TCCommand.CONNECTIONS_GET, new JObject());
                if (reply == null)
                {
                    return null;
                }
                // Replaces the cache that UpdateConnections2 compares names against.
                _connections = (JArray)reply["list"];
            }
            return _connections;
        }

        public bool UpdateConnections(bool refresh)
        {
            // Success here only means the list was obtained. With refresh false that is true
            // whenever a cached list exists.
            return getConnections(refresh) != null;
        }

        public bool setConnections(JArray list)
        {
            return Request(TCCommand.CONNECTIONS_SET, new JObject { ["list"] = list }) != null;
        }

        /// <summary>
        /// 发送 ConnectionEntity.GetConnection() 写出的连接
        /// </summary>
        public bool AddConnection(string strConnectInfo)
        {
            // The string becomes the frame body verbatim, unlike the other requests, which
            // serialise a JObject.
            return Request(TCCommand.CONNECTIONS_ADD, strConnectInfo) != null;
        }

        /// <summary>
        /// 发送整个列表。名称仍是终端发来的十六进制时原样发送，新输入的名称按十六进制编码
        /// </summary>
        public bool UpdateConnections2(List<ConnectionEntity> list)
        {
            // Each entry is the first element of the list that the entity's own JSON produces.
            // After any name adjustment, the assembled array goes out whole through
            // setConnections, so connections missing from list are absent from what is sent.
            JArray array = new JArray();
            foreach (ConnectionEntity entity in list)
            {
                JToken entry = JObject.Parse(entity.GetConnection())["list"][0];
                foreach (JToken stored in _connections)
                {
                    // A match needs both the same id and a stored name equal to entity.Name. Only
                    // then is the entry's name overwritten with entity.Name unchanged.
                    if (stored["id"].ToString() == entity.ID && stored["name"].ToString() == entity.Name)
                    {
                        entry["name"] = entity.Name;
                    }
                }
                array.Add(entry);
            }
            return setConnections(array);
        }

        public bool DelectConnection(string id)
        {
            return Request(TCCommand.CONNECTION_DELETE, new JObject { ["id"] = id }) != null;
        }
        #endregion

        #region 证书
        /// <summary>
        /// jArray is assigned only on success, so on failure the caller's variable keeps whatever
        /// it held.
        /// </summary>
        public bool GetCitrixCertificates(ref JArray jArray)
        {
            JObject reply = ListFiles("citrix");
            if (reply == null)
            {
                return false;
            }
            jArray = (JArray)reply["list"];
            return true;
        }

        public bool IssuedCitrixCertificate(string filePath)
        {
            return PutFile("citrix", filePath);
        }

        public bool DeleteCitrixCer(string CerFileName)
        {
            return DeleteFile("citrix", CerFileName);
        }

        public bool IsuuediTALCCertificate(string filePath)
        {
            return PutFile("italc", filePath);
        }

        public bool IsExitiTALCCertificate()
        {
            JObject reply = ListFiles("italc");
            // Returns true only when listing succeeds and at least one italc file is present. A
            // failed request also reads as false.
            return reply != null && ((JArray)reply["list"]).Count > 0;
        }

        public bool DeleteiTALCCertificate()
        {
            return DeleteFile("italc", string.Empty);
        }

        public bool iTALCSwitch(bool enable)
        {
            return SetOn("italc", enable);
        }

        public bool IsiTALCOpen()
        {
            JToken value = Get("italc");
            return value != null && (bool)value["on"];
        }

        /// <summary>
        /// 把 Certificate.CertificateFilePath 下的 publicKey 发送给终端
        /// </summary>
        public bool EncryptKey()
        {
            // The path is joined with a backslash, so CertificateFilePath is expected without a
            // trailing separator.
            return PutFile("tcm", Certificate.CertificateFilePath + "\\publicKey");
        }

        /// <summary>
        /// 终端是否持有管理端公钥
        /// </summary>
        public bool IsEncrypted()
        {
            JObject reply = ListFiles("tcm");
            return reply != null && ((JArray)reply["list"]).Count > 0;
        }

        /// <summary>
        /// 终端持有的公钥是否与 Certificate.CertificateFilePath 下的 publicKey 相同
        /// </summary>
        public bool CertificateIsMatching()
        {
            // The checks short-circuit in order. A failed or empty listing, or a missing local
            // key, returns false before the local file is read.
            JObject reply = ListFiles("tcm");
            if (reply == null || ((JArray)reply["list"]).Count == 0 || !Certificate.IsExistPublicKey())
            {
                return false;
            }
            // Compares the terminal's data text with the whole local file as an exact ordinal
            // string. A difference only in line endings or trailing whitespace counts as a
            // mismatch.
            return reply["data"].ToString() == File.ReadAllText(Certificate.CertificateFilePath + "\\publicKey");
        }

        public bool DeleteTCMCertificate()
        {
            return DeleteFile("tcm", string.Empty);
        }
        #endregion

        #region 截屏与升级
        /// <summary>
        /// 终端通过 TCP 发回截图，写入 folder
        /// </summary>
        public bool ScreenShotByTCP(string folder)
        {
            // The image arrives Base64-encoded in the png field. The file name combines IP with
            // the local time to the second, and decode or write errors are logged and return
            // false.
            JObject reply = Request(TCCommand.SCREENSHOT, new JObject());
            if (reply == null)
            {
                return false;
            }
            try
            {
                File.WriteAllBytes(Path.Combine(folder, IP + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".png"),
                    Convert.FromBase64String(reply["png"].ToString()));
                return true;
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// 终端把截图写入本机 NFS 共享目录
        /// </summary>
        public bool ScreenShotByNFS()
        {
            // The payload only tells the terminal where to write. Success means the terminal
            // accepted the request, not that a file appeared.
            return Request(TCCommand.SCREENSHOT, NfsShare()) != null;
        }

        /// <summary>
        /// 终端从本机 NFS 共享目录读取升级包（jyupdate.sh），升级后重启
        /// </summary>
        public bool SystemUpdate()
        {
            return Request(TCCommand.UPDATE, NfsShare()) != null;
        }

        /// <summary>
        /// 本机地址与 StartNFSServer 写入注册表的共享根目录
        /// </summary>
        private static JObject NfsShare()
        {
            // When the FreeNFS key is absent, root stays empty and is sent as an empty path.
            string root = string.Empty;
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\FreeNFS"))
            {
                if (key != null)
                {
                    root = key.GetValue("Root").ToString();
                }
            }
            // The terminal receives this machine's address from GetLocalIP together with the share
            // root.
            return new JObject { ["server"] = GlobalUtils.GetLocalIP(), ["path"] = root };
        }
        #endregion
    }
}
