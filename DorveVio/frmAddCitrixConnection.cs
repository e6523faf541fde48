/*
 * Dialog that adds or edits a "citrixReceiver" connection with a name, a site address, an
 * auto-connect flag and optional remembered credentials. The parameterless constructor opens it in
 * add mode, and the other loads an existing ConnectionEntity and sets flag_edit. OK rejects a
 * blank name or site. In edit mode it then changes the matching entry in
 * Factory.ConnectionEntityList, stores the list and pushes it to the ThinClient in Tag on a new
 * thread. In add mode it only serializes the new entry into strCitrixConnectInfo, which stays
 * empty in edit mode. When auto-connect is checked, every other entry in the list is set to "off".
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
    public partial class frmAddCitrixConnection : Form
    {
        #region 字段与属性
        /// <summary>
        /// Set to true only by the editing constructor; the OK handler uses it to choose
        /// EditConnection over AddNewConnect.
        /// </summary>
        public bool flag_edit = false;
        /// <summary>
        /// In add mode this stays a fresh ConnectionEntity that nothing reads.
        /// </summary>
        ConnectionEntity citrixConn = new ConnectionEntity();
        /// <summary>
        /// Reads the resources the designer applies, so GetString returns captions and messages for
        /// the current UI culture.
        /// </summary>
        ResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(frmAddCitrixConnection));

        /// <summary>
        /// The new connection, serialized, for the caller to read after DialogResult.OK.
        /// </summary>
        public String strCitrixConnectInfo = String.Empty;
        #endregion

        /// <summary>
        /// Add mode: the captions come from resources, then the layout is adjusted for the culture;
        /// the fields start empty and flag_edit stays false.
        /// </summary>
        public frmAddCitrixConnection()
        {
            InitializeComponent();

            // This key gives the add-mode title; the editing constructor uses a different key.
            this.Text = res.GetString("frmAddCitrixConnection");
            TextInit();
            UIAdjust();
        }
        /// <summary>
        /// Edit mode: same setup as the add constructor, then the fields are filled from conn, and
        /// flag_edit is set last.
        /// </summary>
        public frmAddCitrixConnection(ConnectionEntity conn)
        {
            InitializeComponent();

            this.Text = res.GetString("frmAddCitrixConnTextEditConnections");
            TextInit();
            UIAdjust();

            // Kept for its ID, by which EditConnection finds the entry in the list.
            citrixConn = conn;
            EditConnectInit(conn);
            flag_edit = true;
        }
        #region 方法
        /// <summary>
        /// Overwrites the designer captions with the strings for the current UI culture; both
        /// constructors call it before UIAdjust.
        /// </summary>
        public void TextInit()
        {
            frmAddCitrixLbConnectName.Text = res.GetString("frmAddCitrixLbConnectName");
            frmAddCitrixLbSite.Text = res.GetString("frmAddCitrixLbSite");
            frmAddCitrixCbAutoConnect.Text = res.GetString("frmAddCitrixCbAutoConnect");
            frmAddCitrixCbRememberMe.Text = res.GetString("frmAddCitrixCbRememberMe");
            frmAddCitrixLbUserName.Text = res.GetString("frmAddCitrixLbUserName");
            frmAddCitrixLbPasswd.Text = res.GetString("frmAddCitrixLbPasswd");
            frmAddCitrixLbDomain.Text = res.GetString("frmAddCitrixLbDomain");
            frmAddCitrixBtnOk.Text = res.GetString("frmAddCitrixBtnOk");
            frmAddCitrixBtnCancel.Text = res.GetString("frmAddCitrixBtnCancel");
        }

        /// <summary>
        /// Moves controls relative to where they are now, so every call adds the offsets again;
        /// each constructor calls it once, after InitializeComponent has placed the controls.
        /// </summary>
        public void UIAdjust()
        {
            // Every culture but "zh-CN" gets the wider layout: the form grows 40 px, the inputs
            // move 36 px right and the buttons 20 px.
            if (Thread.CurrentThread.CurrentUICulture.ToString() != "zh-CN")
            {
                this.Size = new Size(this.Size.Width + 40, this.Size.Height);
                this.tbConnectName.Location = new Point(tbConnectName.Location.X + 36, tbConnectName.Location.Y);
                this.tbSite.Location = new Point(tbSite.Location.X + 36, tbSite.Location.Y);
                this.frmAddCitrixCbAutoConnect.Location = new Point(frmAddCitrixCbAutoConnect.Location.X + 36, frmAddCitrixCbAutoConnect.Location.Y);
                this.frmAddCitrixCbRememberMe.Location = new Point(frmAddCitrixCbRememberMe.Location.X + 36, frmAddCitrixCbRememberMe.Location.Y);
                this.tbUserName.Location = new Point(tbUserName.Location.X + 36, tbUserName.Location.Y);
                this.tbPassword.Location = new Point(tbPassword.Location.X + 36, tbPassword.Location.Y);
                this.tbDomain.Location = new Point(tbDomain.Location.X + 36, tbDomain.Location.Y);
                this.frmAddCitrixBtnOk.Location = new Point(frmAddCitrixBtnOk.Location.X + 20, frmAddCitrixBtnOk.Location.Y);
                this.frmAddCitrixBtnCancel.Location = new Point(frmAddCitrixBtnCancel.Location.X + 20, frmAddCitrixBtnCancel.Location.Y);
            }
        }
        /// <summary>
        /// The checks run in order, blank name first, then blank site, and each shows a notice and
        /// keeps the dialog open. Because of Trim, a name made only of spaces counts as blank.
        /// </summary>
        private void frmAddCitrixBtnOk_Click(object sender, EventArgs e)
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
                // EditConnection changes the shared list itself, while AddNewConnect only fills
                // strCitrixConnectInfo; a false result from either keeps the dialog open.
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
                // An exception thrown by the checks or message boxes is logged here, and control
                // then goes on to the DialogResult line below.
                Util.log(ex.ToString());
            }
            // Reached after a successful save or after a logged exception; the early returns above
            // skip it.
            this.DialogResult = DialogResult.OK;//此结果用于区分是确定按钮还是非确定按钮
        }
        /// <summary>
        /// AutoConnect counts as on when it contains "true" or "on". The "true" this dialog writes
        /// checks the box, and so does an "on"; any other value, such as "off", clears it.
        /// </summary>
        public void EditConnectInit(ConnectionEntity citrixEdit)
        {
            try
            {
                tbConnectName.Text = citrixEdit.Name;
                tbSite.Text = citrixEdit.ServerAddress;

                if (citrixEdit.AutoConnect.Contains("true") || citrixEdit.AutoConnect.Contains("on"))
                {
                    frmAddCitrixCbAutoConnect.Checked = true;
                }
                else
                {
                    frmAddCitrixCbAutoConnect.Checked = false;
                }
                // The credentials are shown and editable only when RememberMe is "on".
                if (citrixEdit.RememberMe.Contains("on"))
                {
                    frmAddCitrixCbRememberMe.Checked = true;
                    tbUserName.Enabled = true;
                    tbPassword.Enabled = true;
                    tbDomain.Enabled = true;
                    tbUserName.Text = citrixEdit.UserName;
                    tbPassword.Text = citrixEdit.Password;
                    tbDomain.Text = citrixEdit.Domain;
                }
                else
                {
                    frmAddCitrixCbRememberMe.Checked = false;
                    tbUserName.Enabled = false;
                    tbPassword.Enabled = false;
                    tbDomain.Enabled = false;
                    // The fields are cleared as well as disabled, so stored credentials are not
                    // shown while RememberMe is off.
                    tbUserName.Text = String.Empty;
                    tbPassword.Text = String.Empty;
                    tbDomain.Text = String.Empty;
                }
            }
            catch (Exception e)
            {
                // A null AutoConnect or RememberMe throws in Contains and lands here; controls set
                // before the failing line keep their new values.
                Util.log(e.ToString());
            }
        }
        /// <summary>
        /// Returns false to keep the dialog open, for a duplicate name or after a logged exception.
        /// True means the list was changed and stored, while the device update may still be running
        /// on its own thread.
        /// </summary>
        public bool EditConnection()
        {
            try
            {
                // Tag is the ThinClient and Owner the frmDeviceAttribute that opened this dialog.
                ThinClient tc = (ThinClient)this.Tag;

                // The entries of this list are changed below, and the list is then passed to
                // updateConnectionEntityList.
                List<ConnectionEntity> connectEditList = Factory.ConnectionEntityList;
                // An entry of another ID that already holds the new name is found first, and the
                // loop starts at it, so the edit is refused before any entry is changed.
                int taken = connectEditList.FindIndex(c => String.Compare(c.ID, citrixConn.ID) != 0 && c.Name.Equals(tbConnectName.Text.Trim()));
                // Example: ID "2" is renamed to "A", and the entry at index 3, of another ID, is
                // already named "A". taken is 3, so the loop starts at 3, hits the name check and
                // returns false with nothing changed. With no such entry, taken is -1 and Math.Max
                // starts the loop at 0.
                for (int i = Math.Max(taken, 0); i < connectEditList.Count; i++)
                {
                    // The entry being edited is found by ID, so a renamed entry still matches.
                    if (String.Compare(connectEditList[i].ID, citrixConn.ID) == 0)
                    {
                        // The stored values are trimmed, matching the trimmed checks above.
                        connectEditList[i].Name = tbConnectName.Text.Trim();
                        connectEditList[i].ServerAddress = tbSite.Text.Trim();
                        if (frmAddCitrixCbAutoConnect.Checked)
                        {
                            // Writes "true" where RememberMe writes "on"; EditConnectInit accepts
                            // either.
                            connectEditList[i].AutoConnect = "true";
                        }
                        else
                            connectEditList[i].AutoConnect = "off";
                        if (frmAddCitrixCbRememberMe.Checked)
                        {
                            connectEditList[i].RememberMe = "on";
                            connectEditList[i].UserName = tbUserName.Text.Trim();
                            connectEditList[i].Password = tbPassword.Text.Trim();
                            connectEditList[i].Domain = tbDomain.Text.Trim();
                        }
                        else
                        {
                            // Unchecking RememberMe wipes the stored credentials, whatever the
                            // disabled fields still hold.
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
                        if (frmAddCitrixCbAutoConnect.Checked)
                        {
                            // Reached only for entries of other IDs with other names, so with the
                            // box checked, the edited entry ends as the only one not set to "off".
                            connectEditList[i].AutoConnect = "off";
                        }
                    }
                }
                // The list is stored only after the whole loop has run; a duplicate name returns
                // before this call.
                Factory.updateConnectionEntityList(connectEditList);

                // If Owner is not a frmDeviceAttribute, the cast throws and the catch returns
                // false, after the list has already been stored.
                frmDeviceAttribute attribute = (frmDeviceAttribute)this.Owner;

                // The strings are read here on the UI thread and captured by the thread below.
                string frmAddConnectionText2 = res.GetString("frmAddConnectionText2");
                string frmAddConnectionText3 = res.GetString("frmAddConnectionText3");
                //异步方式
                Thread updateThread = new Thread(delegate()
                {
                    // On the new thread, in order: status text, device update, list view reload,
                    // then a second status text; EditConnection does not wait for any of it.
                    attribute.DisplayStatus(frmAddConnectionText2);
                    // Reads Factory.ConnectionEntityList again rather than connectEditList.
                    tc.UpdateConnections2(Factory.ConnectionEntityList);
                    attribute.Load2Listview();
                    attribute.DisplayStatus(frmAddConnectionText3);
                });
                // A new Thread is a foreground thread by default, so it keeps the process alive
                // until the update ends.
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
        /// Builds the new entry and checks its name against the list while a wait form shows on its
        /// own thread. Returns false to keep the dialog open, on a duplicate name or after a logged
        /// exception. On true, strCitrixConnectInfo holds the serialized entry, and no entry is
        /// added to the list here.
        /// </summary>
        public bool AddNewConnect()
        {
            // Created on the UI thread but run by the thread below, which is why it is closed
            // through Invoke.
            frmWait waitFrm = new frmWait(res.GetString("frmWaitLbProcess"));
            try
            {
                ConnectionEntity newConnect = new ConnectionEntity();
                // Runs before the assignments below, so their values replace any that it sets.
                newConnect.ResetConnectInfo();
                // "-1": not yet stored on the device.
                newConnect.ID = "-1";
                // The same fixed type for every entry this dialog creates.
                newConnect.Type = "citrixReceiver";
                newConnect.Name = tbConnectName.Text.Trim();
                newConnect.ServerAddress = tbSite.Text.Trim();

                if (frmAddCitrixCbAutoConnect.Checked)
                {
                    newConnect.AutoConnect = "true";
                }
                else
                    newConnect.AutoConnect = "off";

                if (frmAddCitrixCbRememberMe.Checked)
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

                // Spins on the UI thread until the wait form's handle exists, so the Invoke calls
                // below have a handle to target.
                while (waitFrm.IsHandleCreated == false)
                {
                }
                ThinClient tc = (ThinClient)this.Tag;
                // Found before the loop, so that when the name is taken, no entry's AutoConnect
                // changes before the loop reaches the match and returns. Example: the names are
                // "A", "B" and "C", and the new name is "C" with auto-connect checked. taken is
                // true, so "A" and "B" keep their values, and "C" brings up the warning.
                bool taken = Factory.ConnectionEntityList.Exists(c => tbConnectName.Text.Trim().Equals(c.Name));

                foreach (ConnectionEntity entry in Factory.ConnectionEntityList)
                {
                    if (tbConnectName.Text.Trim().Equals(entry.Name))
                    {
                        // The wait form is closed before the modal warning is shown.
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
                    if (frmAddCitrixCbAutoConnect.Checked && !taken)
                    {
                        entry.AutoConnect = "off";
                    }
                }
                // Serializes only the new entry; the AutoConnect changes made in the loop are not
                // stored here.
                strCitrixConnectInfo = newConnect.GetConnection();
            }
            catch (Exception ex)
            {
                Util.log(ex.ToString());
                return false;
            }
            finally
            {
                // Runs on every exit, including the early return and the catch, so the wait form
                // is closed whenever its handle exists.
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
        /// <summary>
        /// The designer also gives this button DialogResult.Cancel, so the caller sees Cancel.
        /// </summary>
        private void frmAddCitrixBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Enables the fields the same way EditConnectInit does, but unchecking keeps the typed
        /// text; the save methods then ignore that text and store empty strings.
        /// </summary>
        private void frmAddCitrixCbRememberMe_CheckedChanged(object sender, EventArgs e)
        {
            if (frmAddCitrixCbRememberMe.Checked)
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
        /// Pressing Enter while the OK button has focus runs the same handler as a click.
        /// </summary>
        private void frmAddCitrixBtnOk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                frmAddCitrixBtnOk_Click(sender, e);
            }
        }
        #endregion
    }
}
