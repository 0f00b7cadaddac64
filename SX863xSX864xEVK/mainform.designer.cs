namespace SX863xSX864xEVK
{
    partial class Mainform
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region [Start] UI Components
        private ZalriLix.Controls.MenuStripEx msMainMenu;
        private ZalriLix.Controls.ToolStripEx tsMainToolbar;
        private System.Windows.Forms.ToolStripButton tsBtnOpenDevice;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator mFileSeparator1;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator mFileSeparator2;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsBtnOpenFile;
        private System.Windows.Forms.ToolStripButton tsBtnSaveFile;
        private System.Windows.Forms.ToolStripSeparator tbFileSeparator1;
        private System.Windows.Forms.OpenFileDialog ofSpmFileOpenDlg;
        private System.Windows.Forms.SaveFileDialog sfSpmFileSaveDlg;
        private System.Windows.Forms.ToolStripStatusLabel tsLblSpmFileName;
        private System.Windows.Forms.ToolStripStatusLabel tsLblSeparator1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem usersGuideToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator mHelpSeparator2;
        private System.Windows.Forms.ToolStripStatusLabel tsLblStatus;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private SX863xControl sx863xControl;
        private SX864xControl sx864xControl;
        private System.Windows.Forms.ToolTip tipMainForm;
        private System.Windows.Forms.ToolStripComboBox tsCboxDeviceId;
        private System.Windows.Forms.ToolStripLabel tsLblI2CAddress;
        private System.Windows.Forms.ToolStripComboBox tsCboxI2CAddress;
        private System.Windows.Forms.ToolStripButton tsBtnRefresh;
        private System.Windows.Forms.ToolStripMenuItem actionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calibrateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator mActionSeparator1;
        private System.Windows.Forms.ToolStripMenuItem operatingModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator mActionSeparator2;
        private System.Windows.Forms.ToolStripMenuItem activeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dozeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sleepToolStripMenuItem;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private ZalriLix.Controls.ToolStripEx tsTestToolbar;
        private ZalriLix.Controls.ToolStripEx tsActionToolbar;
        private ZalriLix.Controls.ToolStripEx tsI2CToolbar;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator tbActionSeparator1;
        private System.Windows.Forms.ToolStripButton tsBtnCompensateOffset;
        private System.Windows.Forms.ToolStripSeparator tbActionSeparator2;
        private System.Windows.Forms.ToolStripButton tsBtnActiveMode;
        private System.Windows.Forms.ToolStripButton tsBtnDozeMode;
        private System.Windows.Forms.ToolStripButton tsBtnSleepMode;
        private System.Windows.Forms.ToolStripSeparator tbActionSeparator3;
        private System.Windows.Forms.ToolStripButton tsBtnBurn;
        private System.Windows.Forms.ToolStripSeparator tbTestSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton tsBtnNvmCopyWrite;
        private System.Windows.Forms.ToolStripButton tsBtnNvmCopyRead;
        private System.Windows.Forms.ToolStripButton tsBtnMonitorOn;
        private System.Windows.Forms.ToolStripSeparator tbTestSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton tsBtnMonitorOff;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem monitorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem monitorOffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem monitorOnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nvmCopyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readNvmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeNvmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator mHelpSeparator1;
        private ZalriLix.Controls.ToolStripEx tsHelpToolbar;
        private System.Windows.Forms.ToolStripButton tsBtnShowHelp;
        private System.Windows.Forms.ToolStripMenuItem burnNvmToolStripMenuItem;
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mainform));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsLblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsLblSeparator1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsLblSpmFileName = new System.Windows.Forms.ToolStripStatusLabel();
            this.msMainMenu = new ZalriLix.Controls.MenuStripEx();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mFileSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mFileSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mActionSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.calibrateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.operatingModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dozeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sleepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mActionSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.burnNvmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monitorOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monitorOnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nvmCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readNvmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeNvmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelpSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.usersGuideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelpSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMainToolbar = new ZalriLix.Controls.ToolStripEx();
            this.tsBtnOpenFile = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSaveFile = new System.Windows.Forms.ToolStripButton();
            this.tbFileSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnOpenDevice = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsCboxDeviceId = new System.Windows.Forms.ToolStripComboBox();
            this.tsLblI2CAddress = new System.Windows.Forms.ToolStripLabel();
            this.tsCboxI2CAddress = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ofSpmFileOpenDlg = new System.Windows.Forms.OpenFileDialog();
            this.sfSpmFileSaveDlg = new System.Windows.Forms.SaveFileDialog();
            this.tipMainForm = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.sx863xControl = new SX863xControl();
            this.sx864xControl = new SX864xControl();
            this.tsActionToolbar = new ZalriLix.Controls.ToolStripEx();
            this.tbActionSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnCompensateOffset = new System.Windows.Forms.ToolStripButton();
            this.tbActionSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnActiveMode = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDozeMode = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSleepMode = new System.Windows.Forms.ToolStripButton();
            this.tbActionSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnBurn = new System.Windows.Forms.ToolStripButton();
            this.tsI2CToolbar = new ZalriLix.Controls.ToolStripEx();
            this.tsHelpToolbar = new ZalriLix.Controls.ToolStripEx();
            this.tsBtnShowHelp = new System.Windows.Forms.ToolStripButton();
            this.tsTestToolbar = new ZalriLix.Controls.ToolStripEx();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tbTestSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsBtnMonitorOn = new System.Windows.Forms.ToolStripButton();
            this.tsBtnMonitorOff = new System.Windows.Forms.ToolStripButton();
            this.tbTestSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsBtnNvmCopyWrite = new System.Windows.Forms.ToolStripButton();
            this.tsBtnNvmCopyRead = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1.SuspendLayout();
            this.msMainMenu.SuspendLayout();
            this.tsMainToolbar.SuspendLayout();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.tsActionToolbar.SuspendLayout();
            this.tsI2CToolbar.SuspendLayout();
            this.tsHelpToolbar.SuspendLayout();
            this.tsTestToolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLblStatus,
            this.tsLblSeparator1,
            this.tsLblSpmFileName});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsLblStatus
            // 
            this.tsLblStatus.Name = "tsLblStatus";
            this.tsLblStatus.Size = new System.Drawing.Size(491, 17);
            this.tsLblStatus.Spring = true;
            this.tsLblStatus.Text = "-";
            this.tsLblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsLblStatus.ToolTipText = "Shows EVK messages.";
            // 
            // tsLblSeparator1
            // 
            this.tsLblSeparator1.Name = "tsLblSeparator1";
            this.tsLblSeparator1.Size = new System.Drawing.Size(11, 17);
            this.tsLblSeparator1.Text = "|";
            // 
            // tsLblSpmFileName
            // 
            this.tsLblSpmFileName.AutoToolTip = true;
            this.tsLblSpmFileName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsLblSpmFileName.Name = "tsLblSpmFileName";
            this.tsLblSpmFileName.Size = new System.Drawing.Size(491, 17);
            this.tsLblSpmFileName.Spring = true;
            this.tsLblSpmFileName.Text = "NVM File:";
            this.tsLblSpmFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsLblSpmFileName.ToolTipText = "Shows the active NVM  file when File-> Open/Save is used";
            // 
            // msMainMenu
            // 
            this.msMainMenu.ClickThrough = true;
            this.msMainMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.msMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.actionToolStripMenuItem,
            this.testToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.msMainMenu.Location = new System.Drawing.Point(0, 0);
            this.msMainMenu.Name = "msMainMenu";
            this.msMainMenu.Size = new System.Drawing.Size(1008, 24);
            this.msMainMenu.SuppressHighlighting = false;
            this.msMainMenu.TabIndex = 0;
            this.msMainMenu.Text = "File";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.mFileSeparator1,
            this.loadToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.mFileSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("connectToolStripMenuItem.Image")));
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.connectToolStripMenuItem.Text = "&Connect";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.tsBtnOpenDevice_Click);
            // 
            // mFileSeparator1
            // 
            this.mFileSeparator1.Name = "mFileSeparator1";
            this.mFileSeparator1.Size = new System.Drawing.Size(145, 6);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Enabled = false;
            this.loadToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("loadToolStripMenuItem.Image")));
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.loadToolStripMenuItem.Text = "&Open SPM...";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.saveToolStripMenuItem.Text = "&Save SPM";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Enabled = false;
            this.saveAsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveAsToolStripMenuItem.Image")));
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.saveAsToolStripMenuItem.Text = "Save SPM &As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // mFileSeparator2
            // 
            this.mFileSeparator2.Name = "mFileSeparator2";
            this.mFileSeparator2.Size = new System.Drawing.Size(145, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // actionToolStripMenuItem
            // 
            this.actionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.mActionSeparator1,
            this.calibrateToolStripMenuItem,
            this.operatingModeToolStripMenuItem,
            this.mActionSeparator2,
            this.burnNvmToolStripMenuItem});
            this.actionToolStripMenuItem.Name = "actionToolStripMenuItem";
            this.actionToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.actionToolStripMenuItem.Text = "&Action";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Enabled = false;
            this.refreshToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("refreshToolStripMenuItem.Image")));
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.refreshToolStripMenuItem.Text = "&Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // mActionSeparator1
            // 
            this.mActionSeparator1.Name = "mActionSeparator1";
            this.mActionSeparator1.Size = new System.Drawing.Size(165, 6);
            // 
            // calibrateToolStripMenuItem
            // 
            this.calibrateToolStripMenuItem.Enabled = false;
            this.calibrateToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("calibrateToolStripMenuItem.Image")));
            this.calibrateToolStripMenuItem.Name = "calibrateToolStripMenuItem";
            this.calibrateToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.calibrateToolStripMenuItem.Text = "&Compensate Offset";
            this.calibrateToolStripMenuItem.Click += new System.EventHandler(this.calibrateToolStripMenuItem_Click);
            // 
            // operatingModeToolStripMenuItem
            // 
            this.operatingModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.activeToolStripMenuItem,
            this.dozeToolStripMenuItem,
            this.sleepToolStripMenuItem});
            this.operatingModeToolStripMenuItem.Name = "operatingModeToolStripMenuItem";
            this.operatingModeToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.operatingModeToolStripMenuItem.Text = "&Operating mode";
            // 
            // activeToolStripMenuItem
            // 
            this.activeToolStripMenuItem.Checked = true;
            this.activeToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.activeToolStripMenuItem.Enabled = false;
            this.activeToolStripMenuItem.Name = "activeToolStripMenuItem";
            this.activeToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.activeToolStripMenuItem.Text = "&Active";
            this.activeToolStripMenuItem.Click += new System.EventHandler(this.operatingModeToolStripMenuItem_Click);
            // 
            // dozeToolStripMenuItem
            // 
            this.dozeToolStripMenuItem.Enabled = false;
            this.dozeToolStripMenuItem.Name = "dozeToolStripMenuItem";
            this.dozeToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.dozeToolStripMenuItem.Text = "&Doze";
            this.dozeToolStripMenuItem.Click += new System.EventHandler(this.operatingModeToolStripMenuItem_Click);
            // 
            // sleepToolStripMenuItem
            // 
            this.sleepToolStripMenuItem.Enabled = false;
            this.sleepToolStripMenuItem.Name = "sleepToolStripMenuItem";
            this.sleepToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.sleepToolStripMenuItem.Text = "&Sleep";
            this.sleepToolStripMenuItem.Click += new System.EventHandler(this.operatingModeToolStripMenuItem_Click);
            // 
            // mActionSeparator2
            // 
            this.mActionSeparator2.Name = "mActionSeparator2";
            this.mActionSeparator2.Size = new System.Drawing.Size(165, 6);
            // 
            // burnNvmToolStripMenuItem
            // 
            this.burnNvmToolStripMenuItem.Enabled = false;
            this.burnNvmToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("burnNvmToolStripMenuItem.Image")));
            this.burnNvmToolStripMenuItem.Name = "burnNvmToolStripMenuItem";
            this.burnNvmToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.burnNvmToolStripMenuItem.Text = "&NVM burn";
            this.burnNvmToolStripMenuItem.Click += new System.EventHandler(this.burnNvmToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.monitorToolStripMenuItem,
            this.nvmCopyToolStripMenuItem});
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.testToolStripMenuItem.Text = "&Test";
            // 
            // monitorToolStripMenuItem
            // 
            this.monitorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.monitorOffToolStripMenuItem,
            this.monitorOnToolStripMenuItem});
            this.monitorToolStripMenuItem.Name = "monitorToolStripMenuItem";
            this.monitorToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.monitorToolStripMenuItem.Text = "&Monitor";
            // 
            // monitorOffToolStripMenuItem
            // 
            this.monitorOffToolStripMenuItem.Checked = true;
            this.monitorOffToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.monitorOffToolStripMenuItem.Enabled = false;
            this.monitorOffToolStripMenuItem.Name = "monitorOffToolStripMenuItem";
            this.monitorOffToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.monitorOffToolStripMenuItem.Text = "&OFF";
            this.monitorOffToolStripMenuItem.Click += new System.EventHandler(this.monitorToolStripMenuItem_Click);
            // 
            // monitorOnToolStripMenuItem
            // 
            this.monitorOnToolStripMenuItem.Enabled = false;
            this.monitorOnToolStripMenuItem.Name = "monitorOnToolStripMenuItem";
            this.monitorOnToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.monitorOnToolStripMenuItem.Text = "&ON";
            this.monitorOnToolStripMenuItem.Click += new System.EventHandler(this.monitorToolStripMenuItem_Click);
            // 
            // nvmCopyToolStripMenuItem
            // 
            this.nvmCopyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readNvmToolStripMenuItem,
            this.writeNvmToolStripMenuItem});
            this.nvmCopyToolStripMenuItem.Name = "nvmCopyToolStripMenuItem";
            this.nvmCopyToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.nvmCopyToolStripMenuItem.Text = "&SPM";
            // 
            // readNvmToolStripMenuItem
            // 
            this.readNvmToolStripMenuItem.Enabled = false;
            this.readNvmToolStripMenuItem.Name = "readNvmToolStripMenuItem";
            this.readNvmToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.readNvmToolStripMenuItem.Text = "&Read";
            this.readNvmToolStripMenuItem.Click += new System.EventHandler(this.readNvmToolStripMenuItem_Click);
            // 
            // writeNvmToolStripMenuItem
            // 
            this.writeNvmToolStripMenuItem.Enabled = false;
            this.writeNvmToolStripMenuItem.Name = "writeNvmToolStripMenuItem";
            this.writeNvmToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.writeNvmToolStripMenuItem.Text = "&Write";
            this.writeNvmToolStripMenuItem.Click += new System.EventHandler(this.writeNvmToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showHelpToolStripMenuItem,
            this.mHelpSeparator1,
            this.usersGuideToolStripMenuItem,
            this.mHelpSeparator2,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // showHelpToolStripMenuItem
            // 
            this.showHelpToolStripMenuItem.Enabled = false;
            this.showHelpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("showHelpToolStripMenuItem.Image")));
            this.showHelpToolStripMenuItem.Name = "showHelpToolStripMenuItem";
            this.showHelpToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.showHelpToolStripMenuItem.Text = "Help";
            this.showHelpToolStripMenuItem.Click += new System.EventHandler(this.showHelpToolStripMenuItem_Click);
            // 
            // mHelpSeparator1
            // 
            this.mHelpSeparator1.Name = "mHelpSeparator1";
            this.mHelpSeparator1.Size = new System.Drawing.Size(259, 6);
            // 
            // usersGuideToolStripMenuItem
            // 
            this.usersGuideToolStripMenuItem.Enabled = true;
            this.usersGuideToolStripMenuItem.Name = "usersGuideToolStripMenuItem";
            this.usersGuideToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.usersGuideToolStripMenuItem.Text = "&User\'s Guide...";
            this.usersGuideToolStripMenuItem.Click += new System.EventHandler(this.usersGuideToolStripMenuItem_Click);
            // 
            // mHelpSeparator2
            // 
            this.mHelpSeparator2.Name = "mHelpSeparator2";
            this.mHelpSeparator2.Size = new System.Drawing.Size(259, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.aboutToolStripMenuItem.Text = "&About SX863x/SX864x Evaluation Kit...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // tsMainToolbar
            // 
            this.tsMainToolbar.ClickThrough = true;
            this.tsMainToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMainToolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMainToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnOpenFile,
            this.tsBtnSaveFile,
            this.tbFileSeparator1,
            this.tsBtnOpenDevice});
            this.tsMainToolbar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsMainToolbar.Location = new System.Drawing.Point(3, 24);
            this.tsMainToolbar.Name = "tsMainToolbar";
            this.tsMainToolbar.Size = new System.Drawing.Size(78, 25);
            this.tsMainToolbar.SuppressHighlighting = false;
            this.tsMainToolbar.TabIndex = 1;
            this.tsMainToolbar.Text = "Main";
            // 
            // tsBtnOpenFile
            // 
            this.tsBtnOpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnOpenFile.Enabled = false;
            this.tsBtnOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOpenFile.Image")));
            this.tsBtnOpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOpenFile.Name = "tsBtnOpenFile";
            this.tsBtnOpenFile.Size = new System.Drawing.Size(23, 22);
            this.tsBtnOpenFile.Text = "Open NVM file";
            this.tsBtnOpenFile.ToolTipText = "Open SPM file";
            this.tsBtnOpenFile.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // tsBtnSaveFile
            // 
            this.tsBtnSaveFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSaveFile.Enabled = false;
            this.tsBtnSaveFile.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSaveFile.Image")));
            this.tsBtnSaveFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSaveFile.Name = "tsBtnSaveFile";
            this.tsBtnSaveFile.Size = new System.Drawing.Size(23, 22);
            this.tsBtnSaveFile.Text = "Save NVM file";
            this.tsBtnSaveFile.ToolTipText = "Save SPM file";
            this.tsBtnSaveFile.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // tbFileSeparator1
            // 
            this.tbFileSeparator1.Name = "tbFileSeparator1";
            this.tbFileSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnOpenDevice
            // 
            this.tsBtnOpenDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnOpenDevice.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOpenDevice.Image")));
            this.tsBtnOpenDevice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOpenDevice.Name = "tsBtnOpenDevice";
            this.tsBtnOpenDevice.Size = new System.Drawing.Size(23, 22);
            this.tsBtnOpenDevice.Text = "Connect";
            this.tsBtnOpenDevice.Click += new System.EventHandler(this.tsBtnOpenDevice_Click);
            // 
            // tsBtnRefresh
            // 
            this.tsBtnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefresh.Image")));
            this.tsBtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefresh.Name = "tsBtnRefresh";
            this.tsBtnRefresh.Size = new System.Drawing.Size(23, 22);
            this.tsBtnRefresh.Text = "Refresh";
            this.tsBtnRefresh.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // tsCboxDeviceId
            // 
            this.tsCboxDeviceId.AutoSize = false;
            this.tsCboxDeviceId.AutoToolTip = true;
            this.tsCboxDeviceId.Items.AddRange(new object[] {
            "NONE",
            "SX8643",
            "SX8633",
            "SX8644",
            "SX8634",
            "SX8645",
            "SX8635",
            "SX8646",
            "SX8636",
            "SX8647",
            "SX8637",
            "SX8648",
            "SX8638",
            "SX8649",
            "SX8639"});
            this.tsCboxDeviceId.Name = "tsCboxDeviceId";
            this.tsCboxDeviceId.Size = new System.Drawing.Size(80, 21);
            this.tsCboxDeviceId.ToolTipText = "SX864x productId selection";
            this.tsCboxDeviceId.SelectedIndexChanged += new System.EventHandler(this.tsCboxDeviceId_SelectedIndexChanged);
            // 
            // tsLblI2CAddress
            // 
            this.tsLblI2CAddress.Name = "tsLblI2CAddress";
            this.tsLblI2CAddress.Size = new System.Drawing.Size(69, 22);
            this.tsLblI2CAddress.Text = "I2C address:";
            // 
            // tsCboxI2CAddress
            // 
            this.tsCboxI2CAddress.AutoSize = false;
            this.tsCboxI2CAddress.AutoToolTip = true;
            this.tsCboxI2CAddress.Name = "tsCboxI2CAddress";
            this.tsCboxI2CAddress.Size = new System.Drawing.Size(65, 21);
            this.tsCboxI2CAddress.ToolTipText = "SX864x I2C address selection";
            this.tsCboxI2CAddress.SelectedIndexChanged += new System.EventHandler(this.tsCboxI2CAddress_SelectedIndexChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // ofSpmFileOpenDlg
            // 
            this.ofSpmFileOpenDlg.DefaultExt = "spm";
            this.ofSpmFileOpenDlg.Filter = "SPM Files(*.spm)|*.spm|AllFiles(*.*)|*.*";
            // 
            // sfSpmFileSaveDlg
            // 
            this.sfSpmFileSaveDlg.DefaultExt = "spm";
            this.sfSpmFileSaveDlg.Filter = "SPM Files(*.spm)|*.spm|AllFiles(*.*)|*.*";
            // 
            // tipMainForm
            // 
            this.tipMainForm.ShowAlways = true;
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.sx863xControl);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.sx864xControl);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1008, 525);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(1008, 596);
            this.toolStripContainer1.TabIndex = 4;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.msMainMenu);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsMainToolbar);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsActionToolbar);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsI2CToolbar);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsHelpToolbar);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsTestToolbar);
            this.toolStripContainer1.TopToolStripPanel.MaximumSize = new System.Drawing.Size(0, 50);
            this.toolStripContainer1.TopToolStripPanel.MinimumSize = new System.Drawing.Size(0, 50);
            // 
            // sx863xControl
            // 
            this.sx863xControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.sx863xControl.BackColor = System.Drawing.SystemColors.Control;
            this.sx863xControl.Enabled = false;
            this.sx863xControl.Location = new System.Drawing.Point(0, 0);
            this.sx863xControl.Margin = new System.Windows.Forms.Padding(0);
            this.sx863xControl.Name = "sx863xControl";
            this.sx863xControl.Size = new System.Drawing.Size(1008, 525);
            this.sx863xControl.TabIndex = 0;
            this.sx863xControl.DocumentationChanged += new ZalriLix.General.Interfaces.DocumentationChangedEventHandler(this.sx863xControl_DocumentationChanged);
            this.sx863xControl.Error += new ZalriLix.General.Events.ErrorEventHandler(this.sx863xControl_Error);
            // 
            // sx864xControl
            // 
            this.sx864xControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.sx864xControl.BackColor = System.Drawing.SystemColors.Control;
            this.sx864xControl.Enabled = false;
            this.sx864xControl.Location = new System.Drawing.Point(0, 0);
            this.sx864xControl.Margin = new System.Windows.Forms.Padding(0);
            this.sx864xControl.Name = "sx864xControl";
            this.sx864xControl.Size = new System.Drawing.Size(1008, 525);
            this.sx864xControl.TabIndex = 0;
            this.sx864xControl.DocumentationChanged += new ZalriLix.General.Interfaces.DocumentationChangedEventHandler(this.sx864xControl_DocumentationChanged);
            this.sx864xControl.Error += new ZalriLix.General.Events.ErrorEventHandler(this.sx864xControl_Error);
            // 
            // tsActionToolbar
            // 
            this.tsActionToolbar.ClickThrough = true;
            this.tsActionToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.tsActionToolbar.Enabled = false;
            this.tsActionToolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsActionToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnRefresh,
            this.tbActionSeparator1,
            this.tsBtnCompensateOffset,
            this.tbActionSeparator2,
            this.tsBtnActiveMode,
            this.tsBtnDozeMode,
            this.tsBtnSleepMode,
            this.tbActionSeparator3,
            this.tsBtnBurn});
            this.tsActionToolbar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsActionToolbar.Location = new System.Drawing.Point(81, 24);
            this.tsActionToolbar.Name = "tsActionToolbar";
            this.tsActionToolbar.Size = new System.Drawing.Size(203, 25);
            this.tsActionToolbar.SuppressHighlighting = false;
            this.tsActionToolbar.TabIndex = 2;
            this.tsActionToolbar.Text = "Action";
            // 
            // tbActionSeparator1
            // 
            this.tbActionSeparator1.Name = "tbActionSeparator1";
            this.tbActionSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnCompensateOffset
            // 
            this.tsBtnCompensateOffset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnCompensateOffset.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnCompensateOffset.Image")));
            this.tsBtnCompensateOffset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCompensateOffset.Name = "tsBtnCompensateOffset";
            this.tsBtnCompensateOffset.Size = new System.Drawing.Size(23, 22);
            this.tsBtnCompensateOffset.Text = "Compensate Offset";
            this.tsBtnCompensateOffset.Click += new System.EventHandler(this.calibrateToolStripMenuItem_Click);
            // 
            // tbActionSeparator2
            // 
            this.tbActionSeparator2.Name = "tbActionSeparator2";
            this.tbActionSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnActiveMode
            // 
            this.tsBtnActiveMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnActiveMode.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnActiveMode.Image")));
            this.tsBtnActiveMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnActiveMode.Name = "tsBtnActiveMode";
            this.tsBtnActiveMode.Size = new System.Drawing.Size(41, 22);
            this.tsBtnActiveMode.Text = "Active";
            this.tsBtnActiveMode.Click += new System.EventHandler(this.operatingModeToolStripMenuItem_Click);
            // 
            // tsBtnDozeMode
            // 
            this.tsBtnDozeMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnDozeMode.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDozeMode.Image")));
            this.tsBtnDozeMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDozeMode.Name = "tsBtnDozeMode";
            this.tsBtnDozeMode.Size = new System.Drawing.Size(35, 22);
            this.tsBtnDozeMode.Text = "Doze";
            this.tsBtnDozeMode.Click += new System.EventHandler(this.operatingModeToolStripMenuItem_Click);
            // 
            // tsBtnSleepMode
            // 
            this.tsBtnSleepMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnSleepMode.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSleepMode.Image")));
            this.tsBtnSleepMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSleepMode.Name = "tsBtnSleepMode";
            this.tsBtnSleepMode.Size = new System.Drawing.Size(37, 22);
            this.tsBtnSleepMode.Text = "Sleep";
            this.tsBtnSleepMode.Click += new System.EventHandler(this.operatingModeToolStripMenuItem_Click);
            // 
            // tbActionSeparator3
            // 
            this.tbActionSeparator3.Name = "tbActionSeparator3";
            this.tbActionSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnBurn
            // 
            this.tsBtnBurn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnBurn.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnBurn.Image")));
            this.tsBtnBurn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnBurn.Name = "tsBtnBurn";
            this.tsBtnBurn.Size = new System.Drawing.Size(23, 22);
            this.tsBtnBurn.Text = "NVM burn";
            this.tsBtnBurn.Click += new System.EventHandler(this.burnNvmToolStripMenuItem_Click);
            // 
            // tsI2CToolbar
            // 
            this.tsI2CToolbar.ClickThrough = true;
            this.tsI2CToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.tsI2CToolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsI2CToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLblI2CAddress,
            this.tsCboxI2CAddress});
            this.tsI2CToolbar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsI2CToolbar.Location = new System.Drawing.Point(284, 24);
            this.tsI2CToolbar.Name = "tsI2CToolbar";
            this.tsI2CToolbar.Size = new System.Drawing.Size(124, 25);
            this.tsI2CToolbar.SuppressHighlighting = false;
            this.tsI2CToolbar.TabIndex = 3;
            this.tsI2CToolbar.Text = "I2C";
            // 
            // tsHelpToolbar
            // 
            this.tsHelpToolbar.ClickThrough = true;
            this.tsHelpToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.tsHelpToolbar.Enabled = false;
            this.tsHelpToolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsHelpToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnShowHelp});
            this.tsHelpToolbar.Location = new System.Drawing.Point(408, 24);
            this.tsHelpToolbar.Name = "tsHelpToolbar";
            this.tsHelpToolbar.Size = new System.Drawing.Size(26, 25);
            this.tsHelpToolbar.SuppressHighlighting = false;
            this.tsHelpToolbar.TabIndex = 4;
            // 
            // tsBtnShowHelp
            // 
            this.tsBtnShowHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnShowHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnShowHelp.Image")));
            this.tsBtnShowHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnShowHelp.Name = "tsBtnShowHelp";
            this.tsBtnShowHelp.Size = new System.Drawing.Size(23, 22);
            this.tsBtnShowHelp.Text = "Help";
            this.tsBtnShowHelp.Click += new System.EventHandler(this.showHelpToolStripMenuItem_Click);
            // 
            // tsTestToolbar
            // 
            this.tsTestToolbar.ClickThrough = true;
            this.tsTestToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.tsTestToolbar.Enabled = false;
            this.tsTestToolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTestToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tsCboxDeviceId,
            this.tbTestSeparator1,
            this.toolStripLabel3,
            this.tsBtnMonitorOn,
            this.tsBtnMonitorOff,
            this.tbTestSeparator2,
            this.toolStripLabel2,
            this.tsBtnNvmCopyWrite,
            this.tsBtnNvmCopyRead});
            this.tsTestToolbar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsTestToolbar.Location = new System.Drawing.Point(434, 24);
            this.tsTestToolbar.Name = "tsTestToolbar";
            this.tsTestToolbar.Size = new System.Drawing.Size(367, 25);
            this.tsTestToolbar.SuppressHighlighting = false;
            this.tsTestToolbar.TabIndex = 5;
            this.tsTestToolbar.Text = "Test";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(62, 22);
            this.toolStripLabel1.Text = "Product ID:";
            // 
            // tbTestSeparator1
            // 
            this.tbTestSeparator1.Name = "tbTestSeparator1";
            this.tbTestSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(47, 22);
            this.toolStripLabel3.Text = "Monitor:";
            // 
            // tsBtnMonitorOn
            // 
            this.tsBtnMonitorOn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnMonitorOn.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnMonitorOn.Image")));
            this.tsBtnMonitorOn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnMonitorOn.Name = "tsBtnMonitorOn";
            this.tsBtnMonitorOn.Size = new System.Drawing.Size(26, 22);
            this.tsBtnMonitorOn.Text = "ON";
            this.tsBtnMonitorOn.Click += new System.EventHandler(this.monitorToolStripMenuItem_Click);
            // 
            // tsBtnMonitorOff
            // 
            this.tsBtnMonitorOff.Checked = true;
            this.tsBtnMonitorOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsBtnMonitorOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnMonitorOff.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnMonitorOff.Image")));
            this.tsBtnMonitorOff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnMonitorOff.Name = "tsBtnMonitorOff";
            this.tsBtnMonitorOff.Size = new System.Drawing.Size(31, 22);
            this.tsBtnMonitorOff.Text = "OFF";
            this.tsBtnMonitorOff.Click += new System.EventHandler(this.monitorToolStripMenuItem_Click);
            // 
            // tbTestSeparator2
            // 
            this.tbTestSeparator2.Name = "tbTestSeparator2";
            this.tbTestSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(31, 22);
            this.toolStripLabel2.Text = "SPM:";
            // 
            // tsBtnNvmCopyWrite
            // 
            this.tsBtnNvmCopyWrite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnNvmCopyWrite.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNvmCopyWrite.Image")));
            this.tsBtnNvmCopyWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNvmCopyWrite.Name = "tsBtnNvmCopyWrite";
            this.tsBtnNvmCopyWrite.Size = new System.Drawing.Size(37, 22);
            this.tsBtnNvmCopyWrite.Text = "Write";
            this.tsBtnNvmCopyWrite.Click += new System.EventHandler(this.writeNvmToolStripMenuItem_Click);
            // 
            // tsBtnNvmCopyRead
            // 
            this.tsBtnNvmCopyRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnNvmCopyRead.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNvmCopyRead.Image")));
            this.tsBtnNvmCopyRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNvmCopyRead.Name = "tsBtnNvmCopyRead";
            this.tsBtnNvmCopyRead.Size = new System.Drawing.Size(36, 22);
            this.tsBtnNvmCopyRead.Text = "Read";
            this.tsBtnNvmCopyRead.Click += new System.EventHandler(this.readNvmToolStripMenuItem_Click);
            // 
            // Mainform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 596);
            this.Controls.Add(this.toolStripContainer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.msMainMenu;
            this.MaximizeBox = false;
            this.Name = "Mainform";
            this.Text = "SX863x/SX864x Evaluation Kit";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Mainform_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Mainform_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.msMainMenu.ResumeLayout(false);
            this.msMainMenu.PerformLayout();
            this.tsMainToolbar.ResumeLayout(false);
            this.tsMainToolbar.PerformLayout();
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.tsActionToolbar.ResumeLayout(false);
            this.tsActionToolbar.PerformLayout();
            this.tsI2CToolbar.ResumeLayout(false);
            this.tsI2CToolbar.PerformLayout();
            this.tsHelpToolbar.ResumeLayout(false);
            this.tsHelpToolbar.PerformLayout();
            this.tsTestToolbar.ResumeLayout(false);
            this.tsTestToolbar.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
