/*
 * Holds one switch per supported connection type. Each switch is an "on"/"off" string that starts
 * as "off", so a new instance has every type disabled. The properties only read and write their
 * backing fields, with no checks. Nothing in the class ties the switches together, so any number
 * of them may be "on" at once, and a value other than "on" or "off" is stored as given.
 */
namespace CyvoVel
{
    public class TCConnectType
    {
        /// <summary>
        /// Each backing field sits directly above its property, which is the only code in the class
        /// that touches it.
        /// </summary>
        private string _synergy = "off";
        public string Synergy
        {
            get { return _synergy; }
            set { _synergy = value; }
        }
        private string _deskpool = "off";
        public string Deskpool
        {
            get { return _deskpool; }
            set { _deskpool = value; }
        }
        private string _rdp = "off";
        public string Rdp
        {
            get { return _rdp; }
            set { _rdp = value; }
        }
        private string _spice = "off";
        public string Spice
        {
            get { return _spice; }
            set { _spice = value; }
        }
        private string _firefox = "off";
        public string Firefox
        {
            get { return _firefox; }
            set { _firefox = value; }
        }
        private string _ovirt = "off";
        public string Ovirt
        {
            get { return _ovirt; }
            set { _ovirt = value; }

        }
        private string _citrixReceiver = "off";
        public string CitrixReceiver
        {
            get { return _citrixReceiver; }
            set { _citrixReceiver = value; }
        }
        private string _vmwareView = "off";
        public string VMwareView
        {
            get { return _vmwareView; }
            set { _vmwareView = value; }
        }
        private string _rds = "off";
        public string Rds
        {
            get { return _rds; }
            set { _rds = value; }
        }
        private string _hdp = "off";
        public string Hdp
        {
            get { return _hdp; }
            set { _hdp = value; }
        }
    }
}
