/*
 * A dialog that builds or changes one spice connection from its text boxes and check boxes. The
 * parameterless constructor opens it for adding. The constructor that takes a ConnectionEntity
 * opens it for editing: it fills the controls from that entity and sets flag_edit. On OK, three
 * fields are checked and then either AddNewConnection or EditConnection runs; the dialog closes
 * with DialogResult.OK only if that call returns true. Adding leaves Factory.ConnectionEntityList
 * unchanged apart from auto-connect flags, and hands the result back as the string in
 * strSpiceConnectInfo. Editing changes the list in place, saves it and then pushes it to the
 * ThinClient held in Tag on a background thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using CyvoVel;
using System.Management;

namespace DorveVio
{
    public partial class frmAddSpiceConnection : Form
    {
        /// <summary>
        /// Reads FrmMainViewModel.TCManagerApi on every access instead of keeping its own copy.
        /// </summary>
        private TCManagerApi tcMgr { get { return FrmMainViewModel.TCManagerApi; } }
        /// <summary>
        /// Looks up strings by key in this form's resources; every title, label and message box
        /// text in the class comes from it.
        /// </summary>
        System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(frmAddSpiceConnection));
        /// <summary>
        /// In add mode this is a fresh entity that AddNewConnection fills. In edit mode the
        /// constructor replaces it with the passed entity, whose ID picks the list entry to change.
        /// </summary>
        ConnectionEntity spice = new ConnectionEntity();
        /// <summary>
        /// Set only when AddNewConnection succeeds, to the output of spice.GetConnection();
        /// otherwise it stays empty.
        /// </summary>
        public string strSpiceConnectInfo = string.Empty;
        /// <summary>
        /// Set to true only by the editing constructor; it decides which path the OK button takes.
        /// </summary>
        public bool flag_edit = false;

        public frmAddSpiceConnection()
        {
            InitializeComponent();
            this.Text = res.GetString("frmAddSpiceConnection");
            TextInit();
        }

        /// <summary>
        /// Edit mode: controls are filled after TextInit, and flag_edit is set only after the
        /// controls have been filled.
        /// </summary>
        public frmAddSpiceConnection(ConnectionEntity conn)
        {
            InitializeComponent();
            TextInit();
            this.Text = res.GetString("frmAddSpiceConnTextEditConnections");
            this.spice = conn;
            this.EditConnectionInit(spice);
            flag_edit = true;
        }

        /// <summary>
        /// Sets each control's caption again from the resources, using the control's own name as
        /// the key.
        /// </summary>
        public void TextInit()
        {
            this.frmAddSpiceConnectionTabPage1.Text = res.GetString("frmAddSpiceConnectionTabPage1");
            this.frmAddSpiceConnectionTabPage2.Text = res.GetString("frmAddSpiceConnectionTabPage2");

            this.frmAddSpiceConnGpConnInfo.Text = res.GetString("frmAddSpiceConnGpConnInfo");
            this.frmAddSpiceConnConnName.Text = res.GetString("frmAddSpiceConnConnName");
            this.frmAddSpiceConnLbServerAddr.Text = res.GetString("frmAddSpiceConnLbServerAddr");
            this.frmAddSpiceConnLbPort.Text = res.GetString("frmAddSpiceConnLbPort");
            this.frmAddSpiceConnLbPasswd.Text = res.GetString("frmAddSpiceConnLbPasswd");
            this.frmAddSpiceConnCbAutoConn.Text = res.GetString("frmAddSpiceConnCbAutoConn");
            this.frmAddSpiceConnCbRedirect.Text = res.GetString("frmAddSpiceConnCbRedirect");
            this.frmAddSpiceConnCbSecurityConn.Text = res.GetString("frmAddSpiceConnCbSecurityConn");
            this.frmAddSpiceConnLbSecurityPort.Text = res.GetString("frmAddSpiceConnLbSecurityPort");
            this.frmAddSpiceConnLbCer.Text = res.GetString("frmAddSpiceConnLbCer");

            this.frmAddSpiceConnBtnOk.Text = res.GetString("frmAddSpiceConnBtnOk");
            this.frmAddSpiceConnBtnCancel.Text = res.GetString("frmAddSpiceConnBtnCancel");

            this.frmAddSpiceConnGbOptions.Text = res.GetString("frmAddSpiceConnGbOptions");
            this.frmAddSpiceConnCbWallpaper.Text = res.GetString("frmAddSpiceConnCbWallpaper");
            this.frmAddSpiceConnCbFontSmooth.Text = res.GetString("frmAddSpiceConnCbFontSmooth");
            this.frmAddSpiceConnCbAnimation.Text = res.GetString("frmAddSpiceConnCbAnimation");
            this.frmAddSpiceConnCbDisableAll.Text = res.GetString("frmAddSpiceConnCbDisableAll");
        }

        private void frmAddSpiceConnBtnOk_Click(object sender, EventArgs e)
        {
            // A field of only spaces counts as empty too, as it is trimmed when saved; the port is
            // not checked as a number.
            if (this.tbConnectName.Text.Trim() == string.Empty)
            {
                MessageBox.Show(res.GetString("frmAddConnectionTextInputConnectName"), res.GetString("frmAddConnectionTextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (this.tbServerAddr.Text.Trim() == string.Empty)
            {
                MessageBox.Show(res.GetString("frmAddConnectionTextInputServerAddress"), res.GetString("frmAddConnectionTextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (this.tbPort.Text.Trim() == string.Empty)
            {
                MessageBox.Show(res.GetString("frmAddConnectionText4"), res.GetString("frmAddConnectionTextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // On failure the method returns before setting DialogResult, so the dialog stays open
            // with the user's input intact.
            if (flag_edit)
            {
                if (!EditConnection())
                {
                    return;
                }
            }
            else
            {
                if (!AddNewConnection())
                {
                    return;
                }
            }

            // The OK button has no DialogResult of its own, so only this assignment closes the
            // modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Fills spice from the controls, refuses a name that an existing entry already holds, and
        /// stores the entity as a connection string. Nothing is added to the list here. It returns
        /// false on a duplicate name or an exception.
        /// </summary>
        public bool AddNewConnection()
        {
            frmWait waitFrm = new frmWait(res.GetString("frmWaitLbProcess"));
            try
            {
                // Clears values left from an earlier attempt, for example when a duplicate name
                // made the user click OK again.
                this.spice.ResetConnectInfo();
                spice.ID = "65";
                spice.Type = "spice";
                spice.Name = this.tbConnectName.Text.Trim();
                spice.ServerAddress = this.tbServerAddr.Text.Trim();
                // Auto-connect is stored as "true" or "off"; EditConnectionInit accepts either
                // "true" or "on" as enabled.
                if (this.frmAddSpiceConnCbAutoConn.Checked == true) { spice.AutoConnect = "true"; } else { spice.AutoConnect = "off"; }

                spice.Port = this.tbPort.Text.Trim();
                spice.Password = this.tbPassword.Text.Trim();

                if (this.frmAddSpiceConnCbRedirect.Checked == true) { spice.UseRedirect = "on"; } else { spice.UseRedirect = "off"; }

                // These three check boxes are inverted: checked stores "off" and unchecked stores
                // "on".
                if (this.frmAddSpiceConnCbFontSmooth.Checked == true)
                {
                    spice.FontSmooth = "off";
                }
                else
                {
                    spice.FontSmooth = "on";
                }

                if (this.frmAddSpiceConnCbAnimation.Checked == true)
                {
                    spice.WidgetAnimate = "off";
                }
                else
                {
                    spice.WidgetAnimate = "on";
                }

                if (this.frmAddSpiceConnCbWallpaper.Checked == true)
                {
                    spice.DesktopBackground = "off";
                }
                else
                {
                    spice.DesktopBackground = "on";
                }

                // Runs after the three separate choices, so "disable all" overrides them whatever
                // their boxes show.
                if (this.frmAddSpiceConnCbDisableAll.Checked == true)
                {
                    spice.FontSmooth = "off";
                    spice.WidgetAnimate = "off";
                    spice.DesktopBackground = "off";
                }

                // The wait form gets its own thread and message loop. The busy loop blocks until
                // its handle exists, so the later Invoke calls have a window to marshal to.
                new Thread(() => { Application.Run(waitFrm); }).Start();
                while (!waitFrm.IsHandleCreated) { }

                ThinClient tc = (ThinClient)this.Tag;
                bool taken = Factory.ConnectionEntityList.Exists(c => this.tbConnectName.Text.Trim().Equals(c.Name));
                foreach (ConnectionEntity ent in Factory.ConnectionEntityList)
                {
                    if (this.tbConnectName.Text.Trim().Equals(ent.Name))
                    {
                        if (waitFrm.IsHandleCreated) {
                            waitFrm.Invoke(new EventHandler((a, b) => { waitFrm.Close(); }));
                        }
                        MessageBox.Show(res.GetString("frmAddConnectionText1"), res.GetString("frmAddConnectionTextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    // Only one connection may auto-connect, so turning it on here turns it off on
                    // every existing entry, once no entry holds the name.
                    if (this.frmAddSpiceConnCbAutoConn.Checked == true && !taken)
                    {
                        ent.AutoConnect = "off";
                    }
                }

                // Reached only when no existing entry has the name.
                this.strSpiceConnectInfo = spice.GetConnection();
            }
            catch (Exception ex)
            {
                // The exception is logged and false is returned, so the dialog stays open.
                CyvoVel.Util.log(ex.ToString());
                return false;
            }
            finally
            {
                // The finally block closes the wait form on its own thread on every way out:
                // success, duplicate name or exception.
                if (waitFrm.IsHandleCreated) {
                    waitFrm.Invoke(new EventHandler((a, b) => { waitFrm.Close(); }));
                }
            }
            return true;
        }

        /// <summary>
        /// Maps the stored strings onto the controls. These are substring checks, so any value that
        /// contains "on" counts as on. The wallpaper, animation and font-smoothing boxes are
        /// inverted, as they are when saving. The disable-all box is never set here, so it opens
        /// unchecked. A null property throws; the exception is logged and the controls after it
        /// keep their designer state.
        /// </summary>
        public void EditConnectionInit(ConnectionEntity spiceEdit)
        {
            try
            {
                this.tbConnectName.Text = spiceEdit.Name;
                this.tbServerAddr.Text = spiceEdit.ServerAddress;
                this.tbPort.Text = spiceEdit.Port;
                this.tbPassword.Text = spiceEdit.Password;

                if (spiceEdit.AutoConnect.Contains("true") || spiceEdit.AutoConnect.Contains("on")) {
                    this.frmAddSpiceConnCbAutoConn.Checked = true;
                }
                else
                {
                    this.frmAddSpiceConnCbAutoConn.Checked = false;
                }

                if (spiceEdit.UseRedirect.Contains("on"))
                {
                    this.frmAddSpiceConnCbRedirect.Checked = true;
                }
                else
                {
                    this.frmAddSpiceConnCbRedirect.Checked = false;
                }

                if (spiceEdit.DesktopBackground.Contains("on"))
                {
                    this.frmAddSpiceConnCbWallpaper.Checked = false;
                }
                else
                {
                    this.frmAddSpiceConnCbWallpaper.Checked = true;
                }

                if (spiceEdit.WidgetAnimate.Contains("on"))
                {
                    this.frmAddSpiceConnCbAnimation.Checked = false;
                }
                else
                {
                    this.frmAddSpiceConnCbAnimation.Checked = true;
                }

                if (spiceEdit.FontSmooth.Contains("on"))
                {
                    this.frmAddSpiceConnCbFontSmooth.Checked = false;
                }
                else
                {
                    this.frmAddSpiceConnCbFontSmooth.Checked = true;
                }
            }
            catch (Exception ex)
            {
                CyvoVel.Util.log(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the controls into the list entry whose ID equals spice.ID and saves the list.
        /// Every other entry is checked for a clash with the new name. It returns false if the name
        /// clashes or an exception is thrown.
        /// </summary>
        public bool EditConnection()
        {
            try
            {
                ThinClient tc = (ThinClient)this.Tag;
                List<ConnectionEntity> cs = Factory.ConnectionEntityList;
                // An entry of another ID that already holds the new name is found first, and the
                // loop starts at it, so the edit is refused before any entry is changed.
                int taken = cs.FindIndex(c => string.Compare(c.ID, this.spice.ID) != 0 && c.Name.Equals(this.tbConnectName.Text.Trim()));
                for (int i = Math.Max(taken, 0); i < cs.Count; i++)
                {
                    // The entry that matches by ID is changed in place, using the same inverted
                    // mapping and disable-all override as AddNewConnection.
                    if (string.Compare(cs[i].ID, this.spice.ID) == 0)
                    {
                        cs[i].Name = tbConnectName.Text.Trim();
                        cs[i].ServerAddress = this.tbServerAddr.Text.Trim();
                        cs[i].Port = this.tbPort.Text.Trim();
                        cs[i].Password = this.tbPassword.Text.Trim();

                        if (this.frmAddSpiceConnCbAutoConn.Checked == true) { cs[i].AutoConnect = "true"; } else { cs[i].AutoConnect = "off"; }

                        if (this.frmAddSpiceConnCbRedirect.Checked == true) { cs[i].UseRedirect = "on"; } else { cs[i].UseRedirect = "off"; }

                        if (this.frmAddSpiceConnCbWallpaper.Checked == true)
                        {
                            cs[i].DesktopBackground = "off";
                        }
                        else
                        {
                            cs[i].DesktopBackground = "on";
                        }

                        if (this.frmAddSpiceConnCbFontSmooth.Checked == true)
                        {
                            cs[i].FontSmooth = "off";
                        }
                        else
                        {
                            cs[i].FontSmooth = "on";
                        }

                        if (this.frmAddSpiceConnCbAnimation.Checked == true)
                        {
                            cs[i].WidgetAnimate = "off";
                        }
                        else
                        {
                            cs[i].WidgetAnimate = "on";
                        }

                        if (this.frmAddSpiceConnCbDisableAll.Checked == true)
                        {
                            cs[i].DesktopBackground = "off";
                            cs[i].FontSmooth = "off";
                            cs[i].WidgetAnimate = "off";
                        }
                    }
                    else
                    {
                        if (cs[i].Name.Equals(this.tbConnectName.Text.Trim()))
                        {
                            MessageBox.Show(res.GetString("frmAddConnectionText1"), res.GetString("frmAddConnectionTextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }

                        // Turning auto-connect on here turns it off on every other entry the loop
                        // visits, using the value from spice.OptionOff().
                        if (this.frmAddSpiceConnCbAutoConn.Checked == true)
                        {
                            cs[i].AutoConnect = spice.OptionOff();
                        }
                    }
                }
                // Saves the list before the push to the ThinClient starts.
                Factory.updateConnectionEntityList(cs);
                // Requires the owner to be a frmDeviceAttribute and Tag to be a ThinClient.
                // Otherwise the cast throws, is logged, and the method returns false.
                frmDeviceAttribute frmOwner = (frmDeviceAttribute)this.Owner;
                // Both status strings are read here, before the thread starts, so the thread only
                // uses local copies.
                string frmAddConnectionText2 = res.GetString("frmAddConnectionText2");
                string frmAddConnectionText3 = res.GetString("frmAddConnectionText3");
                // The thread runs on after this method returns true, so the dialog closes without
                // waiting for it. Exceptions inside the thread are not caught by the catch below.
                // The order is: show the first status, send the whole list through
                // tc.UpdateConnections2, reload the owner's list view, then show the second
                // status.
                new Thread(() => {
                    frmOwner.DisplayStatus(frmAddConnectionText2);
                    tc.UpdateConnections2(Factory.ConnectionEntityList);
                    frmOwner.Load2Listview();
                    frmOwner.DisplayStatus(frmAddConnectionText3);
                }).Start();
            }
            catch (Exception ex)
            {
                CyvoVel.Util.log(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// This button is also the form's CancelButton and has DialogResult.Cancel, so closing here
        /// leaves the dialog with a Cancel result and nothing saved.
        /// </summary>
        private void frmAddSpiceConnBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
