/*
 * Holds the byte codes that ThinClient.Request writes as the first byte of each frame. The reply's
 * first byte must echo the same code.
 */
namespace CyvoVel.TCCmd
{
    /// <summary>
    /// 终端代理协议的命令码（端口 5680）
    /// </summary>
    public static class TCCommand
    {
        public const byte INFO = 0x01;
        public const byte GET = 0x02;
        public const byte SET = 0x03;
        public const byte ACTION = 0x04;
        public const byte CONNECTIONS_GET = 0x05;
        public const byte CONNECTIONS_ADD = 0x06;
        public const byte CONNECTIONS_SET = 0x07;
        public const byte CONNECTION_DELETE = 0x08;
        /// <summary>
        /// These three file codes carry a kind field that picks the file set. ThinClient uses the
        /// kinds citrix, italc and tcm.
        /// </summary>
        public const byte FILE_PUT = 0x09;
        public const byte FILE_DELETE = 0x0A;
        public const byte FILE_LIST = 0x0B;
        public const byte SCREENSHOT = 0x0C;
        public const byte UPDATE = 0x0D;
    }
}
