/*
 * Holds six string settings (a server address, two user-name parts, a password and two
 * thin-client-name parts) as plain get/set properties, so each value stays null until assigned.
 */
namespace CyvoVel
{
    /// <summary>
    /// No property checks or changes its value, so empty or null strings are stored and returned
    /// exactly as given.
    /// </summary>
    public class ClassRoom
    {
        private string _serverAddress;
        private string _userNamePR; 
        private string _userNamePostfix;
        private string _password;
        private string _thinClientNamePR;
        private string _thinClientNamePostfix;
        public string ServerAddress
        {
            get {
                return _serverAddress;
            }
            set
            {
                _serverAddress = value;
            }
        }
        /// <summary>
        /// UserNamePR and UserNamePostfix are kept as separate values; nothing in this class joins
        /// them.
        /// </summary>
        public string UserNamePR
        {
            get
            {
                return _userNamePR;
            }
            set
            {
                _userNamePR = value;
            }
        }
        public string UserNamePostfix
        {
            get
            {
                return _userNamePostfix;
            }
            set
            {
                _userNamePostfix = value;
            }
        }
        /// <summary>
        /// The password is held and returned as an ordinary string, the same as the other settings.
        /// </summary>
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
            }
        }
        public string ThinClientNamePR
        {
            get
            {
                return _thinClientNamePR;
            }
            set
            {
                _thinClientNamePR = value;
            }
        }
        public string ThinClientNamePostfix
        {
            get
            {
                return _thinClientNamePostfix;
            }
            set
            {
                _thinClientNamePostfix = value;
            }
        }
    }
}
