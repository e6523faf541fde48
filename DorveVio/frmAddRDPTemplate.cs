/*
 * Creates or edits one RDP connection entry in the shared Factory.ConnectionEntityList. The
 * parameterless constructor opens an empty add form. The constructor that takes a ConnectionEntity
 * sets flag_edit and fills the controls from that entity through EditConnectionInit. Pressing OK
 * checks that a name and server address were entered, then takes one of two paths.
 * AddNewConnection builds a new entity, serializes it into strRdpConnectInfo and refuses a name
 * that is already listed. EditConnection writes the controls into the list entry with the same ID,
 * saves the list and pushes it to the device in Tag on a background thread. Before OK is pressed
 * in edit mode, Tag must hold the device and Owner must be the owning frmDeviceAttribute.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;


namespace DorveVio
{
    public partial class frmAddRDPTemplate : Form
    {
        /// <summary>
        /// This is set only by the editing constructor. It decides whether OK calls EditConnection
        /// or AddNewConnection.
        /// </summary>
        public bool flag_edit = false;

        /// <summary>
        /// Reads FrmMainViewModel.TCManagerApi again on every access rather than keeping its own
        /// reference.
        /// </summary>
        CyvoVel.TCManagerApi tcMgr { get { return FrmMainViewModel.TCManagerApi; } }

        /// <summary>
        /// Bound to this form's type, so captions, the title and message texts are all looked up by
        /// key in this form's resources; ResourceManager.GetString returns null for a key it cannot
        /// find.
        /// </summary>
        System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(frmAddRDPTemplate));

        /// <summary>
        /// In add mode this stays a fresh entity that only supplies the OptionOn values. In edit
        /// mode the constructor replaces it with the caller's entity, and its ID then picks out the
        /// list entry that EditConnection updates.
        /// </summary>
        private CyvoVel.ConnectionEntity rdp = new CyvoVel.ConnectionEntity();

        /// <summary>
        /// AddNewConnection fills this with conn.GetConnection() before it checks the name, so the
        /// text is set even when the add is then refused. Edit mode never writes it, so it stays
        /// empty.
        /// </summary>
        public string strRdpConnectInfo = string.Empty;

        /// <summary>
        /// Add-mode constructor: flag_edit stays false and the controls keep the defaults set in
        /// the designer.
        /// </summary>
        public frmAddRDPTemplate()
        {
            // InitializeComponent must run before anything else, because TextInit and
            // EditConnectionInit write into the controls it creates.
            InitializeComponent();

            // The add and edit constructors use different resource keys for the window title.
            this.Text = res.GetString("frmAddRDPTemplate");

            TextInit();
        }

        /// <summary>
        /// Edit-mode constructor. The caller's entity decides both the values shown in the controls
        /// and which list entry OK will update.
        /// </summary>
        public frmAddRDPTemplate(CyvoVel.ConnectionEntity conn)
        {
            InitializeComponent();

            this.Text = res.GetString("FrmAddRDPTemplateText1");

            // Captions are set before the values are loaded, so loading the values does not depend
            // on them.
            TextInit();

            flag_edit = true;

            // EditConnection compares every list entry's ID against rdp.ID, so this assignment is
            // what links the dialog to the entry being edited.
            rdp = conn;

            // Runs after InitializeComponent, so the stored values overwrite the designer
            // defaults, such as the checked sound and bitmap options and the selected 16-bit
            // colour depth. Setting Checked raises the CheckedChanged handlers wired in the
            // designer, which enable or clear the linked text boxes.
            EditConnectionInit(conn);
        }

        /// <summary>
        /// Each control's caption is looked up with the control's own name as the key and overrides
        /// the text that ApplyResources set. A key missing from the resources leaves that caption
        /// null. The method is public and can be called again to refresh the captions.
        /// </summary>
        public void TextInit()
        {
           this.frmAddRDPtpGeneral.Text             =res.GetString("frmAddRDPtpGeneral");
            this.frmAddRDPTemplategbSetConnectInfo.Text = res.GetString("frmAddRDPTemplategbSetConnectInfo");
            this.frmAddRDPTemplateLbConnectName.Text = res.GetString("frmAddRDPTemplateLbConnectName");
            this.frmAddRDPTemplateLbServerAddr.Text =res.GetString("frmAddRDPTemplateLbServerAddr");
            this.frmAddRDPTemplateCbAutoConnect.Text =res.GetString("frmAddRDPTemplateCbAutoConnect");
            this.frmAddRDPTemplateCbRemembreMe.Text = res.GetString("frmAddRDPTemplateCbRemembreMe");
            this.FrmAddRDPTemplateLbUserName.Text = res.GetString("FrmAddRDPTemplateLbUserName");
            this.FrmAddRDPTemplateLbPassword.Text = res.GetString("FrmAddRDPTemplateLbPassword");
            this.FrmAddRDPTemplateLbDomainName.Text = res.GetString("FrmAddRDPTemplateLbDomainName");
            this.frmAddRDPtpOptions.Text    = res.GetString("frmAddRDPtpOptions");
            this.frmAddRDPTemplategbOption.Text          =res.GetString("frmAddRDPTemplategbOption");
            this.frmAddRDPTemplateCbLocalDiskMap.Text= res.GetString("frmAddRDPTemplateCbLocalDiskMap");
            this.frmAddRDPTemplateCbReConnect.Text = res.GetString("frmAddRDPTemplateCbReConnect");
            this.frmAddRDPTemplateCbSoundMap.Text = res.GetString("frmAddRDPTemplateCbSoundMap");
            this.frmAddRDPTemplateCbWLANCompress.Text = res.GetString("frmAddRDPTemplateCbWLANCompress");
            this.frmAddRDPTemplateCbEnableRemoteFx.Text = res.GetString("frmAddRDPTemplateCbEnableRemoteFx");
            this.frmAddRDPTemplateCbRDPPort.Text = res.GetString("frmAddRDPTemplateCbRDPPort");
            this.frmAddRDPTemplateEnbleNLA.Text = res.GetString("frmAddRDPTemplateEnbleNLA");
            this.frmAddRDPTemplateGbProgram.Text = res.GetString("frmAddRDPTemplateGbProgram");
            this.frmAddRDPTemplateCbStartConnect.Text = res.GetString("frmAddRDPTemplateCbStartConnect");
            this.frmAddRDPTemplateLbFullPathName.Text = res.GetString("frmAddRDPTemplateLbFullPathName");
            this.frmAddRDPTemplateLbRunFolder.Text = res.GetString("frmAddRDPTemplateLbRunFolder");
            this.frmAddRDPtpExperience.Text    = res.GetString("frmAddRDPtpExperience");
            this.frmAddRDPTemplateGbSelectColorDepth.Text = res.GetString("frmAddRDPTemplateGbSelectColorDepth");
            this.frmAddRDPTemplateRbtn32bit.Text =res.GetString("frmAddRDPTemplateRbtn32bit");
            this.frmAddRDPTemplateRbtn16bit.Text = res.GetString("frmAddRDPTemplateRbtn16bit");
            this.frmAddRDPTemplateGbSelectFeature.Text = res.GetString("frmAddRDPTemplateGbSelectFeature");
            this.frmAddRDPTemplateCbDesktopBackground.Text = res.GetString("frmAddRDPTemplateCbDesktopBackground");
            this.frmAddRDPTemplateFontSmoothing.Text = res.GetString("frmAddRDPTemplateFontSmoothing");
            this.frmAddRDPTemplateCbDesktopLayout.Text = res.GetString("frmAddRDPTemplateCbDesktopLayout");
            this.frmAddRDPTemplateCbVisualStyle.Text = res.GetString("frmAddRDPTemplateCbVisualStyle");
            this.frmAddRDPTemplateCbPersistBitmap.Text = res.GetString("frmAddRDPTemplateCbPersistBitmap");
            this.frmAddRDPTemplateCbDragShowContent.Text = res.GetString("frmAddRDPTemplateCbDragShowContent");
            this.frmAddRDPTemplateCbWidgetAnimate.Text = res.GetString("frmAddRDPTemplateCbWidgetAnimate");
            this.FrmAddRDPTemplateBtnOk.Text            =res.GetString("FrmAddRDPTemplateBtnOk");
            this.FrmAddRDPTemplateBtnCancel.Text        =res.GetString("FrmAddRDPTemplateBtnCancel");
        }


        /// <summary>
        /// Checks the two required fields, then hands off to the add or edit path. Any early return
        /// leaves the dialog open so the user can correct the input.
        /// </summary>
        private void FrmAddRDPTemplateBtnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is trimmed as later code stores it, so a box of only spaces is rejected
                // too.
                if(FrmAddRDPTemplateTbConnectName.Text.Trim()==string.Empty)
                {
                    MessageBox.Show(res.GetString("frmAddConnectionTextInputConnectName"), res.GetString("frmAddConnectionTextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                       return;
                }

                // The server address is checked in the same trimmed way as the name, so an address
                // of only spaces shows its own warning.
                if (FrmAddRDPTemplateTbServerAddr.Text.Trim() == string.Empty)
                {
                    MessageBox.Show(res.GetString("frmAddConnectionTextInputServerAddress"), res.GetString("frmAddConnectionTextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // flag_edit is only set by the edit constructor, so a dialog opened with the
                // parameterless constructor always takes the add path.
                if (flag_edit)
                {
                    if (!EditConnection())
                        return;
                }
				else{
                    // The reset is applied to the form's own rdp, not to the entity
                    // AddNewConnection builds; that entity takes its OptionOn values from rdp.
                    rdp.ResetConnectInfo();

                    if (!AddNewConnection())
                        return;
                }

            }
			catch (Exception erro) { CyvoVel.Util.log(erro.ToString()); }

            // Setting DialogResult closes a form shown with ShowDialog and makes it return OK.
            // None of the return statements above reach this line.
            DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// This button is also the form's CancelButton and carries DialogResult.Cancel, so both
        /// Escape and a click end the dialog with Cancel. Calling Close also closes the form when
        /// it was not shown modally.
        /// </summary>
        private void FrmAddRDPTemplateBtnCancel_Click(object sender, EventArgs e)
        {
             this.Close();
        }

        /// <summary>
        /// The designer subscribes this handler to Load, so removing the method also requires
        /// removing that subscription in InitializeComponent.
        /// </summary>
        private void frmAddRDPTemplate_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The three credential boxes follow this checkbox. Unchecking it also clears their text,
        /// so credentials typed before unchecking are lost and neither save path stores them.
        /// </summary>
        private void frmAddRDPTemplateCbRemembreMe_CheckedChanged(object sender, EventArgs e)
        {
            if (frmAddRDPTemplateCbRemembreMe.Checked)
            {
                FrmAddRDPTemplateTbUserName.Enabled = true;
                FrmAddRDPTemplateTbPassword.Enabled = true;
                FrmAddRDPTemplateTbDomainName.Enabled = true;
            }
            else
            {
                FrmAddRDPTemplateTbUserName.Enabled = false;
                FrmAddRDPTemplateTbPassword.Enabled = false;
                FrmAddRDPTemplateTbDomainName.Enabled = false;

                // Clearing happens only on uncheck; checking the box again only re-enables empty
                // boxes.
                FrmAddRDPTemplateTbUserName.Text = string.Empty ;
                FrmAddRDPTemplateTbPassword.Text = string.Empty;
                FrmAddRDPTemplateTbDomainName.Text = string.Empty;
            }
        }

        /// <summary>
        /// Enables the program path and working folder only while the start-program option is
        /// checked. Unlike the credential handler, unchecking keeps the typed text; EditConnection
        /// empties both fields itself when the box is unchecked.
        /// </summary>
        private void frmAddRDPTemplateCbStartConnect_CheckedChanged(object sender, EventArgs e)
        {
            if (frmAddRDPTemplateCbStartConnect.Checked)
            {
                frmAddRDPTemplateTbAppFullPath.Enabled = true;
                frmAddRDPTemplateTbWorkDir.Enabled = true;
            }
            else
            {
                frmAddRDPTemplateTbAppFullPath.Enabled = false;
                frmAddRDPTemplateTbWorkDir.Enabled = false;
            }
        }


        public void frmAddRDPTemplate_Init()
        {
            
        }

        /// <summary>
        /// Builds a new connection from the controls and rejects a name already in
        /// Factory.ConnectionEntityList. Returns false to keep the dialog open, also on an error.
        /// </summary>
        public bool AddNewConnection()
        {

            // ID, Type and Port are fixed values here, whatever the input. A custom RDP port from
            // the form goes into RdpPort, not into Port.
            var conn = new CyvoVel.ConnectionEntity();
            conn.ID = "-1";
            conn.Type = "rdp";
            conn.Port = "5900";
            conn.Name = FrmAddRDPTemplateTbConnectName.Text.Trim();
            conn.ServerAddress = FrmAddRDPTemplateTbServerAddr.Text.Trim();
            // An option that is unchecked leaves the new entity's own default in place.
            // EditConnection instead writes OptionOff explicitly for each unchecked option.
            if (frmAddRDPTemplateCbRemembreMe.Checked)
            {
                conn.RememberMe = rdp.OptionOn();
                conn.UserName = FrmAddRDPTemplateTbUserName.Text.Trim();
                conn.Password = FrmAddRDPTemplateTbPassword.Text.Trim();
                conn.Domain = FrmAddRDPTemplateTbDomainName.Text.Trim();
            }
            if (frmAddRDPTemplateCbAutoConnect.Checked)
            {
                // Stores the literal "true" rather than OptionOn(). EditConnectionInit accepts
                // either "true" or "on" as checked.
                conn.AutoConnect = "true";
            }
            if (frmAddRDPTemplateCbLocalDiskMap.Checked)
            {
                conn.LocalStorage = rdp.OptionOn();
            }
            if (frmAddRDPTemplateCbReConnect.Checked)
            {
                conn.DisConnectRetry = rdp.OptionOn();
            }
            if (frmAddRDPTemplateCbSoundMap.Checked)
            {
                conn.RedirectAudio = rdp.OptionOn();
            }
            if (frmAddRDPTemplateCbWLANCompress.Checked)
            {
                conn.UseCompress = rdp.OptionOn();
            }
            if (frmAddRDPTemplateCbEnableRemoteFx.Checked)
            {
                conn.UseRemoteFx = rdp.OptionOn();
            }
            if (frmAddRDPTemplateCbRDPPort.Checked)
            {
                conn.UseCustomRDPPort = rdp.OptionOn();
                // The port is stored as the trimmed text without any numeric check. An empty box
                // gives an empty RdpPort.
                conn.RdpPort = frmAddRDPTemplateTbRDPPort.Text.Trim();
            }
            if (frmAddRDPTemplateEnbleNLA.Checked)
            {
                conn.UseNLA = rdp.OptionOn();
            }
            if (frmAddRDPTemplateCbStartConnect.Checked)
            {
                conn.IsConnectStart = rdp.OptionOn();
                // The path and folder are taken from the boxes only when the option is checked,
                // even though the unchecked boxes may still hold text.
                conn.AppFullPath = frmAddRDPTemplateTbAppFullPath.Text.Trim();
                conn.WorkDir = frmAddRDPTemplateTbWorkDir.Text.Trim();
            }
            // Both radio buttons sit in one group box, so at most one is checked; choosing 32-bit
            // stores "32". If neither were checked, ColorDepath would keep the entity's default.
            if (frmAddRDPTemplateRbtn32bit.Checked)
            {
                conn.ColorDepath = "32";
            }
            if (frmAddRDPTemplateRbtn16bit.Checked)
            {
                conn.ColorDepath = "16";
            }
            if (frmAddRDPTemplateCbDesktopBackground.Checked)
            {
                conn.DesktopBackground = rdp.OptionOn();
            }
            if (frmAddRDPTemplateFontSmoothing.Checked)
            {
                conn.FontSmooth = rdp.OptionOn();
            }
            if (frmAddRDPTemplateCbDesktopLayout.Checked)
            {
                conn.DesktopLayout = rdp.OptionOn();
            }
            if (frmAddRDPTemplateCbVisualStyle.Checked)
            {
                conn.VisualStyle = rdp.OptionOn();
            }
            if (frmAddRDPTemplateCbPersistBitmap.Checked)
            {
                conn.PersistBitmap = rdp.OptionOn();
            }
            if (frmAddRDPTemplateCbDragShowContent.Checked)
            {
                conn.DragShowContent = rdp.OptionOn();
            }
            if (frmAddRDPTemplateCbWidgetAnimate.Checked)
            {
                conn.WidgetAnimate = rdp.OptionOn();
            }

            // The entity is serialized before the duplicate check, so strRdpConnectInfo is filled
            // even for a name that is refused below.
            strRdpConnectInfo = conn.GetConnection();
            // The wait form is created on this thread but shown on a new thread, where
            // Application.Run gives it its own message loop.
            frmWait waitFrm = new frmWait(res.GetString("frmWaitLbProcess")); 
            try
            {
                new Thread(() => {
                    Application.Run(waitFrm);
                }).Start();

                // Loops until the other thread has created the wait form's handle, because the
                // Invoke calls below need a handle to marshal to.
                while (true)
                {
                    if (waitFrm.IsHandleCreated == true)
                        break;
                }
                // If Tag is neither null nor a ThinClient, this cast throws; the catch logs the
                // exception and the method returns false.
                var tc = (CyvoVel.ThinClient)this.Tag;
                // Computed once before the loop, so every iteration sees the same answer,
                // including the ones that come before the matching entry.
                bool taken = Factory.ConnectionEntityList.Exists(c => FrmAddRDPTemplateTbConnectName.Text.Trim().Equals(c.Name));

                // String.Equals compares ordinally and is case-sensitive, so "Office" and "office"
                // count as different names and both are allowed.
                foreach (CyvoVel.ConnectionEntity entry in Factory.ConnectionEntityList)
                {
                    if (FrmAddRDPTemplateTbConnectName.Text.Trim().Equals(entry.Name))
                    {
                        
                        // Invoke runs Close on the thread that owns the wait form's handle,
                        // closing it before the warning box appears.
                        if (waitFrm.IsHandleCreated == true) waitFrm.Invoke(new EventHandler(delegate { waitFrm.Close(); }));

                        MessageBox.Show(res.GetString("frmAddConnectionText1"), res.GetString("frmAddConnectionTextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    // Checking auto-connect clears it on the listed connections, using the literal
                    // "off", only when no entry holds the name, so a refused add changes none;
                    // EditConnectionInit reads any value without "true" or "on" as unchecked.
                    if (frmAddRDPTemplateCbAutoConnect.Checked && !taken)
                    {
                        entry.AutoConnect = "off";
                    }
                }

            }
            catch (Exception er)
            { CyvoVel.Util.log(er.ToString()); return false; }
            finally
            {
                // The finally block runs on every exit from the try, including the return false
                // for a duplicate name and the catch path.
                if (waitFrm.IsHandleCreated == true) waitFrm.Invoke(new EventHandler(delegate { waitFrm.Close(); }));
            }

            // The new entity is not added to Factory.ConnectionEntityList here; the caller
            // receives it only through strRdpConnectInfo.
            return true;

        }



        /// <summary>
        /// Each stored option string is tested with a substring Contains, not an equality check. A
        /// null field throws at its check, and the catch only logs it, so the controls after that
        /// point keep the values they already had.
        /// </summary>
        public void EditConnectionInit(CyvoVel.ConnectionEntity conn)
        {
            try
            {
                FrmAddRDPTemplateTbConnectName.Text = conn.Name;
                FrmAddRDPTemplateTbServerAddr.Text = conn.ServerAddress;

                // When checked, the credentials are filled in after Checked is set; when
                // unchecked, the boxes are disabled and emptied, the same way the CheckedChanged
                // handler does it.
                if (conn.RememberMe.Contains("on"))
                {
                    frmAddRDPTemplateCbRemembreMe.Checked = true;
                    FrmAddRDPTemplateTbUserName.Enabled = true;
                    FrmAddRDPTemplateTbDomainName.Enabled = true;
                    FrmAddRDPTemplateTbPassword.Enabled = true;

                    FrmAddRDPTemplateTbUserName.Text = conn.UserName;
                    FrmAddRDPTemplateTbPassword.Text = conn.Password;
                    FrmAddRDPTemplateTbDomainName.Text = conn.Domain;
                }
                else
                {
                    frmAddRDPTemplateCbRemembreMe.Checked = false;
                    FrmAddRDPTemplateTbUserName.Enabled = false;
                    FrmAddRDPTemplateTbDomainName.Enabled = false;
                    FrmAddRDPTemplateTbPassword.Enabled = false;

                    FrmAddRDPTemplateTbUserName.Text = string.Empty;
                    FrmAddRDPTemplateTbPassword.Text = string.Empty;
                    FrmAddRDPTemplateTbDomainName.Text = string.Empty;
                }
                // Accepts "true", which both save paths write for a checked box, and also "on".
                if (conn.AutoConnect.Contains("true") || conn.AutoConnect.Contains("on"))
                {
                    frmAddRDPTemplateCbAutoConnect.Checked = true;
                }
                else
                {
                    frmAddRDPTemplateCbAutoConnect.Checked = false;
                }
                if (conn.LocalStorage.Contains("on"))
                {
                    frmAddRDPTemplateCbLocalDiskMap.Checked = true;
                }
                else
                {
                    frmAddRDPTemplateCbLocalDiskMap.Checked = false;
                }
                if (conn.DisConnectRetry.Contains("on"))
                {
                    frmAddRDPTemplateCbReConnect.Checked = true;
                }
                else
                {
                    frmAddRDPTemplateCbReConnect.Checked = false;
                }
                if (conn.RedirectAudio.Contains("on"))
                {
                    frmAddRDPTemplateCbSoundMap.Checked = true;
                }
                else
                {
                    frmAddRDPTemplateCbSoundMap.Checked = false;
                }
                if (conn.UseCompress.Contains("on"))
                {
                    frmAddRDPTemplateCbWLANCompress.Checked = true;
                }
                else
                {
                    frmAddRDPTemplateCbWLANCompress.Checked = false;
                }
                if (conn.UseRemoteFx.Contains("on"))
                {
                    frmAddRDPTemplateCbEnableRemoteFx.Checked = true;
                }
                else
                {
                    frmAddRDPTemplateCbEnableRemoteFx.Checked = false;
                }
                if (conn.UseCustomRDPPort.Contains("on"))
                {
                    frmAddRDPTemplateCbRDPPort.Checked = true;
                    frmAddRDPTemplateTbRDPPort.Text = conn.RdpPort;
                }
                else
                {
                    frmAddRDPTemplateCbRDPPort.Checked = false;
                    // When no custom port is stored, the box shows "3389", the same literal
                    // EditConnection stores for an unchecked port.
                    frmAddRDPTemplateTbRDPPort.Text = "3389";
                }
                if (conn.UseNLA.Contains("on"))
                {
                    frmAddRDPTemplateEnbleNLA.Checked = true;
                }
                else
                {
                    frmAddRDPTemplateEnbleNLA.Checked = false;
                }
                // The path and folder are loaded only with the option on; otherwise both boxes are
                // emptied.
                if (conn.IsConnectStart.Contains("on"))
                {
                    frmAddRDPTemplateCbStartConnect.Checked = true;
                    frmAddRDPTemplateTbAppFullPath.Text = conn.AppFullPath;
                    frmAddRDPTemplateTbWorkDir.Text = conn.WorkDir;
                }
                else
                {
                    frmAddRDPTemplateCbStartConnect.Checked = false;
                    frmAddRDPTemplateTbAppFullPath.Text = string.Empty;
                    frmAddRDPTemplateTbWorkDir.Text = string.Empty;

                }
                // Any value without "16", including an empty one, selects the 32-bit button.
                if (conn.ColorDepath.Contains("16"))
                {
                    frmAddRDPTemplateRbtn16bit.Checked = true;
                }
                else
                {
                    frmAddRDPTemplateRbtn32bit.Checked = true;
                }
                if (conn.DesktopBackground.Contains("on"))
                {
                    frmAddRDPTemplateCbDesktopBackground.Checked = true;
                }
                else
                {
                    frmAddRDPTemplateCbDesktopBackground.Checked = false;
                }
                if (conn.FontSmooth.Contains("on"))
                {
                    frmAddRDPTemplateFontSmoothing.Checked = true;
                }
                else
                {
                    frmAddRDPTemplateFontSmoothing.Checked = false;
                }
                if (conn.DesktopLayout.Contains("on"))
                {
                    frmAddRDPTemplateCbDesktopLayout.Checked = true;
                }
                else
                {
                    frmAddRDPTemplateCbDesktopLayout.Checked = false;
                }
                if (conn.VisualStyle.Contains("on"))
                {
                    frmAddRDPTemplateCbVisualStyle.Checked = true;
                }
                else
                {
                    frmAddRDPTemplateCbVisualStyle.Checked = false;
                }
                if (conn.PersistBitmap.Contains("on"))
                {
                    frmAddRDPTemplateCbPersistBitmap.Checked = true;
                }
                else
                {
                    frmAddRDPTemplateCbPersistBitmap.Checked = false;
                }
                if (conn.DragShowContent.Contains("on"))
                {
                    frmAddRDPTemplateCbDragShowContent.Checked = true;
                }
                else
                {
                    frmAddRDPTemplateCbDragShowContent.Checked = false;
                }
                if (conn.WidgetAnimate.Contains("on"))
                {
                    frmAddRDPTemplateCbWidgetAnimate.Checked = true;
                }
                else
                {
                    frmAddRDPTemplateCbWidgetAnimate.Checked = false;
                }
            }
			catch (Exception er)
            { CyvoVel.Util.log(er.ToString()); }
        }

        /// <summary>
        /// Writes the controls into the matching list entry, saves the list and pushes it to the
        /// device in Tag. Returns false on a duplicate name or an error.
        /// </summary>
        public bool EditConnection()
        {
            try
            {
                // Tag must hold a CyvoVel.ThinClient and Owner a frmDeviceAttribute. A failed cast
                // is caught and logged, nothing is saved, and false keeps the dialog open.
                var tc = (CyvoVel.ThinClient)this.Tag;  
                var  owner = (frmDeviceAttribute)this.Owner;  
                // The list is both searched and updated through this one variable and then passed
                // back to Factory.updateConnectionEntityList.
                var conns = Factory.ConnectionEntityList;

                // An entry of another ID that already holds the new name is found first, and the
                // loop starts at it, so the edit is refused before any entry is changed.
                int taken = conns.FindIndex(c => String.Compare(c.ID, rdp.ID) != 0 && c.Name.Equals(FrmAddRDPTemplateTbConnectName.Text.Trim()));
                // Example: with entries A (ID 1), B (ID 2) and C (ID 3), renaming C to "B" gives
                // taken = 1. The loop starts at B, finds the clash there and returns before C is
                // touched. With no clash, taken is -1 and the loop starts at 0.
                for (int i = Math.Max(taken, 0); i < conns.Count; i++)
                {
                    // String.Compare returns 0 for equal IDs, and that selects the entry being
                    // edited.
                    if (String.Compare(conns[i].ID, rdp.ID) == 0)
                    {
                        // Every field of the matched entry is written here, whether its option is
                        // checked or not, so the saved entry fully reflects the form.
                        conns[i].Name = FrmAddRDPTemplateTbConnectName.Text.Trim();
                        conns[i].ServerAddress = FrmAddRDPTemplateTbServerAddr.Text.Trim();

                        if (frmAddRDPTemplateCbRemembreMe.Checked)
                        {
                            conns[i].RememberMe = rdp.OptionOn();
                            conns[i].UserName = FrmAddRDPTemplateTbUserName.Text.Trim();
                            conns[i].Password = FrmAddRDPTemplateTbPassword.Text.Trim();
                            conns[i].Domain = FrmAddRDPTemplateTbDomainName.Text.Trim();
                        }
                        else
                        {
                            conns[i].RememberMe = rdp.OptionOff();
                            conns[i].UserName = string.Empty;
                            conns[i].Password = string.Empty;
                            conns[i].Domain = string.Empty;
                        }
                        if (frmAddRDPTemplateCbAutoConnect.Checked)
                        {
                            // Uses the same literal "true" as AddNewConnection rather than
                            // OptionOn().
                            conns[i].AutoConnect = "true";
                        }
                        else
                        {
                            conns[i].AutoConnect = rdp.OptionOff();
                        }
                        if (frmAddRDPTemplateCbLocalDiskMap.Checked)
                        {
                            conns[i].LocalStorage = rdp.OptionOn();
                        }
                        else
                        {
                            conns[i].LocalStorage = rdp.OptionOff();
                        }
                        if (frmAddRDPTemplateCbReConnect.Checked)
                        {
                            conns[i].DisConnectRetry = rdp.OptionOn();
                        }
                        else
                        {
                            conns[i].DisConnectRetry = rdp.OptionOff();
                        }
                        if (frmAddRDPTemplateCbSoundMap.Checked)
                        {
                            conns[i].RedirectAudio = rdp.OptionOn();
                        }
                        else
                        {
                            conns[i].RedirectAudio = rdp.OptionOff();
                        }
                        if (frmAddRDPTemplateCbWLANCompress.Checked)
                        {
                            conns[i].UseCompress = rdp.OptionOn();
                        }
                        else
                        {
                            conns[i].UseCompress = rdp.OptionOff();
                        }
                        if (frmAddRDPTemplateCbEnableRemoteFx.Checked)
                        {
                            conns[i].UseRemoteFx = rdp.OptionOn();
                        }
                        else
                        {
                            conns[i].UseRemoteFx = rdp.OptionOff();
                        }
                        if (frmAddRDPTemplateCbRDPPort.Checked)
                        {
                            conns[i].UseCustomRDPPort = rdp.OptionOn();
                            conns[i].RdpPort = frmAddRDPTemplateTbRDPPort.Text.Trim();
                        }
                        else
                        {
                            conns[i].UseCustomRDPPort = rdp.OptionOff();
                            // With the custom port unchecked, RdpPort is reset to "3389" and the
                            // text in the box is ignored.
                            conns[i].RdpPort = "3389";
                        }
                        if (frmAddRDPTemplateEnbleNLA.Checked)
                        {
                            conns[i].UseNLA = rdp.OptionOn();
                        }
                        else
                        {
                            conns[i].UseNLA = rdp.OptionOff();
                        }
                        if (frmAddRDPTemplateCbStartConnect.Checked)
                        {
                            conns[i].IsConnectStart = rdp.OptionOn();
                            conns[i].AppFullPath = frmAddRDPTemplateTbAppFullPath.Text.Trim();
                            conns[i].WorkDir = frmAddRDPTemplateTbWorkDir.Text.Trim();
                        }
                        else
                        {
                            conns[i].IsConnectStart = rdp.OptionOff();
                            conns[i].AppFullPath = string.Empty;
                            conns[i].WorkDir = string.Empty;
                        }
                        // Only the 16-bit button is tested; any other state stores "32".
                        if (frmAddRDPTemplateRbtn16bit.Checked)
                        {
                            conns[i].ColorDepath = "16";
                        }
                        else
                        {
                            conns[i].ColorDepath = "32";
                        }
                        if (frmAddRDPTemplateCbDesktopBackground.Checked)
                        {
                            conns[i].DesktopBackground = rdp.OptionOn();
                        }
                        else
                        {
                            conns[i].DesktopBackground = rdp.OptionOff();
                        }
                        if (frmAddRDPTemplateFontSmoothing.Checked)
                        {
                            conns[i].FontSmooth = rdp.OptionOn();
                        }
                        else
                        {
                            conns[i].FontSmooth = rdp.OptionOff();
                        }
                        if (frmAddRDPTemplateCbDesktopLayout.Checked)
                        {
                            conns[i].DesktopLayout = rdp.OptionOn();
                        }
                        else
                        {
                            conns[i].DesktopLayout = rdp.OptionOff();
                        }
                        if (frmAddRDPTemplateCbVisualStyle.Checked)
                        {
                            conns[i].VisualStyle = rdp.OptionOn();
                        }
                        else
                        {
                            conns[i].VisualStyle = rdp.OptionOff();
                        }
                        if (frmAddRDPTemplateCbPersistBitmap.Checked)
                        {
                            conns[i].PersistBitmap = rdp.OptionOn();
                        }
                        else
                        {
                            conns[i].PersistBitmap = rdp.OptionOff();
                        }
                        if (frmAddRDPTemplateCbDragShowContent.Checked)
                        {
                            conns[i].DragShowContent = rdp.OptionOn();
                        }
                        else
                        {
                            conns[i].DragShowContent = rdp.OptionOff();
                        }
                        if (frmAddRDPTemplateCbWidgetAnimate.Checked)
                        {
                            conns[i].WidgetAnimate = rdp.OptionOn();
                        }
                        else
                        {
                            conns[i].WidgetAnimate = rdp.OptionOff();
                        }
                    }
                    else
                    {

                        // Because the loop starts at taken, a clash is found here on the first
                        // iteration. The warning therefore appears before any entry is changed and
                        // before anything is saved.
                        if(conns[i].Name .Equals( FrmAddRDPTemplateTbConnectName.Text.Trim())){
    
                            MessageBox.Show(res.GetString("frmAddConnectionText1"), res.GetString("frmAddConnectionTextNotice"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;
                        }

                        // Checking auto-connect on the edited entry writes OptionOff to every
                        // other entry the loop visits. Without a clash that is the whole list,
                        // leaving the edited entry as the only one set to auto-connect.
                        if (frmAddRDPTemplateCbAutoConnect.Checked)
                        {
                            conns[i].AutoConnect = rdp.OptionOff();
                        }
                    }
                }
                // The list is saved here, before the device update starts, so the saved list
                // already holds the change even if the push to the device fails later.
                Factory.updateConnectionEntityList(conns);

                // Both status texts are read here on the UI thread and captured by the thread's
                // lambda.
                string textInfo = res.GetString("frmAddConnectionText2");
                string textInfo1 = res.GetString("frmAddConnectionText3");

                // This thread is started but not waited for, so EditConnection returns true and
                // the dialog can close before the device update finishes. An exception thrown
                // inside it is not caught by the catch below.
                new Thread(() =>
                {

                    owner.DisplayStatus(textInfo);
                    // Factory.ConnectionEntityList is read again when the thread runs, so the
                    // device receives the list as it stands at that moment.
                    tc.UpdateConnections2(Factory.ConnectionEntityList);
                    owner.Load2Listview();

                    owner.DisplayStatus(textInfo1);

                }).Start();

            }
			catch (Exception er)
            { CyvoVel.Util.log(er.ToString()); return false; }

            // Success here means only that the list was updated and saved and the device push was
            // started.
            return true;
        }
    }
}
