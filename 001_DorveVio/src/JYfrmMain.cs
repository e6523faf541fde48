using System;
using System.ComponentModel;
using System.Windows.Forms;
using CyvoVel;

namespace DorveVio
{
    public partial class JYfrmMain : Form
    {
        private System.ComponentModel.ComponentResourceManager res = new ComponentResourceManager(typeof(JYfrmMain));
        private FrmMainViewModel viewModel = new FrmMainViewModel();

        /// <summary>
        /// 当前显示的终端个数
        /// </summary>
        public static int ThinClientOnlineCount;

        /// <summary>
        /// 只创建控件；管理器的事件在 Load 里挂接
        /// </summary>
        public JYfrmMain()
        {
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
            frmMainTcMgrCbSearch.SelectedIndex = 7;
        }

        private void JYfrmMain_Load(object sender, EventArgs e)
        {
            FrmMainViewModel.TCManagerApi.OnNewThinClient += TCManagerApi_OnNewThinClient;
            FrmMainViewModel.TCManagerApi.OnUserLogger += TCManagerApi_OnUserLogger;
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
            ThinClient tc = (ThinClient)e.Value;
            this.BeginInvoke(new Action(() =>
            {
                viewModel.DisplayTCData(dgvThinClients, tc, 0, this);
                viewModel.DisplayTCData(dgvTaskDisplay, tc, 1, this);
            }));
        }

        private void TCManagerApi_OnUserLogger(object sender, EventArgs<object> e)
        {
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
            try
            {
                // 上一次扫描未结束时 ManagerInit 会清空扫描线程正在遍历的列表
                if (tmrScanEnd.Enabled)
                {
                    FrmMainViewModel.TCManagerApi.Logger(res.GetString("frmMainTextBusy"));
                    return;
                }
                ThinClientOnlineCount = 0;
                frmMainTcMgrLbTCCount.Text = ThinClientOnlineCount.ToString();
                viewModel.ClearDataGridView(dgvThinClients);
                viewModel.ClearDataGridView(dgvTaskDisplay);
                viewModel.ManagerInit();
                FrmMainViewModel.TCManagerApi.ManagerIsThreadEnd = false;
                viewModel.DoScanTask(FrmMainViewModel.TCManagerApi);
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
            FrmMainViewModel.TCManagerApi.ManagerStopScanThinClient();
        }

        /// <summary>
        /// criterion: 0 类型, 1 名称, 2 IP, 3 固件版本, 4 无证书, 5 有效证书, 6 无效证书, 7 全部
        /// </summary>
        public void SearchThinClients(int criterion, string text)
        {
            try
            {
                ThinClientOnlineCount = 0;
                frmMainTcMgrLbTCCount.Text = ThinClientOnlineCount.ToString();
                switch (criterion)
                {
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
            if (e.RowIndex < 0 || e.ColumnIndex < 7)
            {
                return;
            }
            ThinClient tc = null;
            string ip = Convert.ToString(dgvThinClients.Rows[e.RowIndex].Cells[3].Value);
            foreach (ThinClient item in FrmMainViewModel.TCManagerApi.Manager().Values)
            {
                if (item.IP == ip)
                {
                    tc = item;
                    break;
                }
            }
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
    }
}
