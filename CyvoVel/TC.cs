/*
 * Declares a value type of fourteen boolean feature flags and an internal contract for talking to
 * a thin client over a TcpClient. The contract mixes settable properties that hold device details,
 * such as addresses, versions and hardware capacities, with actions that mostly return a bool. Two
 * Communication overloads, one for raw bytes and one for a string, share the same command byte,
 * RSA switch and timeout defaults. Nothing in this file ties the flags to the contract.
 */
using Newtonsoft.Json.Linq;
using System.Net.Sockets;
using System.Collections.Generic;
using System;

namespace CyvoVel
{
    /// <summary>
    /// Because Features is a struct, a default instance has every flag false, and assigning it
    /// copies all fourteen flags.
    /// </summary>
    public struct Features
    {
        public bool Synergy;
        public bool Deskpool;
        public bool RDP;
        public bool Spice;
        public bool Browser;
        public bool oVirt;
        public bool CitrixReceiver;
        public bool VmwareViewer;
        public bool RDS;
        public bool HDP;
        /// <summary>
        /// C# identifiers cannot start with a digit, so names that begin with one carry a leading
        /// underscore, here and at _8021x.
        /// </summary>
        public bool _2X;
        public bool VNC;
        public bool Edu;
        public bool _8021x;
    }

    internal interface IThinClient
	{
        /// <summary>
        /// Name the client reports.
        /// </summary>
        string Addr {get;set;}
        bool CertificateIsMatching();
        TCEnums.TCCertificateStatus CertificateStatus { get; set; }
        /// <summary>
        /// Only a getter is declared, so code using the interface can read the socket but cannot
        /// replace it.
        /// </summary>
        System.Net.Sockets.TcpClient Client { get; }

        //发送数据，并接收返回的内容
        string Communication(byte cmd, byte[] data, bool rsa = true, int timeout = 2000);

        //字符串格式通讯
        string Communication(byte cmd, string data, bool rsa = true, int timeout = 2000);

        /// <summary>
        /// This timeout defaults to 2 while both Communication overloads default to 2000, and
        /// neither signature names a unit, so a value passed to one is not comparable to the other.
        /// </summary>
        bool Connect(int timeout = 2);
        ConnectionEntity ConnectInfo { get; set; }

        //判断TC是否加密。
        bool IsEncrypted();
        List<ConnectionEntity> ConnectInfoList { get; set; }

        string CpuInfo { get; set; }
        bool DeleteCitrixCer(string CerFileName);
		bool DeleteiTALCCertificate();
		bool DeleteTCMCertificate();
        string DeskpoolVersion { get; set; }
        bool Disconnect();
        bool Display(string res);
        string DNS1 { get; set; }
        string DNS2 { get; set; }
        bool EncryptKey();
        bool Factory();
        string GateWay { get; set; }
        /// <summary>
        /// The array is passed by ref, so an implementation may replace the caller's JArray instead
        /// of only adding to it.
        /// </summary>
        bool GetCitrixCertificates(ref JArray jArray);
        List<ConnectionEntity> GetConnectInfo();
        bool GetConnectionType();
        /// <summary>
        /// Despite the Get prefix, this and the next member are read-write properties, not methods.
        /// </summary>
        TCConnectType GetConnectTypeByLicense { get; set; }
        TCConnectType GetConnectTypeByPatch { get; set; }
        bool GetLanguage();
        bool GetNetworkInfo();
        bool GetResolution();
        bool Halt();
        string HardCap { get; set; }
        string HardwareVersion { get; set; }
        bool HasEncryptKey();
        string HostName { get; set; }
        string IP { get; set; }
        string IPEdit { get; set; }
        string IPType { get; set; }
        bool IsAvailable();
        bool IsOnLine();
        bool IssuedCitrixCertificate(string filePath);
        bool IsUsbEnable { get; set; }
        bool IsUsbEnableRedirect();
		bool IsuuediTALCCertificate(string filePath);
        bool IsWeatherometerRunning();
		bool IsiTALCOpen();
		bool iTALCSwitch(bool enable);
        string Language { get; set; }
        string Mac { get; set; }
        string MemCap { get; set; }
        string NetMask { get; set; }
        bool NetworkSetting();
        bool Operating();
        string OsInfo { get; set; }
        bool Password(string password);
        string ProductKey { get; set; }
        string RdpVersion { get; set; }
        bool Reboot();
        JArray RereshConnections(bool refresh = false);
        int Resolution { get; set; }
        string RunTime { get; set; }
        bool ScreenShot();
        bool SetConnections(JArray jObj);
        bool SetLanguage(string lang);
        string SpiceVersion { get; set; }
        bool StarWeatherometerTC();
        string Status { get; set; }
        bool SystemUpdate();
        bool SystemVersion_QuasaVia();
        bool SystemVersion_OEM();
		bool TCIsiTALCOpen { get; set; }
		bool TCRunningTime();
        bool Time();
        string UiVertion { get; set; }
        void UpdateConnections();
        string UsbCount { get; set; }
        bool UsbPortStatus();
        bool USBRedirect(string operate);
        string Version { get; set; }
        string WeatherometerStatus { get; set; }
        string WiredMac { get; set; }
        string WirelessMac { get; set; }
        /// <summary>
        /// Unlike SetConnections, which takes a JArray, this takes a string and returns a JArray.
        /// </summary>
        JArray AddConnections(string strConnectInfo);
        void ClearConnections();
        
    }
}
