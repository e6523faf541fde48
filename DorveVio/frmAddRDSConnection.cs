/*
 * Dialog that creates or edits an RDS connection entry. The parameterless constructor opens it in
 * add mode, while the constructor taking a ConnectionEntity fills the controls from it and sets
 * flag_edit, so the OK handler calls EditConnection instead of AddNewConnect. Both paths refuse a
 * name already held by another entry and, when auto-connect is ticked, turn it off on the other
 * entries. EditConnection saves through Factory and then starts a thread that pushes the list to
 * the ThinClient in Tag and refreshes the owning frmDeviceAttribute. AddNewConnect shows a wait
 * form on its own thread and leaves the new entry's GetConnection result in strRdsConnectInfo. A
 * false result from either path keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CyvoVel;
using System.Threading;
using System.Management;
using System.Drawing;
using System.Resources;

namespace DorveVio
{
    public partial class frmAddRDSConnection : Form
    {
        #region 字段与属性
        private TCManagerApi tcMgr { get { return FrmMainViewModel.TCManagerApi; } }
        /// <summary>
        /// Chooses the save path in the OK handler. It is set only by the editing constructor,
        /// after the controls are filled.
        /// </summary>
        public bool flag_edit = false;
        /// <summary>
        /// In edit mode this holds the entry passed in, and EditConnection finds the entry to
        /// change by its ID. In add mode it stays a fresh, unused entity.
        /// </summary>
        ConnectionEntity rdsConn = new ConnectionEntity();
        /// <summary>
        /// Resolves the dialog's texts and messages from this form's resources for the current UI
        /// culture.
        /// </summary>
        ResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(frmAddRDSConnection));

        /// <summary>
        /// Set only by AddNewConnect. It stays empty after an edit or a refused add.
        /// </summary>
        public String strRdsConnectInfo = String.Empty;
        #endregion

        public frmAddRDSConnection()
        {
            InitializeComponent();

            // Add-mode title. The editing constructor uses a different resource key.
            this.Text = res.GetString("frmAddRDSConnection");
            TextInit();
            UIAdjust();
        }
        public frmAddRDSConnection(ConnectionEntity conn)
        {
            InitializeComponent();

            this.Text = res.GetString("frmAddRDSConnTextEditConnections");
            TextInit();
            UIAdjust();

            // Stored before the controls are filled, so EditConnection can later match this
            // entry's ID in the Factory list.
            rdsConn = conn;
            // Setting the remember-me checkbox here also raises its CheckedChanged handler, which
            // was wired in InitializeComponent.
            EditConnectInit(conn);
            flag_edit = true;
        }
        #region 方法
        /// <summary>
        /// Overwrites each control's text with the resource string of the same key, after
        /// InitializeComponent has already applied its resources.
        /// </summary>
        public void TextInit()
        {
            frmAddRDSLbConnectName.Text = res.GetString("frmAddRDSLbConnectName");
            frmAddRDSLbSite.Text = res.GetString("frmAddRDSLbSite");
            frmAddRDSCbAutoConnect.Text = res.GetString("frmAddRDSCbAutoConnect");
            frmAddRDSCbRememberMe.Text = res.GetString("frmAddRDSCbRememberMe");
            frmAddRDSLbUserName.Text = res.GetString("frmAddRDSLbUserName");
            frmAddRDSLbPasswd.Text = res.GetString("frmAddRDSLbPasswd");
            frmAddRDSLbDomain.Text = res.GetString("frmAddRDSLbDomain");
            frmAddRDSBtnOk.Text = res.GetString("frmAddRDSBtnOk");
            frmAddRDSBtnCancel.Text = res.GetString("frmAddRDSBtnCancel");
        }

        public void UIAdjust()
        {
            // For any UI culture except zh-CN, the form widens by 40 pixels. Inputs shift 36
            // pixels right and buttons 20, while labels stay put, leaving the labels more room.
            // For example, a text box at X=100 moves to X=136.
            if (Thread.CurrentThread.CurrentUICulture.ToString() != "zh-CN")
            {
                this.Size = new Size(this.Size.Width + 40, this.Size.Height);
                this.tbConnectName.Location = new Point(tbConnectName.Location.X + 36, tbConnectName.Location.Y);
                this.tbSite.Location = new Point(tbSite.Location.X + 36, tbSite.Location.Y);
                this.frmAddRDSCbAutoConnect.Location = new Point(frmAddRDSCbAutoConnect.Location.X + 36, frmAddRDSCbAutoConnect.Location.Y);
                this.frmAddRDSCbRememberMe.Location = new Point(frmAddRDSCbRememberMe.Location.X + 36, frmAddRDSCbRememberMe.Location.Y);
                this.tbUserName.Location = new Point(tbUserName.Location.X + 36, tbUserName.Location.Y);
                this.tbPassword.Location = new Point(tbPassword.Location.X + 36, tbPassword.Location.Y);
                this.tbDomain.Location = new Point(tbDomain.Location.X + 36, tbDomain.Location.Y);
                this.frmAddRDSBtnOk.Location = new Point(frmAddRDSBtnOk.Location.X + 20, frmAddRDSBtnOk.Location.Y);
                this.frmAddRDSBtnCancel.Location = new Point(frmAddRDSBtnCancel.Location.X + 20, frmAddRDSBtnCancel.Location.Y);
            }
        }
        private void frmAddRDSBtnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // A field of only spaces counts as empty too, as it is trimmed away when saved.
                if (tbConnectName.Text.Trim() == String.Empty)
                {
                    MessageBox.Show(res.GetString("frmAddConnectionTextInputConnectName"), res.GetString("frmAddConnectionTextNotice"),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (tbSite.Text.Trim() == String.Empty)
                {
                    MessageBox.Show(res.GetString("frmAddConnectionTextInputServerAddress"), res.GetString("frmAddConnectionTextNotice"),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Both helpers catch their own exceptions and return false, so the dialog stays
                // open after a refused name or a failed save.
                if (flag_edit)
                {
                    if (this.EditConnection() == false) return;
                }
                else
                {
                    if (this.AddNewConnect() == false) return;
                }
            }
            catch (Exception ex)
            {
                // An exception caught here is only logged, and execution still reaches the OK
                // result below.
                Util.log(ex.ToString());
            }
            // Setting DialogResult on a form shown with ShowDialog closes it.
            this.DialogResult = DialogResult.OK;//此结果用于区分是确定按钮还是非确定按钮 
        }
        public void EditConnectInit(ConnectionEntity rdsEdit)
        {
            try
            {
                tbConnectName.Text = rdsEdit.Name;
                tbSite.Text = rdsEdit.ServerAddress;

                // These are substring tests, so "true", as this form writes, or any value
                // containing "on" ticks auto-connect. A null AutoConnect or RememberMe throws, and
                // the exception is logged, leaving the later controls in their designer state.
                if (rdsEdit.AutoConnect.Contains("true") || rdsEdit.AutoConnect.Contains("on"))
                {
                    frmAddRDSCbAutoConnect.Checked = true;
                }
                else
                {
                    frmAddRDSCbAutoConnect.Checked = false;
                }
                // When remember-me is off, stored credentials are not shown, and the boxes are
                // cleared and disabled.
                if (rdsEdit.RememberMe.Contains("on"))
                {
                    frmAddRDSCbRememberMe.Checked = true;
                    tbUserName.Enabled = true;
                    tbPassword.Enabled = true;
                    tbDomain.Enabled = true;
                    tbUserName.Text = rdsEdit.UserName;
                    tbPassword.Text = rdsEdit.Password;
                    tbDomain.Text = rdsEdit.Domain;
                }
                else
                {
                    frmAddRDSCbRememberMe.Checked = false;
                    tbUserName.Enabled = false;
                    tbPassword.Enabled = false;
                    tbDomain.Enabled = false;
                    tbUserName.Text = String.Empty;
                    tbPassword.Text = String.Empty;
                    tbDomain.Text = String.Empty;
                }
            }
            catch (Exception e)
            {
                Util.log(e.ToString());
            }
        }
        public bool EditConnection()
        {
            try
            {
                // A Tag of another type throws here, before any entry is touched, and the method
                // returns false.
                ThinClient tc = (ThinClient)this.Tag;

                List<ConnectionEntity> connectEditList = Factory.ConnectionEntityList;
                // An entry of another ID that already holds the new name is found first, and the
                // loop starts at it, so the edit is refused before any entry is changed.
                int taken = connectEditList.FindIndex(c => String.Compare(c.ID, rdsConn.ID) != 0 && c.Name.Equals(tbConnectName.Text.Trim()));
                // Example: the entries have IDs 1, 2, 3 and names A, B, C, and entry 2 is renamed
                // to C. Then taken is 2, the first pass meets entry 3, and the edit is refused.
                // Renamed to D, taken is -1, and the loop walks the whole list from 0.
                for (int i = Math.Max(taken, 0); i < connectEditList.Count; i++)
                {
                    if (String.Compare(connectEditList[i].ID, rdsConn.ID) == 0)
                    {
                        connectEditList[i].Name = tbConnectName.Text.Trim();
                        connectEditList[i].ServerAddress = tbSite.Text.Trim();
                        // AutoConnect is stored as "true" or "off", while RememberMe below uses
                        // "on" or "off".
                        if (frmAddRDSCbAutoConnect.Checked)
                        {
                            connectEditList[i].AutoConnect = "true";
                        }
                        else
                            connectEditList[i].AutoConnect = "off";
                        if (frmAddRDSCbRememberMe.Checked)
                        {
                            connectEditList[i].RememberMe = "on";
                            connectEditList[i].UserName = tbUserName.Text.Trim();
                            connectEditList[i].Password = tbPassword.Text.Trim();
                            connectEditList[i].Domain = tbDomain.Text.Trim();
                        }
                        else
                        {
                            // Credentials typed into the disabled boxes are dropped, not saved.
                            connectEditList[i].RememberMe = "off";
                            connectEditList[i].UserName = string.Empty;
                            connectEditList[i].Password = string.Empty;
                            connectEditList[i].Domain = string.Empty;
                        }
                    }
                    else
                    {
                        if (connectEditList[i].Name.Equals(tbConnectName.Text.Trim()))
                        {
                            MessageBox.Show(res.GetString("frmAddConnectionText1"),
                                res.GetString("frmAddConnectionTextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                        // Only one entry keeps auto-connect: ticking it on the edited entry clears
                        // it on every other entry.
                        if (frmAddRDSCbAutoConnect.Checked)
                        {
                            connectEditList[i].AutoConnect = "off";
                        }
                    }
                }
                Factory.updateConnectionEntityList(connectEditList);

              
                // The owner must be a frmDeviceAttribute, because the update thread reports status
                // and reloads its list.
                frmDeviceAttribute attribute = (frmDeviceAttribute)this.Owner;

                // The status texts are read here, before the thread starts.
                string frmAddConnectionText2 = res.GetString("frmAddConnectionText2");
                string frmAddConnectionText3 = res.GetString("frmAddConnectionText3");
                //异步方式
                Thread updateThread = new Thread(delegate()
                {
                    attribute.DisplayStatus(frmAddConnectionText2);
                    tc.UpdateConnections2(Factory.ConnectionEntityList);
                    attribute.Load2Listview();
                    attribute.DisplayStatus(frmAddConnectionText3);
                });
                // The method returns true without waiting, so the dialog can close while the
                // device update and list reload are still running on this thread.
                updateThread.Start();
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
                // A caught exception keeps the dialog open instead of reporting success.
                return false;
            }
            return true;
        }
        public bool AddNewConnect()
        {
            // Created here, but its message loop runs on thWaiting below. Every later close
            // therefore goes through Invoke.
            frmWait waitFrm = new frmWait(res.GetString("frmWaitLbProcess")); ;
            try
            {
                ConnectionEntity newConnect = new ConnectionEntity();
                // The fields set below are assigned after ResetConnectInfo, so they carry the
                // dialog's values.
                newConnect.ResetConnectInfo();
                newConnect.ID = "-1";
                newConnect.Type = "rds";
                newConnect.Name = tbConnectName.Text.Trim();
                newConnect.ServerAddress = tbSite.Text.Trim();

                if (frmAddRDSCbAutoConnect.Checked)
                {
                    newConnect.AutoConnect = "true";
                }
                else
                    newConnect.AutoConnect = "off";

                if (frmAddRDSCbRememberMe.Checked)
                {
                    newConnect.RememberMe = "on";
                    newConnect.UserName = tbUserName.Text.Trim();
                    newConnect.Password = tbPassword.Text.Trim();
                    newConnect.Domain = tbDomain.Text.Trim();
                }
                else
                {
                    newConnect.RememberMe = "off";
                    newConnect.UserName = string.Empty;
                    newConnect.Password = string.Empty;
                    newConnect.Domain = string.Empty;
                }

                Thread thWaiting = new Thread(delegate()
                {
                    Application.Run(waitFrm);
                });
                thWaiting.Start();

                // Spins until the wait form's handle exists, so the Invoke calls below have a
                // window to marshal to.
                while (waitFrm.IsHandleCreated == false)
                {
                }
                ThinClient tc = (ThinClient)this.Tag;
                // Checked before the loop, so no entry's auto-connect is touched when the name is
                // a duplicate, even entries before the match. Example: with the list [A, B], a new
                // B with auto-connect leaves A unchanged and is refused at B.
                bool taken = Factory.ConnectionEntityList.Exists(c => tbConnectName.Text.Trim().Equals(c.Name));

                foreach (ConnectionEntity entry in Factory.ConnectionEntityList)
                {
                    if (tbConnectName.Text.Trim().Equals(entry.Name))
                    {
                        // Closes the wait form on its own thread before the message box appears.
                        if (waitFrm.IsHandleCreated == true)
                        {
                            waitFrm.Invoke(new EventHandler(delegate
                            {
                                waitFrm.Close();
                            }));
                        }
                        MessageBox.Show(res.GetString("frmAddConnectionText1"),
                            res.GetString("frmAddConnectionTextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    // Turns off auto-connect on existing entries, the same one-auto-connect rule
                    // as in EditConnection, only when no entry holds the name.
                    if (frmAddRDSCbAutoConnect.Checked && !taken)
                    {
                        entry.AutoConnect = "off";
                    }
                }
                // The new entry is not put into Factory.ConnectionEntityList here. Its
                // GetConnection result is left for the caller in strRdsConnectInfo.
                strRdsConnectInfo = newConnect.GetConnection();
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
                return false;
            }
            finally
            {
                // Runs on every exit, including the duplicate-name return and a caught exception.
                if (waitFrm.IsHandleCreated == true)
                {
                    waitFrm.Invoke(new EventHandler(delegate
                    {
                        waitFrm.Close();
                    }));
                }
            }
            return true;
        }
        #endregion
        #region 事件
        private void frmAddRDSBtnCancel_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is Cancel, and the form's CancelButton also maps Esc to
            // this button.
            this.Close();
        }
        /// <summary>
        /// Only enables or disables the credential boxes and keeps their text. The save paths
        /// ignore that text while the box is unticked.
        /// </summary>
        private void frmAddRDSCbRememberMe_CheckedChanged(object sender, EventArgs e)
        {
            if(frmAddRDSCbRememberMe.Checked)
            {
                tbUserName.Enabled = true;
                tbPassword.Enabled = true;
                tbDomain.Enabled = true;
            }
            else
            {
                tbUserName.Enabled = false;
                tbPassword.Enabled = false;
                tbDomain.Enabled = false;
            }
        }
        /// <summary>
        /// Enter with the OK button focused runs the same validation and save as a click.
        /// </summary>
        private void frmAddRDSBtnOk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                frmAddRDSBtnOk_Click(sender, e);
            }
        }
        #endregion
    }
}
