/*
 * Static helpers that use WMI to read the local adapter address and the operating system caption,
 * and that test for, wait for or terminate processes by name. The methods that touch WMI or
 * processes catch their own exceptions and pass them to Util.log, returning an empty string or
 * false instead of throwing. The process helpers poll Process.GetProcessesByName every 100 ms and
 * have no timeout, so they can block their thread for as long as the watched condition lasts.
 */
using System;
using System.Linq;
using System.Management;
using System.Diagnostics;
using System.Threading;

namespace CyvoVel
{
    public class GlobalUtils
    {
        /// <summary>
        /// get local ip
        /// </summary>
        /// <returns></returns>
        public static string GetLocalIP()
        {
            //获得网卡IP
            string localIP = string.Empty;
            // The gateway and mask are only inputs to IsTrueIP; the method returns just the
            // address.
            string gateWay = string.Empty;
            string netMask = string.Empty;
            bool isFetched = false;

            try
            {
                // Walks every adapter configuration WMI reports. Adapters with IP disabled or
                // without a service name are skipped, as are those whose lower-cased service name
                // contains any of the listed substrings.
                ManagementClass managerClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
                foreach (ManagementObject managementObject in managerClass.GetInstances())
                {
                    string serviceName = managementObject["ServiceName"] as string;
                    bool ipEnabled = Convert.ToBoolean(managementObject["ipEnabled"]);
                    //必须是以太网卡，过虑拨号和专线，没有服务名的网卡跳过
                    if (ipEnabled == true && serviceName != null)
                    {
                        if (!serviceName.ToLower().Contains("vmnetadapter") && !serviceName.ToLower().Contains("ppoe") && !serviceName.ToLower().Contains("bthpan")
                            && !serviceName.ToLower().Contains("tapvpn") && !serviceName.ToLower().Contains("ndisip") && !serviceName.ToLower().Contains("sinforvnic"))
                        {
                            // WMI gives the addresses, gateways and masks as arrays; only the
                            // first element of each is used.
                            string[] ipAddresses = managementObject["IPAddress"] as string[];
                            string[] gateWays = managementObject["DefaultIPGateway"] as string[];
                            string[] subnetMasks = managementObject["IPSubnet"] as string[];
                            if (ipAddresses != null && ipAddresses.Length > 0)
                            {
                                localIP = ipAddresses[0];

                                if (gateWays != null && gateWays.Length > 0)
                                {
                                    gateWay = gateWays[0];
                                }
                                // An adapter with an address but no mask is passed over yet leaves
                                // localIP set; the isFetched check after the loop clears it again.
                                if (subnetMasks != null && subnetMasks.Length > 0)
                                {
                                    netMask = subnetMasks[0];
                                    //判断是否满足规则，如果满足就退出循环
                                    if (IsTrueIP(localIP, gateWay, netMask))
                                    {
                                        isFetched = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // Without an accepted adapter, the address of the last adapter examined is
                // discarded so that an empty string is returned.
                if (!isFetched)
                {
                    localIP = string.Empty;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }

            return localIP;
        }

        /// <summary>
        /// Accepts every address, gateway and mask combination; GetLocalIP uses it as its
        /// acceptance test.
        /// </summary>
        public static bool IsTrueIP(string ip, string gateway, string subset)
        {
            return true;
        }

        public static void KillProcess(string processName)
        {
            try
            {
                // Each pass asks every matching process to close its main window and kills those
                // where that request fails or that have not exited a second later, then rechecks
                // after 100 ms. The method does not return while any process with this name remains.
                while (Process.GetProcessesByName(processName).Count() > 0)
                {
                    {
                        // The list is fetched again rather than reused from the loop condition, so
                        // processes started since that check are included.
                        foreach (Process tempProcess in Process.GetProcessesByName(processName))
                        {
                            // CloseMainWindow returns false for a process without a main window,
                            // so such a process is killed at once, without the one-second wait.
                            if (!tempProcess.CloseMainWindow() || !tempProcess.WaitForExit(1000))
                                tempProcess.Kill();
                        }
                    }
                    Thread.Sleep(100);
                }
            }
            catch (Exception e)
            {
                // Any exception ends the whole loop, so processes still running at that point are
                // left as they are.
                Util.log(e.ToString());
            }
        }

        /// <summary>
        /// Check process whether is valid
        /// </summary>
        /// <returns></returns>
        public static bool ValidProcess(string processName)
        {
            try
            {
                // True when at least one process with this name runs; the name is matched without
                // the .exe extension, as GetProcessesByName expects.
                if (Process.GetProcessesByName(processName).Count() > 0)
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
            return false;
        }

        /// <summary>
        /// Wait process to start
        /// </summary>
        /// <returns></returns>
        public static void WaitProcess(string processName)
        {
            try
            {
                // Blocks with no timeout until a process with this name appears; if it never
                // starts, the calling thread does not return.
                while (Process.GetProcessesByName(processName).Count() <= 0)
                {
                    Thread.Sleep(100);
                }
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
        }

        /// <summary>
        /// get os friendly name
        /// </summary>
        /// <returns></returns>
        public static string GetOSFriendlyName()
        {
            string result = string.Empty;
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");
                foreach (ManagementObject os in searcher.Get())
                {
                    // Only the first row's Caption is taken; if WMI returns no rows, the result
                    // stays empty.
                    result = os["Caption"].ToString();
                    break;
                }
                return result;
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
            return string.Empty;
        }
    }
}
