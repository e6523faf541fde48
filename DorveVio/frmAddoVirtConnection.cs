/*
 * Runs a modal dialog that adds or edits an oVirt connection entry in the shared
 * Factory.ConnectionEntityList. The parameterless constructor opens it in add mode; the
 * constructor that takes an entity opens it in edit mode and fills the boxes from that entity. OK
 * checks the name and site, then calls AddNewConnection or EditConnection, and sets DialogResult
 * only when that call returns true. Adding serializes the new entry into stroVirtConnectInfo for
 * the caller to read. Editing changes the entry in place, writes the list back, and refreshes the
 * owner form on a background thread. Tag must hold a CyvoVel.ThinClient, and in edit mode Owner
 * must be a frmDeviceAttribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DorveVio
{
    public class frmAddoVirtConnection : Form
    {
        /// <summary>
        /// Holds designer components; Dispose releases them.
        /// </summary>
        private IContainer components = null;
        private Panel panel1;
        private CheckBox frmAddoVirtConnectionCbRememberMe;
        private CheckBox frmAddoVirtConnectionCbAutoConnect;
        private Button frmAddoVirtConnectionBtnCancel;
        private Button frmAddoVirtConnectionBtnOk;
        private TextBox tbDomain;
        private TextBox tbPassword;
        private TextBox tbUserName;
        private TextBox tbSite;
        private TextBox tbConnectName;
        private Label frmAddoVirtConnectionLbDomain;
        private Label frmAddoVirtConnectionPassword;
        private Label frmAddoVirtConnectionLbUserName;
        private Label frmAddoVirtConnectionLbSite;
        private Label frmAddoVirtConnectionLbName;

        /// <summary>
        /// Looks up localized strings by key; the keys used in TextInit match the control names.
        /// </summary>
        private ComponentResourceManager res = new ComponentResourceManager(typeof(frmAddoVirtConnection));
        /// <summary>
        /// Set to true only by the edit constructor, and read by the OK handler to choose
        /// EditConnection over AddNewConnection.
        /// </summary>
        public bool flag_edit = false;
        private CyvoVel.TCManagerApi tcMgr => FrmMainViewModel.TCManagerApi;
        /// <summary>
        /// Its Unis value decides whether OEMVersionInit swaps in the alternative window titles.
        /// </summary>
        private TCOEMSwitch.TCOEMSwitch oemSwitch = new TCOEMSwitch.TCOEMSwitch();
        /// <summary>
        /// Stays empty unless AddNewConnection succeeds, which fills it with the serialized new
        /// entry.
        /// </summary>
        public string stroVirtConnectInfo = string.Empty;
        /// <summary>
        /// In edit mode this is the entry being edited, and its ID locates that entry in the shared
        /// list; in add mode it stays a fresh entity.
        /// </summary>
        private CyvoVel.ConnectionEntity ovirtConn = new CyvoVel.ConnectionEntity();
        /// <summary>
        /// Initializes a new instance of the <see cref="frmAddoVirtConnection"/> class.
        /// </summary>
        public frmAddoVirtConnection()
        {
            // Must run first, because TextInit writes to controls that it creates.
            InitializeComponent();
            Text = res.GetString("frmAddoVirtConnection");
            
            TextInit();
            // Runs after Text is set, so the Unis title replaces the default title when the switch
            // is on.
            OEMVersionInit(false);
        }

        public frmAddoVirtConnection(CyvoVel.ConnectionEntity conn)
        {
            InitializeComponent();                        
            flag_edit = true;            
            Text = res.GetString("frmAddoVirtConnectionTextEditConnection");
            
            TextInit();
            OEMVersionInit(true);

            // Kept so that EditConnection can find the entry by ID later.
            ovirtConn = conn;
            EditConnectionInit(conn);
        }

        /// <summary>
        /// The parameter hides the field of the same name, so the caller decides which title is
        /// picked.
        /// </summary>
        public void OEMVersionInit(bool flag_edit)
        {
            if (oemSwitch.Unis.Equals("on"))
            {
                if (flag_edit)
                {                    
                    Text = res.GetString("frmAddoVirtConnectionEditConnectionUnis");
                }
                else
                {                    
                    Text = res.GetString("frmAddoVirtConnectionUnis");
                }
            }
        }

        /// <summary>
        /// These texts replace whatever ApplyResources set during InitializeComponent.
        /// </summary>
        public void TextInit()
        {
            frmAddoVirtConnectionLbName.Text = res.GetString("frmAddoVirtConnectionLbName");
            frmAddoVirtConnectionLbSite.Text = res.GetString("frmAddoVirtConnectionLbSite");
            frmAddoVirtConnectionCbAutoConnect.Text = res.GetString("frmAddoVirtConnectionCbAutoConnect");
            frmAddoVirtConnectionCbRememberMe.Text = res.GetString("frmAddoVirtConnectionCbRememberMe");
            frmAddoVirtConnectionLbUserName.Text = res.GetString("frmAddoVirtConnectionLbUserName");
            frmAddoVirtConnectionPassword.Text = res.GetString("frmAddoVirtConnectionPassword");
            frmAddoVirtConnectionLbDomain.Text = res.GetString("frmAddoVirtConnectionLbDomain");
            frmAddoVirtConnectionBtnOk.Text = res.GetString("frmAddoVirtConnectionBtnOk");
            frmAddoVirtConnectionBtnCancel.Text = res.GetString("frmAddoVirtConnectionBtnCancel");
        }        

        /// <summary>
        /// Handles the Click event of the frmAddoVirtConnectionBtnOk control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void frmAddoVirtConnectionBtnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimming makes a name of only spaces count as empty.
                if (tbConnectName.Text.Trim() == string.Empty)
                {
                    MessageBox.Show(res.GetString("frmAddoVirtConnectionTextInputConnectName"), res.GetString("frmAddoVirtConnectionTextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (tbSite.Text.Trim() == string.Empty)
                {
                    MessageBox.Show(res.GetString("frmAddoVirtConnectionTextInputWebsite"), res.GetString("frmAddoVirtConnectionTextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // A false result returns before DialogResult is set, so the dialog stays open for
                // correction.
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
            }
            catch (Exception ex)
            {
                CyvoVel.Util.log(ex.ToString());
            }

            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Adds the new oVirt connection.
        /// </summary>
        /// <returns></returns>
        public bool AddNewConnection()
        {
            // Created outside the try so that the finally block can close it.
            frmWait waitFrm = new frmWait(res.GetString("frmWaitLbProcess"));
            try
            {

                CyvoVel.ConnectionEntity newConnect = new CyvoVel.ConnectionEntity();
                // Clears the entity before the fields below are filled.
                newConnect.ResetConnectInfo();
                // Every entry added here gets this same ID.
                newConnect.ID = "130";
                newConnect.Type = "ovirt";
                newConnect.Name = tbConnectName.Text.Trim();
                newConnect.ServerAddress = tbSite.Text.Trim();
                // Stored as "true" when checked; EditConnectionInit treats either "true" or "on"
                // as checked.
                if (frmAddoVirtConnectionCbAutoConnect.Checked)
                {
                    newConnect.AutoConnect = "true";
                }
                else
                {
                    newConnect.AutoConnect = "off";
                }
                // Credentials are kept only when RememberMe is on; otherwise they are stored as
                // empty strings.
                if (frmAddoVirtConnectionCbRememberMe.Checked)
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

                    // The wait form runs its own message loop on a separate thread, so it keeps
                    // painting while this thread works.
                    ThreadStart start = () => { Application.Run(waitFrm); };
                new Thread(start).Start();
                // Spins until the handle exists, because the later Invoke calls need a handle to
                // marshal onto the wait form's thread.
                while (!waitFrm.IsHandleCreated)
                {

                }
                // Tag must hold a CyvoVel.ThinClient, or this cast throws and the exception is
                // logged.
                CyvoVel.ThinClient tc = (CyvoVel.ThinClient)Tag;
                // Computed before the loop so that, when the duplicate sits later in the list, the
                // entries before it keep their AutoConnect flag.
                bool taken = Factory.ConnectionEntityList.Exists(c => tbConnectName.Text.Trim().Equals(c.Name));
                foreach (CyvoVel.ConnectionEntity item in Factory.ConnectionEntityList)
                {
                    // Any existing entry with the same trimmed name blocks the add, and the wait form
                    // is closed before the message box is shown.
                    if (tbConnectName.Text.Trim().Equals(item.Name))
                    {
                        if (waitFrm.IsHandleCreated)
                        {
                            // Close is marshalled to the wait form's own thread, which ends the
                            // Application.Run started there.
                            waitFrm.Invoke(new EventHandler(delegate { waitFrm.Close(); }));
                        }
                        MessageBox.Show(res.GetString("frmAddConnectionText1"), res.GetString("frmAddConnectionTextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                    else
                    {
                        // Only one connection should auto-connect, so choosing it here clears the
                        // flag on the other entries, once no entry holds the name.
                        if (frmAddoVirtConnectionCbAutoConnect.Checked && !taken)
                        {
                            item.AutoConnect = "off";
                        }
                    }
                }
                // The list itself is not changed to include the new entry; only the serialized
                // text is handed back.
                stroVirtConnectInfo = newConnect.GetConnection();
            }
            catch (Exception ex)
            {
                CyvoVel.Util.log(ex.ToString());
                // False keeps the dialog open; the wait form is still closed by the finally block.
                return false;
            }
            finally
            {
                // Runs on the success, duplicate and exception paths alike.
                if (waitFrm.IsHandleCreated)
                {
                    waitFrm.Invoke(new EventHandler(delegate { waitFrm.Close(); }));
                }
            }
            return true;
        }

        public void EditConnectionInit(CyvoVel.ConnectionEntity oVirt)
        {
            try
            {
                tbConnectName.Text = oVirt.Name;
                // The stored address uses "^" in place of "%", so it is turned back and then
                // unescaped: "a^20b" becomes "a%20b" and then "a b".
                tbSite.Text = Uri.UnescapeDataString(oVirt.ServerAddress.Replace("^", "%"));
                // Contains is used, so any value that includes "true" or "on" checks the box.
                if (oVirt.AutoConnect.Contains("true") || oVirt.AutoConnect.Contains("on"))
                {
                    frmAddoVirtConnectionCbAutoConnect.Checked = true;
                }
                else
                {
                    frmAddoVirtConnectionCbAutoConnect.Checked = false;
                }
                if (oVirt.RememberMe.Contains("on"))
                {
                    frmAddoVirtConnectionCbRememberMe.Checked = true;
                    // Set explicitly as well, because setting Checked to a value it already holds
                    // raises no CheckedChanged event.
                    tbUserName.Enabled = true;
                    tbPassword.Enabled = true;
                    tbDomain.Enabled = true;
                    tbUserName.Text = oVirt.UserName;
                    tbPassword.Text = oVirt.Password;
                    tbDomain.Text = oVirt.Domain;
                }
                else
                {
                    frmAddoVirtConnectionCbRememberMe.Checked = false;
                    tbUserName.Enabled = false;
                    tbPassword.Enabled = false;
                    tbDomain.Enabled = false;
                    tbUserName.Text = string.Empty;
                    tbPassword.Text = string.Empty;
                    tbDomain.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                CyvoVel.Util.log(ex.ToString());
            }
        }

        public bool EditConnection()
        {
            try
            {
                // Cast before any entry is changed, so a wrong Tag fails with the list untouched.
                CyvoVel.ThinClient tc = (CyvoVel.ThinClient)Tag;
                List<CyvoVel.ConnectionEntity> connArr = Factory.ConnectionEntityList;
                // An entry of another ID that already holds the new name is found first, and the
                // loop starts at it, so the edit is refused before any entry is changed.
                int taken = connArr.FindIndex(c => String.Compare(c.ID, ovirtConn.ID) != 0 && c.Name.Equals(tbConnectName.Text.Trim()));
                // FindIndex returns -1 when no other entry holds the name, so Math.Max starts the
                // loop at 0; with a clash at index 3 the loop starts at 3 and returns at once.
                for (int index = Math.Max(taken, 0); index < connArr.Count; index++)
                {
                    // The edited entry is matched by ID, not by name, so renaming it works.
                    if (String.Compare(connArr[index].ID, ovirtConn.ID) == 0)
                    {
                        connArr[index].Name = tbConnectName.Text.Trim();
                        // The box shows the address decoded, so it is escaped again and every "%"
                        // stored as "^". For example, "a b" is stored as "a^20b".
                        connArr[index].ServerAddress = Uri.EscapeUriString(tbSite.Text.Trim()).Replace("%", "^");
                        if (frmAddoVirtConnectionCbAutoConnect.Checked)
                        {
                            connArr[index].AutoConnect = "true";
                        }
                        else
                        {
                            connArr[index].AutoConnect = "off";
                        }
                        if (frmAddoVirtConnectionCbRememberMe.Checked)
                        {
                            connArr[index].RememberMe = "on";
                            connArr[index].UserName = tbUserName.Text.Trim();
                            connArr[index].Password = tbPassword.Text.Trim();
                            connArr[index].Domain = tbDomain.Text.Trim();
                        }
                        else
                        {
                            connArr[index].RememberMe = "off";
                            connArr[index].UserName = string.Empty;
                            connArr[index].Password = string.Empty;
                            connArr[index].Domain = string.Empty;
                        }
                    }
                    else
                    {
                        // Reached only when the loop starts at the clashing entry found above.
                        if (connArr[index].Name.Equals(tbConnectName.Text.Trim()))
                        {
                            MessageBox.Show(res.GetString("frmAddoVirtConnectionText1"), res.GetString("frmAddoVirtConnectionTextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }
                        else
                        {
                            // turn off autoconnect on the other connections if this one is set to autoconnect
                            if (frmAddoVirtConnectionCbAutoConnect.Checked)
                            {
                                // Uses the entity's own off value, rather than the "off" literal
                                // used above.
                                connArr[index].AutoConnect = ovirtConn.OptionOff();
                            }
                        }
                    }
                }

                // Writes the changed list back before the owner and thin client are refreshed.
                Factory.updateConnectionEntityList(connArr);
                // In edit mode the dialog must be owned by a frmDeviceAttribute, or this cast
                // throws and the edit reports false.
                frmDeviceAttribute owner = (frmDeviceAttribute)Owner;

                // The strings are read on the UI thread before the worker thread starts.
                string text2 = res.GetString("frmAddoVirtConnectionText2");
                string text3 = res.GetString("frmAddoVirtConnectionText3");


                // The update runs off the UI thread, so this method returns true and the dialog
                // closes before the thread finishes.
                new Thread(delegate ()
                {
                    owner.DisplayStatus(text2);
                    // Sends the whole updated list, not only the edited entry.
                    tc.UpdateConnections2(Factory.ConnectionEntityList);
                    owner.Load2Listview();

                    owner.DisplayStatus(text3);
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
        /// Handles the Click event of the frmAddoVirtConnectionBtnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void frmAddoVirtConnectionBtnCancel_Click(object sender, EventArgs e)
        {
            // The Cancel button also carries DialogResult.Cancel, so the caller sees Cancel.
            Close();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the frmAddoVirtConnectionCbRememberMe control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void frmAddoVirtConnectionCbRememberMe_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking also empties the three boxes, so typed credentials are dropped, matching
            // how they are saved as empty.
            if (frmAddoVirtConnectionCbRememberMe.Checked)
            {
                tbUserName.Enabled = true;
                tbDomain.Enabled = true;
                tbPassword.Enabled = true;
            }
            else
            {
                tbUserName.Enabled = false;
                tbDomain.Enabled = false;
                tbPassword.Enabled = false;
                tbUserName.Text = string.Empty;
                tbPassword.Text = string.Empty;
                tbDomain.Text = string.Empty;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: ApplyResources sets each control's properties from resources,
        /// AcceptButton makes Enter fire OK, and CancelButton makes Escape fire Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAddoVirtConnection));
            panel1 = new Panel();
            frmAddoVirtConnectionCbRememberMe = new CheckBox();
            frmAddoVirtConnectionCbAutoConnect = new CheckBox();
            frmAddoVirtConnectionBtnCancel = new Button();
            frmAddoVirtConnectionBtnOk = new Button();
            tbDomain = new TextBox();
            tbPassword = new TextBox();
            tbUserName = new TextBox();
            tbSite = new TextBox();
            tbConnectName = new TextBox();
            frmAddoVirtConnectionLbDomain = new Label();
            frmAddoVirtConnectionPassword = new Label();
            frmAddoVirtConnectionLbUserName = new Label();
            frmAddoVirtConnectionLbSite = new Label();
            frmAddoVirtConnectionLbName = new Label();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(panel1, "panel1");
            panel1.BackColor = SystemColors.Window;
            panel1.Controls.Add(frmAddoVirtConnectionCbRememberMe);
            panel1.Controls.Add(frmAddoVirtConnectionCbAutoConnect);
            panel1.Controls.Add(frmAddoVirtConnectionBtnCancel);
            panel1.Controls.Add(frmAddoVirtConnectionBtnOk);
            panel1.Controls.Add(tbDomain);
            panel1.Controls.Add(tbPassword);
            panel1.Controls.Add(tbUserName);
            panel1.Controls.Add(tbSite);
            panel1.Controls.Add(tbConnectName);
            panel1.Controls.Add(frmAddoVirtConnectionLbDomain);
            panel1.Controls.Add(frmAddoVirtConnectionPassword);
            panel1.Controls.Add(frmAddoVirtConnectionLbUserName);
            panel1.Controls.Add(frmAddoVirtConnectionLbSite);
            panel1.Controls.Add(frmAddoVirtConnectionLbName);
            panel1.Name = "panel1";
            // 
            // frmAddoVirtConnectionCbRememberMe
            // 
            resources.ApplyResources(frmAddoVirtConnectionCbRememberMe, "frmAddoVirtConnectionCbRememberMe");
            frmAddoVirtConnectionCbRememberMe.Name = "frmAddoVirtConnectionCbRememberMe";
            frmAddoVirtConnectionCbRememberMe.UseVisualStyleBackColor = true;
            frmAddoVirtConnectionCbRememberMe.CheckedChanged += new EventHandler(frmAddoVirtConnectionCbRememberMe_CheckedChanged);
            // 
            // frmAddoVirtConnectionCbAutoConnect
            // 
            resources.ApplyResources(frmAddoVirtConnectionCbAutoConnect, "frmAddoVirtConnectionCbAutoConnect");
            frmAddoVirtConnectionCbAutoConnect.Name = "frmAddoVirtConnectionCbAutoConnect";
            frmAddoVirtConnectionCbAutoConnect.UseVisualStyleBackColor = true;
            // 
            // frmAddoVirtConnectionBtnCancel
            // 
            resources.ApplyResources(frmAddoVirtConnectionBtnCancel, "frmAddoVirtConnectionBtnCancel");
            frmAddoVirtConnectionBtnCancel.DialogResult = DialogResult.Cancel;
            frmAddoVirtConnectionBtnCancel.Name = "frmAddoVirtConnectionBtnCancel";
            frmAddoVirtConnectionBtnCancel.UseVisualStyleBackColor = true;
            frmAddoVirtConnectionBtnCancel.Click += new EventHandler(frmAddoVirtConnectionBtnCancel_Click);
            // 
            // frmAddoVirtConnectionBtnOk
            // 
            resources.ApplyResources(frmAddoVirtConnectionBtnOk, "frmAddoVirtConnectionBtnOk");
            frmAddoVirtConnectionBtnOk.Name = "frmAddoVirtConnectionBtnOk";
            frmAddoVirtConnectionBtnOk.UseVisualStyleBackColor = true;
            frmAddoVirtConnectionBtnOk.Click += new EventHandler(frmAddoVirtConnectionBtnOk_Click);
            // 
            // tbDomain
            // 
            resources.ApplyResources(tbDomain, "tbDomain");
            tbDomain.Name = "tbDomain";
            // 
            // tbPassword
            // 
            resources.ApplyResources(tbPassword, "tbPassword");
            tbPassword.Name = "tbPassword";
            // 
            // tbUserName
            // 
            resources.ApplyResources(tbUserName, "tbUserName");
            tbUserName.Name = "tbUserName";
            // 
            // tbSite
            // 
            resources.ApplyResources(tbSite, "tbSite");
            tbSite.Name = "tbSite";
            // 
            // tbConnectName
            // 
            resources.ApplyResources(tbConnectName, "tbConnectName");
            tbConnectName.Name = "tbConnectName";
            // 
            // frmAddoVirtConnectionLbDomain
            // 
            resources.ApplyResources(frmAddoVirtConnectionLbDomain, "frmAddoVirtConnectionLbDomain");
            frmAddoVirtConnectionLbDomain.Name = "frmAddoVirtConnectionLbDomain";
            // 
            // frmAddoVirtConnectionPassword
            // 
            resources.ApplyResources(frmAddoVirtConnectionPassword, "frmAddoVirtConnectionPassword");
            frmAddoVirtConnectionPassword.Name = "frmAddoVirtConnectionPassword";
            // 
            // frmAddoVirtConnectionLbUserName
            // 
            resources.ApplyResources(frmAddoVirtConnectionLbUserName, "frmAddoVirtConnectionLbUserName");
            frmAddoVirtConnectionLbUserName.Name = "frmAddoVirtConnectionLbUserName";
            // 
            // frmAddoVirtConnectionLbSite
            // 
            resources.ApplyResources(frmAddoVirtConnectionLbSite, "frmAddoVirtConnectionLbSite");
            frmAddoVirtConnectionLbSite.Name = "frmAddoVirtConnectionLbSite";
            // 
            // frmAddoVirtConnectionLbName
            // 
            resources.ApplyResources(frmAddoVirtConnectionLbName, "frmAddoVirtConnectionLbName");
            frmAddoVirtConnectionLbName.Name = "frmAddoVirtConnectionLbName";
            // 
            // frmAddoVirtConnection
            // 
            AcceptButton = frmAddoVirtConnectionBtnOk;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = frmAddoVirtConnectionBtnCancel;
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frmAddoVirtConnection";
            ShowIcon = false;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
