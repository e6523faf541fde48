// Stand-in for the framework's System.Management (WMI), whose Mono version throws
// NotImplementedException. Covers only what DorveVio and CyvoVel ask:
// Win32_NetworkAdapterConfiguration (ServiceName, IPEnabled, IPAddress, IPSubnet,
// DefaultIPGateway) from this machine's interfaces, and Win32_OperatingSystem Caption.
// Anything else gives an empty collection.
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace System.Management
{
    public class ManagementObject
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// An unknown property name gives null here, while System.Management throws a
        /// ManagementException.
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                object value;
                properties.TryGetValue(propertyName, out value);
                return value;
            }
            set { properties[propertyName] = value; }
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>
    {
    }

    public class ManagementClass
    {
        readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            ManagementObjectCollection result = new ManagementObjectCollection();
            if (string.Equals(path, "Win32_NetworkAdapterConfiguration", StringComparison.OrdinalIgnoreCase))
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    // Loopback and non-running adapters are left out here, unlike WMI, which also
                    // lists adapters without IP, with IPEnabled false.
                    if (nic.NetworkInterfaceType == NetworkInterfaceType.Loopback || nic.OperationalStatus != OperationalStatus.Up)
                    {
                        continue;
                    }
                    IPInterfaceProperties props = nic.GetIPProperties();
                    List<string> addresses = new List<string>();
                    List<string> masks = new List<string>();
                    foreach (UnicastIPAddressInformation a in props.UnicastAddresses)
                    {
                        if (a.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            addresses.Add(a.Address.ToString());
                            masks.Add(a.IPv4Mask.ToString());
                        }
                    }
                    foreach (UnicastIPAddressInformation a in props.UnicastAddresses)
                    {
                        if (a.Address.AddressFamily == AddressFamily.InterNetworkV6)
                        {
                            addresses.Add(a.Address.ToString());
                            // Mono has no PrefixLength; IPv6 prefixes are given as 64.
                            masks.Add("64");
                        }
                    }
                    List<string> gateways = new List<string>();
                    foreach (GatewayIPAddressInformation g in props.GatewayAddresses)
                    {
                        gateways.Add(g.Address.ToString());
                    }
                    ManagementObject mo = new ManagementObject();
                    // Holds the interface name here, while WMI gives the name of the adapter
                    // driver's service.
                    mo["ServiceName"] = nic.Name;
                    mo["IPEnabled"] = addresses.Count > 0;
                    mo["IPAddress"] = addresses.Count > 0 ? addresses.ToArray() : null;
                    mo["IPSubnet"] = masks.Count > 0 ? masks.ToArray() : null;
                    mo["DefaultIPGateway"] = gateways.Count > 0 ? gateways.ToArray() : null;
                    result.Add(mo);
                }
            }
            return result;
        }
    }

    public class ManagementObjectSearcher
    {
        readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection result = new ManagementObjectCollection();
            if (query.IndexOf("Win32_OperatingSystem", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                ManagementObject os = new ManagementObject();
                os["Caption"] = RuntimeInformation.OSDescription;
                result.Add(os);
            }
            return result;
        }
    }
}
