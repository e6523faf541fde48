/*
 * Keeps the settings of one remote connection, RDP options included, as strings, and converts them
 * to and from JSON text. An instance starts with the field defaults, or it is filled from a JToken
 * whose keys the constructor reads one by one, turning the transported password back into plain
 * text. GetConnection and SetConnection build single-quoted JSON by string concatenation. The
 * first wraps the record in a "list" array with a hex name and a base64 password, and the second
 * writes a flat object of escaped plain text. ResetConnectInfo restores the defaults so one
 * instance can be reused.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CyvoVel
{
    public class ConnectionEntity
    {
        /// <summary>
        /// All settings are strings: switches hold "on" or "off" rather than bools, and ports are
        /// kept as text. ResetConnectInfo repeats each initializer here, so a changed default must
        /// be changed in both places, or a reset instance will differ from a new one.
        /// </summary>
        private string _id = string.Empty;
        private string _type = string.Empty;
        private string _name = string.Empty;
        private string _serverAddress = string.Empty;
        private string _port = "5900";
        private string _sport = string.Empty;
        private string _passwd = string.Empty;
        private string _selCertificate = string.Empty;
        private string _downloadUrl = string.Empty;
        private string _autoConnect = "off";
        private string _rememberMe = "off";
        private string _userName = string.Empty;
        private string _disConnectRetry = "off";
        private string _redirectAudio = "off";
        private string _useCompress = "off";
        private string _domain = string.Empty;
        private string _isConnectStart = "off";
        private string _appFullPath = string.Empty;
        private string _workDir = string.Empty;
        //for RDP setting
        private string _colorDepath = "16";
        private string _desktopBackground = "on";
        private string _fontSmooth = "on";
        private string _desktopLayout = "on";
        private string _visualStyle = "on";
        private string _persistBitmap = "on";
        private string _rdpPort = "3389";
        private string _dragShowContent = "off";
        private string _widgetAnimate = "off";
        private string _useRemoteFX = "off";
        private string _localStorage = "off";
        private string _useNLA = "off";
        private string _useCustomRDPPort = "off";
        private string _useSport = "off";
        private string _useRedirect = "off";
        private string _disableAll = "off";
        /// <summary>
        /// _desktop starts empty, and like every other field it is written out even when empty, so
        /// both JSON builders always emit every key.
        /// </summary>
        private string _desktop = string.Empty;

        /// <summary>
        /// The properties are plain pass-throughs with no checks, so any string is stored and later
        /// written out unchanged, including one other than "on" or "off".
        /// </summary>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string ServerAddress
        {
            get { return _serverAddress; }
            set { _serverAddress = value; }
        }
        public string Port
        {
            get { return _port; }
            set { _port = value; }
        }
        public string Sport
        {
            get { return _sport; }
            set { _sport = value; }
        }
        public string Password
        {
            get { return _passwd; }
            set { _passwd = value; }
        }
        public string SelectCertificate
        {
            get { return _selCertificate; }
            set { _selCertificate = value; }
        }
        public string DownloadUrl
        {
            get { return _downloadUrl; }
            set { _downloadUrl = value; }
        }
        public string AutoConnect
        {
            get { return _autoConnect; }
            set { _autoConnect = value; }
        }
        public string RememberMe
        {
            get { return _rememberMe; }
            set { _rememberMe = value; }
        }
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public string DisConnectRetry
        {
            get { return _disConnectRetry; }
            set { _disConnectRetry = value; }
        }
        public string RedirectAudio
        {
            get { return _redirectAudio; }
            set { _redirectAudio = value; }
        }
        public string UseCompress
        {
            get { return _useCompress; }
            set { _useCompress = value; }
        }
        public string Domain
        {
            get { return _domain; }
            set { _domain = value; }
        }
        public string IsConnectStart
        {
            get { return _isConnectStart; }
            set { _isConnectStart = value; }
        }
        public string AppFullPath
        {
            get { return _appFullPath; }
            set { _appFullPath = value; }
        }
        public string WorkDir
        {
            get { return _workDir; }
            set { _workDir = value; }
        }
        #region RDP belows
        /// <summary>
        /// ColorDepath reads and writes _colorDepath, which the JSON key calls "colorDepth"; the
        /// differing spelling exists only in the C# names.
        /// </summary>
        public string ColorDepath
        {
            get { return _colorDepath; }
            set { _colorDepath = value; }
        }
        /// <summary>
        /// 桌面背景
        /// </summary>
        public string DesktopBackground
        {
            get { return _desktopBackground; }
            set { _desktopBackground = value; }
        }
        /// <summary>
        /// 字体平滑
        /// </summary>
        public string FontSmooth
        {
            get { return _fontSmooth; }
            set { _fontSmooth = value; }
        }
        /// <summary>
        /// 桌面布局
        /// </summary>
        public string DesktopLayout
        {
            get { return _desktopLayout; }
            set { _desktopLayout = value; }
        }
        /// <summary>
        /// 可视化样式
        /// </summary>
        public string VisualStyle
        {
            get { return _visualStyle; }
            set { _visualStyle = value; }
        }
        /// <summary>
        /// 永久缓存
        /// </summary>
        public string PersistBitmap
        {
            get { return _persistBitmap; }
            set { _persistBitmap = value; }
        }
        public string RdpPort
        {
            get { return _rdpPort; }
            set { _rdpPort = value; }
        }
        /// <summary>
        /// 拖动显示内容
        /// </summary>
        public string DragShowContent
        {
            get { return _dragShowContent; }
            set { _dragShowContent = value; }
        }
        /// <summary>
        /// 小部件动画
        /// </summary>
        public string WidgetAnimate
        {
            get { return _widgetAnimate; }
            set { _widgetAnimate = value; }
        }
        /// <summary>
        /// 使用"远程桌面服务"
        /// </summary>
        public string UseRemoteFx
        {
            get { return _useRemoteFX; }
            set { _useRemoteFX = value; }
        }
        public string LocalStorage
        {
            get { return _localStorage; }
            set { _localStorage = value; }
        }
        public string UseNLA
        {
            get { return _useNLA; }
            set { _useNLA = value; }
        }
        /// <summary>
        /// This switch is stored independently of RdpPort; nothing in this class makes the port
        /// value depend on it.
        /// </summary>
        public string UseCustomRDPPort
        {
            get { return _useCustomRDPPort; }
            set { _useCustomRDPPort = value; }
        }
        public string UseSport
        {
            get { return _useSport; }
            set { _useSport = value; }
        }
        public string UseRedirect
        {
            get { return _useRedirect; }
            set { _useRedirect = value; }
        }
        public string DisableAll
        {
            get { return _disableAll; }
            set { _disableAll = value; }
        }
        public string Desktop
        {
            get { return _desktop; }
            set { _desktop = value; }
        }
        #endregion
        /// <summary>
        /// OptionOn and OptionOff return the two literal values the switch fields use, so callers
        /// can compare or assign them without typing the strings.
        /// </summary>
        public string OptionOn()
        {
            return "on";
        }
        public string OptionOff()
        {
            return "off";
        }
        /// <summary>
        /// Leaves every field at its initializer default, the same state that ResetConnectInfo
        /// produces.
        /// </summary>
        public ConnectionEntity() { }
        /// <summary>
        /// Expects a token that carries every key read below. On a JObject the indexer returns null
        /// for a missing key, and calling ToString on that throws, so one absent key aborts
        /// construction. Only the password read sits in a try block, so a missing or undecodable
        /// password leaves _passwd empty instead. ToString on a string value gives the raw text
        /// without quotes, and on a number it gives the digits, so "port": 5900 and "port": "5900"
        /// both end up as "5900".
        /// </summary>
        public ConnectionEntity(JToken jToken)
        {
            _id = jToken["id"].ToString();
            _type = jToken["type"].ToString();
            _name = jToken["name"].ToString();
            _serverAddress = jToken["serverAddress"].ToString();
            _port = jToken["port"].ToString();
            _sport = jToken["sport"].ToString();
            // base64 '=' is sent as '+': only the padding at the end is turned back, and a last
            // '+' that does not encode back as padding is real base64
            try
            {
                string password = jToken["password"].ToString();
                // Worked example: the password "a" is base64 "YQ==", which is sent as "YQ++". The
                // pattern matches the final "++" and restores "YQ==". Only a run of one or two '+'
                // at the very end is touched, since base64 padding is never longer than two
                // characters.
                string padded = Regex.Replace(password, @"\+{1,2}$", m => new string('=', m.Length));
                // Checks the guess by decoding the padded text, encoding it again and swapping '='
                // back to '+'. For "ab", the input "YWI+" becomes "YWI=", which decodes to "ab"
                // and re-encodes to "YWI=", then "YWI+". That equals the input, so the padded form
                // is kept. When the round trip gives something else, the untouched input is
                // decoded instead. If the padded form is not valid base64 at all, FromBase64String
                // throws here and the catch below handles it.
                if (Convert.ToBase64String(Convert.FromBase64String(padded)).Replace("=", "+") != password) padded = password;
                // The decoded bytes are read as UTF-8, matching the UTF-8 bytes GetConnection
                // encodes before base64, so non-ASCII passwords keep their characters.
                _passwd = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(padded));
            }
            catch (Exception ex)
            {
                // A failure here, from a missing key or bad base64, is only written to the
                // console. Construction then continues with the remaining fields and an empty
                // password.
                Console.WriteLine(ex.Message);
                _passwd = "";
            }
            _selCertificate = jToken["selectCertificate"].ToString();
            _downloadUrl = jToken["downloadUrl"].ToString();
            _autoConnect = jToken["autoConnect"].ToString();
            _rememberMe = jToken["rememberMe"].ToString();
            // Some keys differ from the field names ("username", "appFullpath" and "colorDepth").
            // Both JSON builders write the same spellings, so renaming one means changing it in
            // all three places.
            _userName = jToken["username"].ToString();
            _disConnectRetry = jToken["disconnectRetry"].ToString();
            _redirectAudio = jToken["redirectAudio"].ToString();
            _useCompress = jToken["useCompress"].ToString();
            _domain = jToken["domain"].ToString();
            _isConnectStart = jToken["isConnectStart"].ToString();
            _appFullPath = jToken["appFullpath"].ToString();
            _workDir = jToken["workDir"].ToString();
            #region RDP assigned
            _colorDepath = jToken["colorDepth"].ToString();
            _desktopBackground = jToken["desktopBackground"].ToString();
            _fontSmooth = jToken["fontSmooth"].ToString();
            _desktopLayout = jToken["desktopLayout"].ToString();
            _visualStyle = jToken["visualStyle"].ToString();
            _persistBitmap = jToken["persistBitmap"].ToString();
            _rdpPort = jToken["rdpPort"].ToString();
            _dragShowContent = jToken["dragShowContent"].ToString();
            _widgetAnimate = jToken["widgetAnimate"].ToString();
            _useRemoteFX = jToken["useRemoteFX"].ToString();
            _localStorage = jToken["localStorage"].ToString();
            _useNLA = jToken["useNLA"].ToString();
            _useCustomRDPPort = jToken["useCustomRDPPort"].ToString();
            _useSport = jToken["useSport"].ToString();
            _useRedirect = jToken["useRedirect"].ToString();
            _disableAll = jToken["disableAll"].ToString();
            _desktop = jToken["desktop"].ToString();
            #endregion
        }
        /// <summary>
        /// reset connection info
        /// </summary>
        public void ResetConnectInfo()
        {
            // Assigns the same defaults as the field initializers, including "5900" for the port
            // and "3389" for the RDP port, and clears the password. Any field added to the class
            // needs a line here too, or a reset instance keeps the previous connection's value.
            _id = string.Empty;
            _type = string.Empty;
            _name = string.Empty;
            _serverAddress = string.Empty;
            _port = "5900";
            _sport = string.Empty;
            _passwd = string.Empty;
            _selCertificate = string.Empty;
            _downloadUrl = string.Empty;
            _autoConnect = "off";
            _rememberMe = "off";
            _userName = string.Empty;
            _disConnectRetry = "off";
            _redirectAudio = "off";
            _useCompress = "off";
            _domain = string.Empty;
            _isConnectStart = "off";
            _appFullPath = string.Empty;
            _workDir = string.Empty;
            //RDP assigned
            _colorDepath = "16";
            _desktopBackground = "on";
            _fontSmooth = "on";
            _desktopLayout = "on";
            _visualStyle = "on";
            _persistBitmap = "on";
            _rdpPort = "3389";
            _dragShowContent = "off";
            _widgetAnimate = "off";
            _useRemoteFX = "off";
            _localStorage = "off";
            _useNLA = "off";
            _useCustomRDPPort = "off";
            _useSport = "off";
            _useRedirect = "off";
            _disableAll = "off";
            _desktop = string.Empty;
        }
        /// <summary>
        /// 字符串转换为UTF-8编码的十六进制字符串输出（ASCII字符每个一字节）
        /// </summary>
        /// <param name="character"></param>
        /// <returns></returns>
        public static string StringToHex(string character)
        {
            // Builds the hex text byte by byte from the UTF-8 encoding, in lower case because
            // Convert.ToString with base 16 yields lower-case digits. Example: "A" is byte 0x41
            // and gives "41", while "é" is two UTF-8 bytes, 0xC3 0xA9, and gives "c3a9". The
            // output therefore has two digits per byte, not per character. An empty string gives
            // an empty result.
            string hexString = "";
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(character);
            for (int i = 0; i < bytes.Length; i++)
            {
                string eachString = Convert.ToString(bytes[i], 16);
                // Convert.ToString with base 16 drops leading zeros, so a byte such as 0x0A comes
                // out as "a" and is padded to "0a" to keep two digits per byte.
                if (eachString.Length == 1)
                {
                    eachString = "0" + eachString;
                }
                hexString += eachString;
            }
            return hexString;
        }
        /// <summary>
        /// Escapes a value for a single-quoted JSON string, so a quote or backslash in it stays
        /// part of the value.
        /// </summary>
        private static string Escape(string value)
        {
            // JsonConvert.ToString with '\'' as the delimiter returns the value wrapped in single
            // quotes, with that quote and any backslashes escaped. The Substring drops the outer
            // two quotes because the builders supply their own. Example: it's becomes 'it\'s', and
            // the method returns it\'s.
            string quoted = JsonConvert.ToString(value, '\'');
            return quoted.Substring(1, quoted.Length - 2);
        }
        /// <summary>
        /// Wraps the single connection in a "list" array. The name goes out hex-encoded and the
        /// password as UTF-8 base64 with '=' replaced by '+', the reverse of what the JSON
        /// constructor expects for the password. Keys and values use single quotes, which
        /// Newtonsoft.Json accepts. Values are escaped, so a quote or backslash in a field stays
        /// in its value.
        /// </summary>
        public string GetConnection()
        {
            // The password skips Escape because base64 with '+' in place of '=' uses only letters,
            // digits, '+' and '/', and none of these need escaping inside single quotes. The hex
            // name likewise holds only 0-9 and a-f. Example: the password "ab" is written as
            // "YWI+", which the JToken constructor turns back into "ab". An empty password encodes
            // to an empty string.
            return
 "{'list' : [{'id' : '" + Escape(_id)
 + "','type' : '" + Escape(_type)
 + "','name':'" + StringToHex(_name)
 + "','serverAddress':'" + Escape(_serverAddress)
 + "','port':'" + Escape(_port)
 + "','sport':'" + Escape(_sport)
 + "','password':'" + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(_passwd)).Replace("=", "+")
 + "','selectCertificate':'" + Escape(_selCertificate)
 + "','downloadUrl':'" + Escape(_downloadUrl)
 + "','autoConnect':'" + Escape(_autoConnect)
 + "','rememberMe':'" + Escape(_rememberMe)
 + "','username':'" + Escape(_userName)
 + "','disconnectRetry':'" + Escape(_disConnectRetry)
 + "','redirectAudio':'" + Escape(_redirectAudio)
 + "','useCompress':'" + Escape(_useCompress)
 + "','domain':'" + Escape(_domain)
 + "','isConnectStart':'" + Escape(_isConnectStart)
 + "','appFullpath':'" + Escape(_appFullPath)
 + "','workDir':'" + Escape(_workDir)
 //RDP 
 + "','colorDepth':'" + Escape(_colorDepath)
 + "','desktopBackground':'" + Escape(_desktopBackground)
 + "','fontSmooth':'" + Escape(_fontSmooth)
 + "','desktopLayout':'" + Escape(_desktopLayout)
 + "','visualStyle':'" + Escape(_visualStyle)
 + "','persistBitmap':'" + Escape(_persistBitmap)
 + "','rdpPort':'" + Escape(_rdpPort)
 + "','dragShowContent':'" + Escape(_dragShowContent)
 + "','widgetAnimate':'" + Escape(_widgetAnimate)
 + "','useRemoteFX':'" + Escape(_useRemoteFX)
 + "','localStorage':'" + Escape(_localStorage)
 + "','useNLA':'" + Escape(_useNLA)
 + "','useCustomRDPPort':'" + Escape(_useCustomRDPPort)
 + "','useSport':'" + Escape(_useSport)
 + "','useRedirect':'" + Escape(_useRedirect)
 + "','disableAll':'" + Escape(_disableAll)
 + "','desktop':'" + Escape(_desktop)
 //RDP END
 + "'}]}";
        }
        public string SetConnection()
        {
            // Writes the same keys as GetConnection, but as a bare object without the "list"
            // array. Every value goes through Escape as plain text, including the name and the
            // password. Its password field is therefore not in the '+'-padded base64 form that the
            // JToken constructor decodes.
            return
 "{'id' : '" + Escape(_id)
 + "','type' : '" + Escape(_type)
 + "','name':'" + Escape(_name)
 + "','serverAddress':'" + Escape(_serverAddress)
 + "','port':'" + Escape(_port)
 + "','sport':'" + Escape(_sport)
 + "','password':'" + Escape(_passwd)
 + "','selectCertificate':'" + Escape(_selCertificate)
 + "','downloadUrl':'" + Escape(_downloadUrl)
 + "','autoConnect':'" + Escape(_autoConnect)
 + "','rememberMe':'" + Escape(_rememberMe)
 + "','username':'" + Escape(_userName)
 + "','disconnectRetry':'" + Escape(_disConnectRetry)
 + "','redirectAudio':'" + Escape(_redirectAudio)
 + "','useCompress':'" + Escape(_useCompress)
 + "','domain':'" + Escape(_domain)
 + "','isConnectStart':'" + Escape(_isConnectStart)
 + "','appFullpath':'" + Escape(_appFullPath)
 + "','workDir':'" + Escape(_workDir)
 //RDP 
 + "','colorDepth':'" + Escape(_colorDepath)
 + "','desktopBackground':'" + Escape(_desktopBackground)
 + "','fontSmooth':'" + Escape(_fontSmooth)
 + "','desktopLayout':'" + Escape(_desktopLayout)
 + "','visualStyle':'" + Escape(_visualStyle)
 + "','persistBitmap':'" + Escape(_persistBitmap)
 + "','rdpPort':'" + Escape(_rdpPort)
 + "','dragShowContent':'" + Escape(_dragShowContent)
 + "','widgetAnimate':'" + Escape(_widgetAnimate)
 + "','useRemoteFX':'" + Escape(_useRemoteFX)
 + "','localStorage':'" + Escape(_localStorage)
 + "','useNLA':'" + Escape(_useNLA)
 + "','useCustomRDPPort':'" + Escape(_useCustomRDPPort)
 + "','useSport':'" + Escape(_useSport)
 + "','useRedirect':'" + Escape(_useRedirect)
 + "','disableAll':'" + Escape(_disableAll)
 + "','desktop':'" + Escape(_desktop)
 //RDP END
 + "'}";
        }
    }
}
