namespace DorveVio
{
    partial class frmAddRDPTemplate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddRDPTemplate));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.frmAddRDPtpGeneral = new System.Windows.Forms.TabPage();
            this.frmAddRDPTemplategbSetConnectInfo = new System.Windows.Forms.GroupBox();
            this.frmAddRDPTemplateCbAutoConnect = new System.Windows.Forms.CheckBox();
            this.frmAddRDPTemplateCbRemembreMe = new System.Windows.Forms.CheckBox();
            this.FrmAddRDPTemplateTbDomainName = new System.Windows.Forms.TextBox();
            this.FrmAddRDPTemplateTbPassword = new System.Windows.Forms.TextBox();
            this.FrmAddRDPTemplateTbUserName = new System.Windows.Forms.TextBox();
            this.FrmAddRDPTemplateTbServerAddr = new System.Windows.Forms.TextBox();
            this.FrmAddRDPTemplateTbConnectName = new System.Windows.Forms.TextBox();
            this.FrmAddRDPTemplateLbDomainName = new System.Windows.Forms.Label();
            this.FrmAddRDPTemplateLbPassword = new System.Windows.Forms.Label();
            this.FrmAddRDPTemplateLbUserName = new System.Windows.Forms.Label();
            this.frmAddRDPTemplateLbServerAddr = new System.Windows.Forms.Label();
            this.frmAddRDPTemplateLbConnectName = new System.Windows.Forms.Label();
            this.frmAddRDPtpOptions = new System.Windows.Forms.TabPage();
            this.frmAddRDPTemplateGbProgram = new System.Windows.Forms.GroupBox();
            this.frmAddRDPTemplateTbWorkDir = new System.Windows.Forms.TextBox();
            this.frmAddRDPTemplateTbAppFullPath = new System.Windows.Forms.TextBox();
            this.frmAddRDPTemplateLbRunFolder = new System.Windows.Forms.Label();
            this.frmAddRDPTemplateLbFullPathName = new System.Windows.Forms.Label();
            this.frmAddRDPTemplateCbStartConnect = new System.Windows.Forms.CheckBox();
            this.frmAddRDPTemplategbOption = new System.Windows.Forms.GroupBox();
            this.frmAddRDPTemplateTbRDPPort = new System.Windows.Forms.TextBox();
            this.frmAddRDPTemplateEnbleNLA = new System.Windows.Forms.CheckBox();
            this.frmAddRDPTemplateCbRDPPort = new System.Windows.Forms.CheckBox();
            this.frmAddRDPTemplateCbEnableRemoteFx = new System.Windows.Forms.CheckBox();
            this.frmAddRDPTemplateCbWLANCompress = new System.Windows.Forms.CheckBox();
            this.frmAddRDPTemplateCbSoundMap = new System.Windows.Forms.CheckBox();
            this.frmAddRDPTemplateCbReConnect = new System.Windows.Forms.CheckBox();
            this.frmAddRDPTemplateCbLocalDiskMap = new System.Windows.Forms.CheckBox();
            this.frmAddRDPtpExperience = new System.Windows.Forms.TabPage();
            this.frmAddRDPTemplateGbSelectFeature = new System.Windows.Forms.GroupBox();
            this.frmAddRDPTemplateCbWidgetAnimate = new System.Windows.Forms.CheckBox();
            this.frmAddRDPTemplateCbDragShowContent = new System.Windows.Forms.CheckBox();
            this.frmAddRDPTemplateCbPersistBitmap = new System.Windows.Forms.CheckBox();
            this.frmAddRDPTemplateCbVisualStyle = new System.Windows.Forms.CheckBox();
            this.frmAddRDPTemplateCbDesktopLayout = new System.Windows.Forms.CheckBox();
            this.frmAddRDPTemplateFontSmoothing = new System.Windows.Forms.CheckBox();
            this.frmAddRDPTemplateCbDesktopBackground = new System.Windows.Forms.CheckBox();
            this.frmAddRDPTemplateGbSelectColorDepth = new System.Windows.Forms.GroupBox();
            this.frmAddRDPTemplateRbtn16bit = new System.Windows.Forms.RadioButton();
            this.frmAddRDPTemplateRbtn32bit = new System.Windows.Forms.RadioButton();
            this.FrmAddRDPTemplateBtnOk = new System.Windows.Forms.Button();
            this.FrmAddRDPTemplateBtnCancel = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.frmAddRDPtpGeneral.SuspendLayout();
            this.frmAddRDPTemplategbSetConnectInfo.SuspendLayout();
            this.frmAddRDPtpOptions.SuspendLayout();
            this.frmAddRDPTemplateGbProgram.SuspendLayout();
            this.frmAddRDPTemplategbOption.SuspendLayout();
            this.frmAddRDPtpExperience.SuspendLayout();
            this.frmAddRDPTemplateGbSelectFeature.SuspendLayout();
            this.frmAddRDPTemplateGbSelectColorDepth.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.frmAddRDPtpGeneral);
            this.tabControl1.Controls.Add(this.frmAddRDPtpOptions);
            this.tabControl1.Controls.Add(this.frmAddRDPtpExperience);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            // 
            // frmAddRDPtpGeneral
            // 
            resources.ApplyResources(this.frmAddRDPtpGeneral, "frmAddRDPtpGeneral");
            this.frmAddRDPtpGeneral.Controls.Add(this.frmAddRDPTemplategbSetConnectInfo);
            this.frmAddRDPtpGeneral.Name = "frmAddRDPtpGeneral";
            this.frmAddRDPtpGeneral.UseVisualStyleBackColor = true;
            // 
            // frmAddRDPTemplategbSetConnectInfo
            // 
            resources.ApplyResources(this.frmAddRDPTemplategbSetConnectInfo, "frmAddRDPTemplategbSetConnectInfo");
            this.frmAddRDPTemplategbSetConnectInfo.Controls.Add(this.frmAddRDPTemplateCbAutoConnect);
            this.frmAddRDPTemplategbSetConnectInfo.Controls.Add(this.frmAddRDPTemplateCbRemembreMe);
            this.frmAddRDPTemplategbSetConnectInfo.Controls.Add(this.FrmAddRDPTemplateTbDomainName);
            this.frmAddRDPTemplategbSetConnectInfo.Controls.Add(this.FrmAddRDPTemplateTbPassword);
            this.frmAddRDPTemplategbSetConnectInfo.Controls.Add(this.FrmAddRDPTemplateTbUserName);
            this.frmAddRDPTemplategbSetConnectInfo.Controls.Add(this.FrmAddRDPTemplateTbServerAddr);
            this.frmAddRDPTemplategbSetConnectInfo.Controls.Add(this.FrmAddRDPTemplateTbConnectName);
            this.frmAddRDPTemplategbSetConnectInfo.Controls.Add(this.FrmAddRDPTemplateLbDomainName);
            this.frmAddRDPTemplategbSetConnectInfo.Controls.Add(this.FrmAddRDPTemplateLbPassword);
            this.frmAddRDPTemplategbSetConnectInfo.Controls.Add(this.FrmAddRDPTemplateLbUserName);
            this.frmAddRDPTemplategbSetConnectInfo.Controls.Add(this.frmAddRDPTemplateLbServerAddr);
            this.frmAddRDPTemplategbSetConnectInfo.Controls.Add(this.frmAddRDPTemplateLbConnectName);
            this.frmAddRDPTemplategbSetConnectInfo.Name = "frmAddRDPTemplategbSetConnectInfo";
            this.frmAddRDPTemplategbSetConnectInfo.TabStop = false;
            // 
            // frmAddRDPTemplateCbAutoConnect
            // 
            resources.ApplyResources(this.frmAddRDPTemplateCbAutoConnect, "frmAddRDPTemplateCbAutoConnect");
            this.frmAddRDPTemplateCbAutoConnect.Name = "frmAddRDPTemplateCbAutoConnect";
            this.frmAddRDPTemplateCbAutoConnect.UseVisualStyleBackColor = true;
            // 
            // frmAddRDPTemplateCbRemembreMe
            // 
            resources.ApplyResources(this.frmAddRDPTemplateCbRemembreMe, "frmAddRDPTemplateCbRemembreMe");
            this.frmAddRDPTemplateCbRemembreMe.Name = "frmAddRDPTemplateCbRemembreMe";
            this.frmAddRDPTemplateCbRemembreMe.UseVisualStyleBackColor = true;
            this.frmAddRDPTemplateCbRemembreMe.CheckedChanged += new System.EventHandler(this.frmAddRDPTemplateCbRemembreMe_CheckedChanged);
            // 
            // FrmAddRDPTemplateTbDomainName
            // 
            resources.ApplyResources(this.FrmAddRDPTemplateTbDomainName, "FrmAddRDPTemplateTbDomainName");
            this.FrmAddRDPTemplateTbDomainName.Name = "FrmAddRDPTemplateTbDomainName";
            // 
            // FrmAddRDPTemplateTbPassword
            // 
            resources.ApplyResources(this.FrmAddRDPTemplateTbPassword, "FrmAddRDPTemplateTbPassword");
            this.FrmAddRDPTemplateTbPassword.Name = "FrmAddRDPTemplateTbPassword";
            // 
            // FrmAddRDPTemplateTbUserName
            // 
            resources.ApplyResources(this.FrmAddRDPTemplateTbUserName, "FrmAddRDPTemplateTbUserName");
            this.FrmAddRDPTemplateTbUserName.Name = "FrmAddRDPTemplateTbUserName";
            // 
            // FrmAddRDPTemplateTbServerAddr
            // 
            resources.ApplyResources(this.FrmAddRDPTemplateTbServerAddr, "FrmAddRDPTemplateTbServerAddr");
            this.FrmAddRDPTemplateTbServerAddr.Name = "FrmAddRDPTemplateTbServerAddr";
            // 
            // FrmAddRDPTemplateTbConnectName
            // 
            resources.ApplyResources(this.FrmAddRDPTemplateTbConnectName, "FrmAddRDPTemplateTbConnectName");
            this.FrmAddRDPTemplateTbConnectName.Name = "FrmAddRDPTemplateTbConnectName";
            // 
            // FrmAddRDPTemplateLbDomainName
            // 
            resources.ApplyResources(this.FrmAddRDPTemplateLbDomainName, "FrmAddRDPTemplateLbDomainName");
            this.FrmAddRDPTemplateLbDomainName.Name = "FrmAddRDPTemplateLbDomainName";
            // 
            // FrmAddRDPTemplateLbPassword
            // 
            resources.ApplyResources(this.FrmAddRDPTemplateLbPassword, "FrmAddRDPTemplateLbPassword");
            this.FrmAddRDPTemplateLbPassword.Name = "FrmAddRDPTemplateLbPassword";
            // 
            // FrmAddRDPTemplateLbUserName
            // 
            resources.ApplyResources(this.FrmAddRDPTemplateLbUserName, "FrmAddRDPTemplateLbUserName");
            this.FrmAddRDPTemplateLbUserName.Name = "FrmAddRDPTemplateLbUserName";
            // 
            // frmAddRDPTemplateLbServerAddr
            // 
            resources.ApplyResources(this.frmAddRDPTemplateLbServerAddr, "frmAddRDPTemplateLbServerAddr");
            this.frmAddRDPTemplateLbServerAddr.Name = "frmAddRDPTemplateLbServerAddr";
            // 
            // frmAddRDPTemplateLbConnectName
            // 
            resources.ApplyResources(this.frmAddRDPTemplateLbConnectName, "frmAddRDPTemplateLbConnectName");
            this.frmAddRDPTemplateLbConnectName.Name = "frmAddRDPTemplateLbConnectName";
            // 
            // frmAddRDPtpOptions
            // 
            resources.ApplyResources(this.frmAddRDPtpOptions, "frmAddRDPtpOptions");
            this.frmAddRDPtpOptions.Controls.Add(this.frmAddRDPTemplateGbProgram);
            this.frmAddRDPtpOptions.Controls.Add(this.frmAddRDPTemplategbOption);
            this.frmAddRDPtpOptions.Name = "frmAddRDPtpOptions";
            this.frmAddRDPtpOptions.UseVisualStyleBackColor = true;
            // 
            // frmAddRDPTemplateGbProgram
            // 
            resources.ApplyResources(this.frmAddRDPTemplateGbProgram, "frmAddRDPTemplateGbProgram");
            this.frmAddRDPTemplateGbProgram.Controls.Add(this.frmAddRDPTemplateTbWorkDir);
            this.frmAddRDPTemplateGbProgram.Controls.Add(this.frmAddRDPTemplateTbAppFullPath);
            this.frmAddRDPTemplateGbProgram.Controls.Add(this.frmAddRDPTemplateLbRunFolder);
            this.frmAddRDPTemplateGbProgram.Controls.Add(this.frmAddRDPTemplateLbFullPathName);
            this.frmAddRDPTemplateGbProgram.Controls.Add(this.frmAddRDPTemplateCbStartConnect);
            this.frmAddRDPTemplateGbProgram.Name = "frmAddRDPTemplateGbProgram";
            this.frmAddRDPTemplateGbProgram.TabStop = false;
            // 
            // frmAddRDPTemplateTbWorkDir
            // 
            resources.ApplyResources(this.frmAddRDPTemplateTbWorkDir, "frmAddRDPTemplateTbWorkDir");
            this.frmAddRDPTemplateTbWorkDir.Name = "frmAddRDPTemplateTbWorkDir";
            // 
            // frmAddRDPTemplateTbAppFullPath
            // 
            resources.ApplyResources(this.frmAddRDPTemplateTbAppFullPath, "frmAddRDPTemplateTbAppFullPath");
            this.frmAddRDPTemplateTbAppFullPath.Name = "frmAddRDPTemplateTbAppFullPath";
            // 
            // frmAddRDPTemplateLbRunFolder
            // 
            resources.ApplyResources(this.frmAddRDPTemplateLbRunFolder, "frmAddRDPTemplateLbRunFolder");
            this.frmAddRDPTemplateLbRunFolder.Name = "frmAddRDPTemplateLbRunFolder";
            // 
            // frmAddRDPTemplateLbFullPathName
            // 
            resources.ApplyResources(this.frmAddRDPTemplateLbFullPathName, "frmAddRDPTemplateLbFullPathName");
            this.frmAddRDPTemplateLbFullPathName.Name = "frmAddRDPTemplateLbFullPathName";
            // 
            // frmAddRDPTemplateCbStartConnect
            // 
            resources.ApplyResources(this.frmAddRDPTemplateCbStartConnect, "frmAddRDPTemplateCbStartConnect");
            this.frmAddRDPTemplateCbStartConnect.Name = "frmAddRDPTemplateCbStartConnect";
            this.frmAddRDPTemplateCbStartConnect.UseVisualStyleBackColor = true;
            this.frmAddRDPTemplateCbStartConnect.CheckedChanged += new System.EventHandler(this.frmAddRDPTemplateCbStartConnect_CheckedChanged);
            // 
            // frmAddRDPTemplategbOption
            // 
            resources.ApplyResources(this.frmAddRDPTemplategbOption, "frmAddRDPTemplategbOption");
            this.frmAddRDPTemplategbOption.Controls.Add(this.frmAddRDPTemplateTbRDPPort);
            this.frmAddRDPTemplategbOption.Controls.Add(this.frmAddRDPTemplateEnbleNLA);
            this.frmAddRDPTemplategbOption.Controls.Add(this.frmAddRDPTemplateCbRDPPort);
            this.frmAddRDPTemplategbOption.Controls.Add(this.frmAddRDPTemplateCbEnableRemoteFx);
            this.frmAddRDPTemplategbOption.Controls.Add(this.frmAddRDPTemplateCbWLANCompress);
            this.frmAddRDPTemplategbOption.Controls.Add(this.frmAddRDPTemplateCbSoundMap);
            this.frmAddRDPTemplategbOption.Controls.Add(this.frmAddRDPTemplateCbReConnect);
            this.frmAddRDPTemplategbOption.Controls.Add(this.frmAddRDPTemplateCbLocalDiskMap);
            this.frmAddRDPTemplategbOption.Name = "frmAddRDPTemplategbOption";
            this.frmAddRDPTemplategbOption.TabStop = false;
            // 
            // frmAddRDPTemplateTbRDPPort
            // 
            resources.ApplyResources(this.frmAddRDPTemplateTbRDPPort, "frmAddRDPTemplateTbRDPPort");
            this.frmAddRDPTemplateTbRDPPort.Name = "frmAddRDPTemplateTbRDPPort";
            // 
            // frmAddRDPTemplateEnbleNLA
            // 
            resources.ApplyResources(this.frmAddRDPTemplateEnbleNLA, "frmAddRDPTemplateEnbleNLA");
            this.frmAddRDPTemplateEnbleNLA.Name = "frmAddRDPTemplateEnbleNLA";
            this.frmAddRDPTemplateEnbleNLA.UseVisualStyleBackColor = true;
            // 
            // frmAddRDPTemplateCbRDPPort
            // 
            resources.ApplyResources(this.frmAddRDPTemplateCbRDPPort, "frmAddRDPTemplateCbRDPPort");
            this.frmAddRDPTemplateCbRDPPort.Name = "frmAddRDPTemplateCbRDPPort";
            this.frmAddRDPTemplateCbRDPPort.UseVisualStyleBackColor = true;
            // 
            // frmAddRDPTemplateCbEnableRemoteFx
            // 
            resources.ApplyResources(this.frmAddRDPTemplateCbEnableRemoteFx, "frmAddRDPTemplateCbEnableRemoteFx");
            this.frmAddRDPTemplateCbEnableRemoteFx.Checked = true;
            this.frmAddRDPTemplateCbEnableRemoteFx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.frmAddRDPTemplateCbEnableRemoteFx.Name = "frmAddRDPTemplateCbEnableRemoteFx";
            this.frmAddRDPTemplateCbEnableRemoteFx.UseVisualStyleBackColor = true;
            // 
            // frmAddRDPTemplateCbWLANCompress
            // 
            resources.ApplyResources(this.frmAddRDPTemplateCbWLANCompress, "frmAddRDPTemplateCbWLANCompress");
            this.frmAddRDPTemplateCbWLANCompress.Name = "frmAddRDPTemplateCbWLANCompress";
            this.frmAddRDPTemplateCbWLANCompress.UseVisualStyleBackColor = true;
            // 
            // frmAddRDPTemplateCbSoundMap
            // 
            resources.ApplyResources(this.frmAddRDPTemplateCbSoundMap, "frmAddRDPTemplateCbSoundMap");
            this.frmAddRDPTemplateCbSoundMap.Checked = true;
            this.frmAddRDPTemplateCbSoundMap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.frmAddRDPTemplateCbSoundMap.Name = "frmAddRDPTemplateCbSoundMap";
            this.frmAddRDPTemplateCbSoundMap.UseVisualStyleBackColor = true;
            // 
            // frmAddRDPTemplateCbReConnect
            // 
            resources.ApplyResources(this.frmAddRDPTemplateCbReConnect, "frmAddRDPTemplateCbReConnect");
            this.frmAddRDPTemplateCbReConnect.Name = "frmAddRDPTemplateCbReConnect";
            this.frmAddRDPTemplateCbReConnect.UseVisualStyleBackColor = true;
            // 
            // frmAddRDPTemplateCbLocalDiskMap
            // 
            resources.ApplyResources(this.frmAddRDPTemplateCbLocalDiskMap, "frmAddRDPTemplateCbLocalDiskMap");
            this.frmAddRDPTemplateCbLocalDiskMap.Name = "frmAddRDPTemplateCbLocalDiskMap";
            this.frmAddRDPTemplateCbLocalDiskMap.UseVisualStyleBackColor = true;
            // 
            // frmAddRDPtpExperience
            // 
            resources.ApplyResources(this.frmAddRDPtpExperience, "frmAddRDPtpExperience");
            this.frmAddRDPtpExperience.Controls.Add(this.frmAddRDPTemplateGbSelectFeature);
            this.frmAddRDPtpExperience.Controls.Add(this.frmAddRDPTemplateGbSelectColorDepth);
            this.frmAddRDPtpExperience.Name = "frmAddRDPtpExperience";
            this.frmAddRDPtpExperience.UseVisualStyleBackColor = true;
            // 
            // frmAddRDPTemplateGbSelectFeature
            // 
            resources.ApplyResources(this.frmAddRDPTemplateGbSelectFeature, "frmAddRDPTemplateGbSelectFeature");
            this.frmAddRDPTemplateGbSelectFeature.Controls.Add(this.frmAddRDPTemplateCbWidgetAnimate);
            this.frmAddRDPTemplateGbSelectFeature.Controls.Add(this.frmAddRDPTemplateCbDragShowContent);
            this.frmAddRDPTemplateGbSelectFeature.Controls.Add(this.frmAddRDPTemplateCbPersistBitmap);
            this.frmAddRDPTemplateGbSelectFeature.Controls.Add(this.frmAddRDPTemplateCbVisualStyle);
            this.frmAddRDPTemplateGbSelectFeature.Controls.Add(this.frmAddRDPTemplateCbDesktopLayout);
            this.frmAddRDPTemplateGbSelectFeature.Controls.Add(this.frmAddRDPTemplateFontSmoothing);
            this.frmAddRDPTemplateGbSelectFeature.Controls.Add(this.frmAddRDPTemplateCbDesktopBackground);
            this.frmAddRDPTemplateGbSelectFeature.Name = "frmAddRDPTemplateGbSelectFeature";
            this.frmAddRDPTemplateGbSelectFeature.TabStop = false;
            // 
            // frmAddRDPTemplateCbWidgetAnimate
            // 
            resources.ApplyResources(this.frmAddRDPTemplateCbWidgetAnimate, "frmAddRDPTemplateCbWidgetAnimate");
            this.frmAddRDPTemplateCbWidgetAnimate.Name = "frmAddRDPTemplateCbWidgetAnimate";
            this.frmAddRDPTemplateCbWidgetAnimate.UseVisualStyleBackColor = true;
            // 
            // frmAddRDPTemplateCbDragShowContent
            // 
            resources.ApplyResources(this.frmAddRDPTemplateCbDragShowContent, "frmAddRDPTemplateCbDragShowContent");
            this.frmAddRDPTemplateCbDragShowContent.Name = "frmAddRDPTemplateCbDragShowContent";
            this.frmAddRDPTemplateCbDragShowContent.UseVisualStyleBackColor = true;
            // 
            // frmAddRDPTemplateCbPersistBitmap
            // 
            resources.ApplyResources(this.frmAddRDPTemplateCbPersistBitmap, "frmAddRDPTemplateCbPersistBitmap");
            this.frmAddRDPTemplateCbPersistBitmap.Checked = true;
            this.frmAddRDPTemplateCbPersistBitmap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.frmAddRDPTemplateCbPersistBitmap.Name = "frmAddRDPTemplateCbPersistBitmap";
            this.frmAddRDPTemplateCbPersistBitmap.UseVisualStyleBackColor = true;
            // 
            // frmAddRDPTemplateCbVisualStyle
            // 
            resources.ApplyResources(this.frmAddRDPTemplateCbVisualStyle, "frmAddRDPTemplateCbVisualStyle");
            this.frmAddRDPTemplateCbVisualStyle.Checked = true;
            this.frmAddRDPTemplateCbVisualStyle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.frmAddRDPTemplateCbVisualStyle.Name = "frmAddRDPTemplateCbVisualStyle";
            this.frmAddRDPTemplateCbVisualStyle.UseVisualStyleBackColor = true;
            // 
            // frmAddRDPTemplateCbDesktopLayout
            // 
            resources.ApplyResources(this.frmAddRDPTemplateCbDesktopLayout, "frmAddRDPTemplateCbDesktopLayout");
            this.frmAddRDPTemplateCbDesktopLayout.Checked = true;
            this.frmAddRDPTemplateCbDesktopLayout.CheckState = System.Windows.Forms.CheckState.Checked;
            this.frmAddRDPTemplateCbDesktopLayout.Name = "frmAddRDPTemplateCbDesktopLayout";
            this.frmAddRDPTemplateCbDesktopLayout.UseVisualStyleBackColor = true;
            // 
            // frmAddRDPTemplateFontSmoothing
            // 
            resources.ApplyResources(this.frmAddRDPTemplateFontSmoothing, "frmAddRDPTemplateFontSmoothing");
            this.frmAddRDPTemplateFontSmoothing.Checked = true;
            this.frmAddRDPTemplateFontSmoothing.CheckState = System.Windows.Forms.CheckState.Checked;
            this.frmAddRDPTemplateFontSmoothing.Name = "frmAddRDPTemplateFontSmoothing";
            this.frmAddRDPTemplateFontSmoothing.UseVisualStyleBackColor = true;
            // 
            // frmAddRDPTemplateCbDesktopBackground
            // 
            resources.ApplyResources(this.frmAddRDPTemplateCbDesktopBackground, "frmAddRDPTemplateCbDesktopBackground");
            this.frmAddRDPTemplateCbDesktopBackground.Checked = true;
            this.frmAddRDPTemplateCbDesktopBackground.CheckState = System.Windows.Forms.CheckState.Checked;
            this.frmAddRDPTemplateCbDesktopBackground.Name = "frmAddRDPTemplateCbDesktopBackground";
            this.frmAddRDPTemplateCbDesktopBackground.UseVisualStyleBackColor = true;
            // 
            // frmAddRDPTemplateGbSelectColorDepth
            // 
            resources.ApplyResources(this.frmAddRDPTemplateGbSelectColorDepth, "frmAddRDPTemplateGbSelectColorDepth");
            this.frmAddRDPTemplateGbSelectColorDepth.Controls.Add(this.frmAddRDPTemplateRbtn16bit);
            this.frmAddRDPTemplateGbSelectColorDepth.Controls.Add(this.frmAddRDPTemplateRbtn32bit);
            this.frmAddRDPTemplateGbSelectColorDepth.Name = "frmAddRDPTemplateGbSelectColorDepth";
            this.frmAddRDPTemplateGbSelectColorDepth.TabStop = false;
            // 
            // frmAddRDPTemplateRbtn16bit
            // 
            resources.ApplyResources(this.frmAddRDPTemplateRbtn16bit, "frmAddRDPTemplateRbtn16bit");
            this.frmAddRDPTemplateRbtn16bit.Checked = true;
            this.frmAddRDPTemplateRbtn16bit.Name = "frmAddRDPTemplateRbtn16bit";
            this.frmAddRDPTemplateRbtn16bit.TabStop = true;
            this.frmAddRDPTemplateRbtn16bit.UseVisualStyleBackColor = true;
            // 
            // frmAddRDPTemplateRbtn32bit
            // 
            resources.ApplyResources(this.frmAddRDPTemplateRbtn32bit, "frmAddRDPTemplateRbtn32bit");
            this.frmAddRDPTemplateRbtn32bit.Name = "frmAddRDPTemplateRbtn32bit";
            this.frmAddRDPTemplateRbtn32bit.UseVisualStyleBackColor = true;
            // 
            // FrmAddRDPTemplateBtnOk
            // 
            resources.ApplyResources(this.FrmAddRDPTemplateBtnOk, "FrmAddRDPTemplateBtnOk");
            this.FrmAddRDPTemplateBtnOk.Name = "FrmAddRDPTemplateBtnOk";
            this.FrmAddRDPTemplateBtnOk.UseVisualStyleBackColor = true;
            this.FrmAddRDPTemplateBtnOk.Click += new System.EventHandler(this.FrmAddRDPTemplateBtnOk_Click);
            // 
            // FrmAddRDPTemplateBtnCancel
            // 
            resources.ApplyResources(this.FrmAddRDPTemplateBtnCancel, "FrmAddRDPTemplateBtnCancel");
            this.FrmAddRDPTemplateBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.FrmAddRDPTemplateBtnCancel.Name = "FrmAddRDPTemplateBtnCancel";
            this.FrmAddRDPTemplateBtnCancel.UseVisualStyleBackColor = true;
            this.FrmAddRDPTemplateBtnCancel.Click += new System.EventHandler(this.FrmAddRDPTemplateBtnCancel_Click);
            // 
            // frmAddRDPTemplate
            // 
            this.AcceptButton = this.FrmAddRDPTemplateBtnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.FrmAddRDPTemplateBtnCancel;
            this.Controls.Add(this.FrmAddRDPTemplateBtnCancel);
            this.Controls.Add(this.FrmAddRDPTemplateBtnOk);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAddRDPTemplate";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.frmAddRDPTemplate_Load);
            this.tabControl1.ResumeLayout(false);
            this.frmAddRDPtpGeneral.ResumeLayout(false);
            this.frmAddRDPTemplategbSetConnectInfo.ResumeLayout(false);
            this.frmAddRDPTemplategbSetConnectInfo.PerformLayout();
            this.frmAddRDPtpOptions.ResumeLayout(false);
            this.frmAddRDPTemplateGbProgram.ResumeLayout(false);
            this.frmAddRDPTemplateGbProgram.PerformLayout();
            this.frmAddRDPTemplategbOption.ResumeLayout(false);
            this.frmAddRDPTemplategbOption.PerformLayout();
            this.frmAddRDPtpExperience.ResumeLayout(false);
            this.frmAddRDPTemplateGbSelectFeature.ResumeLayout(false);
            this.frmAddRDPTemplateGbSelectFeature.PerformLayout();
            this.frmAddRDPTemplateGbSelectColorDepth.ResumeLayout(false);
            this.frmAddRDPTemplateGbSelectColorDepth.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage frmAddRDPtpGeneral;
        private System.Windows.Forms.GroupBox frmAddRDPTemplategbSetConnectInfo;
        private System.Windows.Forms.CheckBox frmAddRDPTemplateCbRemembreMe;
        private System.Windows.Forms.TextBox FrmAddRDPTemplateTbDomainName;
        private System.Windows.Forms.TextBox FrmAddRDPTemplateTbPassword;
        private System.Windows.Forms.TextBox FrmAddRDPTemplateTbUserName;
        private System.Windows.Forms.TextBox FrmAddRDPTemplateTbServerAddr;
        private System.Windows.Forms.TextBox FrmAddRDPTemplateTbConnectName;
        private System.Windows.Forms.Label FrmAddRDPTemplateLbDomainName;
        private System.Windows.Forms.Label FrmAddRDPTemplateLbPassword;
        private System.Windows.Forms.Label FrmAddRDPTemplateLbUserName;
        private System.Windows.Forms.Label frmAddRDPTemplateLbServerAddr;
        private System.Windows.Forms.Label frmAddRDPTemplateLbConnectName;
        private System.Windows.Forms.TabPage frmAddRDPtpOptions;
        private System.Windows.Forms.TabPage frmAddRDPtpExperience;
        private System.Windows.Forms.GroupBox frmAddRDPTemplateGbProgram;
        private System.Windows.Forms.Label frmAddRDPTemplateLbRunFolder;
        private System.Windows.Forms.Label frmAddRDPTemplateLbFullPathName;
        private System.Windows.Forms.TextBox frmAddRDPTemplateTbWorkDir;
        private System.Windows.Forms.TextBox frmAddRDPTemplateTbAppFullPath;
        private System.Windows.Forms.CheckBox frmAddRDPTemplateCbStartConnect;
        private System.Windows.Forms.GroupBox frmAddRDPTemplategbOption;
        private System.Windows.Forms.CheckBox frmAddRDPTemplateEnbleNLA;
        private System.Windows.Forms.CheckBox frmAddRDPTemplateCbRDPPort;
        private System.Windows.Forms.CheckBox frmAddRDPTemplateCbEnableRemoteFx;
        private System.Windows.Forms.CheckBox frmAddRDPTemplateCbWLANCompress;
        private System.Windows.Forms.CheckBox frmAddRDPTemplateCbSoundMap;
        private System.Windows.Forms.CheckBox frmAddRDPTemplateCbReConnect;
        private System.Windows.Forms.CheckBox frmAddRDPTemplateCbLocalDiskMap;
        private System.Windows.Forms.GroupBox frmAddRDPTemplateGbSelectFeature;
        private System.Windows.Forms.CheckBox frmAddRDPTemplateCbWidgetAnimate;
        private System.Windows.Forms.CheckBox frmAddRDPTemplateCbDragShowContent;
        private System.Windows.Forms.CheckBox frmAddRDPTemplateCbPersistBitmap;
        private System.Windows.Forms.CheckBox frmAddRDPTemplateCbVisualStyle;
        private System.Windows.Forms.CheckBox frmAddRDPTemplateCbDesktopLayout;
        private System.Windows.Forms.CheckBox frmAddRDPTemplateFontSmoothing;
        private System.Windows.Forms.CheckBox frmAddRDPTemplateCbDesktopBackground;
        private System.Windows.Forms.GroupBox frmAddRDPTemplateGbSelectColorDepth;
        private System.Windows.Forms.RadioButton frmAddRDPTemplateRbtn16bit;
        private System.Windows.Forms.RadioButton frmAddRDPTemplateRbtn32bit;
        private System.Windows.Forms.Button FrmAddRDPTemplateBtnOk;
        private System.Windows.Forms.Button FrmAddRDPTemplateBtnCancel;
        private System.Windows.Forms.TextBox frmAddRDPTemplateTbRDPPort;
        private System.Windows.Forms.CheckBox frmAddRDPTemplateCbAutoConnect;
    }
}
