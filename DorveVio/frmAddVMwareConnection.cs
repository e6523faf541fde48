/*
 * Collects a VMware View connection's name, server address, auto-connect choice and optional
 * remembered credentials, to add a new entry or change one already in
 * Factory.ConnectionEntityList. The constructor taking a ConnectionEntity fills the controls and
 * sets flag_edit, which decides whether OK calls EditConnection or AddNewConnect. EditConnection
 * rewrites the matching entry in place, saves the list and updates the device and owner form on a
 * background thread; AddNewConnect serializes a new entity into strVMwareConnectInfo while a wait
 * form runs on its own thread. Both refuse a name another entry already uses, and checking
 * auto-connect switches it off on other entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CyvoVel;
using System.Threading;
using System.Drawing;
using System.Resources;

namespace DorveVio
{
    public partial class frmAddVMwareConnection : Form
    {
        #region 字段与属性
        /// <summary>
        /// False sends OK to AddNewConnect, true to EditConnection; only the editing constructor
        /// sets it, after filling the controls.
        /// </summary>
        public bool flag_edit = false;
        /// <summary>
        /// Holds a fresh entity until the editing constructor replaces it with the entry being
        /// edited.
        /// </summary>
        ConnectionEntity vmwareConn = new ConnectionEntity();
        /// <summary>
        /// Reads localized strings from this form's resources, resolved for the current thread's UI
        /// culture.
        /// </summary>
        ResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(frmAddVMwareConnection));

        /// <summary>
        /// The new connection, serialized, for the caller to read after DialogResult.OK.
        /// </summary>
        public String strVMwareConnectInfo = String.Empty;
        #endregion

        /// <summary>
        /// Add mode: the title is the resource under the form's own name, and flag_edit remains
        /// false.
        /// </summary>
        public frmAddVMwareConnection()
        {
            InitializeComponent();

            this.Text = res.GetString("frmAddVMwareConnection");
            // Captions can only be set once InitializeComponent has created the controls.
            TextInit();
            // Positions are shifted relative to where they are, so a repeated call would move
            // everything again; each constructor calls it once.
            UIAdjust();
        }
        /// <summary>
        /// Edit mode: the same setup under the edit title, followed by filling the controls from
        /// conn.
        /// </summary>
        public frmAddVMwareConnection(ConnectionEntity conn)
        {
            InitializeComponent();

            this.Text = res.GetString("frmAddVMwareConnTextEditConnections");
            TextInit();
            UIAdjust();

            // Kept for its ID, by which EditConnection finds the entry in the list.
            vmwareConn = conn;
            EditConnectInit(conn);
            flag_edit = true;
        }
        #region 方法
        /// <summary>
        /// Each caption comes from the resource key that matches its control's name, replacing the
        /// designer text with the culture's string.
        /// </summary>
        public void TextInit()
        {
            frmAddVMwareLbConnectName.Text = res.GetString("frmAddVMwareLbConnectName");
            frmAddVMwareLbSite.Text = res.GetString("frmAddVMwareLbSite");
            frmAddVMwareCbAutoConnect.Text = res.GetString("frmAddVMwareCbAutoConnect");
            frmAddVMwareCbRememberMe.Text = res.GetString("frmAddVMwareCbRememberMe");
            frmAddVMwareLbUserName.Text = res.GetString("frmAddVMwareLbUserName");
            frmAddVMwareLbPasswd.Text = res.GetString("frmAddVMwareLbPasswd");
            frmAddVMwareLbDomain.Text = res.GetString("frmAddVMwareLbDomain");
            frmAddVMwareBtnOk.Text = res.GetString("frmAddVMwareBtnOk");
            frmAddVMwareBtnCancel.Text = res.GetString("frmAddVMwareBtnCancel");
        }

        public void UIAdjust()
        {
            // Every culture but "zh-CN" gets the wider layout: the form grows 40 px, the inputs
            // move 36 px right and the buttons 20 px.
            if (Thread.CurrentThread.CurrentUICulture.ToString() != "zh-CN")
            {
                // Height and all Y coordinates stay unchanged; only horizontal room is added.
                this.Size = new Size(this.Size.Width + 40, this.Size.Height);
                this.tbConnectName.Location = new Point(tbConnectName.Location.X + 36, tbConnectName.Location.Y);
                this.tbSite.Location = new Point(tbSite.Location.X + 36, tbSite.Location.Y);
                this.frmAddVMwareCbAutoConnect.Location = new Point(frmAddVMwareCbAutoConnect.Location.X + 36, frmAddVMwareCbAutoConnect.Location.Y);
                this.frmAddVMwareCbRememberMe.Location = new Point(frmAddVMwareCbRememberMe.Location.X + 36, frmAddVMwareCbRememberMe.Location.Y);
                this.tbUserName.Location = new Point(tbUserName.Location.X + 36, tbUserName.Location.Y);
                this.tbPassword.Location = new Point(tbPassword.Location.X + 36, tbPassword.Location.Y);
                this.tbDomain.Location = new Point(tbDomain.Location.X + 36, tbDomain.Location.Y);
                this.frmAddVMwareBtnOk.Location = new Point(frmAddVMwareBtnOk.Location.X + 20, frmAddVMwareBtnOk.Location.Y);
                this.frmAddVMwareBtnCancel.Location = new Point(frmAddVMwareBtnCancel.Location.X + 20, frmAddVMwareBtnCancel.Location.Y);
            }
        }
        /// <summary>
        /// Name is validated before address; a blank or all-space value shows a notice and returns
        /// with the dialog still open.
        /// </summary>
        private void frmAddVMwareBtnOk_Click(object sender, EventArgs e)
        {
            try
            {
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
                // A false result means a message was shown or an exception logged, and returning
                // here keeps DialogResult unset.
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
                Util.log(ex.ToString());
            }
            // Closes the modal dialog with OK, after which the caller can read
            // strVMwareConnectInfo.
            this.DialogResult = DialogResult.OK;//此结果用于区分是确定按钮还是非确定按钮
        }
        /// <summary>
        /// Copies one entry into the controls; if a field such as AutoConnect or RememberMe is
        /// null, the exception is logged and the remaining controls keep their previous values.
        /// </summary>
        public void EditConnectInit(ConnectionEntity vmwareEdit)
        {
            try
            {
                tbConnectName.Text = vmwareEdit.Name;
                tbSite.Text = vmwareEdit.ServerAddress;

                // Substring tests, so stored values "true" and "on" both tick the box while "off"
                // does not.
                if (vmwareEdit.AutoConnect.Contains("true") || vmwareEdit.AutoConnect.Contains("on"))
                {
                    frmAddVMwareCbAutoConnect.Checked = true;
                }
                else
                {
                    frmAddVMwareCbAutoConnect.Checked = false;
                }
                // The credentials are shown and editable only when RememberMe is "on".
                if (vmwareEdit.RememberMe.Contains("on"))
                {
                    // Changing Checked can fire CheckedChanged, which writes the same Enabled
                    // states as the following lines.
                    frmAddVMwareCbRememberMe.Checked = true;
                    tbUserName.Enabled = true;
                    tbPassword.Enabled = true;
                    tbDomain.Enabled = true;
                    tbUserName.Text = vmwareEdit.UserName;
                    tbPassword.Text = vmwareEdit.Password;
                    tbDomain.Text = vmwareEdit.Domain;
                }
                else
                {
                    frmAddVMwareCbRememberMe.Checked = false;
                    tbUserName.Enabled = false;
                    tbPassword.Enabled = false;
                    tbDomain.Enabled = false;
                    // Credentials are blanked in the boxes whenever RememberMe is off, regardless
                    // of what the entry holds.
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
        /// <summary>
        /// Writes the controls into the entry whose ID matches vmwareConn, saves the list through
        /// updateConnectionEntityList, then starts a thread for the device update and list-view
        /// refresh. True is returned once the thread is started, before that update finishes.
        /// </summary>
        public bool EditConnection()
        {
            try
            {
                // Tag is the ThinClient and Owner the frmDeviceAttribute that opened this dialog.
                ThinClient tc = (ThinClient)this.Tag;

                // The entries edited below belong to this list, which is handed back to
                // updateConnectionEntityList.
                List<ConnectionEntity> connectEditList = Factory.ConnectionEntityList;
                // An entry of another ID that already holds the new name is found first, and the
                // loop starts at it, so the edit is refused before any entry is changed.
                int taken = connectEditList.FindIndex(c => String.Compare(c.ID, vmwareConn.ID) != 0 && c.Name.Equals(tbConnectName.Text.Trim()));
                // Example: entries A "Home" and B "Work", B renamed to "Home": taken is 0, the
                // first pass hits A's name and returns false. Without a clash FindIndex gives -1
                // and the loop starts at 0.
                for (int i = Math.Max(taken, 0); i < connectEditList.Count; i++)
                {
                    // The entry being edited is found by ID, so a renamed entry still matches.
                    if (String.Compare(connectEditList[i].ID, vmwareConn.ID) == 0)
                    {
                        // Every text value is trimmed before it is stored on the entry.
                        connectEditList[i].Name = tbConnectName.Text.Trim();
                        connectEditList[i].ServerAddress = tbSite.Text.Trim();
                        // Stores "true" or "off"; EditConnectInit treats "true" and "on" as
                        // checked when the dialog is reopened.
                        if (frmAddVMwareCbAutoConnect.Checked)
                        {
                            connectEditList[i].AutoConnect = "true";
                        }
                        else
                            connectEditList[i].AutoConnect = "off";
                        if (frmAddVMwareCbRememberMe.Checked)
                        {
                            connectEditList[i].RememberMe = "on";
                            connectEditList[i].UserName = tbUserName.Text.Trim();
                            connectEditList[i].Password = tbPassword.Text.Trim();
                            connectEditList[i].Domain = tbDomain.Text.Trim();
                        }
                        else
                        {
                            // With RememberMe clear, user name, password and domain are wiped from
                            // the entry.
                            connectEditList[i].RememberMe = "off";
                            connectEditList[i].UserName = string.Empty;
                            connectEditList[i].Password = string.Empty;
                            connectEditList[i].Domain = string.Empty;
                        }
                    }
                    else
                    {
                        // Another entry with the same name: warn and keep the dialog open.
                        if (connectEditList[i].Name.Equals(tbConnectName.Text.Trim()))
                        {
                            MessageBox.Show(res.GetString("frmAddConnectionText1"),
                                res.GetString("frmAddConnectionTextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                        // Only one connection may auto-connect.
                        if (frmAddVMwareCbAutoConnect.Checked)
                        {
                            connectEditList[i].AutoConnect = "off";
                        }
                    }
                }
                // Only reached after every entry was visited without a duplicate name.
                Factory.updateConnectionEntityList(connectEditList);

                // The cast happens on the UI thread inside the try, so a wrong Owner type is
                // logged here instead of failing on the worker.
                frmDeviceAttribute attribute = (frmDeviceAttribute)this.Owner;

                // Fetched before the thread starts; the delegate only passes these strings on.
                string frmAddConnectionText2 = res.GetString("frmAddConnectionText2");
                string frmAddConnectionText3 = res.GetString("frmAddConnectionText3");
                //异步方式
                Thread updateThread = new Thread(delegate()
                {
                    attribute.DisplayStatus(frmAddConnectionText2);
                    // Factory.ConnectionEntityList is read afresh when the thread runs rather than
                    // through connectEditList.
                    tc.UpdateConnections2(Factory.ConnectionEntityList);
                    attribute.Load2Listview();
                    attribute.DisplayStatus(frmAddConnectionText3);
                });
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
        /// <summary>
        /// Creates a ConnectionEntity from the controls, rejects a name already in
        /// Factory.ConnectionEntityList while a wait form is visible, and on success serializes the
        /// entity into strVMwareConnectInfo. The list itself does not get the new entity here; the
        /// caller only sees that string.
        /// </summary>
        public bool AddNewConnect()
        {
            // Declared outside the try so the finally block can close it whichever way the method
            // exits.
            frmWait waitFrm = new frmWait(res.GetString("frmWaitLbProcess"));
            try
            {
                ConnectionEntity newConnect = new ConnectionEntity();
                // Fields assigned after this call replace any values it set.
                newConnect.ResetConnectInfo();
                // "-1": not yet stored on the device.
                newConnect.ID = "-1";
                // Every entry created by this dialog gets this type.
                newConnect.Type = "vmwareView";
                newConnect.Name = tbConnectName.Text.Trim();
                newConnect.ServerAddress = tbSite.Text.Trim();

                if (frmAddVMwareCbAutoConnect.Checked)
                {
                    newConnect.AutoConnect = "true";
                }
                else
                    newConnect.AutoConnect = "off";

                if (frmAddVMwareCbRememberMe.Checked)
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

                // The wait form runs its own message loop on another thread, so it is closed
                // only through Invoke, once its handle exists.
                Thread thWaiting = new Thread(delegate()
                {
                    Application.Run(waitFrm);
                });
                thWaiting.Start();

                // Busy-waits until the wait form's handle exists on the other thread, since Invoke
                // needs a handle to target.
                while (waitFrm.IsHandleCreated == false)
                {
                }
                ThinClient tc = (ThinClient)this.Tag;
                // Evaluated up front so that, if the name is taken, the loop changes no entry's
                // auto-connect before refusing.
                bool taken = Factory.ConnectionEntityList.Exists(c => tbConnectName.Text.Trim().Equals(c.Name));

                // Returns at the first entry with a matching name.
                foreach (ConnectionEntity entry in Factory.ConnectionEntityList)
                {
                    // Ordinal, case-sensitive comparison: "Home" and "home" are treated as
                    // distinct.
                    if (tbConnectName.Text.Trim().Equals(entry.Name))
                    {
                        // Invoke runs Close on the wait form's thread; the finally block also runs
                        // after the return below.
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
                    // Only one connection may auto-connect.
                    if (frmAddVMwareCbAutoConnect.Checked && !taken)
                    {
                        entry.AutoConnect = "off";
                    }
                }
                // The caller reads this serialized entity once the dialog has returned OK.
                strVMwareConnectInfo = newConnect.GetConnection();
            }
            catch (Exception ex)
            {
                // Logged exceptions, including a Tag that is not a ThinClient, return false and
                // keep the dialog open.
                Util.log(ex.ToString());
                return false;
            }
            finally
            {
                // The form may already be closed on the duplicate path, or have no handle if the
                // exception came before the spin loop.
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
        private void frmAddVMwareBtnCancel_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult.Cancel, so ShowDialog returns Cancel and
            // nothing is saved.
            this.Close();
        }
        /// <summary>
        /// Keeps the three credential boxes enabled exactly while RememberMe is ticked; disabled
        /// boxes keep their text, but both OK paths store empty credentials then.
        /// </summary>
        private void frmAddVMwareCbRememberMe_CheckedChanged(object sender, EventArgs e)
        {
            if (frmAddVMwareCbRememberMe.Checked)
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
        /// Enter on the focused OK button triggers the same checks and save as a click; the
        /// designer also makes this button the form's AcceptButton.
        /// </summary>
        private void frmAddVMwareBtnOk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                frmAddVMwareBtnOk_Click(sender, e);
            }
        }
        #endregion
    }
}
