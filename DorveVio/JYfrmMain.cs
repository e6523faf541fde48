/*
 * Runs the main window for finding thin clients, searching them and running batch tasks on the
 * ones that are checked. Events from the shared static manager are hooked in Load and unhooked on
 * close. They arrive on the scan thread, and BeginInvoke moves each new client onto both grids on
 * the UI thread. A timer polls for the end of the scan and then rebuilds the client grid. RunTasks
 * snapshots the checked tasks and clients on the UI thread and copies the task-page inputs into
 * viewModel. After the list dialog is confirmed, StartTasks runs one worker thread per client.
 * Menus list key folders for certificates and export or copy the license file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using CyvoVel;
using Newtonsoft.Json.Linq;

namespace DorveVio
{
    public partial class JYfrmMain : Form
    {
        /// <summary>
        /// Every visible string is looked up here by key, mostly the control's own Name.
        /// ResourceManager returns null for a missing key, and the combobox fill in TextInit relies
        /// on that.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager res = new ComponentResourceManager(typeof(JYfrmMain));
        /// <summary>
        /// This instance holds the task parameters that SetTaskValues copies in. The manager itself
        /// is the static FrmMainViewModel.TCManagerApi, which every form shares.
        /// </summary>
        private FrmMainViewModel viewModel = new FrmMainViewModel();

        /// <summary>
        /// 当前显示的终端个数
        /// </summary>
        public static int ThinClientOnlineCount;

        /// <summary>
        /// 执行时勾选的任务和终端（按列表顺序），由 RunTasks 在界面线程记下，DoTask 在工作线程读取
        /// </summary>
        public List<CheckBox> CheckedTasks = new List<CheckBox>();
        /// <summary>
        /// RunTasks assigns new lists here instead of changing the old ones. A worker thread that
        /// captured the previous list therefore keeps a stable snapshot.
        /// </summary>
        public List<ThinClient> CheckedThinClients = new List<ThinClient>();

        /// <summary>
        /// 只创建控件；管理器的事件在 Load 里挂接
        /// </summary>
        public JYfrmMain()
        {
            // Must run before TextInit, which writes to the controls it creates.
            InitializeComponent();

            TextInit();
        }

        public void TextInit()
        {
            this.Text = res.GetString("JYfrmMain");
            frmMainMenuSetting.Text = res.GetString("frmMainMenuSetting");
            frmMainMenuIPSetting.Text = res.GetString("frmMainMenuIPSetting");
            frmMainTcMgrBtnScan.Text = res.GetString("frmMainTcMgrBtnScan");
            frmMainTcMgrBtnStop.Text = res.GetString("frmMainTcMgrBtnStop");
            frmMainTcMgrLbSearch.Text = res.GetString("frmMainTcMgrLbSearch");
            frmMainTcMgrBtnSearch.Text = res.GetString("frmMainTcMgrBtnSearch");
            frmMainTcMgrLbTCCountText.Text = res.GetString("frmMainTcMgrLbTCCountText");
            // The counter label starts at a literal 0 rather than a resource string.
            frmMainTcMgrLbTCCount.Text = "0";
            frmMainTpThinClients.Text = res.GetString("frmMainTpThinClients");
            frmMainTpTasks.Text = res.GetString("frmMainTpTasks");
            // 顺序与 SearchThinClients 的 criterion 一致
            frmMainTcMgrCbSearch.Items.AddRange(new object[] {
                res.GetString("frmMainTextSearchType"),
                res.GetString("frmMainTextSearchName"),
                res.GetString("frmMainTextSearchIP"),
                res.GetString("frmMainTextSearchVersion"),
                res.GetString("frmMainTextSearchNoneCertificate"),
                res.GetString("frmMainTextSearchValidCertificate"),
                res.GetString("frmMainTextSearchInvalidCertificate"),
                res.GetString("frmMainTextSearchAll")});
            // Index 7 is the last item, "All", which lands in the default branch of
            // SearchThinClients.
            frmMainTcMgrCbSearch.SelectedIndex = 7;
            frmMainMenuLoadCertificate.Text = res.GetString("frmMainMenuLoadCertificate");
            frmMainMenuLicense.Text = res.GetString("frmMainMenuLicense");
            frmMainTaskMgrChkAll.Text = res.GetString("frmMainTaskMgrChkAll");
            frmMainTaskMgrBtnRun.Text = res.GetString("frmMainTaskMgrBtnRun");
            // 任务页：勾选框和标签的文字按控件名取；下拉框的选项按控件名取，没有的是“开|关”
            foreach (Control c in frmMainTaskMgrPanelTasks.Controls)
            {
                // Each checkbox and label on the task panel needs a resource key equal to its
                // Name.
                if (c is CheckBox || c is Label)
                {
                    c.Text = res.GetString(c.Name);
                }
                else if (c is ComboBox && c != frmMainTaskMgrCbCertificate)
                {
                    ComboBox cb = (ComboBox)c;
                    // Only empty comboboxes are filled, so items set in the designer stay and a
                    // second TextInit adds no duplicates. A resource "A|B|C" would give three
                    // items.
                    if (cb.Items.Count == 0)
                    {
                        cb.Items.AddRange((res.GetString(cb.Name) ?? res.GetString("frmMainTextOnOff")).Split('|'));
                    }
                    // Split always returns at least one element, so index 0 exists here.
                    // SetTaskValues reads index 0 as "on" or enabled for several of these boxes.
                    cb.SelectedIndex = 0;
                }
            }
        }

        private void JYfrmMain_Load(object sender, EventArgs e)
        {
            // Hooked here and unhooked in FormClosed, so the shared static manager stops calling
            // into this form once it is closed.
            FrmMainViewModel.TCManagerApi.OnNewThinClient += TCManagerApi_OnNewThinClient;
            FrmMainViewModel.TCManagerApi.OnUserLogger += TCManagerApi_OnUserLogger;
            ListCertificates();
        }

        private void JYfrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            FrmMainViewModel.TCManagerApi.OnNewThinClient -= TCManagerApi_OnNewThinClient;
            FrmMainViewModel.TCManagerApi.OnUserLogger -= TCManagerApi_OnUserLogger;
        }

        /// <summary>
        /// 扫描线程发现终端：同时显示到终端列表（flag 0）和任务列表（flag 1）
        /// </summary>
        private void TCManagerApi_OnNewThinClient(object sender, EventArgs<object> e)
        {
            // Runs on the thread that raised the event. A value that is not a ThinClient throws
            // here, before any UI work is queued.
            ThinClient tc = (ThinClient)e.Value;
            // BeginInvoke does not wait, so the scan thread keeps going while the grids update.
            this.BeginInvoke(new Action(() =>
            {
                viewModel.DisplayTCData(dgvThinClients, tc, 0, this);
                viewModel.DisplayTCData(dgvTaskDisplay, tc, 1, this);
            }));
        }

        private void TCManagerApi_OnUserLogger(object sender, EventArgs<object> e)
        {
            // The message is turned into a string on the raising thread. A null Value throws
            // there, not on the UI thread.
            string msg = e.Value.ToString();
            this.BeginInvoke(new Action(() =>
            {
                frmMainTbLog.AppendText(msg + Environment.NewLine);
            }));
        }

        /// <summary>
        /// 终端的证书状态，同时记在 tc.CertificateStatus
        /// </summary>
        public TCEnums.TCCertificateStatus TCMCerStatus(ThinClient tc)
        {
            // The match test is reached only when the manager reports a certificate, so there are
            // three outcomes. The result is both stored on the client and returned.
            if (!FrmMainViewModel.TCManagerApi.ManagerIsHadCertificate(tc))
            {
                tc.CertificateStatus = TCEnums.TCCertificateStatus.None;
            }
            else if (FrmMainViewModel.TCManagerApi.ManagerCertificateIsMatching(tc))
            {
                tc.CertificateStatus = TCEnums.TCCertificateStatus.Match;
            }
            else
            {
                tc.CertificateStatus = TCEnums.TCCertificateStatus.NoMatch;
            }
            return tc.CertificateStatus;
        }

        /// <summary>
        /// 清空列表并开始扫描；扫描线程结束后由 tmrScanEnd 刷新终端列表
        /// </summary>
        public void ScanThinClients()
        {
            // Every failure in the scan start is only logged, and the window stays as it was.
            try
            {
                // 上一次扫描未结束时 ManagerInit 会清空扫描线程正在遍历的列表
                if (tmrScanEnd.Enabled)
                {
                    FrmMainViewModel.TCManagerApi.Logger(res.GetString("frmMainTextBusy"));
                    return;
                }
                // The count and both grids are cleared before the manager is reset, so rows from
                // the earlier scan do not stay visible.
                ThinClientOnlineCount = 0;
                frmMainTcMgrLbTCCount.Text = ThinClientOnlineCount.ToString();
                viewModel.ClearDataGridView(dgvThinClients);
                viewModel.ClearDataGridView(dgvTaskDisplay);
                viewModel.ManagerInit();
                // Set to false before the scan starts, so the timer cannot see a stale true from
                // the last scan and rebuild too early.
                FrmMainViewModel.TCManagerApi.ManagerIsThreadEnd = false;
                viewModel.DoScanTask(FrmMainViewModel.TCManagerApi);
                // If the manager is empty at this point, the timer is not started. No rebuild
                // happens, and the next scan is not blocked by the busy check.
                if (FrmMainViewModel.TCManagerApi.Manager().Count > 0)
                {
                    tmrScanEnd.Start();
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }
        }

        public void StopScan()
        {
            // This only asks the manager to stop. tmrScanEnd keeps polling until the manager
            // reports that the thread has ended.
            FrmMainViewModel.TCManagerApi.ManagerStopScanThinClient();
        }

        /// <summary>
        /// criterion: 0 类型, 1 名称, 2 IP, 3 固件版本, 4 无证书, 5 有效证书, 6 无效证书, 7 全部
        /// </summary>
        public void SearchThinClients(int criterion, string text)
        {
            try
            {
                // The shown count is reset to 0 before any of the searches below refills the grid.
                ThinClientOnlineCount = 0;
                frmMainTcMgrLbTCCount.Text = ThinClientOnlineCount.ToString();
                switch (criterion)
                {
                    // Cases 5 and 6 ignore the search text. The default also covers any index
                    // outside 0–6, such as -1 when nothing is selected.
                    case 0:
                        viewModel.SearchThinclientByType(dgvThinClients, text, 0, this);
                        break;
                    case 1:
                        viewModel.SearchThinclientByName(dgvThinClients, text, 0, this);
                        break;
                    case 2:
                        viewModel.SearchThinclientByIP(dgvThinClients, text, 0, this);
                        break;
                    case 3:
                        viewModel.SearchThinclientByImgVersion(dgvThinClients, text, 0, this);
                        break;
                    case 4:
                        viewModel.SearchThinclientByNoneCertificate(dgvThinClients, text, 0, this);
                        break;
                    case 5:
                        viewModel.SearchThinclientByMatchCertificate(dgvThinClients, 0, this);
                        break;
                    case 6:
                        viewModel.SearchThinclientByNoMatchCertificate(dgvThinClients, 0, this);
                        break;
                    default:
                        viewModel.FindAllTC(dgvThinClients, 0, this);
                        break;
                }
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }
        }

        private void frmMainTcMgrBtnScan_Click(object sender, EventArgs e)
        {
            ScanThinClients();
        }

        private void frmMainTcMgrBtnStop_Click(object sender, EventArgs e)
        {
            StopScan();
        }

        private void frmMainTcMgrBtnSearch_Click(object sender, EventArgs e)
        {
            SearchThinClients(frmMainTcMgrCbSearch.SelectedIndex, frmMainTcMgrTbSearch.Text);
        }

        private void frmMainMenuIPSetting_Click(object sender, EventArgs e)
        {
            new frmSetting().ShowDialog(this);
        }

        /// <summary>
        /// 扫描线程结束后按管理器里的终端重建终端列表
        /// </summary>
        private void tmrScanEnd_Tick(object sender, EventArgs e)
        {
            // Polled on every tick. Stopping the timer also clears the busy state that
            // ScanThinClients checks, so a new scan is allowed again.
            if (FrmMainViewModel.TCManagerApi.ManagerIsThreadEnd)
            {
                tmrScanEnd.Stop();
                ThinClientOnlineCount = 0;
                viewModel.TcFindAllTc(dgvThinClients, 0, this);
            }
        }

        /// <summary>
        /// 第 7、8、9 列是属性、关机、重启按钮
        /// </summary>
        private void dgvThinClients_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row has RowIndex -1. Columns 0–6 hold no buttons, so clicks there are
            // ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 7)
            {
                return;
            }
            ThinClient tc = null;
            // The row is tied to a manager entry through the IP in column 3, and the first client
            // with that IP wins.
            string ip = Convert.ToString(dgvThinClients.Rows[e.RowIndex].Cells[3].Value);
            foreach (ThinClient item in FrmMainViewModel.TCManagerApi.Manager().Values)
            {
                if (item.IP == ip)
                {
                    tc = item;
                    break;
                }
            }
            // No match can happen if the manager was reset by a new scan after the row was drawn.
            // The click then does nothing.
            if (tc == null)
            {
                return;
            }

            switch (e.ColumnIndex)
            {
                case 7:
                    frmDeviceAttribute frmDA = new frmDeviceAttribute(tc);
                    viewModel.TcDeviceAttribute(frmDA, frmDA.frmDAtPConnectSetting, dgvThinClients);
                    break;
                case 8:
                    // Halt and reboot need a Yes. The outcome is written through the manager's
                    // Logger with the client's IP.
                    if (MessageBox.Show(string.Format(res.GetString("frmMainTextHaltConfirm"), tc.IP), res.GetString("frmMainTextNotification"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        bool result = FrmMainViewModel.TCManagerApi.ManagerHalt(tc);
                        FrmMainViewModel.TCManagerApi.Logger(string.Format(res.GetString("frmMainTextHaltResult"), tc.IP,
                            result ? res.GetString("frmMainTextSuccess") : res.GetString("frmMainTextFail")));
                    }
                    break;
                case 9:
                    if (MessageBox.Show(string.Format(res.GetString("frmMainTextRebootConfirm"), tc.IP), res.GetString("frmMainTextNotification"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        bool result = FrmMainViewModel.TCManagerApi.ManagerReboot(tc);
                        FrmMainViewModel.TCManagerApi.Logger(string.Format(res.GetString("frmMainTextRebootResult"), tc.IP,
                            result ? res.GetString("frmMainTextSuccess") : res.GetString("frmMainTextFail")));
                    }
                    break;
            }
        }

        #region 批量任务

        private void frmMainTaskMgrBtnRun_Click(object sender, EventArgs e)
        {
            RunTasks();
        }

        /// <summary>
        /// 记下勾选的任务和终端，frmTaskList 列出任务及其参数，确定后执行
        /// </summary>
        public void RunTasks()
        {
            // Commits a checkbox cell that is still being edited. Without it, the click that was
            // just made may still read as its old value.
            dgvTaskDisplay.EndEdit();
            // Tasks are taken in the panel's child order. TaskText and the 1-based numbering in
            // frmTaskList use the same order.
            CheckedTasks = frmMainTaskMgrPanelTasks.Controls.OfType<CheckBox>().Where(cb => cb.Checked).ToList();
            // Only visible rows whose first cell is true count. Convert.ToBoolean(null) is false,
            // so a cell that was never set counts as unchecked. The row Tag must be a ThinClient.
            CheckedThinClients = dgvTaskDisplay.Rows.Cast<DataGridViewRow>()
                .Where(row => row.Visible && Convert.ToBoolean(row.Cells[0].Value)).Select(row => (ThinClient)row.Tag).ToList();
            if (CheckedTasks.Count == 0 || CheckedThinClients.Count == 0)
            {
                // When both lists are empty, the missing-task warning is the one shown.
                MessageBox.Show(res.GetString(CheckedTasks.Count == 0 ? "frmMainTextSelectTask" : "frmMainTextSelectTC"),
                    res.GetString("frmMainTextNotification"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The parameters are copied before the dialog opens, so the tasks use the values as
            // they were when Run was clicked.
            SetTaskValues();

            frmTaskList frmTL = new frmTaskList();
            // The main form is passed to frmTaskList through Tag.
            frmTL.Tag = this;
            // frmTaskList_Load 之后再加入任务
            frmTL.Load += delegate
            {
                // Numbering starts at 1. Three checked tasks appear as items 1, 2 and 3.
                for (int i = 0; i < CheckedTasks.Count; i++)
                {
                    frmTL.AddItem(i + 1, TaskText(CheckedTasks[i]));
                }
            };
            // Any result other than OK leaves the work undone. The checked lists and viewModel
            // values stay as captured until the next Run.
            if (frmTL.ShowDialog(this) == DialogResult.OK)
            {
                StartTasks();
            }
        }

        /// <summary>
        /// 任务的文字及其参数：勾选框之后到下一个勾选框之前的标签、下拉框和文本框，密码显示为 ***
        /// </summary>
        private string TaskText(CheckBox task)
        {
            // The text depends on the panel's child order matching the layout. A checkbox followed
            // by a combobox showing "on" and a masked textbox gives "<task> on ***".
            string text = task.Text;
            Control.ControlCollection controls = frmMainTaskMgrPanelTasks.Controls;
            for (int i = controls.GetChildIndex(task) + 1; i < controls.Count && !(controls[i] is CheckBox); i++)
            {
                // Browse buttons are skipped, so only input values are added.
                if (!(controls[i] is Button))
                {
                    // PasswordChar '\0' means the box is not masked, so its text is shown as
                    // typed.
                    text += " " + (controls[i] is TextBox && ((TextBox)controls[i]).PasswordChar != '\0' ? "***" : controls[i].Text);
                }
            }
            return text;
        }

        /// <summary>
        /// 任务页的参数交给 viewModel
        /// </summary>
        private void SetTaskValues()
        {
            // The resolution is passed as its text. Most other choices are passed as their
            // SelectedIndex.
            viewModel.strFrmMainCbResolutionListSelItem = frmMainCbResolutionList.Text;
            viewModel.FrmMainCbLanguageListSelIndex = frmMainCbLanguageList.SelectedIndex;
            viewModel.strFrmMainTbPassword = frmMainTbPassword.Text;
            // Index 0 becomes "Enable" and every other index "Disable".
            viewModel.strFrmMainCbUsbOperateSelItem = frmMainCbUsbOperate.SelectedIndex == 0 ? "Enable" : "Disable";
            viewModel.cbVAudioSelectItem = cbVAudio.SelectedIndex;
            viewModel.strFrmMainTaskMgrTbCitrixKey = frmMainTaskMgrTbCitrixKey.Text.Trim();
            viewModel.strFrmMainTcTeachingSoftwareCer = frmMainTaskMgrTbTeachingSoftwareCer.Text.Trim();
            viewModel.strfrmMainTaskMgrTbCitrixCerName = frmMainTaskMgrTbCitrixCerName.Text.Trim();
            viewModel.WifiOnOffIndex = frmMainTaskMgrCbWifi.SelectedIndex;
            viewModel.WifiSSID = frmMainTaskMgrTbWifiSSID.Text;
            viewModel.WifiPassword = frmMainTaskMgrTbWifiPassword.Text;
            viewModel.MonitorPowerSaveMinutes = frmMainTaskMgrTbPowerSave.Text.Trim();
            viewModel.UserConnectionOnOffIndex = frmMainTaskMgrCbUserConnection.SelectedIndex;
            viewModel.IEEE8021xOnOffIndex = frmMainTaskMgrCb8021x.SelectedIndex;
            viewModel.IEEE8021xUsername = frmMainTaskMgrTb8021xUser.Text;
            viewModel.IEEE8021xPassword = frmMainTaskMgrTb8021xPassword.Text;
            viewModel.KYDServer = frmMainTaskMgrTbKYDServer.Text.Trim();
            // Index 0 becomes "on". VNC below likewise treats index 0 as enabled.
            viewModel.KYDSound = frmMainTaskMgrCbKYDSound.SelectedIndex == 0 ? "on" : "off";
            viewModel.VNCOnOff = frmMainTaskMgrCbVNC.SelectedIndex == 0;
            viewModel.VNCPassword = frmMainTaskMgrTbVNCPassword.Text;
            viewModel.AutomaticallyOnOffIndex = frmMainTaskMgrCbAutomatically.SelectedIndex;
            viewModel.cbDualMonitorSelectItem = cbDualMonitor.SelectedIndex;
            viewModel.SpiceToolbarOnOffIndex = frmMainTaskMgrCbSpiceToolbar.SelectedIndex;
            viewModel.VmwareToolbarOnOffIndex = frmMainTaskMgrCbVmwareToolbar.SelectedIndex;
            viewModel.CitrixHDXCameraIndex = frmMainTaskMgrCbCitrixHDXCamera.SelectedIndex;
            viewModel.CitrixToolbarIndex = frmMainTaskMgrCbCitrixToolbar.SelectedIndex;
            viewModel.CitrixPrinterIndex = frmMainTaskMgrCbCitrixPrinter.SelectedIndex;
            viewModel.USBSelectedIndex = frmMainTaskMgrCbUsbFlash.SelectedIndex;
            viewModel.ScrotPath = frmMainTaskMgrTbScrotPath.Text.Trim();
            viewModel.jyclientSelectIndex = frmMainTaskMgrCbJYClient.SelectedIndex;
            viewModel.classRoom.ThinClientNamePR = frmMainTaskMgrTbHostNamePR.Text.Trim();
            viewModel.classRoom.ThinClientNamePostfix = frmMainTaskMgrTbHostNamePostfix.Text.Trim();
            viewModel.classRoom.ServerAddress = frmMainTaskMgrTbServerAddress.Text.Trim();
            viewModel.classRoom.UserNamePR = frmMainTaskMgrTbUserNamePR.Text.Trim();
            viewModel.classRoom.UserNamePostfix = frmMainTaskMgrTbUserNamePostfix.Text.Trim();
            viewModel.classRoom.Password = frmMainTaskMgrTbBindingPassword.Text;
        }

        /// <summary>
        /// 每台勾选的终端一个线程执行 DoTask，结果显示在结果列；
        /// 固件升级先 ManagerPrepareUpdate 一次（解压升级包、启动 NFS），失败则各终端显示升级异常
        /// </summary>
        public void StartTasks()
        {
            // Everything the threads need is captured here on the UI thread. The flags and the
            // package text are read from controls before any worker starts.
            List<ThinClient> tcs = CheckedThinClients;
            bool upgrade = CheckedTasks.Contains(frmMainTaskMgrChkUpgrade);
            bool hostName = CheckedTasks.Contains(frmMainTaskMgrChkHostName);
            // Both installing and deleting the certificate make the status column refresh after
            // each client finishes.
            bool certificate = CheckedTasks.Contains(frmMainTaskMgrChkTCMCertificate) || CheckedTasks.Contains(frmMainTaskMgrChkDelTCMCertificate);
            string package = frmMainTaskMgrTbUpgrade.Text.Trim();
            foreach (ThinClient tc in tcs)
            {
                // Every selected client shows status 0 before any work begins.
                viewModel.DisplayTaskResult(this, tc, 0, false);
            }
            // The outer thread keeps the package preparation off the UI thread.
            new Thread(delegate()
            {
                // Without an upgrade task, ManagerPrepareUpdate is never called and prepared is
                // true.
                bool prepared = !upgrade || FrmMainViewModel.TCManagerApi.ManagerPrepareUpdate(package);
                foreach (ThinClient tc in tcs)
                {
                    // If preparation failed, each client gets status 3 and no per-client thread is
                    // started.
                    if (!prepared)
                    {
                        viewModel.DisplayTaskResult(this, tc, 3, false);
                        continue;
                    }
                    // The client threads run at the same time and all call the shared
                    // viewModel.DoTask.
                    new Thread(delegate()
                    {
                        bool result = viewModel.DoTask(this, tc);
                        if (hostName && viewModel.IsThinclientConnect(tc))
                        {
                            // 新主机名即终端名：重读后写入两个列表的名称列（DisplayTaskResult 按名称列找行）
                            this.Invoke(new Action(() =>
                            {
                                foreach (DataGridViewRow row in dgvThinClients.Rows.Cast<DataGridViewRow>().Concat(dgvTaskDisplay.Rows.Cast<DataGridViewRow>()))
                                {
                                    if (row.Tag == tc)
                                    {
                                        row.Cells[row.DataGridView == dgvThinClients ? 2 : 3].Value = tc.Addr;
                                    }
                                }
                            }));
                        }
                        // An upgrade shows 4 on success and 3 on failure. Any other task set shows
                        // 1 and passes the bool result along.
                        viewModel.DisplayTaskResult(this, tc, upgrade ? (result ? 4 : 3) : 1, result);
                        if (certificate)
                        {
                            // Refreshed after the tasks, so a certificate that was just installed
                            // or removed shows its new status.
                            viewModel.DisplayCertificateStatus(this, tc);
                        }
                    }).Start();
                }
            }).Start();
        }

        private void frmMainTaskMgrChkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Commits any pending cell edit first, so it cannot overwrite the value set below.
            // Hidden rows keep their own checked state.
            dgvTaskDisplay.EndEdit();
            foreach (DataGridViewRow row in dgvTaskDisplay.Rows)
            {
                if (row.Visible)
                {
                    row.Cells[0].Value = frmMainTaskMgrChkAll.Checked;
                }
            }
        }

        /// <summary>
        /// 浏览按钮填写它前面的文本框：截图存到文件夹，其余选文件
        /// </summary>
        private void frmMainTaskMgrBtnBrowse_Click(object sender, EventArgs e)
        {
            // The target textbox must be the control just before the clicked button in the panel's
            // child order.
            Control tb = frmMainTaskMgrPanelTasks.Controls[frmMainTaskMgrPanelTasks.Controls.GetChildIndex((Control)sender) - 1];
            // Only the screenshot path is filled with a folder. Every other browse target gets a
            // file path.
            if (tb == frmMainTaskMgrTbScrotPath)
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                if (fbd.ShowDialog(this) == DialogResult.OK)
                {
                    tb.Text = fbd.SelectedPath;
                }
            }
            else
            {
                OpenFileDialog ofd = new OpenFileDialog();
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    tb.Text = ofd.FileName;
                }
            }
        }

        #endregion

        #region TCM 证书与许可

        private void frmMainMenuLoadCertificate_Click(object sender, EventArgs e)
        {
            LoadCertificate();
        }

        private void frmMainMenuLicense_Click(object sender, EventArgs e)
        {
            LicenseManage();
        }

        /// <summary>
        /// frmLoadCertificate 把密钥复制到程序目录 key\名称\ 下，之后重新列出
        /// </summary>
        public void LoadCertificate()
        {
            // The certificate list is rebuilt only when the dialog returns OK.
            if (new frmLoadCertificate().ShowDialog(this) == DialogResult.OK)
            {
                ListCertificates();
            }
        }

        /// <summary>
        /// 列出程序目录 key\ 下的密钥文件夹
        /// </summary>
        public void ListCertificates()
        {
            DirectoryInfo keyPath = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "\\key\\");
            frmMainTaskMgrCbCertificate.Items.Clear();
            if (keyPath.Exists)
            {
                // Only subfolder names are listed. Files directly under key are ignored, and
                // nothing is listed if the folder is missing.
                frmMainTaskMgrCbCertificate.Items.AddRange(keyPath.GetDirectories().Select(d => d.Name).ToArray());
            }
        }

        /// <summary>
        /// 选中的密钥成为 Certificate.CertificateFilePath，各终端的证书状态随之重新读取
        /// </summary>
        private void frmMainTaskMgrCbCertificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen folder name is added to the key path.
            Certificate.CertificateFilePath = AppDomain.CurrentDomain.BaseDirectory + "\\key\\" + frmMainTaskMgrCbCertificate.Text;
            // The Tags of all rows, hidden ones included, are collected on the UI thread. The
            // background thread then rereads each status in grid order.
            List<ThinClient> tcs = dgvTaskDisplay.Rows.Cast<DataGridViewRow>().Select(row => (ThinClient)row.Tag).ToList();
            new Thread(delegate()
            {
                foreach (ThinClient tc in tcs)
                {
                    viewModel.DisplayCertificateStatus(this, tc);
                }
            }).Start();
        }

        public void LicenseManage()
        {
            frmLicenseMgr frmLM = new frmLicenseMgr();
            if (frmLM.ShowDialog(this) == DialogResult.OK)
            {
                DoLicense(frmLM);
            }
        }

        /// <summary>
        /// 导出特征文件（本机名和各网卡 MAC），或备份、载入程序目录下的 license.conf；这里不读取也不校验许可
        /// </summary>
        public void DoLicense(frmLicenseMgr frmLM)
        {
            // The license file is fixed to license.conf in the program directory.
            string licensePath = AppDomain.CurrentDomain.BaseDirectory + "\\license.conf";
            bool result = false;
            try
            {
                if (frmLM.rbtnGetFeature.Checked)
                {
                    JArray macs = new JArray();
                    foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                    {
                        // Each address is written as upper-case hex pairs joined by colons, for
                        // example "00:1A:2B:…". Interfaces with no address bytes give an empty
                        // string.
                        string mac = string.Join(":", nic.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
                        // Loopback adapters and adapters without an address are left out of the
                        // feature file.
                        if (nic.NetworkInterfaceType != NetworkInterfaceType.Loopback && mac != string.Empty)
                        {
                            macs.Add(mac);
                        }
                    }
                    // Writes a JSON object with the host name and the MAC array to the chosen
                    // path, overwriting any file already there.
                    File.WriteAllText(frmLM.tbGetFeature.Text, new JObject { ["hostName"] = Dns.GetHostName(), ["mac"] = macs }.ToString());
                }
                else if (frmLM.rbtnBackupLicense.Checked)
                {
                    // A missing license only shows a warning and returns, so the success or
                    // failure box below is not shown.
                    if (!File.Exists(licensePath))
                    {
                        MessageBox.Show(res.GetString("frmMainTextNoLicense"), res.GetString("frmMainTextNotification"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Backup overwrites the target file if it already exists.
                    File.Copy(licensePath, frmLM.tbGetLicense.Text, true);
                }
                else
                {
                    // Any option other than feature export or backup loads a license, replacing
                    // license.conf with the chosen file.
                    File.Copy(frmLM.tbSetLicense.Text, licensePath, true);
                }
                result = true;
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
            }
            // Any exception above has been logged and is reported here as a failure, under the
            // dialog's own title.
            MessageBox.Show(result ? res.GetString("frmMainTextSuccess") : res.GetString("frmMainTextFail"), frmLM.Text);
        }

        #endregion
    }
}
