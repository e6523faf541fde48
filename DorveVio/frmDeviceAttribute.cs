/*
 * Shows and changes the settings of one thin client, whose ThinClient object must be in Tag before
 * the form loads. The constructor builds the controls, fills their texts from res, applies OEM
 * branding and hides the add-connection buttons the device may not use. Load then reads display,
 * network, WiFi, USB, iTALC and system values, and a background call fills the Citrix certificate
 * list and the connection grid. Every device read or write goes through tcMgr, often on worker
 * threads that hand control updates back to the UI thread with Invoke or BeginInvoke. Outcomes are
 * reported through DisplayStatus on the status label.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CyvoVel;
using TCOEMSwitch;
using System.Threading;
using System.Text;
using Newtonsoft.Json.Linq;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.ComponentModel;

namespace DorveVio
{
    public partial class frmDeviceAttribute : Form
    {
        /// <summary>
        /// Resource manager for this form's own type, the same source the designer applies. Every
        /// GetString call in the form looks up a localized text by key for the current UI culture,
        /// and a missing key gives null rather than an exception.
        /// </summary>
        ComponentResourceManager res = new ComponentResourceManager(typeof(frmDeviceAttribute));
        JYfrmMain frmMain = new JYfrmMain();

        /// <summary>
        /// 是否已启动NFS服务
        /// </summary>
        public bool StartNFS;

        #region 初始化参数

        /// <summary>
        /// OEM开关的实例
        /// </summary>
        TCOEMSwitch.TCOEMSwitch oemSwitch = new TCOEMSwitch.TCOEMSwitch();

        /// <summary>
        /// 刷新设备属性窗口成功
        /// </summary>
        public string frmDATextRefreshDisplaySuccess = string.Empty;

        /// <summary>
        /// 刷新设备属性窗口失败
        /// </summary>
        public string frmDATextRefreshDisplayFail = string.Empty;

        /// <summary>
        /// 设备刷新时显示分辨率
        /// </summary>
		string[] displayResolutionList = new string[] { "800x600", 
                                                        "1024x768", 
                                                        "1280x720",
                                                        "1440x900", 
                                                        "1600x1200", 
                                                        "1920x1080", 
		                                                "1280x1024", 
                                                        "1366x768",
                                                        "1600x900",
                                                        "1280x800",
                                                        "auto",
                                                        "2560x1440"};

        #endregion 初始化参数

        public frmDeviceAttribute(ThinClient tc)
        {
            // InitializeComponent has to come first so every control exists. TextInit then
            // replaces the designer texts, and OEMVersionInit must follow it, because TextInit
            // rewrites the add-template and oVirt button texts that the OEM branding sets.
            InitializeComponent();
            TextInit();
            OEMVersionInit();
            // Button visibility is decided from the ThinClient passed in here, not from Tag, since
            // Tag is not yet set inside the constructor.
            DisplayConnectType(tc);
            // This light blue replaces the designer's AliceBlue on the header panels and on
            // panel7, which holds the status label. panel2, the frame around the wired-network
            // fields, gets a near-white gray instead.
            Color c = Color.FromArgb(212, 227, 246);
            panel5.BackColor = c;
            panel7.BackColor = c;
            panel3.BackColor = c;
            panel4.BackColor = c;
            panel6.BackColor = c;
            panel2.BackColor = Color.FromArgb(248, 248, 248);
        }

        public void OEMVersionInit()
        {
            // Telnevio is tested first. If both switches contain "on", the Dravalix branch never
            // runs.
            if (oemSwitch.Telnevio.Contains("on"))
            {
                // Only the add-template button is rebranded here; the oVirt button keeps the text
                // TextInit gave it and its designer image.
                this.frmDAbtnAddTemplate.Image = DorveVio.Properties.Resources.telnevio45x96;
                this.frmDAbtnAddTemplate.Text = Environment.NewLine + res.GetString("frmDAbtnAddTemplateSR");
            }
            else if (oemSwitch.Dravalix.Contains("on"))
            {
                // Here only the oVirt button changes; the add-template button keeps TextInit's
                // text and its designer image.
                this.frmDABtnAddoVirtConnection.Image = DorveVio.Properties.Resources.oVirt_logo40x107;
                this.frmDABtnAddoVirtConnection.Text = Environment.NewLine + res.GetString("frmAddoVirtConnectionDravalix");
            }
            else
            {
                // With neither OEM switch on, both buttons get the default images and texts, so
                // the default look is set explicitly rather than left to the designer.
                this.frmDAbtnAddTemplate.Image = DorveVio.Properties.Resources.deskpool110;
                this.frmDAbtnAddTemplate.Text = Environment.NewLine + res.GetString("frmDAbtnAddTemplate");

                this.frmDABtnAddoVirtConnection.Image = DorveVio.Properties.Resources.ovirt_icon;
                this.frmDABtnAddoVirtConnection.Text = Environment.NewLine + res.GetString("frmDABtnAddoVirtConnection");
            }
        }

        public void TextInit()
        {
            // Reapplies texts from res after the designer's ApplyResources. Some keys are shared,
            // such as frmDAtPConnectSetting for both the tab and its header label, or frmDAbtnSave
            // for the display, language and network save buttons.
            this.Text = res.GetString("frmDeviceAttribute");

            this.frmDAlbConnetSetting.Text = res.GetString("frmDAtPConnectSetting");

            #region 连接设置相关

            this.frmDAtPConnectSetting.Text = res.GetString("frmDAtPConnectSetting");    //连接设置
            // The leading line break pushes each caption onto the button's second line.
            this.frmDAbtnAddTemplate.Text = Environment.NewLine + res.GetString("frmDAbtnAddTemplate");   //桌面池模板
            this.frmDABtnAddCitrixReceiverConnection.Text = Environment.NewLine + res.GetString("frmDABtnAddCitrixReceiverConnection");  //思杰协议
            this.frmDABtnAddoVirtConnection.Text = Environment.NewLine + res.GetString("frmDABtnAddoVirtConnection");   //oVirt
            this.frmDABtnAddRdpConnect.Text = Environment.NewLine + res.GetString("frmDABtnAddRdpConnect");  //RDP协议
            this.frmDABtnAddVMwareConnect.Text = Environment.NewLine + res.GetString("frmDABtnAddVMwareConnect");  //VMware协议
            this.frmDABtnAddSPICEConnection.Text = Environment.NewLine + res.GetString("frmDABtnAddSPICEConnection"); //SPICE
            this.frmDABtnAddRDSConnection.Text = Environment.NewLine + res.GetString("frmDABtnAddRDSConnection"); //RDS
            this.Column1.HeaderText = res.GetString("frmDAdgvConnectInfoColumn1");
            this.Column2.HeaderText = res.GetString("frmDAdgvConnectInfoColumn2");
            this.Column3.HeaderText = res.GetString("frmDAdgvConnectInfoColumn3");
            this.Column4.HeaderText = res.GetString("frmDAdgvConnectInfoColumn4");
            this.Column5.HeaderText = res.GetString("frmDAdgvConnectInfoColumn5");
            // Delete and edit headers use the keys Column7 and Column6. Load2Listview writes the
            // same two keys into every row's button cells, so header and button labels show the
            // same text.
            this.ColumnDelete.HeaderText = res.GetString("frmDAdgvConnectInfoColumn7");
            this.ColumnEdit.HeaderText = res.GetString("frmDAdgvConnectInfoColumn6");
            this.frmDAbtnRefreshList.Text = res.GetString("frmDAbtnRefreshList");
            this.frmDAbtnLoadTemplate.Text = res.GetString("frmDAbtnLoadTemplate");
            this.frmDAbtnSaveTemplate.Text = res.GetString("frmDAbtnSaveTemplate");

            #endregion 连接设置

            #region 显示设置相关

            this.frmDAtPDisplaySetting.Text = res.GetString("frmDAtPDisplaySetting");   //显示设置
            this.frmDAlbDisplaySetting.Text = res.GetString("frmDAtPDisplaySetting");
            this.frmDAlbResolution.Text = res.GetString("frmDAlbResolution");   //分辨率
            this.frmDAlbLanguage.Text = res.GetString("frmDAlbLanguage");    //语言
            this.frmDAbtnSaveDisplay.Text = res.GetString("frmDAbtnSave");
            this.frmDAbtnDispalyRefresh.Text = res.GetString("frmDAbtnRefresh");
            this.frmDAbtnSaveLanguage.Text = res.GetString("frmDAbtnSave");
            // These two strings are kept in fields and not shown here; DisplaySetting_Init shows
            // one of them when called with flag true.
            this.frmDATextRefreshDisplaySuccess = res.GetString("frmDATextRefreshDisplaySuccess");  //刷新成功
            this.frmDATextRefreshDisplayFail = res.GetString("frmDATextRefreshDisplayFail");    //刷新失败
            this.lbDisplayMode.Text = res.GetString("lbDisplayMode.Text");  // 双显模式

            #endregion 显示设置

            #region 网络设置相关

            this.frmDAtPNetWorkSetting.Text = res.GetString("frmDAtPNetWorkSetting");   //网络设置
            this.frmDAlbNetWorkSetting.Text = res.GetString("frmDAtPNetWorkSetting");
            this.frmDAlbConfig.Text = res.GetString("frmDAlbConfig");   //配置方式
            this.frmDAlbIPAddress.Text = res.GetString("frmDAlbIPAddress"); //静态ＩＰ
            this.frmDAlbMask.Text = res.GetString("frmDAlbMask");   //子网掩码
            this.frmDAlbGateway.Text = res.GetString("frmDAlbGateway"); //网关地址
            this.frmDADNS1.Text = res.GetString("frmDADNS1");   //DNS1
            this.frmDADNS2.Text = res.GetString("frmDADNS2");   //DNS2
            this.frmDAlbWiredNetwork.Text = res.GetString("frmDAlbWiredNetwork");
            this.frmDAbtnRefreshNetwork.Text = res.GetString("frmDAbtnRefresh");
            this.frmDAbtnSaveNetworkSetting.Text = res.GetString("frmDAbtnSave");

            // Only the two WiFi buttons get texts here; the WiFi labels and check box keep what
            // the designer's resources set.
            this.btWiFi.Text = res.GetString("btWiFi.Text");
            this.btRefreshWifi.Text = res.GetString("btRefreshWifi.Text");

            #endregion 网络设置

            #region 系统管理相关

            this.frmDAtPSystemSetting.Text = res.GetString("frmDAtPSystemSetting");   //系统管理
            this.frmDAlbSystemSetting.Text = res.GetString("frmDAtPSystemSetting");
            this.frmDAtPSystemInfo.Text = res.GetString("frmDAtPSystemInfo");   //系统信息
            this.frmDAgbSystemInfo.Text = res.GetString("frmDAgbSystemInfo");   //系统信息
            this.frmDAlbSystemName.Text = res.GetString("frmDAlbSystemName");   //系统名字
            this.frmDAlbDeviceName.Text = res.GetString("frmDAlbDeviceName");   //设备名称
            this.frmDAlbDeviceType.Text = res.GetString("frmDAlbDeviceType");   //设备型号
            this.frmDAlbDiskCap.Text = res.GetString("frmDAlbDiskCap");   //硬盘容量
            this.frmDAlbMemoryCap.Text = res.GetString("frmDAlbMemoryCap");   //内存容量
            this.frmDAlbCPUInfo.Text = res.GetString("frmDAlbCPUInfo");   //CPU信息
            this.frmDAlbWiredNIC.Text = res.GetString("frmDAlbWiredNIC");   //有线网卡
            this.frmDAlbWirelessNIC.Text = res.GetString("frmDAlbWirelessNIC"); //无线网卡
            this.frmDAlbImageReleaseTime.Text = res.GetString("frmDAlbImageReleaseTime");   //系统镜像版本
            this.frmDAGbSoftwareInfo.Text = res.GetString("frmDAGbSoftwareInfo");   //软件信息
            this.frmDAlbOperationSystem.Text = res.GetString("frmDAlbOperationSystem");   //操作系统
            this.frmDAlbRDPProtocol.Text = res.GetString("frmDAlbRDPProtocol");   //RDP协议
            this.frmDAlbSPICE.Text = res.GetString("frmDAlbSPICE"); //SPICE
            this.frmDAlbUIReleaseTime.Text = res.GetString("frmDAlbUIReleaseTime"); //显示框架版本
            this.frmDAlbHardwareVertion.Text = res.GetString("frmDAlbHardwareVertion");    //主板版本
            this.frmDAtPSystemTime.Text = res.GetString("frmDAtPSystemTime"); //时间设置
            this.frmDAbtnTime.Text = res.GetString("frmDAbtnTime");
            this.frmDAGbTime.Text = res.GetString("frmDAGbTime");
            this.frmDAtPSystemOperate.Text = res.GetString("frmDAtPSystemOperate");   //操作日志
            this.frmDAcbSystemUpdate.Text = res.GetString("frmDAcbSystemUpdate");
            this.frmDAcbPassword.Text = res.GetString("frmDAcbPassword");
            this.frmDAcbUsbOperater.Text = res.GetString("frmDAcbUsbOperater");
            this.frmDAbtnReboot.Text = res.GetString("frmDAbtnReboot");
            this.frmDAbtnHalt.Text = res.GetString("frmDAbtnHalt");
            this.frmDAbtnFactorySetting.Text = res.GetString("frmDAbtnFactorySetting");
            this.frmDAbtnScreenshot.Text = res.GetString("frmDAbtnScreenshot");
            this.frmDAbtnOk.Text = res.GetString("frmDAbtnOk");
            this.frmDACbiTALCCer.Text = res.GetString("frmDACbiTALCCer");
            this.frmDACbCitrixKey.Text = res.GetString("frmDACbCitrixKey");
            this.frmDACbDeliTALCOn_off.Text = res.GetString("frmDACbDeliTALCOn_off");
            this.frmDACbDelCitrixKey.Text = res.GetString("frmDACbDelCitrixKey");
            this.frmDACbDeliTALCCer.Text = res.GetString("frmDACbDeliTALCCer");
            this.frmDARbtniTALCOn.Text = res.GetString("frmDARbtniTALCOn");
            this.frmDARbtniTALCOff.Text = res.GetString("frmDARbtniTALCOff");
            this.frmDACbTCMCertificate.Text = res.GetString("frmDACbTCMCertificate");
            // The delete-TCM check box uses the shorter key frmDACbDelectTCM, not its control
            // name.
            this.frmDACbDelectTCMCertificate.Text = res.GetString("frmDACbDelectTCM");


            #endregion 系统管理
        }

        #region 显示可连接类型

        /// <summary>
        /// 设备管理接口
        /// </summary>
        private TCManagerApi tcMgr
        {
            get
            {
                // Read on every use, so each call reaches whatever TCManagerApi the view model
                // holds at that moment; the form caches nothing.
                return FrmMainViewModel.TCManagerApi;
            }
        }

        /// <summary>
        /// 显示可连接的类型,通过权限控制来判断所需要显示的类型
        /// </summary>
        public void DisplayConnectType(ThinClient mytc)
        {
            try
            {
                // When the connect-type query returns false, no button is touched and all keep
                // their designer visibility.
                if (tcMgr.ManagerGetConnectType(mytc))
                {
                    // Each protocol button is shown only when both the license value and the patch
                    // value equal "on" exactly. For example, a license Rdp of "on" with a patch
                    // Rdp of "off" hides the RDP button. The match is case-sensitive, so "ON" also
                    // hides it.
                    if (mytc.GetConnectTypeByLicense.Deskpool.Equals("on") &&
                        mytc.GetConnectTypeByPatch.Deskpool.Equals("on"))
                    {
                        this.frmDAbtnAddTemplate.Visible = true;
                    }
                    else
                    {
                        this.frmDAbtnAddTemplate.Visible = false;
                    }

                    if (mytc.GetConnectTypeByLicense.Rdp.Equals("on") &&
                        mytc.GetConnectTypeByPatch.Rdp.Equals("on"))
                    {
                        this.frmDABtnAddRdpConnect.Visible = true;
                    }
                    else
                    {
                        this.frmDABtnAddRdpConnect.Visible = false;
                    }

                    if (mytc.GetConnectTypeByLicense.VMwareView.Equals("on") &&
                        mytc.GetConnectTypeByPatch.VMwareView.Equals("on"))
                    {
                        this.frmDABtnAddVMwareConnect.Visible = true;
                    }
                    else
                    {
                        this.frmDABtnAddVMwareConnect.Visible = false;
                    }

                    if (mytc.GetConnectTypeByLicense.Ovirt.Equals("on") &&
                        mytc.GetConnectTypeByPatch.Ovirt.Equals("on"))
                    {
                        this.frmDABtnAddoVirtConnection.Visible = true;
                    }
                    else
                    {
                        this.frmDABtnAddoVirtConnection.Visible = false;
                    }

                    if (mytc.GetConnectTypeByLicense.CitrixReceiver.Equals("on") &&
                        mytc.GetConnectTypeByPatch.CitrixReceiver.Equals("on"))
                    {
                        this.frmDABtnAddCitrixReceiverConnection.Visible = true;
                    }
                    else
                    {
                        this.frmDABtnAddCitrixReceiverConnection.Visible = false;
                    }

                    if (mytc.GetConnectTypeByLicense.Spice.Equals("on") &&
                        mytc.GetConnectTypeByPatch.Spice.Equals("on"))
                    {
                        this.frmDABtnAddSPICEConnection.Visible = true;
                    }
                    else
                    {
                        this.frmDABtnAddSPICEConnection.Visible = false;
                    }

                    if (mytc.GetConnectTypeByLicense.Rds.Equals("on") &&
                        mytc.GetConnectTypeByPatch.Rds.Equals("on"))
                    {
                        this.frmDABtnAddRDSConnection.Visible = true;
                    }
                    else
                    {
                        this.frmDABtnAddRDSConnection.Visible = false;
                    }
                }
            }
            catch (Exception e)
            {
                // An exception, such as a null value in one of the fields, ends the checks.
                // Buttons after that point keep whatever visibility they had.
                Util.log(e.ToString());
            }
        }

        #endregion 显示可连接类型

        #region 连接设置

        private delegate void DelegateAttribute();

        /// <summary>
        /// 刷新连接方法
        /// </summary>
        public delegate void RefreshConnection();

        /// <summary>
        /// 16进制转换为字符串
        /// </summary>
        /// <param name="s">需要转换的16进制字符串</param>
        /// <returns>转换后的字符串</returns>
        public string HexToString(string s)
        {
            // Spaces are dropped first, then each pair of hex digits becomes one byte, so "41 42"
            // becomes "4142" and then the bytes 0x41 and 0x42. An odd digit count makes the last
            // Substring throw ArgumentOutOfRangeException, and a non-hex pair makes Convert.ToByte
            // throw FormatException.
            s = s.Replace(" ", "");
            byte[] buff = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
            {
                // i steps by two, so i / 2 is the byte index; for example, the digits at positions
                // 4 and 5 fill buff[2].
                buff[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            }
            // StringToHex writes the UTF-8 bytes of the name.
            return Encoding.UTF8.GetString(buff);
        }

        /// <summary>
        /// 加载数据到数据列表框
        /// </summary>
        public void Load2Listview()
        {
            try
            {
                // Numbering starts at 1 and is post-incremented, so right after a row is added its
                // index is No - 2. The first row is labeled "1", No becomes 2, and the row sits at
                // Rows[0].
                int No = 1;
                string AutoConnectType = string.Empty;
                string ConnectType = string.Empty;
                // 是否解析数据
                List<ConnectionEntity> conn = Factory.getConnectionEntityList((ThinClient)Tag,true);
                // The list is fetched on the calling thread, which may be a worker. A null list
                // leaves the grid as it was, with no status change.
                if (conn == null)
                {
                    return;
                }
                // Filling the grid is posted to the UI thread with BeginInvoke, so this method
                // returns before the rows exist. The rows are cleared first, so every call
                // rebuilds the list from the fetched copy instead of appending to it.
                this.BeginInvoke(new Action(() =>
                {
                    frmDAdgvConnectInfo.Rows.Clear();
                    for (int i = 0; i < conn.Count; i++)
                    {
                        // Starts from the device's raw type; the OEM checks below may swap it for
                        // a display name.
                        ConnectType = conn[i].Type;
                        // Any value containing "true" or "on" counts as auto-connect, so both
                        // "true" and "on" show "on". Values such as "false", "off" or an empty
                        // string show "off".
                        if (conn[i].AutoConnect.Contains("true") || conn[i].AutoConnect.Contains("on"))
                        {
                            AutoConnectType = "on";
                        }
                        else
                        {
                            AutoConnectType = "off";
                        }
                        // The OEM display name replaces the raw type in column 2. EditConnection
                        // dispatches on that column's text, so any name shown here must be one it
                        // checks; otherwise Edit shows the cannot-edit notice. The Telnevio switch
                        // matches when it contains "on", but the Dravalix switch must equal "on"
                        // exactly.
                        if (oemSwitch.Telnevio.Contains("on"))
                        {
                            if (conn[i].Type.Equals("deskpool"))
                            {
                                ConnectType = oemSwitch.connectionType.Telnevio;
                            }
                        }
                        else if (oemSwitch.Dravalix.Equals("on"))
                        {
                            if (conn[i].Type.Equals("ovirt"))
                            {
                                ConnectType = oemSwitch.connectionType.DRAVALIX;
                            }
                        }
                        // The server address arrives with '^' in place of '%'. Restoring '%' lets
                        // UnescapeDataString decode it, so "a^20b" becomes "a%20b" and then "a b".
                        // Factory has already decoded the hex name.
                        this.frmDAdgvConnectInfo.Rows.Add((No++).ToString(),
                                conn[i].Name,
                                ConnectType,
                                Uri.UnescapeDataString(conn[i].ServerAddress.Replace('^', '%')),
                                AutoConnectType,
                                res.GetString("frmDAdgvConnectInfoColumn6"),
                                res.GetString("frmDAdgvConnectInfoColumn7"));
                        // The row's Tag keeps the ConnectionEntity itself. EditConnection passes
                        // it to the edit dialog, and DelConnection reads its ID from it.
                        frmDAdgvConnectInfo.Rows[No - 2].Tag = conn[i];
                    }
                }));
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
        }

        private void tPConnectSetting_Click(object sender, EventArgs e)
        {
        }

        private void frmDeviceAttribute_Load(object sender, EventArgs e)
        {
            // Defaults are chosen first, so each combo box shows something even if the device
            // reads below fail. The designer supplies three languages, twelve resolutions and two
            // dual-monitor modes, so index 0 exists in each list.
            this.cbLanguageList.SelectedIndex = 0;
            this.cbResolutionList.SelectedIndex = 0;
            this.cbDualMonitor.SelectedIndex = 0;
            // The caption becomes the device address. A null Tag throws NullReferenceException
            // here, before any device read.
            this.Text = ((ThinClient)this.Tag).Addr;
            // Each init runs in its own try with an empty catch, so one failing read does not stop
            // the later ones. DisplayUsbStatus and DisplayiTALCstatus call the device on the UI
            // thread and block it until they return.
            try
            {
                DisplayUsbStatus();
            }
            catch (Exception)
            {
            }
            try
            {
                DisplayiTALCstatus();
            }
            catch (Exception)
            {
            }
            try
            {
                // NetworkSetting_Init and WiFi_Init only start worker threads, so these calls
                // return at once and the fields fill in later.
                NetworkSetting_Init();
            }
            catch (Exception)
            {
            }
            try
            {
                WiFi_Init();
            }
            catch (Exception)
            { 
            }
            try
            {
                // DisplaySetting passes flag true, so opening the form already shows the display
                // refresh status.
                DisplaySetting();
            }
            catch (Exception)
            {
            }
            
            // SystemSetting_Init has its own try and copies ThinClient properties into the system
            // labels.
            SystemSetting_Init();
            // The thread only starts a delegate BeginInvoke, which runs RefreshDeviceInfo on a
            // thread-pool thread. The Citrix list and the grid therefore fill after Load has
            // returned.
            Thread t = new Thread(delegate()
                {
                    new RefreshConnection(RefreshDeviceInfo).BeginInvoke(null, null);
                });
            t.Start();
        }

        /// <summary>
        /// 刷新设备信息
        /// </summary>
        /// <remarks>
        /// 思杰证书刷新
        /// 通过TC查询设备属性
        /// </remarks>
        public void RefreshDeviceInfo()
        {
            // Runs off the UI thread; the Citrix list and the grid each hand their control updates
            // to the UI thread themselves. The caption is set again with Invoke, which blocks this
            // thread until the UI thread has run it.
            DisplayCitrixCertificate();
            Load2Listview();
            this.Invoke((Action)delegate() { this.Text = ((ThinClient)this.Tag).Addr; });
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Index 0 is shown before the list is reloaded and index 1 after it; ConnectSetting
            // relies on that order.
            string[] text = new string[] { res.GetString("frmDATextRefreshList"),res.GetString("frmDATextRefreshListOk") };

            // The reload runs on a new thread so the click returns at once; ConnectSetting
            // receives the array as its object parameter.
            Thread connectSetting = new Thread(ConnectSetting);
            connectSetting.Start(text);

            
        }

        /// <summary>
        /// 修改分辨率
        /// </summary>
        private void btnSaveDisplay_Click(object sender, EventArgs e)
        {

            ThinClient tc = (ThinClient)Tag;

            // The resolution text, for example "1920x1080", is sent exactly as it appears in the
            // list, on the UI thread. Only success shows a message; a false result shows nothing.
            if (tcMgr.ManagerDisplay(tc, cbResolutionList.SelectedItem.ToString()))
            {
                System.Windows.Forms.MessageBox.Show(tc.Addr + res.GetString("frmDATextResolution") +
                    cbResolutionList.SelectedItem.ToString(),
                    res.GetString("frmDATextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 语言选项改变
        /// </summary>
        private void btnSaveLanguage_Click(object sender, EventArgs e)
        {
            ThinClient tc = (ThinClient)Tag;
            // The array order must follow the mapping DisplaySetting_Init uses when reading a
            // language back. Index 0 sends "en_US", index 1 sends "ko_KR" and index 2 sends
            // "zh_CN".
            string[] strLanguage = { "en_US", "ko_KR", "zh_CN" };

            if (tcMgr.ManagerLanguage(tc, strLanguage[cbLanguageList.SelectedIndex]))
            {
                MessageBox.Show(tc.Addr + res.GetString("frmDATextLanguage") + cbLanguageList.SelectedItem.ToString(),
                    res.GetString("frmDATextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 刷新分辨率窗口
        /// </summary>
        private void btnDispalyRefresh_Click(object sender, EventArgs e)
        {
            // Takes the same path as Load: a thread that invokes DisplaySetting_Init(true) on the
            // UI thread.
            DisplaySetting();
        }

        /// <summary>
        /// 连接设置
        /// </summary>
        /// <param name="sender">状态列表</param>
        public void ConnectSetting(Object sender)
        {
            try
            {
                // The lock on the form serializes this refresh with the template import worker and
                // with EditConnection. While an edit dialog is open on the UI thread, a refresh
                // waits for it to close. DelConnection locks the ThinClient instead, so it does
                // not wait here.
                lock (this)
                {
                    // A sender that is not a string array gives null, and textList[0] then throws
                    // NullReferenceException, which is only logged.
                    string[] textList = sender as string[];
                    DisplayStatus(textList[0]);
                    // The fetch inside Load2Listview runs on this thread under the lock; only the
                    // grid filling is posted to the UI thread.
                    Load2Listview();
                    DisplayStatus(textList[1]);
                }
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
        }

        /// <summary>
        /// 获得连接列表
        /// </summary>
        /// <param name="jarray">json数组</param>
        /// <returns>json数组</returns>
        public List<ConnectionEntity> GetConnectInfo(JArray jarray)
        {
            return null;
        }

        #endregion 连接设置

        #region 显示设置

        /// <summary>
        /// 显示设置
        /// </summary>
        public void DisplaySetting()
        {
            try
            {
                
                // The worker invokes straight back, so DisplaySetting_Init, with its retries and
                // sleeps, runs on the UI thread and blocks it. The worker only lets this call
                // return before that work starts.
                Thread displaySetting = new Thread(delegate()
                {
                    this.Invoke((Action)delegate()
                    {
                        DisplaySetting_Init(true);
                    });
                });
                displaySetting.Start();
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
        }
       
        /// <summary>
        /// 初始化显示设置
        /// </summary>
        /// <param name="flag">是否显示刷新结果</param>
        public void DisplaySetting_Init(bool flag = false)
        {
            try
            {
                ThinClient tc = (ThinClient)Tag;
                // Each of the four reads is tried up to ten times with 50 ms between tries, so a
                // device that never answers costs about 2 seconds of sleep on the UI thread. The
                // first success applies the values and breaks. After ten failures the control
                // keeps its current value and no error is raised.
                for (int i = 0; i < 10; i++)
                {
                    if (tcMgr.ManagerGetResolution(tc))
                    {
                        // Resolution is used as an index into displayResolutionList, so it must be
                        // 0 to 11: 5 gives "1920x1080" and 10 gives "auto". An index outside that
                        // range throws IndexOutOfRangeException, which skips the remaining reads
                        // and, with flag true, shows the fail status.
                        cbResolutionList.Text = displayResolutionList[tc.Resolution];
                        break;
                    }
                    Thread.Sleep(50);
                }
                for (int i = 0; i < 10; i++)
                {
                    if (tcMgr.ManagerGetLanguage(tc))
                    {
                        //中文版
                        if (tc.Language.Contains("zh_CN"))
                        {
                            cbLanguageList.SelectedIndex = 2;
                        }
                            //英文版
                        else if (tc.Language.Contains("en_US"))
                        {
                            cbLanguageList.SelectedIndex = 0;
                        }
                            //韩文版
                        else if (tc.Language.Contains("ko_KR"))
                        {
                            cbLanguageList.SelectedIndex = 1;
                        }
                        // A language holding none of the three codes still ends the loop and
                        // leaves the current selection.
                        break;
                    }
                    Thread.Sleep(50);
                }
                for (int i = 0; i < 10; i++)
                {
                    if (tcMgr.ManagerGetMonitorPowerSave(tc))
                    {
                        cbMonitorPowerSave.Checked = tc.MonitorPowerSaveOn;
                        // The minutes are shown as plain text; btSavePowerSave_Click parses that
                        // text back with int.Parse.
                        tbMonitorPowerSave.Text = tc.MonitorPowerSaveMins.ToString();
                        break;
                    }
                    Thread.Sleep(50);
                }

                for (int i = 0; i < 10; i++)
                {
                    if(tcMgr.ManagerGetDualMonitor(tc))
                    {
                        // Clone mode selects index 0 and anything else index 1, the same order as
                        // the "clone", "extend" array in btSaveDualMonitor_Click.
                        cbDualMonitor.SelectedIndex = tc.MonitorCloneMode ? 0 : 1;
                        break;
                    }
                    Thread.Sleep(50);
                }
                // The success text is shown even when some reads used all ten tries without an
                // answer; only an exception leads to the fail text.
                if (flag)
                {
                    DisplayStatus(frmDATextRefreshDisplaySuccess);
                }
            }
            catch (Exception e)
            {
                if (flag)
                {
                    DisplayStatus(frmDATextRefreshDisplayFail);
                }
                Util.log(e.ToString());
            }
        }

        #endregion 显示设置

        #region 网络设置

        /// <summary>
        /// 网络参数初始化
        /// </summary>
        public void NetworkSetting_Init()
        {
            try
            {
                ThinClient tc = (ThinClient)Tag;

                // One read only, on a worker thread. On failure the form fields keep their values,
                // and the failure goes to tcMgr.Logger, not to the status label.
                Thread networkSettingInit = new Thread(delegate()
                {
                    if (!tcMgr.ManagerGetNetworkConfig(tc))
                    {
                        tcMgr.Logger(res.GetString("frmDATextGetNetworkFail"));
                    }
                    else
                    {
                        this.Invoke((Action)delegate()
                        {
                            // Only an IPType equal to "DHCP" selects index 0; any other value, for
                            // example "STATIC", selects the static entry. Changing the index
                            // raises cbConfigList_SelectedIndexChanged, which enables or disables
                            // the five address fields.
                            if (tc.IPType.Equals("DHCP"))
                            {
                                cbConfigList.SelectedIndex = 0;
                            }
                            else 
                            {
                                cbConfigList.SelectedIndex = 1;
                            }
                            // The address is read from IP, while ConfigNetwork writes the edited
                            // address to IPEdit.
                            tbIPAdress.Text = tc.IP;
                            tbNetMask.Text = tc.NetMask;
                            tbGateWay.Text = tc.GateWay;
                            tbDNS1.Text = tc.DNS1;
                            tbDNS2.Text = tc.DNS2;
                        });
                    }
                });
                networkSettingInit.Start();
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
        }

        #endregion 网络设置

        #region WiFi setting

        /// <summary>
        /// WiFi参数初始化
        /// </summary>
        public void WiFi_Init()
        {
            try
            {
                ThinClient tc = (ThinClient)Tag;

                Thread wifiSettingInit = new Thread(delegate()
                {
                    // Up to two reads, each after a 100 ms wait. Two failures log through
                    // tcMgr.Logger and leave every WiFi control unchanged.
                    Thread.Sleep(100);
                    if (!tcMgr.ManagerGetWiFiStatus(tc))
                    {
                        Thread.Sleep(100);
                        if (!tcMgr.ManagerGetWiFiStatus(tc))
                        {
                            tcMgr.Logger(res.GetString("frmDATextGetWifiFail"));
                            return;
                        }
                    }
                    this.Invoke((Action)delegate()
                    {
                        // WifiOn values other than 1 count as off. Setting Checked raises
                        // cbWifi_CheckedChanged when the value changes, which enables the SSID and
                        // password boxes only while WiFi is on.
                        cbWifi.Checked = tc.WifiOn == 1;
                        if (tc.WifiOn == 1)
                        {
                            tbWifiSSID.Text = tc.WifiConnectedSSID;
                            // This is integer arithmetic: a strength of 4 gives 400 / 6 = 66,
                            // shown as "66%", and a strength of 6 gives "100%".
                            lbSigStrength.Text = (tc.WifiSigStrength * 100 / 6).ToString() + "%";
                        }
                        else
                        {
                            tbWifiSSID.Text = "";
                            lbSigStrength.Text = "";
                        }
                        // The password is filled whether WiFi is on or off. A green background
                        // marks a connected adapter, and the window color an unconnected one.
                        tbWifiPassword.Text = tc.WifiPassword;
                        pbWifiConnected.BackColor = tc.WifiConnected ? Color.Green : SystemColors.Window;
                    });

                });
                wifiSettingInit.Start();
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
        }
        #endregion

        #region 系统设置

        /// <summary>
        /// 初始化设置页面
        /// </summary>
        public void SystemSetting_Init()
        {
            try
            {
                ThinClient tc = (ThinClient)Tag;
                // Labels are copied from ThinClient properties. Label names and properties do not
                // line up one to one; for example, lbProductName shows HostName and lbDeviceType
                // shows ProductKey.
                lbDeviceName.Text = tc.Addr;   // 设备名称
                lbProductName.Text = tc.HostName;  // 设备型号
                lbDeviceType.Text = tc.ProductKey; // 设备类型
                lbHardCap.Text = tc.HardCap;   // 硬盘容量
                lbMemCap.Text = tc.MemCap; // 内存容量
                lbCpuInfo.Text = tc.CpuInfo;   // CPU型号
                lbWiredMac.Text = tc.WiredMac; // 有线MAC
                lbWirelessMac.Text = tc.WirelessMac; //无线MAC
                lbImgTime.Text = tc.Version; //镜像版本
                lbUIReleaseTime.Text = tc.UiVersion; //界面版本
                lbHardwareVertion.Text = tc.HardwareVersion; //主板版本
                if (!string.IsNullOrEmpty(tc.OsInfo))
                {
                    lbOsInfo.Text = tc.OsInfo; // 操作系统
                }
                else
                {
                    // With no OS text, the OS row is hidden and the rows below move up: SPICE
                    // takes the RDP row's Y and RDP takes the OS row's Y. SPICE must move before
                    // RDP, because it reads lbRdpVersion's old position; the other order would put
                    // both in the OS row.
                    lbOsInfo.Visible = false;
                    frmDAlbOperationSystem.Visible = false;
                    lbSpiceVersion.Location = new Point(lbSpiceVersion.Location.X, lbRdpVersion.Location.Y);
                    frmDAlbSPICE.Location = new Point(frmDAlbSPICE.Location.X, frmDAlbRDPProtocol.Location.Y);
                    lbRdpVersion.Location = new Point(lbRdpVersion.Location.X, lbOsInfo.Location.Y);
                }
                lbRdpVersion.Text = tc.RdpVersion; //RDP协议版本
                // The SPICE row uses the same test as the SPICE add button: both the license and
                // the patch values must equal "on".
                if (tc.GetConnectTypeByLicense.Spice.Equals("on") &&
                        tc.GetConnectTypeByPatch.Spice.Equals("on"))
                {
                    lbSpiceVersion.Text = tc.SpiceVersion; //SPICE协议版本
                }
                else
                {
                    lbSpiceVersion.Visible = false;
                    frmDAlbSPICE.Visible = false;
                }
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
        }

        /// <summary>
        /// 选择补丁文件
        /// </summary>
        private void btnSystemUpdate_Click(object sender, EventArgs e)
        {
            // The chosen path only goes into the text box. cbSystemUpdate_CheckedChanged needs it
            // non-blank before the update box can be checked, and btnOk_Click needs the file to
            // exist.
            if (this.ofdFirmware.ShowDialog() == DialogResult.OK)
            {
                this.tbSystemUpdate.Text = ofdFirmware.FileName;
            }
        }

        /// <summary>
        /// 恢复出厂设置
        /// </summary>
        private void btnFactorySetting_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread after a Yes. The device call blocks the form until it returns,
            // and its result picks the status text.
            if (System.Windows.Forms.MessageBox.Show(res.GetString("frmDATextAskFactory"),
                res.GetString("frmDATextNotice"), MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                if (tcMgr.ManagerFactory((ThinClient)Tag))
                {
                    DisplayStatus(res.GetString("frmDATextFactoryOk"));
                }
                else
                {
                    DisplayStatus(res.GetString("frmDATextFactoryFail"));
                }
            }
        }

        /// <summary>
        /// 校准时间
        /// </summary>
        private void btnTime_Click(object sender, EventArgs e)
        {
            // Only the device is passed; no value from dateTimePicker1 is read here.
            if (tcMgr.ManagerTime((ThinClient)Tag))
            {
                DisplayStatus(res.GetString("frmDATextTCTimeOk"));
            }
            else
            {
                DisplayStatus(res.GetString("frmDATextTCTimeFail"));
            }
        }

        /// <summary>
        /// Starts the same one-try worker read as Load; the fields change only when that read
        /// succeeds.
        /// </summary>
        private void frmDAbtnRefreshNetwork_Click(object sender, EventArgs e)
        {
            NetworkSetting_Init();
        }

        private void btnSaveNetworkSetting_Click(object sender, EventArgs e)
        {
            // ConfigNetwork runs on the UI thread and returns false both for a device refusal and
            // for an exception, so both show the same fail text.
            if (ConfigNetwork())
            {
                DisplayStatus(res.GetString("frmDATextNetworkConfigOk"));
            }
            else
            {
                DisplayStatus(res.GetString("frmDATextNetworkConfigFail"));
            }
        }

        /// <summary>
        /// 属性导入方法
        /// </summary>
        private void btnLoadTemplate_Click(object sender, EventArgs e)
        {
            LoadTemplate();

        }

        public bool LoadTemplate()
        {
            // result becomes true whenever no exception is thrown on this thread. That includes a
            // cancelled dialog and the moment before the import worker has run, so the value does
            // not report the import's outcome.
            bool result = false;
            string strLoadTemplate = res.GetString("frmDATextLoadTemplate");//查询属性模板
            string strLoadTemplateOk = res.GetString("frmDATextLoadTemplateOk");//查询属性模板完成
            string strLoadTemplateFail = res.GetString("frmDATextOperateFail");
            try
            {
                if (ofdLoadTemplate.ShowDialog() == DialogResult.OK)
                {
                    Thread.Sleep(500);
                    string templatePath = ofdLoadTemplate.FileName;
                    if (!File.Exists(templatePath))
                    {
                        MessageBox.Show(res.GetString("frmDATextNoTemplate"), 
                            res.GetString("frmDATextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // The import runs on a new thread under the form's lock, so it waits for a
                    // running list refresh or an open edit dialog.
                    new Thread(delegate()
                    {
                        lock (this)
                        {
                            try
                            {
                                DisplayStatus(strLoadTemplate);
                                // The file must hold a JSON array, or JArray.Parse throws and the
                                // import ends as failed.
                                JArray jsonArray = JArray.Parse(File.ReadAllText(templatePath));
                                // The call's return value is not read; the OK status follows
                                // whenever neither this call nor the reload throws.
                                tcMgr.ManagerSetConnections((ThinClient)Tag, jsonArray);
                                Load2Listview();
                                DisplayStatus(strLoadTemplateOk);
                            }
                            catch (Exception ex)
                            {
                                Util.log(ex.ToString());
                                DisplayStatus(strLoadTemplateFail);
                            }
                        }
                    }).Start();
                }
                result = true;
            }catch(Exception e){
                Util.log(e.ToString());
            }
            return result;
        }
        
        /// <summary>
        /// 属性导出方法
        /// </summary>
        private void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                string SelectedPath = string.Empty;
                // The suggested file name is the device address plus ".data", for example
                // "10.0.0.5.data".
                sfdSaveTemplate.FileName = ((ThinClient)Tag).Addr + ".data";
                if (sfdSaveTemplate.ShowDialog() == DialogResult.OK)
                {
                    SelectedPath = this.sfdSaveTemplate.FileName;
                }
                // Cancelling leaves SelectedPath empty, so the save-failed status is shown and
                // nothing is written.
                if (SelectedPath != string.Empty)
                {
                    DisplayStatus(res.GetString("frmDATextTemplateIsExist") + SelectedPath);
                    // The status is shown before the write, so a write error still leaves that
                    // status, followed by a message box with the exception text.
                    File.WriteAllText(SelectedPath, ((ThinClient)Tag).getConnections(false).ToString());
                }
                else
                {
                    DisplayStatus(res.GetString("frmDATextSaveTemlFail"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Util.log(ex.ToString());
            }
        }

        /// <summary>
        /// 重启
        /// </summary>
        private void btnReboot_Click(object sender, EventArgs e)
        {
            // The status label is made visible before the question is asked, even if the answer is
            // No.
            frmDALbStatus.Visible = true;
            if (System.Windows.Forms.MessageBox.Show(res.GetString("frmDATextAskReboot"), 
                res.GetString("frmDATextNotice"), MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                if (tcMgr.ManagerReboot((ThinClient)Tag))
                {
                    DisplayStatus(res.GetString("frmDATextRebootOk"));
                }
                else
                {
                    DisplayStatus(res.GetString("frmDATextRebootFail"));
                }
            }
        }

        /// <summary>
        /// 部分需要确认的功能，如系统固件升级，恢复出厂设置，重启和关机
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string FrmDATextOperateOk = res.GetString("frmDATextOperateOk");
            string FrmDATextOperateFail = res.GetString("frmDATextOperateFail");

            // At least one of the ten operation boxes must be checked; otherwise a notice is shown
            // and nothing runs.
            if (!frmDAcbSystemUpdate.Checked && !frmDAcbPassword.Checked && !frmDAcbUsbOperater.Checked
                && !frmDACbCitrixKey.Checked && !frmDACbiTALCCer.Checked && !frmDACbDelCitrixKey.Checked
                && !frmDACbDeliTALCCer.Checked && !frmDACbTCMCertificate.Checked && !frmDACbDeliTALCOn_off.Checked
                && !frmDACbDelectTCMCertificate.Checked)
            {
                MessageBox.Show(res.GetString("frmDATextSelect"), 
                    res.GetString("frmDATextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only operations that read a local file are checked for it here: update, Citrix issue
            // and iTALC issue. TCM and the delete operations need no file.
            if (frmDAcbSystemUpdate.Checked && !System.IO.File.Exists(tbSystemUpdate.Text))
            {
                MessageBox.Show(res.GetString("frmDATextNotExitPatchFile"), 
                    res.GetString("frmDATextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (frmDACbCitrixKey.Checked && !File.Exists(frmDAtbIssuedCitrixCer.Text))
            {
                MessageBox.Show(res.GetString("frmDATextNotExitCitrixCertificateFile"), 
                    res.GetString("frmDATextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (frmDACbiTALCCer.Checked && !File.Exists(frmDAtbIsuuedTeachingSoftwareCer.Text))
            {
                MessageBox.Show(res.GetString("frmDATextNotExitiTALCCertificateFile"), 
                    res.GetString("frmDATextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            

            // The new thread invokes straight back, so doTask runs on the UI thread. The wait form
            // in doTask lives on its own thread with its own message loop, so it can still paint
            // while this form is blocked.
            new Thread(delegate()
            {
                    this.Invoke((Action)delegate()
                    {
                        if (doTask())
                        {
                            DisplayStatus(FrmDATextOperateOk);
                        }
                        else
                        {
                            DisplayStatus(FrmDATextOperateFail);
                        }
                    });
            }).Start();
        }

        /// <summary>
        /// Each checked operation is sent in a fixed order: password, USB, Citrix issue, iTALC
        /// issue, iTALC delete, iTALC switch, Citrix delete, TCM issue, TCM delete, then system
        /// update. Every step is sent, and the outcome is a success only when every step run
        /// succeeded.
        /// </summary>
        private bool doTask()
        {
            bool result = true;
            ThinClient tc = (ThinClient)Tag;
            // The wait form runs its own message loop on a separate thread. The empty loop below
            // spins until its window handle exists, so the finally block can reach it through
            // Invoke.
            frmWait waitFrm = new frmWait(res.GetString("frmWaitLbProcess"));
            // 启动线程.
            new Thread(delegate() { Application.Run(waitFrm); }).Start();
            // 等待窗体载入.
            while (!waitFrm.IsHandleCreated) ;
            try
            {
                if (frmDAcbPassword.Checked)
                {
                    // The password text is sent as typed, including when it is empty.
                    result &= tcMgr.ManagerPassword(tc, tbPassword.Text);
                }
                if (frmDAcbUsbOperater.Checked)
                {
                    // List index 0 sends "Enable". Any other index, including -1 when nothing is
                    // selected, sends "Disable". DisplayUsbStatus selects 0 for an enabled device.
                    result &= tcMgr.ManagerUSBOperate(tc, cbUsbOperaterList.SelectedIndex == 0 ? "Enable" : "Disable");
                }
                if (frmDACbCitrixKey.Checked)
                {
                    // Certificate paths are sent with surrounding spaces trimmed.
                    result &= tcMgr.ManagerIssuedCitrixCer(tc, frmDAtbIssuedCitrixCer.Text.Trim());
                }
                if (frmDACbiTALCCer.Checked)
                {
                    result &= tcMgr.ManagerIssuediTALCCertificate(tc, frmDAtbIsuuedTeachingSoftwareCer.Text.Trim());
                }
                if (frmDACbDeliTALCCer.Checked)
                {
                    result &= tcMgr.ManagerDeleteTeachingSoftwareCer(tc);
                }
                if (frmDACbDeliTALCOn_off.Checked)
                {
                    if (frmDARbtniTALCOn.Checked)
                    {
                        // The On radio sends true, and any other state sends false.
                        result &= tcMgr.ManagerTeachingSoftwareSwitch(tc, true);
                    }
                    else
                    {
                        result &= tcMgr.ManagerTeachingSoftwareSwitch(tc, false);
                    }
                }
                if (frmDACbDelCitrixKey.Checked)
                {
                    // cbCitrixList is a drop-down list, so its Text is the selected certificate
                    // name that DisplayCitrixCertificate filled in.
                    result &= tcMgr.ManagerDeleteCitrixCer(tc, cbCitrixList.Text);
                }
                if (frmDACbTCMCertificate.Checked)
                {
                    // Only the device is passed; frmDACbTCMCertificate_CheckedChanged already
                    // required that a public or a private key exists.
                    result &= tcMgr.ManagerEncryptKey(tc);
                }
                if (frmDACbDelectTCMCertificate.Checked)
                {
                    result &= tcMgr.ManagerDelTCMCertificate(tc);
                }
                if (frmDAcbSystemUpdate.Checked)
                {
                    // The update is prepared from the local file path, not the device; the update
                    // is sent only when preparation succeeded.
                    result &= tcMgr.ManagerPrepareUpdate(tbSystemUpdate.Text)
                        && tcMgr.ManagerSystemUpdate(tc);
                }
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
                // An exception ends the sequence: steps after the one that threw are not sent, and
                // the whole result is false.
                result = false;
            }
            finally
            {
                if (waitFrm.IsHandleCreated)
                {
                    // The wait form is closed through Invoke on its own thread, and closing it
                    // ends the message loop that Application.Run started there.
                    waitFrm.Invoke((EventHandler)delegate { waitFrm.Close(); });
                }
            }
            return result;
        }

        private void btnHalt_Click(object sender, EventArgs e)
        {
            // Same pattern as reboot and factory reset: confirm first, then make one blocking
            // device call on the UI thread.
            if (System.Windows.Forms.MessageBox.Show(res.GetString("frmDATextAskHalt"), 
                res.GetString("frmDATextNotice"), MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                if (tcMgr.ManagerHalt((ThinClient)Tag))
                {
                    DisplayStatus(res.GetString("frmDATextHaltOk"));
                }
                else
                {
                    DisplayStatus(res.GetString("frmDATextHaltFail"));
                }
            }
        }

        /// <summary>
        /// 增加连接(桌面池模版)
        /// </summary>
        private void frmDAbtnAddTemplate_Click(object sender, EventArgs e)
        {
            ThinClient tc = (ThinClient)this.Tag;
            try
            {
                // isBusy on the device status blocks a second template add while one is in
                // progress. This notice is a fixed Chinese text, not read from res.
                if (tc.thinclientStatus.isBusy)
                {
                    MessageBox.Show("任务正在进行，请稍后再操作！");
                    return;
                }
                
                tc.thinclientStatus.isBusy = true;
                frmAddDeskpoolTemplate DeskpoolTemplate = new frmAddDeskpoolTemplate();
                DeskpoolTemplate.Tag = Tag;
                if (DeskpoolTemplate.ShowDialog() == DialogResult.OK)
                {
                    Thread.Sleep(50);
                    AddNewConnections(DeskpoolTemplate.strDeskpoolConnect);
                }
                // AddNewConnections only starts its worker, so isBusy is cleared while the add may
                // still be running on the device. The other add buttons do not check this flag.
                tc.thinclientStatus.isBusy = false;
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }
        }


        /// <summary>
        /// 添加新的连接
        /// </summary>
        /// <param name="ConnectionConfig">新连接的配置</param>
        private void AddNewConnections(string ConnectionConfig)
        {
            try
            {
                ThinClient tc = (ThinClient)Tag;
                string strPath = System.AppDomain.CurrentDomain.BaseDirectory + "\\AddConnections.data";
                string strSaveConnection = res.GetString("frmDATextSaveConnection");
                string strAddConnectOk = res.GetString("frmDATextAddConnectOk");

                if (!System.IO.File.Exists(strPath))
                {
                    // Dispose closes the stream that File.Create opens, leaving an empty file that
                    // is not held open; this method does not write to it.
                    System.IO.File.Create(strPath).Dispose();
                }
                new Thread(delegate()
                {
                    this.DisplayStatus(strSaveConnection);
                    // The dialog's config string is added to the device, then the list is rebuilt
                    // so the new entry appears. A new auto-connect entry has already switched the
                    // others off in Factory's list, which is sent first.
                    if (ConnectionConfig.Contains("'autoConnect':'true'"))
                    {
                        // The match is an exact substring with single quotes and no spaces.
                        // "'autoConnect':'true'" matches, but "'autoConnect': 'true'" does not and
                        // skips this update.
                        tc.UpdateConnections2(Factory.ConnectionEntityList);
                    }
                    tc.AddConnection(ConnectionConfig);
                    Load2Listview();
                    // The OK status is shown once the calls return, without checking their
                    // results.
                    DisplayStatus(strAddConnectOk);
                }).Start();
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
        }
        #endregion 系统设置
        #region 系统操作
        //选择系统更新文件
        private void cbSystemUpdate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.frmDAcbSystemUpdate.Checked)
            {
                // Checking the box with a blank path shows a warning and unchecks it. Unchecking
                // raises this handler again with Checked false, which runs the else branch and
                // re-enables every other operation.
                if (string.IsNullOrWhiteSpace(this.tbSystemUpdate.Text))
                {
                    MessageBox.Show(res.GetString("frmDATextSelectPathFile"), 
                        res.GetString("frmDATextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.frmDAcbSystemUpdate.Checked = false;
                    return;
                }
                // A system update runs alone: every other operation is unchecked and disabled, so
                // doTask sends only the update.
                this.frmDAcbPassword.Enabled = false;
                this.frmDAcbPassword.Checked = false;

                this.cbUsbOperaterList.Enabled = false;
                this.frmDAcbUsbOperater.Checked = false;

                this.tbPassword.Enabled = false;
                this.frmDAcbUsbOperater.Enabled = false;
                this.frmDACbCitrixKey.Enabled = false;
                this.frmDACbCitrixKey.Checked = false;
                this.frmDAtbIssuedCitrixCer.Enabled = false;
                this.frmDAbtnIssuedCitrixCer.Enabled = false;
                this.frmDACbiTALCCer.Enabled = false;
                this.frmDACbiTALCCer.Checked = false;
                this.frmDAtbIsuuedTeachingSoftwareCer.Enabled = false;
                this.frmDAbtnIsuuedTeachingSoftwareCer.Enabled = false;

                this.frmDACbDelCitrixKey.Checked = false;
                this.frmDACbDelCitrixKey.Enabled = false;
                this.cbCitrixList.Enabled = false;
                this.frmDACbDeliTALCCer.Enabled = false;
                this.frmDACbDeliTALCCer.Checked = false;
                this.frmDACbDeliTALCOn_off.Enabled = false;
                this.frmDACbDeliTALCOn_off.Checked = false;
                this.frmDARbtniTALCOn.Enabled = false;
                this.frmDARbtniTALCOff.Enabled = false;
                this.frmDACbTCMCertificate.Checked = false;
                this.frmDACbTCMCertificate.Enabled = false;
                this.frmDACbDelectTCMCertificate.Checked = false;
                this.frmDACbDelectTCMCertificate.Enabled = false;
            }
            else
            {
                // Unchecking only re-enables the other controls; boxes cleared above stay cleared.
                this.frmDAcbPassword.Enabled = true;
                this.tbPassword.Enabled = true;

                this.cbUsbOperaterList.Enabled = true;
                this.frmDAcbUsbOperater.Enabled = true;
                this.frmDACbCitrixKey.Enabled = true;

                this.frmDAtbIssuedCitrixCer.Enabled = true;
                this.frmDAbtnIssuedCitrixCer.Enabled = true;

                this.frmDACbiTALCCer.Enabled = true;

                this.frmDAtbIsuuedTeachingSoftwareCer.Enabled = true;
                this.frmDAbtnIsuuedTeachingSoftwareCer.Enabled = true;

                this.frmDACbDelCitrixKey.Enabled = true;

                this.cbCitrixList.Enabled = true;

                this.frmDACbDeliTALCCer.Enabled = true;

                this.frmDACbDeliTALCOn_off.Enabled = true;
                this.frmDARbtniTALCOn.Enabled = true;
                this.frmDARbtniTALCOff.Enabled = true;
                this.frmDACbTCMCertificate.Enabled = true;
                this.frmDACbDelectTCMCertificate.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Each add button follows this pattern: a modal dialog receives the device through Tag,
        /// and only on OK is its connection string passed to AddNewConnections.
        /// </summary>
        private void frmDeviceAttributeBtnAddRdpConnect_Click(object sender, EventArgs e)
        {
            try
            {
                frmAddRDPTemplate rdpTemplate = new frmAddRDPTemplate();
                rdpTemplate.Tag = Tag;
                if (rdpTemplate.ShowDialog() == DialogResult.OK)
                {
                    AddNewConnections(rdpTemplate.strRdpConnectInfo);
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }
        }

        private void frmDABtnAddVMwareConnect_Click(object sender, EventArgs e)
        {
            try
            {
                frmAddVMwareConnection addVMwareConnection = new frmAddVMwareConnection();
                addVMwareConnection.Tag = Tag;
                if (addVMwareConnection.ShowDialog() == DialogResult.OK)
                {
                    AddNewConnections(addVMwareConnection.strVMwareConnectInfo);
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }
        }

        /// <summary>
        /// This same dialog serves the oVirt button whether it shows the default or the Dravalix
        /// text set by OEMVersionInit.
        /// </summary>
        private void frmDeviceAttributeBtnAddoVirtConnection_Click(object sender, EventArgs e)
        {
            try
            {
                frmAddoVirtConnection addoVirtConnection = new frmAddoVirtConnection();
                addoVirtConnection.Tag = Tag;
                if (addoVirtConnection.ShowDialog() == DialogResult.OK)
                {
                    AddNewConnections(addoVirtConnection.stroVirtConnectInfo);
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }
        }

        private void frmDABtnAddCitrixReceiverConnection_Click(object sender, EventArgs e)
        {
            try
            {
                frmAddCitrixConnection addCitrixConnection = new frmAddCitrixConnection();
                addCitrixConnection.Tag = Tag;
                if (addCitrixConnection.ShowDialog() == DialogResult.OK)
                {
                    AddNewConnections(addCitrixConnection.strCitrixConnectInfo);
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }
        }

        private void frmDABtnAddSPICEConnection_Click(object sender, EventArgs e)
        {
            try
            {
                frmAddSpiceConnection addSpiceConnection = new frmAddSpiceConnection();
                addSpiceConnection.Tag = Tag;
                if (addSpiceConnection.ShowDialog() == DialogResult.OK)
                {
                    AddNewConnections(addSpiceConnection.strSpiceConnectInfo);
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }
        }

        private void frmDABtnAddRDSConnection_Click(object sender, EventArgs e)
        {
            try
            {
                frmAddRDSConnection addRDSConnection = new frmAddRDSConnection();
                addRDSConnection.Tag = Tag;
                if (addRDSConnection.ShowDialog() == DialogResult.OK)
                {
                    AddNewConnections(addRDSConnection.strRdsConnectInfo);
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }
        }

        #region 网络设置
        public bool ConfigNetwork()
        {
            try
            {
                ThinClient tc = (ThinClient)Tag;
                // Index 0 sends "DHCP" and any other index sends "STATIC", the same mapping
                // NetworkSetting_Init uses in reverse.
                if (cbConfigList.SelectedIndex == 0)
                {
                    tc.IPType = "DHCP";
                }
                else
                {
                    tc.IPType = "STATIC";
                }
                // All five fields are copied even for DHCP, where their boxes are disabled but
                // still hold the last values.
                tc.IPEdit = tbIPAdress.Text;
                tc.NetMask = tbNetMask.Text;
                tc.GateWay = tbGateWay.Text;
                tc.DNS1 = tbDNS1.Text;
                tc.DNS2 = tbDNS2.Text;
                // Returns the device's answer; an exception is logged and reported as false.
                return this.tcMgr.ManagerNetworkSetting(tc);
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
            return false;
        }
        #endregion

        #region WiFi config
        public bool ConfigWiFi()
        {
            try
            {
                ThinClient tc = (ThinClient)Tag;
                // Checked becomes 1 or 0, matching the WifiOn == 1 test in WiFi_Init. The SSID is
                // written to WifiSSID, while WiFi_Init displays WifiConnectedSSID.
                tc.WifiOn = cbWifi.Checked ? 1 : 0;
                tc.WifiSSID = tbWifiSSID.Text;
                tc.WifiPassword = tbWifiPassword.Text;
                return this.tcMgr.ManagerWiFiSetting(tc);
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
            return false;
        }
        #endregion

        #region 连接设置

        /// <summary>
        /// 编辑连接点击事件
        /// </summary>
        private void dgvConnectInfo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ThinClient tc = (ThinClient)Tag;
            // The clicked column is compared as an object with the two button columns; clicks on
            // any other cell do nothing.
            if (frmDAdgvConnectInfo.Columns[e.ColumnIndex] == ColumnEdit)
            {
                EditConnection(tc, e);
            }
            else if (frmDAdgvConnectInfo.Columns[e.ColumnIndex] == ColumnDelete)
            {
                DelConnection(tc, e);
            }
        }

        /// <summary>
        /// 编辑连接
        /// </summary>
        /// <param name="tc">需要编辑连接的设备</param>
        /// <param name="e"></param>
        public void EditConnection(ThinClient tc, DataGridViewCellEventArgs e)
        {
            try
            {
                // The lock is held on the UI thread for as long as the modal dialog stays open, so
                // a list refresh or template import waiting for it pauses until the dialog closes.
                lock (this)
                {
                    //判断连接类型,如果是桌面池类型的就跳转到新建桌面池类型窗口
                    if (frmDAdgvConnectInfo.Rows[e.RowIndex].Cells[2].Value.Equals("deskpool") ||
                        frmDAdgvConnectInfo.Rows[e.RowIndex].Cells[2].Value.Equals("TelnevioVdi"))
                    {
                        // Each dialog gets the row's ConnectionEntity from the row Tag set in
                        // Load2Listview, and the device through its own Tag. Owner keeps the
                        // dialog above this form. The grid is not reloaded here after the dialog
                        // closes.
                        frmAddDeskpoolTemplate deskpoolTemplate = new frmAddDeskpoolTemplate((ConnectionEntity)(frmDAdgvConnectInfo.Rows[e.RowIndex].Tag));
                        deskpoolTemplate.Owner = this;
                        deskpoolTemplate.Tag = tc;
                        deskpoolTemplate.ShowDialog();
                    }
                    else if (frmDAdgvConnectInfo.Rows[e.RowIndex].Cells[2].Value.Equals("rdp"))
                    {
                        frmAddRDPTemplate rdpTemplate = new frmAddRDPTemplate((ConnectionEntity)(frmDAdgvConnectInfo.Rows[e.RowIndex].Tag));
                        rdpTemplate.Tag = tc;
                        rdpTemplate.Owner = this;
                        rdpTemplate.ShowDialog();
                    }
                    else if (frmDAdgvConnectInfo.Rows[e.RowIndex].Cells[2].Value.Equals("vmwareView"))
                    {
                        frmAddVMwareConnection vmwareConnection = new frmAddVMwareConnection((ConnectionEntity)(frmDAdgvConnectInfo.Rows[e.RowIndex].Tag));
                        vmwareConnection.Tag = tc;
                        vmwareConnection.Owner = this;
                        vmwareConnection.ShowDialog();
                    }
                    else if (frmDAdgvConnectInfo.Rows[e.RowIndex].Cells[2].Value.Equals("ovirt") ||
                        frmDAdgvConnectInfo.Rows[e.RowIndex].Cells[2].Value.Equals("DRAVALIX"))
                    {
                        frmAddoVirtConnection ovirtConnection = new frmAddoVirtConnection((ConnectionEntity)(frmDAdgvConnectInfo.Rows[e.RowIndex].Tag));
                        ovirtConnection.Tag = tc;
                        ovirtConnection.Owner = this;
                        ovirtConnection.ShowDialog();
                    }
                    else if (frmDAdgvConnectInfo.Rows[e.RowIndex].Cells[2].Value.Equals("citrixReceiver"))
                    {
                        frmAddCitrixConnection citrixConnection = new frmAddCitrixConnection((ConnectionEntity)(frmDAdgvConnectInfo.Rows[e.RowIndex].Tag));
                        citrixConnection.Tag = tc;
                        citrixConnection.Owner = this;
                        citrixConnection.ShowDialog();
                    }
                    else if (frmDAdgvConnectInfo.Rows[e.RowIndex].Cells[2].Value.Equals("spice"))
                    {
                        frmAddSpiceConnection spiceConnection = new frmAddSpiceConnection((ConnectionEntity)(frmDAdgvConnectInfo.Rows[e.RowIndex].Tag));
                        spiceConnection.Tag = tc;
                        spiceConnection.Owner = this;
                        spiceConnection.ShowDialog();
                    }
                    else if (frmDAdgvConnectInfo.Rows[e.RowIndex].Cells[2].Value.Equals("rds"))
                    {
                        frmAddRDSConnection rdsConnection = new frmAddRDSConnection((ConnectionEntity)(frmDAdgvConnectInfo.Rows[e.RowIndex].Tag));
                        rdsConnection.Tag = tc;
                        rdsConnection.Owner = this;
                        rdsConnection.ShowDialog();
                    }
                    else
                    {
                        // Reached for any type text in column 2 that is not among those checked
                        // above.
                        System.Windows.Forms.MessageBox.Show(res.GetString("frmDATextCannotExit"),
                                res.GetString("frmDATextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception er)
            {
                Util.log(er.ToString());
            }
        }

        /// <summary>
        /// 删除连接
        /// </summary>
        /// <param name="tc">需要删除连接的设备</param>
        /// <param name="e"></param>
        public void DelConnection(ThinClient tc, DataGridViewCellEventArgs e)
        {
            try
            {
                string strDeleteConnection = res.GetString("frmDATextDeleteConnection");
                string strDeleteConnectionOk = res.GetString("frmDATextDeleteConnectionOk");
                // The confirmation names the row by its cell 1 value, the connection name.
                if (System.Windows.Forms.MessageBox.Show(res.GetString("frmDATextIsDelete")
                    + frmDAdgvConnectInfo.Rows[e.RowIndex].Cells[1].Value + "?",
                    res.GetString("frmDATextNotice"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Thread.Sleep(200);
                    new Thread(delegate()
                    {
                        // The delete runs on a worker locked on the ThinClient, not on the form,
                        // so it does not wait for a list refresh or an edit dialog. Rows are found
                        // through e.RowIndex, captured when the click happened.
                        lock (tc)
                        {
                            DisplayStatus(strDeleteConnection + '\"'
                                + frmDAdgvConnectInfo.Rows[e.RowIndex].Cells[1].Value + '\"');
                            // The connection is deleted by the ID of the entity stored in the
                            // row's Tag, and the list is then rebuilt without it.
                            tcMgr.ManagerDelectConnection(tc,((ConnectionEntity)(frmDAdgvConnectInfo.Rows[e.RowIndex].Tag)).ID);
                            Load2Listview();
                            DisplayStatus(strDeleteConnectionOk);
                        }
                    }).Start();
                }
            }
            catch (Exception er)
            {
                Util.log(er.ToString());
            }
        }
        #endregion

        /// <summary>
        /// 没有勾选DHCP选项时，弹出输入IP地址栏
        /// </summary>
        private void cbConfigList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbConfigList.SelectedIndex == 0)
            {
                // DHCP, at index 0, disables all five address fields but leaves their text in
                // place.
                tbDNS1.Enabled = false;
                tbDNS2.Enabled = false;
                tbGateWay.Enabled = false;
                tbIPAdress.Enabled = false;
                tbNetMask.Enabled = false;
            }
            else
            {
                tbDNS1.Enabled = true;
                tbDNS2.Enabled = true;
                tbGateWay.Enabled = true;
                tbIPAdress.Enabled = true;
                tbNetMask.Enabled = true;
            }
        }

        private void btnScreenshot_Click(object sender, EventArgs e)
        {
            try
            {
                bool resultStartNFS = false;
                string SaveScreenshotPath = string.Empty;
                // Cancelling the folder dialog leaves the path empty, and nothing happens.
                if (this.fbdSaveShotScreen.ShowDialog() == DialogResult.OK)
                {
                    SaveScreenshotPath = this.fbdSaveShotScreen.SelectedPath;
                }

                if (SaveScreenshotPath != string.Empty)
                {
                    // A trailing backslash is appended to the folder, so D:\shots is passed as
                    // D:\shots\. StartNFS becomes true whether or not the server started; the
                    // result is only logged.
                    resultStartNFS = tcMgr.StartNFSServer(SaveScreenshotPath + @"\");
                    StartNFS = true;
                    CyvoVel.Util.log("resultStartNFS:" + resultStartNFS.ToString());

                    Thread threadScreenshot = new Thread(delegate()
                    {
                        // The screenshot call with the folder is tried first, then the overload
                        // without it; either success shows the folder in the status. If both
                        // return false, the error box is shown from this worker thread.
                        if (tcMgr.ManagerScreenshot((ThinClient)Tag, SaveScreenshotPath))
                        {
                            DisplayStatus(res.GetString("frmDATextSnapshootOk") + SaveScreenshotPath);
                        }
                        else if (tcMgr.ManagerScreenshot((ThinClient)Tag))
                        {
                            DisplayStatus(res.GetString("frmDATextSnapshootOk") + SaveScreenshotPath);
                        }
                        else
                        {
                            MessageBox.Show(res.GetString("frmDATextSnapshootFail"),
                                    res.GetString("frmDATextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                    });
                    threadScreenshot.Start();
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }
        }

        /// <summary>
        /// 显示状态
        /// </summary>
        /// <param name="text">需要显示的状态</param>
        public void DisplayStatus(string text)
        {
            // DisplayStatus may be called from any thread. From a worker the update is posted
            // with BeginInvoke, so a worker holding the form's lock never waits for the UI thread.
            // The status label is also made visible, since it may still be hidden.
            if (this.frmDALbStatus.InvokeRequired)
            {
                this.BeginInvoke(new Action(() =>
                {
                    this.frmDALbStatus.Visible = true;
                    this.frmDALbStatus.Text = text;
                }));
            }
            else
            {
                this.frmDALbStatus.Visible = true;
                this.frmDALbStatus.Text = text;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ThinClient tc = (ThinClient)Tag;
            if (tcMgr.ManagerIsEnableUsb(tc))
            {
                Console.WriteLine(tc.IsUsbEnable.ToString());
                if (tc.IsUsbEnable)
                {
                    cbUsbOperaterList.SelectedIndex = 0;
                    
                }
                else
                {
                    cbUsbOperaterList.SelectedIndex = 1;
                }
            }
        }
        /// <summary>
        /// 获取并设置USB状态
        /// 
        /// </summary>
        public void DisplayUsbStatus()
        {
            // One synchronous read on the UI thread; when it fails, the list keeps its current
            // selection, since Load sets no default for it. Index 0 means enabled, the same index
            // doTask turns into "Enable".
            ThinClient tc = (ThinClient)Tag;
            if (tcMgr.ManagerIsEnableUsb(tc))
            {
                Console.WriteLine(tc.IsUsbEnable.ToString());
                if (tc.IsUsbEnable)
                {
                    cbUsbOperaterList.SelectedIndex = 0;
                    
                }
                else
                {
                    cbUsbOperaterList.SelectedIndex = 1;
                }
            }
        }

        /// <summary>
        ///获取服务器是否开启ITALC
        /// </summary>
        public void DisplayiTALCstatus()
        {
            try
            {
                ThinClient tc = (ThinClient)Tag;
                // A failed query looks the same as iTALC being off: anything but true checks the
                // Off radio. The designer starts with On checked.
                if (tcMgr.ManagerIsiTALCOpen(tc))
                {
                    frmDARbtniTALCOn.Checked = true;
                }
                else
                {
                    frmDARbtniTALCOff.Checked = true;
                }
            }
            catch (System.Exception e)
            {
                Util.log(e.ToString());
            }
        }
        /// <summary>
        /// 展示思杰证书
        /// </summary>
        public void DisplayCitrixCertificate()
        {
            try
            {
                ThinClient tc = (ThinClient)Tag;
                JArray citrixArray = new JArray();
                // Up to ten tries, 100 ms apart, on the calling thread. After ten failures the
                // method carries on with the array as it stands, so the list may get no new items.
                for (int i = 0; i < 10; i++)
                {
                    if (tcMgr.ManagerGetCitrixCer(tc, ref citrixArray))
                    {
                        break;
                    }
                    Thread.Sleep(100);
                }

                // Each entry must have a "value" key. Items are appended without clearing, so each
                // call adds to whatever the list already holds. The list is filled on the UI thread.
                this.Invoke((Action)delegate()
                {
                    for (int i = 0; i < citrixArray.Count; i++)
                    {
                        this.cbCitrixList.Items.Add(citrixArray[i]["value"].ToString());
                    }
                    // Selecting the first entry lets frmDACbDelCitrixKey be checked, since that
                    // box requires a SelectedIndex of 0 or more.
                    if (this.cbCitrixList.Items.Count > 0)
                    {
                        this.cbCitrixList.SelectedIndex = 0;
                    }
                });
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
        }

        private void frmDAbtnIssuedCitrixCer_Click(object sender, EventArgs e)
        {
            // Only the chosen path is stored. frmDACbCitrixKey can be checked once this box is not
            // blank, and btnOk_Click needs the file to exist.
            if (ofdCitrixCertificate.ShowDialog() == DialogResult.OK)
            {
                Thread.Sleep(500);
                frmDAtbIssuedCitrixCer.Text = ofdCitrixCertificate.FileName;
            }
        }

        private void frmDACbCitrixKey_CheckedChanged(object sender, EventArgs e)
        {
        //思杰
            if (this.frmDACbCitrixKey.Checked && string.IsNullOrWhiteSpace(this.frmDAtbIssuedCitrixCer.Text))
            {
                // A blank path shows a warning and unchecks the box. Unchecking raises this
                // handler again, but with Checked false it does nothing.
                System.Windows.Forms.MessageBox.Show(res.GetString("frmDATextCitrixFileIsNull"),
            res.GetString("frmDATextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.frmDACbCitrixKey.Checked = false;
                return;
            }

        }

        /// <summary>
        /// Works like the Citrix picker: the file path only goes into the text box that
        /// frmDACbiTALCCer_CheckedChanged and btnOk_Click check.
        /// </summary>
        private void frmDAbtnIsuuedTeachingSoftwareCer_Click(object sender, EventArgs e)
        {
            if (this.ofdTeachingSoftwareCer.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Thread.Sleep(500);
                this.frmDAtbIsuuedTeachingSoftwareCer.Text = ofdTeachingSoftwareCer.FileName;
            }
        }

        private void frmDACbiTALCCer_CheckedChanged(object sender, EventArgs e)
        {
        //iTALC
            if (this.frmDACbiTALCCer.Checked && string.IsNullOrWhiteSpace(this.frmDAtbIsuuedTeachingSoftwareCer.Text))
            {
                // Unlike the Citrix handler, this one unchecks the box before showing the warning.
                this.frmDACbiTALCCer.Checked = false;
                System.Windows.Forms.MessageBox.Show(res.GetString("frmDATextiTALCFileIsNull"),
                res.GetString("frmDATextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        private void frmDAdgvConnectInfo_SelectionChanged(object sender, EventArgs e)
        {
            // Clearing on every change keeps the grid without a highlighted row even though
            // full-row selection is set. The edit and delete buttons still work, since they use
            // the click's row index.
            frmDAdgvConnectInfo.ClearSelection();
        }

        private void frmDAcbUsbOperater_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void frmDACbDelCitrixKey_CheckedChanged(object sender, EventArgs e)
        {
            //删除思杰设备列表证书
            if (this.frmDACbDelCitrixKey.Checked && this.cbCitrixList.SelectedIndex < 0)
            {
                // With an empty certificate list SelectedIndex is -1, so deletion cannot be
                // chosen; the warning reuses the Citrix file text key.
                System.Windows.Forms.MessageBox.Show(res.GetString("frmDATextCitrixFileIsNull"),
            res.GetString("frmDATextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.frmDACbDelCitrixKey.Checked = false;
                return;
            }
        }
        #region TCM证书
        private void frmDABtnAddTCMCertificate_Click(object sender, EventArgs e)
        {
        }

        private void frmDACbTCMCertificate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.frmDACbTCMCertificate.Checked)
            {
                // Blocked only when both keys are missing; with just a public key, or just a
                // private key, the box stays checked.
                if (!CyvoVel.Certificate.IsExistPublicKey() && !CyvoVel.Certificate.IsExistPrivateKey())
                {
                    MessageBox.Show(res.GetString("frmDATextNoCreateCertificate"), 
                        res.GetString("frmMainTextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    frmDACbTCMCertificate.Checked = false;
                    return;
                }
                // Issuing and deleting the TCM certificate exclude each other: checking one
                // disables the other, and unchecking it enables the other again.
                this.frmDACbDelectTCMCertificate.Enabled = false;
            }
            else
            {
                this.frmDACbDelectTCMCertificate.Enabled = true;
            }
        }

        private void frmDACbDelectTCMCertificate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.frmDACbDelectTCMCertificate.Checked)
            {
                this.frmDACbTCMCertificate.Enabled = false;
            }
            else
            {
                this.frmDACbTCMCertificate.Enabled = true;
            }
        }
        #endregion
        /// <summary>
        /// 刷新无线网络
        /// </summary>
        private void btRefreshWifi_Click(object sender, EventArgs e)
        {
            // Runs the same two-try worker read as Load.
            WiFi_Init();
        }

        /// <summary>
        /// WiFi选择框状态改变
        /// </summary>
        private void cbWifi_CheckedChanged(object sender, EventArgs e)
        {
            if (cbWifi.Checked)
            {
                // While WiFi is off, the SSID and password boxes are disabled but keep their text,
                // which ConfigWiFi still sends.
                tbWifiSSID.Enabled = true;
                tbWifiPassword.Enabled = true;
            }
            else
            {
                tbWifiSSID.Enabled = false;
                tbWifiPassword.Enabled = false;
            }
        }

        /// <summary>
        /// 应用WiFi配置
        /// </summary>
        private void btWiFi_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread and reuses the wired network status texts to report its
            // result.
            if (ConfigWiFi())
            {
                DisplayStatus(res.GetString("frmDATextNetworkConfigOk"));
            }
            else
            {
                DisplayStatus(res.GetString("frmDATextNetworkConfigFail"));
            }
        }

        /// <summary>
        /// 双显模式保存
        /// </summary>
        private void btSaveDualMonitor_Click(object sender, EventArgs e)
        {
            ThinClient tc = (ThinClient)Tag;
            // Index 0 sends "clone" and index 1 sends "extend"; only success shows a message.
            string[] dualMonitorModes = { "clone", "extend" };

            if (tcMgr.ManagerSetDualMonitor(tc, dualMonitorModes[cbDualMonitor.SelectedIndex]))
            {
                MessageBox.Show(tc.Addr + res.GetString("frmDATextDualMonitor"),
                    res.GetString("frmDATextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 屏保设置保存
        /// </summary>
        private void btSavePowerSave_Click(object sender, EventArgs e)
        {
            ThinClient tc = (ThinClient)Tag;
            try
            {
                // The minutes box must hold an integer: "10" sends 10, while "abc" or an empty box
                // makes int.Parse throw FormatException, which is shown in a message box and
                // nothing is sent.
                if (tcMgr.ManagerSetMonitorPowerSave(tc, cbMonitorPowerSave.Checked, int.Parse(tbMonitorPowerSave.Text)))
                {
                    MessageBox.Show(tc.Addr + res.GetString("frmDATextPowerSave"),
                        res.GetString("frmDATextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 用户窗口设置保存
        /// </summary>
        private void btSaveConnectWin_Click(object sender, EventArgs e)
        {
            ThinClient tc = (ThinClient)Tag;
            try
            {
                // The check box value is sent as it is. An exception shows its message and success
                // shows a notice, while a false result shows nothing.
                if (tcMgr.ManagerSetUserConnectionWindow(tc, cbUseConnectWin.Checked))
                {
                    MessageBox.Show(tc.Addr + res.GetString("frmDATextUserConnectWindow"),
                        res.GetString("frmDATextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
