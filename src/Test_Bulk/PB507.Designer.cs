namespace Test_Bulk
{
    partial class PB507
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PB507));
            this.ConnectgroupBox = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Status = new System.Windows.Forms.Label();
            this.LedConnect = new GSctrls0100.IndustrialCtrls.Leds.LBLed();
            this.Connect = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsRefresh = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.directorySearcher1 = new System.DirectoryServices.DirectorySearcher();
            this.Toolbar = new System.Windows.Forms.MenuStrip();
            this.FGenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PGenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CntMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UPSMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WriterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReaderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instrumentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.functionGeneratorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pulseGeneratorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frequencyCounterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.variablePowerSuppliesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WriterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReaderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generalOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearLogWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadDefaultConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareUpgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpContentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goToHomepageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.Log = new FlickerFreeListBox();
            this.ConnectgroupBox.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.Toolbar.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ConnectgroupBox
            // 
            this.ConnectgroupBox.Controls.Add(this.label3);
            this.ConnectgroupBox.Controls.Add(this.Status);
            this.ConnectgroupBox.Controls.Add(this.LedConnect);
            this.ConnectgroupBox.Controls.Add(this.Connect);
            this.ConnectgroupBox.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.ConnectgroupBox.Location = new System.Drawing.Point(9, 69);
            this.ConnectgroupBox.Name = "ConnectgroupBox";
            this.ConnectgroupBox.Size = new System.Drawing.Size(306, 57);
            this.ConnectgroupBox.TabIndex = 3;
            this.ConnectgroupBox.TabStop = false;
            this.ConnectgroupBox.Text = "Device connection";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.SteelBlue;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(128, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Status: ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Status
            // 
            this.Status.BackColor = System.Drawing.Color.SteelBlue;
            this.Status.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Status.ForeColor = System.Drawing.Color.Black;
            this.Status.Location = new System.Drawing.Point(172, 20);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(98, 22);
            this.Status.TabIndex = 2;
            this.Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LedConnect
            // 
            this.LedConnect.BackColor = System.Drawing.Color.Transparent;
            this.LedConnect.BlinkInterval = 500;
            this.LedConnect.Label = "";
            this.LedConnect.LabelPosition = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedLabelPosition.Top;
            this.LedConnect.LedColor = System.Drawing.Color.Red;
            this.LedConnect.LedSize = new System.Drawing.SizeF(10F, 10F);
            this.LedConnect.Location = new System.Drawing.Point(277, 20);
            this.LedConnect.Name = "LedConnect";
            this.LedConnect.Renderer = null;
            this.LedConnect.Size = new System.Drawing.Size(13, 18);
            this.LedConnect.State = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedState.Off;
            this.LedConnect.Style = GSctrls0100.IndustrialCtrls.Leds.LBLed.LedStyle.Circular;
            this.LedConnect.TabIndex = 4;
            // 
            // Connect
            // 
            this.Connect.BackColor = System.Drawing.SystemColors.Control;
            this.Connect.ForeColor = System.Drawing.Color.Black;
            this.Connect.Location = new System.Drawing.Point(27, 19);
            this.Connect.Name = "Connect";
            this.Connect.Size = new System.Drawing.Size(73, 25);
            this.Connect.TabIndex = 0;
            this.Connect.Text = "Connect";
            this.Connect.UseVisualStyleBackColor = true;
            this.Connect.Click += new System.EventHandler(this.Connect_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsRefresh,
            this.tsStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 521);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(774, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsRefresh
            // 
            this.tsRefresh.Name = "tsRefresh";
            this.tsRefresh.Size = new System.Drawing.Size(0, 17);
            // 
            // tsStatus
            // 
            this.tsStatus.Name = "tsStatus";
            this.tsStatus.Size = new System.Drawing.Size(759, 17);
            this.tsStatus.Spring = true;
            this.tsStatus.Text = "Disconnected";
            this.tsStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(9, 132);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(756, 374);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.Log);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(748, 348);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Activity log";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // directorySearcher1
            // 
            this.directorySearcher1.ClientTimeout = System.TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerPageTimeLimit = System.TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerTimeLimit = System.TimeSpan.Parse("-00:00:01");
            // 
            // Toolbar
            // 
            this.Toolbar.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Toolbar.BackColor = System.Drawing.Color.Gainsboro;
            this.Toolbar.GripMargin = new System.Windows.Forms.Padding(0);
            this.Toolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.Toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FGenMenuItem,
            this.PGenMenuItem,
            this.CntMenuItem,
            this.UPSMenuItem,
            this.WriterMenuItem,
            this.ReaderMenuItem});
            this.Toolbar.Location = new System.Drawing.Point(0, 24);
            this.Toolbar.Name = "Toolbar";
            this.Toolbar.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.Toolbar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.Toolbar.ShowItemToolTips = true;
            this.Toolbar.Size = new System.Drawing.Size(774, 42);
            this.Toolbar.TabIndex = 11;
            this.Toolbar.Text = "menuStrip3";
            // 
            // FGenMenuItem
            // 
            this.FGenMenuItem.AutoSize = false;
            this.FGenMenuItem.BackColor = System.Drawing.Color.Gainsboro;
            this.FGenMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FGenMenuItem.Checked = true;
            this.FGenMenuItem.CheckOnClick = true;
            this.FGenMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FGenMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FGenMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FGenMenuItem.Image = global::Test_Bulk.Properties.Resources.Bitmap41;
            this.FGenMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.FGenMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.FGenMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.FGenMenuItem.Name = "FGenMenuItem";
            this.FGenMenuItem.Size = new System.Drawing.Size(40, 40);
            this.FGenMenuItem.ToolTipText = "Function generator";
            this.FGenMenuItem.Click += new System.EventHandler(this.FGenMenuItem_Click);
            // 
            // PGenMenuItem
            // 
            this.PGenMenuItem.AutoSize = false;
            this.PGenMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PGenMenuItem.Image = global::Test_Bulk.Properties.Resources.Bitmap2_3;
            this.PGenMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PGenMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.PGenMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.PGenMenuItem.Name = "PGenMenuItem";
            this.PGenMenuItem.Size = new System.Drawing.Size(40, 40);
            this.PGenMenuItem.ToolTipText = "Pulse generator";
            this.PGenMenuItem.Click += new System.EventHandler(this.PGenMenuItem_Click);
            // 
            // CntMenuItem
            // 
            this.CntMenuItem.AutoSize = false;
            this.CntMenuItem.Image = global::Test_Bulk.Properties.Resources.Bitmap3;
            this.CntMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.CntMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.CntMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.CntMenuItem.Name = "CntMenuItem";
            this.CntMenuItem.Size = new System.Drawing.Size(40, 40);
            this.CntMenuItem.ToolTipText = "Frequency counter";
            this.CntMenuItem.Click += new System.EventHandler(this.CntMenuItem_Click);
            // 
            // UPSMenuItem
            // 
            this.UPSMenuItem.AutoSize = false;
            this.UPSMenuItem.Image = global::Test_Bulk.Properties.Resources.Bitmap1_2;
            this.UPSMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.UPSMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.UPSMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.UPSMenuItem.Name = "UPSMenuItem";
            this.UPSMenuItem.Size = new System.Drawing.Size(40, 40);
            this.UPSMenuItem.ToolTipText = "DC power supplies";
            this.UPSMenuItem.Click += new System.EventHandler(this.UPSMenuItem_Click);
            // 
            // WriterMenuItem
            // 
            this.WriterMenuItem.AutoSize = false;
            this.WriterMenuItem.Image = global::Test_Bulk.Properties.Resources.Bitmap5;
            this.WriterMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WriterMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.WriterMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.WriterMenuItem.Name = "WriterMenuItem";
            this.WriterMenuItem.Size = new System.Drawing.Size(40, 40);
            this.WriterMenuItem.ToolTipText = "Digital writer";
            this.WriterMenuItem.Click += new System.EventHandler(this.WriterMenuItem_Click);
            // 
            // ReaderMenuItem
            // 
            this.ReaderMenuItem.AutoSize = false;
            this.ReaderMenuItem.Image = global::Test_Bulk.Properties.Resources.Bitmap14;
            this.ReaderMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ReaderMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ReaderMenuItem.Margin = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.ReaderMenuItem.Name = "ReaderMenuItem";
            this.ReaderMenuItem.Size = new System.Drawing.Size(40, 40);
            this.ReaderMenuItem.ToolTipText = "Digital reader";
            this.ReaderMenuItem.Click += new System.EventHandler(this.DigitalReaderMenuItem_Click);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.CheckOnClick = true;
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            this.deviceToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.deviceToolStripMenuItem.Text = "Device";
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.connectToolStripMenuItem.Image = global::Test_Bulk.Properties.Resources._112_RefreshArrow_Blue_24x24_72;
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.connectToolStripMenuItem.Text = "Connect";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::Test_Bulk.Properties.Resources._305_Close_16x16_72;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // instrumentsToolStripMenuItem
            // 
            this.instrumentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.functionGeneratorToolStripMenuItem,
            this.pulseGeneratorToolStripMenuItem,
            this.frequencyCounterToolStripMenuItem,
            this.variablePowerSuppliesToolStripMenuItem,
            this.WriterToolStripMenuItem,
            this.ReaderToolStripMenuItem});
            this.instrumentsToolStripMenuItem.Name = "instrumentsToolStripMenuItem";
            this.instrumentsToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
            this.instrumentsToolStripMenuItem.Text = "Instruments";
            // 
            // functionGeneratorToolStripMenuItem
            // 
            this.functionGeneratorToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.functionGeneratorToolStripMenuItem.Name = "functionGeneratorToolStripMenuItem";
            this.functionGeneratorToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.functionGeneratorToolStripMenuItem.Text = "Function generator";
            this.functionGeneratorToolStripMenuItem.Click += new System.EventHandler(this.functionGeneratorToolStripMenuItem_Click);
            // 
            // pulseGeneratorToolStripMenuItem
            // 
            this.pulseGeneratorToolStripMenuItem.Name = "pulseGeneratorToolStripMenuItem";
            this.pulseGeneratorToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.pulseGeneratorToolStripMenuItem.Text = "Pulse generator";
            this.pulseGeneratorToolStripMenuItem.Click += new System.EventHandler(this.pulseGeneratorToolStripMenuItem_Click);
            // 
            // frequencyCounterToolStripMenuItem
            // 
            this.frequencyCounterToolStripMenuItem.Name = "frequencyCounterToolStripMenuItem";
            this.frequencyCounterToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.frequencyCounterToolStripMenuItem.Text = "Frequency counter";
            this.frequencyCounterToolStripMenuItem.Click += new System.EventHandler(this.frequencyCounterToolStripMenuItem_Click);
            // 
            // variablePowerSuppliesToolStripMenuItem
            // 
            this.variablePowerSuppliesToolStripMenuItem.Name = "variablePowerSuppliesToolStripMenuItem";
            this.variablePowerSuppliesToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.variablePowerSuppliesToolStripMenuItem.Text = "DC power supplies";
            this.variablePowerSuppliesToolStripMenuItem.Click += new System.EventHandler(this.variablePowerSuppliesToolStripMenuItem_Click);
            // 
            // WriterToolStripMenuItem
            // 
            this.WriterToolStripMenuItem.Name = "WriterToolStripMenuItem";
            this.WriterToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.WriterToolStripMenuItem.Text = "Digital writer";
            this.WriterToolStripMenuItem.Click += new System.EventHandler(this.WriterToolStripMenuItem_Click);
            // 
            // ReaderToolStripMenuItem
            // 
            this.ReaderToolStripMenuItem.Name = "ReaderToolStripMenuItem";
            this.ReaderToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.ReaderToolStripMenuItem.Text = "Digital reader";
            this.ReaderToolStripMenuItem.Click += new System.EventHandler(this.ReaderToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generalOptionsToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.clearLogWindowToolStripMenuItem,
            this.saveOptionsToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // generalOptionsToolStripMenuItem
            // 
            this.generalOptionsToolStripMenuItem.Name = "generalOptionsToolStripMenuItem";
            this.generalOptionsToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.generalOptionsToolStripMenuItem.Text = "General options";
            this.generalOptionsToolStripMenuItem.Click += new System.EventHandler(this.generalOptionsToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolbarToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // mainToolbarToolStripMenuItem
            // 
            this.mainToolbarToolStripMenuItem.Image = global::Test_Bulk.Properties.Resources.preferences;
            this.mainToolbarToolStripMenuItem.Name = "mainToolbarToolStripMenuItem";
            this.mainToolbarToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.mainToolbarToolStripMenuItem.Text = "Main toolbar";
            this.mainToolbarToolStripMenuItem.Click += new System.EventHandler(this.mainToolbarToolStripMenuItem_Click);
            // 
            // clearLogWindowToolStripMenuItem
            // 
            this.clearLogWindowToolStripMenuItem.Name = "clearLogWindowToolStripMenuItem";
            this.clearLogWindowToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.clearLogWindowToolStripMenuItem.Text = "Clear log window";
            this.clearLogWindowToolStripMenuItem.Click += new System.EventHandler(this.clearLogWindowToolStripMenuItem_Click);
            // 
            // saveOptionsToolStripMenuItem
            // 
            this.saveOptionsToolStripMenuItem.Name = "saveOptionsToolStripMenuItem";
            this.saveOptionsToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.saveOptionsToolStripMenuItem.Text = "Save options";
            this.saveOptionsToolStripMenuItem.Click += new System.EventHandler(this.saveOptionsToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configurationToolStripMenuItem,
            this.loadDefaultConfigurationToolStripMenuItem,
            this.firmwareUpgradeToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // configurationToolStripMenuItem
            // 
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            this.configurationToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.configurationToolStripMenuItem.Text = "Utilities";
            this.configurationToolStripMenuItem.Click += new System.EventHandler(this.configurationToolStripMenuItem_Click);
            // 
            // loadDefaultConfigurationToolStripMenuItem
            // 
            this.loadDefaultConfigurationToolStripMenuItem.Name = "loadDefaultConfigurationToolStripMenuItem";
            this.loadDefaultConfigurationToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.loadDefaultConfigurationToolStripMenuItem.Text = "Load default configuration";
            this.loadDefaultConfigurationToolStripMenuItem.Click += new System.EventHandler(this.loadDefaultConfigurationToolStripMenuItem_Click);
            // 
            // firmwareUpgradeToolStripMenuItem
            // 
            this.firmwareUpgradeToolStripMenuItem.Image = global::Test_Bulk.Properties.Resources._112_ArrowCurve_Blue_Left_16x16_72;
            this.firmwareUpgradeToolStripMenuItem.Name = "firmwareUpgradeToolStripMenuItem";
            this.firmwareUpgradeToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.firmwareUpgradeToolStripMenuItem.Text = "Firmware upgrade";
            this.firmwareUpgradeToolStripMenuItem.Click += new System.EventHandler(this.firmwareUpgradeToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpContentToolStripMenuItem,
            this.goToHomepageToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpContentToolStripMenuItem
            // 
            this.helpContentToolStripMenuItem.Image = global::Test_Bulk.Properties.Resources.Help;
            this.helpContentToolStripMenuItem.Name = "helpContentToolStripMenuItem";
            this.helpContentToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpContentToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.helpContentToolStripMenuItem.Text = "Help content";
            this.helpContentToolStripMenuItem.Click += new System.EventHandler(this.helpContentToolStripMenuItem_Click);
            // 
            // goToHomepageToolStripMenuItem
            // 
            this.goToHomepageToolStripMenuItem.Image = global::Test_Bulk.Properties.Resources.HTMLPage;
            this.goToHomepageToolStripMenuItem.Name = "goToHomepageToolStripMenuItem";
            this.goToHomepageToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.goToHomepageToolStripMenuItem.Text = "Go to homepage";
            this.goToHomepageToolStripMenuItem.Click += new System.EventHandler(this.goToHomepageToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(2);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deviceToolStripMenuItem,
            this.instrumentsToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MdiWindowListItem = this.deviceToolStripMenuItem;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(774, 24);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.pictureBox1.BackgroundImage = global::Test_Bulk.Properties.Resources.GBlogo_long02;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.InitialImage = global::Test_Bulk.Properties.Resources.GBlogo_long01;
            this.pictureBox1.Location = new System.Drawing.Point(471, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(303, 40);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Log
            // 
            this.Log.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Log.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Log.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Log.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Log.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Log.ItemHeight = 15;
            this.Log.Location = new System.Drawing.Point(6, 9);
            this.Log.Name = "Log";
            this.Log.Size = new System.Drawing.Size(736, 330);
            this.Log.TabIndex = 0;
            // 
            // PB507
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(774, 543);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.Toolbar);
            this.Controls.Add(this.ConnectgroupBox);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "PB507";
            this.Text = "PB-507 Advanced Circuit Design Workstation Control Program";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PB507_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PB507_FormClosed);
            this.Load += new System.EventHandler(this.PB507_Load);
            this.Shown += new System.EventHandler(this.PB507_Shown);
            this.ConnectgroupBox.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.Toolbar.ResumeLayout(false);
            this.Toolbar.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox ConnectgroupBox;
        protected System.Windows.Forms.Button Connect;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsRefresh;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus;
        private System.Windows.Forms.TabControl tabControl1;
        private GSctrls0100.IndustrialCtrls.Leds.LBLed LedConnect;
        private System.Windows.Forms.TabPage tabPage3;
        private System.DirectoryServices.DirectorySearcher directorySearcher1;
        private System.Windows.Forms.Label Status;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem FGenMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PGenMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CntMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UPSMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReaderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WriterMenuItem;
        private System.Windows.Forms.MenuStrip Toolbar;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem instrumentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pulseGeneratorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frequencyCounterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem variablePowerSuppliesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WriterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReaderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generalOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mainToolbarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadDefaultConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firmwareUpgradeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goToHomepageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpContentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem functionGeneratorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearLogWindowToolStripMenuItem;
        private FlickerFreeListBox Log;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
