/*
 * Reads OEM switches from the appSettings section of the application config, with "off" for any
 * key that is absent, and supplies fixed connection-type strings. Each switch is read once, when a
 * TCOEMSwitch is constructed. OEMSwitch has no members.
 */
using System.Configuration;

namespace TCOEMSwitch
{
    /// <summary>
    /// OEM开关，值取自 App.config 的 appSettings，缺省为 "off"
    /// </summary>
    public class TCOEMSwitch
    {
        public string Unis { get; } = ReadSwitch("Unis");
        public string Telnevio { get; } = ReadSwitch("Telnevio");
        public string Dravalix { get; } = ReadSwitch("Dravalix");

        /// <summary>
        /// OEM版本在连接列表里显示的连接类型
        /// </summary>
        public ConnectionType connectionType { get; } = new ConnectionType();

        public class ConnectionType
        {
            public string Telnevio { get; } = "TelnevioVdi";
            public string DRAVALIX { get; } = "DRAVALIX";
        }

        private static string ReadSwitch(string key)
        {
            // The stored value is returned as written, with no trimming or case change.
            return ConfigurationManager.AppSettings[key] ?? "off";
        }
    }

    public static class OEMSwitch
    {
    }
}
