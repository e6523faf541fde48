/*
 * Manages a fleet of thin clients from a Windows Forms main window. It builds the list of
 * addresses to scan, from app.data or from the local adapter's subnet, and hands it to the shared
 * TCManagerApi. It shows the devices found in a DataGridView and filters that grid. Each grid row
 * keeps its ThinClient on Tag, and the certificate filters, the properties dialog and the
 * certificate display read it back from there. DoTask applies every checked task to one device
 * using the settings held in the public fields and properties, and reports progress into the task
 * grid through DisplayTaskResult. An upgrade ends with GetTaskResult polling the rebooting device
 * until its version can be checked.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using CyvoVel;
using CyvoVel.TCCmd;
using static CyvoVel.TCEnums;
using TCOEMSwitch;
using static TCOEMSwitch.OEMSwitch;
using System.Management;

namespace DorveVio
{
    /// <summary>
    /// Settings fields are plain values read by DoTask at the moment each device is processed, so
    /// changing them while tasks run affects devices not yet handled. The manager and the selection
    /// count are static and shared by every instance.
    /// </summary>
    class FrmMainViewModel
    {
        /// <summary> 
        /// lan key settings
        /// </summary>
        public string strFrmMainCbResolutionListSelItem { get; set; }
        /// <summary>
        /// Index into the language code array in DoTask: 0 is en_US, 1 is ko_KR and 2 is zh_CN. Any
        /// other value throws there, which ends that device's task run with false.
        /// </summary>
        public int FrmMainCbLanguageListSelIndex { get; set; }
        /// <summary>
        /// Sent unchanged to ManagerPassword when the password task is checked; no length or
        /// content check is made here.
        /// </summary>
        public string strFrmMainTbPassword { get; set; }
        /// <summary>
        /// Passed as text to ManagerUSBOperate, so it must hold a value the device side accepts.
        /// </summary>
        public string strFrmMainCbUsbOperateSelItem { get; set; }
        /// <summary>
        /// jyclient key settings
        /// </summary>
        public int cbVAudioSelectItem { get; set; }
        /// <summary>
        /// Key text sent by the Citrix key task; the deletion task uses the separate certificate
        /// name field instead.
        /// </summary>
        public string strFrmMainTaskMgrTbCitrixKey { get; set; }
        /// <summary>
        /// Certificate text handed to ManagerIssuediTALCCertificate when the teaching software
        /// certificate task is checked.
        /// </summary>
        public string strFrmMainTcTeachingSoftwareCer { get; set; }
        /// <summary>
        /// Name of the Citrix certificate to remove, used only by the delete-Citrix-key task.
        /// </summary>
        public string strfrmMainTaskMgrTbCitrixCerName { get; set; }
        /// <summary>
        /// webpage key settings
        /// </summary>
        public int WifiOnOffIndex { get; set; }
        /// <summary>
        /// Kept as text and parsed with int.Parse in DoTask. A value of zero or less turns power
        /// save off while still passing the number, and non-numeric text throws, so the task run
        /// returns false.
        /// </summary>
        public string MonitorPowerSaveMinutes { get; set; }
        /// <summary>
        /// As with the other OnOff indices here, index 0 means enabled: DoTask turns 0 into true
        /// and any other index into false.
        /// </summary>
        public int UserConnectionOnOffIndex { get; set; }
        /// <summary>
        /// Copied onto the ThinClient with WifiPassword just before ManagerWiFiSetting is called,
        /// so the device object keeps these values afterwards.
        /// </summary>
        public string WifiSSID { get; set; }
        public string WifiPassword { get; set; }
        /// <summary>
        /// Index 0 sets IEEE8021xOn to true. Username and password are copied onto the ThinClient
        /// before Manager8021xSetting.
        /// </summary>
        public int IEEE8021xOnOffIndex { get; set; }
        public string IEEE8021xUsername { get; set; }
        public string IEEE8021xPassword { get; set; }
        /// <summary>
        /// kyclient key settings
        /// </summary>
        public string KYDServer { get; set; }
        /// <summary>
        /// Sent together with KYDServer in a single ManagerSetKYDServer call.
        /// </summary>
        public string KYDSound { get; set; }
        /// <summary>
        /// Passed directly as the on or off flag, unlike the index-based switches around it.
        /// </summary>
        public bool VNCOnOff { get; set; }
        public string VNCPassword { get; set; }
        /// <summary>
        /// Index 0 enables the automatic setting on the device; any other index disables it.
        /// </summary>
        public int AutomaticallyOnOffIndex { get; set; }
        /// <summary>
        /// teaching
        /// </summary>
        public int cbDualMonitorSelectItem = 0;
        /// <summary>
        /// For each toolbar, camera and printer switch below, index 0 is sent as true.
        /// </summary>
        public int SpiceToolbarOnOffIndex { get; set; }
        public int VmwareToolbarOnOffIndex { get; set; }
        public int CitrixHDXCameraIndex { get; set; }
        public int CitrixToolbarIndex { get; set; }
        public int CitrixPrinterIndex { get; set; }

        /// <summary>
        /// Index 0 passes true to ManagerSetUsbFlashRW; any other index passes false.
        /// </summary>
        public int USBSelectedIndex;
        /// <summary>
        /// Path handed to ManagerScreenshot unchanged.
        /// </summary>
        public string ScrotPath { get; set; }

        /// <summary>
        /// Index 0 passes true to ManagerJYClient.
        /// </summary>
        public int jyclientSelectIndex;
        /// <summary>
        /// classroom: host names and desktop binding
        /// </summary>
        public ClassRoom classRoom = new ClassRoom();

        /// <summary>
        /// Static backing field for TcSelCount, so the count is shared by all instances of this
        /// class.
        /// </summary>
        private static int _TcSelCount;
        /// <summary>
        /// Static, so every instance uses the same manager object. TcFindAllTc reads the backing
        /// field directly, so it must be assigned before devices are listed.
        /// </summary>
        public static TCManagerApi TCManagerApi { get => _GtcMgr; set => _GtcMgr = value; }

        /// <summary>
        /// Captions and messages are filled by the constructor from the UI culture, so an instance
        /// always holds one language for its whole life.
        /// </summary>
        private string FrmMainFunctionTextScanRange = string.Empty;
        private string FrmMainFunctionTextHalt = string.Empty;
        private string FrmMainFunctionTextReboot = string.Empty;
        private string FrmMainFunctionTextAttribute = string.Empty;
        private string FrmMainFunctionTextTCCount = string.Empty;
        private string FrmMainFunctionTextNotice = string.Empty;

        /// <summary>
        /// Shared backing store for the manager property above.
        /// </summary>
        private static TCManagerApi _GtcMgr;

        /// <summary>
        /// Status texts written into column 9 of the task grid by DisplayTaskResult. The
        /// certificate texts go into column 7 of the grids.
        /// </summary>
        private string TextWaitRunning = string.Empty;
        private string TextUpgradeRunning = string.Empty;
        private string TextSuccess = string.Empty;
        private string TextFail = string.Empty;
        private string TextUpgradeError = string.Empty;
        private string TextNoneCertificate = string.Empty;
        private string TextInvalidCertificate = string.Empty;
        private string TextValidCertificate = string.Empty;
        private string TextFindThinclientNoFound = string.Empty;
        private string TextFindThinclientDone = string.Empty;
        /// <summary>
        /// Static selection count shared across instances; nothing in this class changes it.
        /// </summary>
        public static int TcSelCount { get => _TcSelCount; set => _TcSelCount = value; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmMainViewModel()
        {
            // Only the exact culture name zh-CN selects the Chinese texts. Every other culture,
            // including other Chinese variants, gets the English set.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
            {
                FrmMainFunctionTextScanRange = "请在IP设置里设置扫描范围！";
                FrmMainFunctionTextHalt = "关机";
                FrmMainFunctionTextReboot = "重启";
                FrmMainFunctionTextAttribute = "属性";
                FrmMainFunctionTextTCCount = "找到终端个数:";
                FrmMainFunctionTextNotice = "提示";
                TextWaitRunning = "等待执行";
                TextUpgradeRunning = "正在执行";
                TextSuccess = "成功";
                TextFail = "失败";
                TextUpgradeError = "升级异常";
                TextNoneCertificate = "无";
                TextInvalidCertificate = "无效";
                TextValidCertificate = "有效";
                TextFindThinclientNoFound = "查找结束，没有发现终端！";
                TextFindThinclientDone = "查找结束！";
            }
            else
            {
                FrmMainFunctionTextScanRange = "Please set the scanned IP range!";
                FrmMainFunctionTextHalt = "Power Off";
                FrmMainFunctionTextReboot = "Restart";
                FrmMainFunctionTextAttribute = "Properties";
                FrmMainFunctionTextTCCount = "The number of discovered TC:";
                FrmMainFunctionTextNotice = "Notification";
                TextWaitRunning = "Waiting";
                TextUpgradeRunning = "Running";
                TextSuccess = "Success";
                TextFail = " Failure";
                TextUpgradeError = "Error";
                TextNoneCertificate = "None";
                TextInvalidCertificate = "Invalid";
                TextValidCertificate = "Valid";
                TextFindThinclientNoFound = "Scan done!";
                TextFindThinclientDone = "Scan done";
            }
        }

        /// <summary>
        /// 扫描线程
        /// </summary>
        /// <param name="tcMgr"></param>
        public void DoScanTask(TCManagerApi tcMgr)
        {
            // Exceptions from the manager are logged and swallowed, so the caller never learns
            // that a scan failed.
            try
            {
                // The scan runs only once the manager holds devices; a false return means a scan
                // is already in progress, which is logged and dropped.
                if (tcMgr.tcMgr.Count > 0)
                {
                    if (!tcMgr.ManagerScanThinClients())
                    {
                        tcMgr.Logger("System is busy now!");
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
        }

        /// <summary>
        /// 搜索设备
        /// </summary>
        public void ManagerInit()
        {
            // WMI enumeration of the network adapter configurations. It is used only to find the
            // subnet mask of the adapter that owns the local address.
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();

            IPSegment ips = null;
            string[] strRet = null;
            // The local address is excluded from every range built below and selects which
            // adapter's subnet is used.
            string localIP = GlobalUtils.GetLocalIP();
            bool isTxt = false;

            // The local subnet (address and mask of the adapter holding localIP) is the default
            // scan range when app.data gives none.
            foreach (ManagementObject mo in moc)
            {
                string[] addresses = mo["IPAddress"] as string[];
                // Only the first address of each adapter is compared. The loop does not break, so
                // if several adapters list localIP first, the last one sets ips.
                if (addresses != null && addresses[0].Equals(localIP))
                {
                    // The first subnet entry is taken as the mask for the first address, which
                    // matches the index used for the address check above.
                    ips = new IPSegment(localIP, (mo["IPSubnet"] as string[])[0]);
                }
            }

            // A non-empty app.data range takes priority; isTxt then stops the adapter-based range
            // below from being used at all.
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\app.data"))
            {
                // The file is read whole and split below. Its text must be two addresses joined by
                // a slash; without the slash, range[1] throws an IndexOutOfRangeException that is
                // not caught here.
                string defaultip = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "\\app.data");//读取ip段文件
                if (defaultip != null && defaultip != string.Empty && defaultip != "")
                {
                    int hostCount = 0;
                    // Once isTxt is set, the adapter subnet is ignored even if the file range
                    // later yields no hosts.
                    string[] range = defaultip.Split('/');
                    isTxt = true;

                    // GetAddressBytes returns network order, and the reversal turns it into an
                    // integer that grows with the address on little-endian machines. Adding one
                    // then steps to the next address, so a fourth octet of 255 is followed by 0
                    // with the third octet raised by one.
                    UInt32 first = BitConverter.ToUInt32(IPAddress.Parse(range[0]).GetAddressBytes().Reverse().ToArray(), 0);
                    UInt32 last = BitConverter.ToUInt32(IPAddress.Parse(range[1]).GetAddressBytes().Reverse().ToArray(), 0);

                    // First pass only counts the addresses to size the array; the local machine's
                    // own address is skipped so the tool never scans itself. A range from .10 to
                    // .20 with the local address inside gives 10 entries.
                    for (UInt32 ip = first; ip <= last; ip++)
                    {
                        // The same reversal converts the integer back into an address, so the
                        // comparison with localIP uses the normal dotted form.
                        IPAddress ipThis = new IPAddress(BitConverter.GetBytes(ip).Reverse().ToArray());
                        if (!ipThis.ToString().Equals(localIP))
                        {
                            hostCount++;
                        }
               
                    }

                    // A zero count leaves strRet null. This happens when the end address is below
                    // the start, or when the range holds only the local address, and then nothing
                    // is initialised.
                    if (hostCount > 0)
                    {
                        strRet = new string[hostCount];
                        int i = 0;
                        // Second pass repeats the same walk and fills the array, so its skip rule
                        // has to stay identical to the counting pass or the index will run past
                        // the end.

                        for (UInt32 ip = first; ip <= last; ip++)
                        {
                            IPAddress ipThis = new IPAddress(BitConverter.GetBytes(ip).Reverse().ToArray());
                            if (!ipThis.ToString().Equals(localIP))
                            {
                                strRet[i++] = ipThis.ToString();
                            }
                        }
                    }

                }
            }

            // This branch only runs when app.data is missing or empty; it scans the local subnet
            // held in ips, which stays null when no adapter holds localIP.
            if (!isTxt && ips != null)
            {
                // The adapter subnet is also walked twice, first to count and then to fill. Both
                // passes apply the same exclusion of localIP, so the array is filled exactly.
                int count = 0;
                // Hosts() gives the subnet's addresses as integers, and IpHelpers.ToIpString turns
                // each into dotted text for the comparison.
                foreach (UInt32 ip in ips.Hosts())
                {
                    if (!IpHelpers.ToIpString(ip).Equals(localIP))
                    {
                        count++;
                    }
                }
                // Ranges of 500 or more hosts are not scanned; the user is told instead to set an
                // explicit range in the IP settings.
                if (count > 0 && count < 500)
                {
                    strRet = new string[count];
                    int i = 0;
                    foreach (UInt32 ip in ips.Hosts())
                    {
                        if (!IpHelpers.ToIpString(ip).Equals(localIP))
                            strRet[i++] = IpHelpers.ToIpString(ip);
                    }
                }
                else if (count >= 500)
                {
                    // Reaching this point means app.data was missing or held empty text. The
                    // message is therefore shown in both branches, and no range is passed to the
                    // manager.
                    if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\app.data"))
                    {
                        string defaultip = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "\\app.data");//读取ip段文件
                        if (defaultip == null || defaultip == string.Empty || defaultip == "")
                        {
                            MessageBox.Show(FrmMainFunctionTextScanRange, FrmMainFunctionTextNotice);
                        }
                    }
                    else
                    {
                        MessageBox.Show(FrmMainFunctionTextScanRange, FrmMainFunctionTextNotice);
                    }
                }
            }

            // ManagerInit is called only when at least one address was collected, so an empty
            // range leaves the manager uninitialised.
            if (strRet != null && strRet.Length != 0 )
            {
                // The array length and the array are passed together, and the manager receives the
                // addresses in ascending order.
                TCManagerApi.ManagerInit(strRet.Length, strRet);
            }
        }

        /// <summary>
        /// 搜索当前可用的所有设备
        /// </summary>
        /// <param name="dgv"></param>
        public void TcFindAllTc(DataGridView dgv, int flag, JYfrmMain frmMain)
        {
            // The grid is rebuilt from scratch; only devices with a non-null Addr are shown, and
            // the completion message appears even if none were added.
            ClearDataGridView(dgv);
            // Iterates the manager's current device collection. Each device goes through
            // DisplayTCData, which adds or refreshes its row.
            foreach (CyvoVel.ThinClient tc in _GtcMgr.Manager().Values)
            {
                // With flag 0 and a non-null form, DisplayTCData increments ThinClientOnlineCount
                // for each new row. Clearing the grid does not reset that counter.
                if(tc.Addr != null)
                    DisplayTCData(dgv, tc, flag, frmMain);
            }
            MessageBox.Show(TextFindThinclientDone, FrmMainFunctionTextNotice, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 搜索当前类型
        /// </summary>
        /// <param name="dgv"></param>
        public void SearchThinclientByType(DataGridView dgv, string inputText, int flag, JYfrmMain frmMain)
        {
            try
            {
                // Column layout differs by flag: flag 0 grids have no checkbox column, flag 1
                // grids shift every data column one to the right.
                int cellsIdx = 0;
                // The index points at the product key column in each layout built by
                // DisplayTCData: column 1 for flag 0 and column 2 for any other flag. An empty
                // inputText matches every row, because Contains with an empty string is true.
                if (flag == 0)
                {
                    cellsIdx = 1;
                }
                else
                {
                    cellsIdx = 2;
                }

                // Every row is set visible or hidden, so rows hidden by an earlier filter reappear
                // when they match this one.
                foreach (DataGridViewRow dr in dgv.Rows)
                {
                    // Matching is a case-sensitive substring test; a null cell value throws and
                    // the catch below stops the filter part way through.
                    if (dr.Cells[cellsIdx].Value.ToString().Contains(inputText))
                    {
                        dr.Visible = true;
                        // The online count is only incremented here, never reset, so the caller
                        // must zero ThinClientOnlineCount before running a filter or counts add up
                        // across filters.
                        if (flag == 0)
                        {
                            JYfrmMain.ThinClientOnlineCount++;
                            frmMain.frmMainTcMgrLbTCCount.Text = JYfrmMain.ThinClientOnlineCount.ToString();
                        }
                    }
                    else
                    {
                        dr.Visible = false;
                    }
                }

            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
        }

        /// <summary>
        /// 搜索当前Name
        /// </summary>
        /// <param name="dgv"></param>
        public void SearchThinclientByName(DataGridView dgv, string inputText, int flag, JYfrmMain frmMain)
        {
            // Targets the Addr column, which is column 2 with flag 0 and column 3 otherwise, so
            // this filter matches on the device name stored in Addr.
            int cellsIdx = 0;
            if (flag == 0)
            {
                cellsIdx = 2;
            }
            else
            {
                cellsIdx = 3;
            }
            // Unlike the type filter, this one has no try/catch, so a null cell propagates to the
            // caller.
            foreach (DataGridViewRow dr in dgv.Rows)
            {
                // The match is case sensitive; for example, input lab matches Lab-01 only if the
                // letters case agree.
                if (dr.Cells[cellsIdx].Value.ToString().Contains(inputText))
                {
                    dr.Visible = true;
                    if (flag == 0)
                    {
                        ++JYfrmMain.ThinClientOnlineCount;
                        frmMain.frmMainTcMgrLbTCCount.Text = JYfrmMain.ThinClientOnlineCount.ToString();
                    }
                }
                else
                {
                    dr.Visible = false;
                }
            }
        }

        /// <summary>
        /// 搜索当前IP地址
        /// </summary>
        /// <param name="dgv"></param>
        public void SearchThinclientByIP(DataGridView dgv, string inputText, int flag, JYfrmMain frmMain)
        {
            // Targets the IP column, which is column 3 with flag 0 and column 4 otherwise. A
            // partial match counts, so input .1 also shows addresses containing .10 or .100.
            int cellsIdx = 0;
            if (flag == 0)
            {
                cellsIdx = 3;
            }
            else
            {
                cellsIdx = 4;
            }
            foreach (DataGridViewRow dr in dgv.Rows)
            {
                // Each visible match with flag 0 raises the shared online count, so the label
                // shows the number of matching rows only if the count was zeroed beforehand.
                if (dr.Cells[cellsIdx].Value.ToString().Contains(inputText))
                {
                    dr.Visible = true;
                    if (flag == 0)
                    {
                        JYfrmMain.ThinClientOnlineCount++;
                        frmMain.frmMainTcMgrLbTCCount.Text = JYfrmMain.ThinClientOnlineCount.ToString();
                    }
                }
                else
                {
                    dr.Visible = false;
                }
            }
        }

        /// <summary>
        /// 搜索当前固件版本
        /// </summary>
        /// <param name="dgv"></param>
        public void SearchThinclientByImgVersion(DataGridView dgv, string inputText, int flag, JYfrmMain frmMain)
        {
            // Targets the version column, which is column 5 with flag 0 and column 6 otherwise.
            int cellsIdx = 0;
            if (flag == 0)
            {
                cellsIdx = 5;
            }
            else
            {
                cellsIdx = 6;
            }
            foreach (DataGridViewRow dr in dgv.Rows)
            {
                // Substring matching means a short version text also shows rows whose version
                // merely contains it.
                if (dr.Cells[cellsIdx].Value.ToString().Contains(inputText))
                {
                    dr.Visible = true;
                    if (flag == 0)
                    {
                        JYfrmMain.ThinClientOnlineCount++;
                        frmMain.frmMainTcMgrLbTCCount.Text = JYfrmMain.ThinClientOnlineCount.ToString();
                    }
                }
                else
                {
                    dr.Visible = false;
                }
            }
        }


        public void SearchThinclientByNoneCertificate(DataGridView dgv, string inputText, int flag, JYfrmMain frmMain)
        {

            // Filters on the status stored on the row's Tag, not on the text in the certificate
            // column; inputText is not used.
            foreach (DataGridViewRow dr in dgv.Rows)
            {
                // The cast reads the ThinClient placed on Tag by DisplayTCData. A row with a null
                // Tag throws on the status read, and this method has no catch.
                ThinClient thinClient = (ThinClient)dr.Tag;
                if (thinClient.CertificateStatus == TCCertificateStatus.None)
                {
                    dr.Visible = true;
                    if (flag == 0)
                    {
                        JYfrmMain.ThinClientOnlineCount++;
                        frmMain.frmMainTcMgrLbTCCount.Text = JYfrmMain.ThinClientOnlineCount.ToString();
                    }
                }
                else
                {
                    dr.Visible = false;
                }
            }
        }

        /// <summary>
        /// Same Tag-based filter as above, showing only rows whose device reports a matching
        /// certificate. Exceptions from a missing Tag reach the caller.
        /// </summary>
        public void SearchThinclientByMatchCertificate(DataGridView dgv, int flag, JYfrmMain frmMain)
        {
            foreach (DataGridViewRow dr in dgv.Rows)
            {
                ThinClient thinClient = (ThinClient)dr.Tag;
                if (thinClient.CertificateStatus == TCCertificateStatus.Match)
                {
                    dr.Visible = true;
                    if (flag == 0)
                    {
                        JYfrmMain.ThinClientOnlineCount++;
                        frmMain.frmMainTcMgrLbTCCount.Text = JYfrmMain.ThinClientOnlineCount.ToString();
                    }

                }
                else
                {
                    dr.Visible = false;
                }
            }
        }

        /// <summary>
        /// Rows whose device reports a non-matching certificate stay visible. Unlike the two
        /// filters above, a failed row read is logged, and the rows after it keep their previous
        /// visibility.
        /// </summary>
        public void SearchThinclientByNoMatchCertificate(DataGridView dgv, int flag, JYfrmMain frmMain)
        {
            try
            {
                foreach (DataGridViewRow dr in dgv.Rows)
                {
                    ThinClient thinClient = (ThinClient)dr.Tag;
                    if (thinClient.CertificateStatus == TCCertificateStatus.NoMatch)
                    {
                        dr.Visible = true;
                        if (flag == 0)
                        {
                            JYfrmMain.ThinClientOnlineCount++;
                            frmMain.frmMainTcMgrLbTCCount.Text = JYfrmMain.ThinClientOnlineCount.ToString();
                        }
                    }
                    else
                    {
                        dr.Visible = false;
                    }
                }
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
        }

        /// <summary>
        /// Resets the filter to every row whose device has a non-empty Addr, counting them for flag
        /// 0 in the same way as the other filters.
        /// </summary>
        public void FindAllTC(DataGridView dgv, int flag, JYfrmMain frmMain)
        {
            try
            {
                foreach (DataGridViewRow dr in dgv.Rows)
                {
                    ThinClient thinClient = (ThinClient)dr.Tag;
                    // Compares with string.Empty only; a null Addr still counts as present.
                    if (thinClient.Addr != string.Empty)
                    {
                        dr.Visible = true;
                        if (flag == 0)
                        {
                            JYfrmMain.ThinClientOnlineCount++;
                            frmMain.frmMainTcMgrLbTCCount.Text = JYfrmMain.ThinClientOnlineCount.ToString();
                        }
                    }
                    else
                    {
                        dr.Visible = false;
                    }
                }
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }

        }

        /// <summary>
        /// 清除DataGridView
        /// </summary>
        /// <param name="dgv"></param>
        public void ClearDataGridView(DataGridView dgv)
        {
            // Removes rows only. Columns, the shared online count and the ThinClient objects held
            // by the manager are untouched.
            dgv.Rows.Clear();
        }
        /// <summary>
        /// 显示设备信息
        /// </summary>
        /// <param name="dgv"></param>
        public void DisplayTCData(DataGridView dgv, ThinClient tc, int flag, JYfrmMain frmMain)
        {
            try
            {
                // Flag values other than 0 and 1 match no case, so nothing is added or refreshed.
                switch (flag)
                {
                    // Flag 0 layout: index, key, name, IP, MAC, version, then properties, power
                    // off and restart buttons in columns 7 to 9.
                    case 0:
                        bool find = false;
                        // Rows whose Addr contains "NOLICENSE" skip the duplicate check and are
                        // always appended as new rows.
                        if (dgv.RowCount > 0 && !tc.Addr.Contains("NOLICENSE"))
                        {
                            foreach (DataGridViewRow row in dgv.Rows)
                            {
                                // A matching device refreshes its network config; the row is
                                // replaced only if the IP changed, and the replacement is appended
                                // at the end, so row order shifts.
                                if (row.Cells[2].Value.ToString().Equals(tc.Addr))
                                {
                                    // The IP comparison that follows reads tc.IP after this call.
                                    TCManagerApi.ManagerGetNetworkConfig(tc);
                                    if (!tc.IP.Equals(row.Cells[3].Value.ToString()))
                                    {
                                        dgv.Rows.Remove(row);
                                        // The replacement keeps the original row number from
                                        // column 0, which must hold an int as set for new rows
                                        // below. Column 6 is left empty, as in new rows.
                                        dgv.Rows.Add((int)row.Cells[0].Value, tc.ProductKey, tc.Addr, tc.IP, tc.Mac, tc.Version, null, FrmMainFunctionTextAttribute, FrmMainFunctionTextHalt, FrmMainFunctionTextReboot);
                                        dgv.Rows[dgv.Rows.Count - 1].Tag = tc;
                                    }
                                    // A match with an unchanged IP leaves the row as it is and
                                    // skips the count increment below, so refreshes are not
                                    // counted twice.
                                    find = true;
                                    break;
                                }
                            }
                        }
                        if (!find)
                        {


                            // A null form only skips the counter update; the row is still added.
                            if (frmMain != null)
                            {
                                JYfrmMain.ThinClientOnlineCount++;
                                frmMain.frmMainTcMgrLbTCCount.Text = JYfrmMain.ThinClientOnlineCount.ToString();
                            }
                            // The row number shown is the grid position plus one, e.g. the third
                            // row added shows 3.
                            int rowIndex = dgv.Rows.Add();
                            dgv.Rows[rowIndex].Cells[0].Value = rowIndex + 1;
                            dgv.Rows[rowIndex].Cells[1].Value = tc.ProductKey;
                            dgv.Rows[rowIndex].Cells[2].Value = tc.Addr;
                            dgv.Rows[rowIndex].Cells[3].Value = tc.IP;
                            dgv.Rows[rowIndex].Cells[4].Value = tc.Mac;
                            dgv.Rows[rowIndex].Cells[5].Value = tc.Version;
                            // Columns 7 to 9 take the localized button captions, and column 6
                            // stays empty in this layout.
                            dgv.Rows[rowIndex].Cells[7].Value = FrmMainFunctionTextAttribute;
                            dgv.Rows[rowIndex].Cells[8].Value = FrmMainFunctionTextHalt;
                            dgv.Rows[rowIndex].Cells[9].Value = FrmMainFunctionTextReboot;
                            // The ThinClient is stored on the row's Tag; the certificate filters
                            // and the properties dialog read it back from there.
                            dgv.Rows[dgv.Rows.Count - 1].Tag = tc;

                        }


                        break;
                    // Flag 1 layout has a checkbox in column 0 and the certificate status in
                    // column 7, coloured yellow for none, green for valid and red for invalid.
                    case 1:
                        {
                            bool find1 = false;
                            if (dgv.RowCount > 0)
                            {
                                // This loop has no break, so every row with a matching name is
                                // processed.
                                foreach (DataGridViewRow row in dgv.Rows)
                                {
                                    // Here the name sits in column 3 and the IP in column 4, one
                                    // column to the right of the flag 0 layout.
                                    if (row.Cells[3].Value.ToString().Equals(tc.Addr))
                                    {
                                        TCManagerApi.ManagerGetNetworkConfig(tc);
                                        if (!tc.IP.Equals(row.Cells[4].Value.ToString()))
                                        {
                                            dgv.Rows.Remove(row);
                                            // The replacement row is added unchecked and carries
                                            // over the old row number and certificate text.
                                            // Columns 8 and 9 are filled with empty strings.
                                            dgv.Rows.Add(false, row.Cells[1].Value, tc.ProductKey, tc.Addr, tc.IP, tc.Mac, tc.Version, row.Cells[7].Value, "", "");
                                            dgv.Rows[dgv.Rows.Count - 1].Tag = tc;
                                        }
                                        find1 = true;
                                    }
                                }
                            }

                            if (!find1)
                            {
                                int index = dgv.Rows.Add();
                                dgv.Rows[index].Cells[0].Value = false;// checkbox
                                // The visible row number is the grid position plus one, for
                                // example 1 for the first row added.
                                dgv.Rows[index].Cells[1].Value = index + 1;
                                dgv.Rows[index].Cells[2].Value = tc.ProductKey;
                                dgv.Rows[index].Cells[3].Value = tc.Addr;
                                dgv.Rows[index].Cells[4].Value = tc.IP;
                                dgv.Rows[index].Cells[5].Value = tc.Mac;
                                dgv.Rows[index].Cells[6].Value = tc.Version;
                                dgv.Rows[index].Cells[8].Value = "";//showing para
                                dgv.Rows[index].Cells[9].Value = "";//showing para
                                // frmMain is dereferenced here, so flag 1 needs a non-null form,
                                // unlike flag 0.
                                switch (frmMain.TCMCerStatus(tc))
                                {
                                    case TCCertificateStatus.None:
                                        dgv.Rows[index].Cells[7].Value = TextNoneCertificate;
                                        dgv.Rows[index].Cells[7].Style.BackColor = Color.Yellow;
                                        break;
                                    case TCCertificateStatus.Match:
                                        dgv.Rows[index].Cells[7].Value = TextValidCertificate;
                                        dgv.Rows[index].Cells[7].Style.BackColor = Color.Green;
                                        break;
                                    case TCCertificateStatus.NoMatch:
                                        dgv.Rows[index].Cells[7].Value = TextInvalidCertificate;
                                        dgv.Rows[index].Cells[7].Style.BackColor = Color.Red;
                                        break;
                                }
                                // Tag is set on the last row, which is the row just added at
                                // index.
                                dgv.Rows[dgv.Rows.Count - 1].Tag = tc;
                            }

                            break;
                        }
                }
            }
            catch (Exception ae)
            {
                Util.log(ae.ToString());
            }
        }

        public void DispalyTCInformation(ThinClient tc, JYfrmMain frmMain)
        {
        }

        public void TcDeviceAttribute(frmDeviceAttribute frmDA, TabPage page, DataGridView dataGVResult)
        {
            try
            {
                // The dialog gets the ThinClient of the current row through its Tag; with no
                // current row the exception is only logged.
                frmDA.Tag = dataGVResult.Rows[dataGVResult.CurrentRow.Index].Tag;
                // The tab is selected before the modal ShowDialog, so the dialog opens on the
                // requested page, and the call blocks until the dialog closes.
                frmDA.tabCtrlDeviceAttribute.SelectedTab = page;
                frmDA.ShowDialog();
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
        }

        /// <summary>
        /// taskType 0 waiting, 1 finished, 2 upgrade running, 3 upgrade error, 4 upgrade finished
        /// with the new version written to column 6. Every row whose column 3 contains the device's
        /// Addr is updated, so a name that is a substring of another also matches.
        /// </summary>
        public void DisplayTaskResult(JYfrmMain frmMain, ThinClient tc, int taskType, bool result)
        {
            try
            {
                // 任务线程（含 GetTaskResult）调用时转到界面线程
                if (frmMain.InvokeRequired)
                {
                    // Invoke is synchronous, so a worker calling this waits until the UI thread
                    // has written the status, and the return skips a second pass on the worker.
                    frmMain.Invoke(new Action(() => DisplayTaskResult(frmMain, tc, taskType, result)));
                    return;
                }
                // All rows are scanned without breaking, so every row that matches the name gets
                // the same status.
                foreach (DataGridViewRow dgvr in frmMain.dgvTaskDisplay.Rows)
                {
                    switch (taskType)
                    {
                        case 0:
                            // The null check keeps empty rows from throwing. A null tc.Addr still
                            // throws inside Contains, and the exception is logged.
                            if (dgvr.Cells[3].Value != null && dgvr.Cells[3].Value.ToString().Contains(tc.Addr))
                            {
                                dgvr.Cells[9].Value = TextWaitRunning;
                                dgvr.Cells[9].Style.ForeColor = Color.Gold;
                            }
                            break;
                        case 1:
                            if (dgvr.Cells[3].Value != null && dgvr.Cells[3].Value.ToString().Contains(tc.Addr))
                            {
                                // For taskType 1 the result flag picks both the text and the
                                // colour: success is green and failure is red.
                                dgvr.Cells[9].Value = result ? TextSuccess : TextFail;
                                if (result)
                                {
                                    dgvr.Cells[9].Style.ForeColor = Color.Green;
                                }
                                else
                                {
                                    dgvr.Cells[9].Style.ForeColor = Color.Red;
                                }
                            }
                            break;
                        case 2:
                            if (dgvr.Cells[3].Value != null && dgvr.Cells[3].Value.ToString().Contains(tc.Addr))
                            {
                                dgvr.Cells[9].Value = TextUpgradeRunning;
                                dgvr.Cells[9].Style.ForeColor = Color.Blue;
                            }
                            break;
                        case 3:
                            if (dgvr.Cells[3].Value != null && dgvr.Cells[3].Value.ToString().Contains(tc.Addr))
                            {
                                dgvr.Cells[9].Value = TextUpgradeError;
                                dgvr.Cells[9].Style.ForeColor = Color.Red;
                            }
                            break;
                        case 4:
                            if (dgvr.Cells[3].Value != null && dgvr.Cells[3].Value.ToString().Contains(tc.Addr))
                            {
                                // The version shown is tc.Version at the time of the call, so it
                                // reflects whatever the device object last reported.
                                dgvr.Cells[6].Value = tc.Version;
                                dgvr.Cells[9].Value = result ? TextSuccess : TextFail;
                                if (result)
                                {
                                    dgvr.Cells[9].Style.ForeColor = Color.Green;
                                }
                                else
                                {
                                    dgvr.Cells[9].Style.ForeColor = Color.Red;
                                }
                            }
                            break;
                    }
                }

            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
        }

        /*
         * 创建用户名
         */
        private string getUserName(string prefix, string suffix, int idx)
        {
            // A blank suffix returns the prefix alone, so every device gets the same user name.
            if (string.IsNullOrWhiteSpace(suffix))
                return prefix;

            // The suffix must be numeric, or int.Parse throws and DoTask returns false. Its length
            // sets the minimum width: prefix u, suffix 007 and idx 3 give 7 + 3 = 10, formatted
            // D3, giving u010.
            int num = int.Parse(suffix);
            int length = suffix.Length;
            int number = num + idx;
            // The D format pads but never truncates, so suffix 99 with idx 5 gives 104, which is
            // wider than the suffix.
            return prefix + number.ToString("D" + length);
        }

        /// <summary>
        /// Same numbering as getUserName but with no blank-suffix guard, so an empty suffix throws.
        /// </summary>
        private string getHostNameFormats(string prefix, string suffix, int idx)
        {
            // Example: prefix pc, suffix 01 and idx 0 give pc01, and idx 1 gives pc02. Numbering
            // follows the device's position among the checked devices.
            int num = int.Parse(suffix);
            int length = suffix.Length;
            int number = num + idx;
            return prefix + number.ToString("D" + length);
        }

        /// <summary>
        /// 在工作线程里对一台终端执行任务页勾选的每个任务（frmMain.CheckedTasks），任一失败即返回 false；
        /// 主机名和桌面绑定按终端在勾选终端中的顺序编号。固件升级包已由 ManagerPrepareUpdate 准备好。
        /// </summary>
        public bool DoTask(JYfrmMain frmMain, ThinClient tc)
        {
            // Compound &= evaluates every call, so each checked task still runs after an earlier
            // one failed, and the overall result is false if any one failed.
            bool result = true;
            List<CheckBox> tasks = frmMain.CheckedTasks;
            // IndexOf returns -1 for a device that is not among the checked devices. Its host name
            // and user name numbers then fall one below the suffix value.
            int idx = frmMain.CheckedThinClients.IndexOf(tc);
            // The order of both arrays must follow the order of the form's list entries, because
            // the selected index is used directly.
            string[] strLanguage = { "en_US", "ko_KR", "zh_CN" };
            string[] strDualMonitor = { "clone", "extend" };
            try
            {
                // Tasks run in this fixed order whatever order they were checked in. The upgrade
                // is last, so every other setting is applied before the device reboots.
                if (tasks.Contains(frmMain.frmMainTaskMgrChkResolution))
                    result &= TCManagerApi.ManagerDisplay(tc, strFrmMainCbResolutionListSelItem);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkLanguage))
                    result &= TCManagerApi.ManagerLanguage(tc, strLanguage[FrmMainCbLanguageListSelIndex]);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkPassword))
                    result &= TCManagerApi.ManagerPassword(tc, strFrmMainTbPassword);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkUsbOperate))
                    result &= TCManagerApi.ManagerUSBOperate(tc, strFrmMainCbUsbOperateSelItem);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkVAudio))
                    result &= TCManagerApi.ManagerVAudio(tc, cbVAudioSelectItem == 0);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkCitrixKey))
                    result &= TCManagerApi.ManagerIssuedCitrixCer(tc, strFrmMainTaskMgrTbCitrixKey);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkDelCitrixKey))
                    result &= TCManagerApi.ManagerDeleteCitrixCer(tc, strfrmMainTaskMgrTbCitrixCerName);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkTeachingSoftwareCer))
                    result &= TCManagerApi.ManagerIssuediTALCCertificate(tc, strFrmMainTcTeachingSoftwareCer);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkWifi))
                {
                    // The device side takes the WiFi switch as 1 or 0 rather than a bool; index 0
                    // gives 1.
                    tc.WifiOn = WifiOnOffIndex == 0 ? 1 : 0;
                    tc.WifiSSID = WifiSSID;
                    tc.WifiPassword = WifiPassword;
                    result &= TCManagerApi.ManagerWiFiSetting(tc);
                }
                if (tasks.Contains(frmMain.frmMainTaskMgrChkPowerSave))
                {
                    int minutes = int.Parse(MonitorPowerSaveMinutes);
                    // The minutes value is passed alongside the switch, so a positive number both
                    // enables power save and sets its delay.
                    result &= TCManagerApi.ManagerSetMonitorPowerSave(tc, minutes > 0, minutes);
                }
                if (tasks.Contains(frmMain.frmMainTaskMgrChkUserConnection))
                    result &= TCManagerApi.ManagerSetUserConnectionWindow(tc, UserConnectionOnOffIndex == 0);
                if (tasks.Contains(frmMain.frmMainTaskMgrChk8021x))
                {
                    tc.IEEE8021xOn = IEEE8021xOnOffIndex == 0;
                    tc.IEEE8021xUsername = IEEE8021xUsername;
                    tc.IEEE8021xPassword = IEEE8021xPassword;
                    result &= TCManagerApi.Manager8021xSetting(tc);
                }
                if (tasks.Contains(frmMain.frmMainTaskMgrChkKYD))
                    result &= TCManagerApi.ManagerSetKYDServer(tc, KYDServer, KYDSound);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkVNC))
                    result &= TCManagerApi.ManagerSetVNCServer(tc, VNCOnOff, VNCPassword);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkAutomatically))
                    result &= TCManagerApi.ManagerAutomatically(tc, AutomaticallyOnOffIndex == 0);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkDualMonitor))
                    result &= TCManagerApi.ManagerSetDualMonitor(tc, strDualMonitor[cbDualMonitorSelectItem]);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkSpiceToolbar))
                    result &= TCManagerApi.ManagerSpiceToolbar(tc, SpiceToolbarOnOffIndex == 0);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkVmwareToolbar))
                    result &= TCManagerApi.ManagerVmwareToolbar(tc, VmwareToolbarOnOffIndex == 0);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkCitrixHDXCamera))
                    result &= TCManagerApi.ManagerCitrixHDXCamera(tc, CitrixHDXCameraIndex == 0);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkCitrixToolbar))
                    result &= TCManagerApi.ManagerCitrixToolbar(tc, CitrixToolbarIndex == 0);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkCitrixPrinter))
                    result &= TCManagerApi.ManagerCitrixPrinter(tc, CitrixPrinterIndex == 0);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkUsbFlash))
                    result &= TCManagerApi.ManagerSetUsbFlashRW(tc, USBSelectedIndex == 0);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkScreenshot))
                    result &= TCManagerApi.ManagerScreenshot(tc, ScrotPath);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkJYClient))
                    result &= TCManagerApi.ManagerJYClient(tc, jyclientSelectIndex == 0);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkTCMCertificate))
                    result &= TCManagerApi.ManagerEncryptKey(tc);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkDelTCMCertificate))
                    result &= TCManagerApi.ManagerDelTCMCertificate(tc);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkHostName))
                    result &= TCManagerApi.ManagerSetHostname(tc, getHostNameFormats(classRoom.ThinClientNamePR, classRoom.ThinClientNamePostfix, idx));
                if (tasks.Contains(frmMain.frmMainTaskMgrChkDesktopBinding))
                    result &= TCManagerApi.ManagerDesktopBinding(tc, classRoom.ServerAddress + ";" +
                        getUserName(classRoom.UserNamePR, classRoom.UserNamePostfix, idx) + ";" + classRoom.Password);
                if (tasks.Contains(frmMain.frmMainTaskMgrChkUpgrade))
                {
                    // 终端重启后 GetTaskResult 比较版本
                    bool update = TCManagerApi.ManagerSystemUpdate(tc);
                    // The task grid shows running when the update started and the error state when
                    // it did not.
                    DisplayTaskResult(frmMain, tc, update ? 2 : 3, update);
                    // The && short-circuits, so the long reboot poll only happens when
                    // ManagerSystemUpdate returned true.
                    result &= update && GetTaskResult(tc, frmMain);
                }
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
                // An exception stops the remaining tasks for this device and forces a false result
                // after logging.
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 任务列表第 7 列显示 TCMCerStatus 读出的证书状态：无（黄）、有效（绿）、无效（红）
        /// </summary>
        public void DisplayCertificateStatus(JYfrmMain frmMain, ThinClient tc)
        {
            try
            {
                // The status is read on the calling thread before Invoke, so only the grid update
                // runs on the UI thread.
                TCCertificateStatus status = frmMain.TCMCerStatus(tc);
                frmMain.Invoke(new Action(() =>
                {
                    foreach (DataGridViewRow dgvr in frmMain.dgvTaskDisplay.Rows)
                    {
                        // Rows are matched by reference to the ThinClient on Tag, not by name as
                        // in DisplayTaskResult, so only the row holding this exact object changes.
                        if (dgvr.Tag == tc)
                        {
                            // None gives the none text on yellow, Match gives the valid text on
                            // green, and any other status gives the invalid text on red.
                            dgvr.Cells[7].Value = status == TCCertificateStatus.None ? TextNoneCertificate
                                : status == TCCertificateStatus.Match ? TextValidCertificate : TextInvalidCertificate;
                            dgvr.Cells[7].Style.BackColor = status == TCCertificateStatus.None ? Color.Yellow
                                : status == TCCertificateStatus.Match ? Color.Green : Color.Red;
                        }
                    }
                }));
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
        }

        public bool IsThinclientConnect(ThinClient tc)
        {
            try
            {
                // Any exception from the scan is written to the trace and treated as not
                // connected, so GetTaskResult simply keeps polling.
                return TCManagerApi.ManagerScanThinClient(tc);
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Polls up to 120 times at about 9 to 10 seconds each, so the wait can last roughly 20
        /// minutes.
        /// </summary>
        public bool GetTaskResult(ThinClient tc, JYfrmMain frmMain)
        {
            bool result = false;
            // Each pass sleeps 9 seconds, plus 1 more when the first check succeeds, so 120 passes
            // bound the wait.
            int waitForRebootTimes = 120;
            try
            {
                while (waitForRebootTimes > 0)
                {
                    // The first sleep comes before the first check, which gives the device time to
                    // begin rebooting before it is probed.
                    Thread.Sleep(9000);

                    // The device must answer two checks one second apart before its version is
                    // read, so a brief reply during reboot is not taken as done.
                    if (IsThinclientConnect(tc))
                    {
                        Thread.Sleep(1000);
                        if (IsThinclientConnect(tc))
                        {
                            // The version is read from the ThinClient object after the two
                            // successful checks.
                            string taskVertion = tc.Version;
                            Util.log(tc.Addr + "tc.Version" + taskVertion + " ManagerFirmwareVersion:" + TCManagerApi.ManagerFirmwareVersion());
                            Util.log(tc.Addr + "tc.UiVertion" + taskVertion + "ManagerUIVertion:" + TCManagerApi.ManagerUIVertion());
                            // "E" and "X" are removed from the reported version before it is
                            // compared with the manager's firmware version.
                            taskVertion = taskVertion.Replace("E", "");
                            taskVertion = taskVertion.Replace("X", "");
                            // The result counts as failed only when both firmware and UI versions
                            // differ; a match on either one yields true.
                            if (taskVertion != TCManagerApi.ManagerFirmwareVersion() && tc.UiVersion != TCManagerApi.ManagerUIVertion())
                            {
                                break;
                            }
                            result = true;
                            break;
                        }
                    }
                    // Every pass that does not end the loop makes one more scan just to print its
                    // result to the console.
                    Console.WriteLine("GtcManager.ManagerScanOne(tc) = {0}", TCManagerApi.ManagerScanThinClient(tc));
                    // The counter falls only on passes that did not break, so a value of zero
                    // afterwards means every attempt was used.
                    waitForRebootTimes--;
                }

                // The upgrade-error state is shown only when all attempts ran out; an early break
                // on a version mismatch returns false without updating the task row.
                if (waitForRebootTimes == 0 && !result)
                {
                    // Task type 3 ignores the result flag, so passing true here does not change
                    // what is shown.
                    DisplayTaskResult(frmMain, tc, 3, true);
                }
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }

            // An exception during polling is logged and leaves result false, without any status
            // change in the task grid.
            return result;
        }


    }//Calss frmMainViewModel
}
