namespace AudioRecorder
{
    partial class frmMain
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pauseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.playToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pausePlayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopPlayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.explorerPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.defaultPlayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.audioConverterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.audioJoinerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.audioSplitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.audioCutterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.iD3TagsEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.registrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tmrRecord = new System.Windows.Forms.Timer(this.components);
            this.imagelist = new System.Windows.Forms.ImageList(this.components);
            this.tmrStatus = new System.Windows.Forms.Timer(this.components);
            this.tmrPlayerPosition = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusItems = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLength = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusSize = new System.Windows.Forms.ToolStripStatusLabel();
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.pnlBorder1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.spltMain = new System.Windows.Forms.SplitContainer();
            this.spltLeft = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.audioVisualization1 = new CSAudioVisualization.AudioVisualization();
            this.tabsRecorderOptions = new System.Windows.Forms.TabControl();
            this.tabSource = new System.Windows.Forms.TabPage();
            this.lblRecorderMode = new System.Windows.Forms.Label();
            this.cboRecorderMode = new System.Windows.Forms.ComboBox();
            this.lblAudioSource = new System.Windows.Forms.Label();
            this.cboAudioSource = new System.Windows.Forms.ComboBox();
            this.tabFormat = new System.Windows.Forms.TabPage();
            this.cboQuality = new System.Windows.Forms.ComboBox();
            this.lblQuality = new System.Windows.Forms.Label();
            this.pnlACM = new System.Windows.Forms.Panel();
            this.cboACMFormats = new System.Windows.Forms.ComboBox();
            this.cboACMTags = new System.Windows.Forms.ComboBox();
            this.lblACMTag = new System.Windows.Forms.Label();
            this.lblACMFormats = new System.Windows.Forms.Label();
            this.cboDestinationFormat = new System.Windows.Forms.ComboBox();
            this.lblDestinationFormat = new System.Windows.Forms.Label();
            this.cboChannels = new System.Windows.Forms.ComboBox();
            this.cboBitrate = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblBitrate = new System.Windows.Forms.Label();
            this.lblBits = new System.Windows.Forms.Label();
            this.cboSamplerate = new System.Windows.Forms.ComboBox();
            this.cboBits = new System.Windows.Forms.ComboBox();
            this.lblSamplerate = new System.Windows.Forms.Label();
            this.tabAdvanced = new System.Windows.Forms.TabPage();
            this.lblStopWhenSilenceVal = new System.Windows.Forms.Label();
            this.lblStopWhenSilenceSeconds = new System.Windows.Forms.Label();
            this.lblStartWhenNoiseVal = new System.Windows.Forms.Label();
            this.txtStopWhenSilenceVal = new System.Windows.Forms.TextBox();
            this.txtStopWhenSilenceSeconds = new System.Windows.Forms.TextBox();
            this.chkStopWhenSilence = new System.Windows.Forms.CheckBox();
            this.txtStartWhenNoiseVal = new System.Windows.Forms.TextBox();
            this.chkStartWhenNoise = new System.Windows.Forms.CheckBox();
            this.imgsRecorderOptions = new System.Windows.Forms.ImageList(this.components);
            this.toolRecorder = new System.Windows.Forms.ToolStrip();
            this.btnRecord = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRecordPause = new System.Windows.Forms.ToolStripButton();
            this.btnRecordStop = new System.Windows.Forms.ToolStripButton();
            this.spltRight = new System.Windows.Forms.SplitContainer();
            this.spltPlayer = new System.Windows.Forms.SplitContainer();
            this.lblEmptyListViewMessage = new System.Windows.Forms.Label();
            this.listViewPlus1 = new ListViewPlusLib.ListViewPlus();
            this.toolTools = new System.Windows.Forms.ToolStrip();
            this.btnProperties = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExplore = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnLocation = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPlayer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.audioConverterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.audioJoinerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.audioSplitterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.audioCutterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.iD3TagsEditorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.stripOptions = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnLog = new System.Windows.Forms.ToolStripButton();
            this.trckPlayerPosition = new System.Windows.Forms.TrackBar();
            this.toolPlayer = new System.Windows.Forms.ToolStrip();
            this.btnPlay = new System.Windows.Forms.ToolStripButton();
            this.btnPlayPause = new System.Windows.Forms.ToolStripButton();
            this.btnPlayStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltMain)).BeginInit();
            this.spltMain.Panel1.SuspendLayout();
            this.spltMain.Panel2.SuspendLayout();
            this.spltMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltLeft)).BeginInit();
            this.spltLeft.Panel1.SuspendLayout();
            this.spltLeft.Panel2.SuspendLayout();
            this.spltLeft.SuspendLayout();
            this.tabsRecorderOptions.SuspendLayout();
            this.tabSource.SuspendLayout();
            this.tabFormat.SuspendLayout();
            this.pnlACM.SuspendLayout();
            this.tabAdvanced.SuspendLayout();
            this.toolRecorder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltRight)).BeginInit();
            this.spltRight.Panel1.SuspendLayout();
            this.spltRight.Panel2.SuspendLayout();
            this.spltRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltPlayer)).BeginInit();
            this.spltPlayer.Panel1.SuspendLayout();
            this.spltPlayer.Panel2.SuspendLayout();
            this.spltPlayer.SuspendLayout();
            this.toolTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trckPlayerPosition)).BeginInit();
            this.toolPlayer.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1429, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recordToolStripMenuItem,
            this.pauseToolStripMenuItem,
            this.stopRecordToolStripMenuItem,
            this.toolStripMenuItem1,
            this.playToolStripMenuItem,
            this.pausePlayToolStripMenuItem,
            this.stopPlayToolStripMenuItem,
            this.toolStripMenuItem2,
            this.optionsToolStripMenuItem,
            this.toolStripMenuItem3,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // recordToolStripMenuItem
            // 
            this.recordToolStripMenuItem.Name = "recordToolStripMenuItem";
            this.recordToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.recordToolStripMenuItem.Text = "&Record";
            this.recordToolStripMenuItem.Click += new System.EventHandler(this.recordToolStripMenuItem_Click);
            // 
            // pauseToolStripMenuItem
            // 
            this.pauseToolStripMenuItem.Name = "pauseToolStripMenuItem";
            this.pauseToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.pauseToolStripMenuItem.Text = "&Pause Record";
            this.pauseToolStripMenuItem.Click += new System.EventHandler(this.pauseToolStripMenuItem_Click);
            // 
            // stopRecordToolStripMenuItem
            // 
            this.stopRecordToolStripMenuItem.Name = "stopRecordToolStripMenuItem";
            this.stopRecordToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.stopRecordToolStripMenuItem.Text = "&Stop Record";
            this.stopRecordToolStripMenuItem.Click += new System.EventHandler(this.stopRecordToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(142, 6);
            // 
            // playToolStripMenuItem
            // 
            this.playToolStripMenuItem.Name = "playToolStripMenuItem";
            this.playToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.playToolStripMenuItem.Text = "&Play";
            this.playToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // pausePlayToolStripMenuItem
            // 
            this.pausePlayToolStripMenuItem.Name = "pausePlayToolStripMenuItem";
            this.pausePlayToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.pausePlayToolStripMenuItem.Text = "P&ause Play";
            this.pausePlayToolStripMenuItem.Click += new System.EventHandler(this.pausePlayToolStripMenuItem_Click);
            // 
            // stopPlayToolStripMenuItem
            // 
            this.stopPlayToolStripMenuItem.Name = "stopPlayToolStripMenuItem";
            this.stopPlayToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.stopPlayToolStripMenuItem.Text = "S&top Play";
            this.stopPlayToolStripMenuItem.Click += new System.EventHandler(this.stopPlayToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(142, 6);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.optionsToolStripMenuItem.Text = "&Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(142, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.propertiesToolStripMenuItem,
            this.explorerPropertiesToolStripMenuItem,
            this.toolStripMenuItem4,
            this.exportToolStripMenuItem,
            this.openFileLocationToolStripMenuItem,
            this.toolStripMenuItem5,
            this.defaultPlayerToolStripMenuItem,
            this.toolStripMenuItem8,
            this.deleteToolStripMenuItem,
            this.clearToolStripMenuItem,
            this.toolStripMenuItem9,
            this.logToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.propertiesToolStripMenuItem.Text = "&Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // explorerPropertiesToolStripMenuItem
            // 
            this.explorerPropertiesToolStripMenuItem.Name = "explorerPropertiesToolStripMenuItem";
            this.explorerPropertiesToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.explorerPropertiesToolStripMenuItem.Text = "&Explorer Properties";
            this.explorerPropertiesToolStripMenuItem.Click += new System.EventHandler(this.explorerPropertiesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(170, 6);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.exportToolStripMenuItem.Text = "&Save As";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // openFileLocationToolStripMenuItem
            // 
            this.openFileLocationToolStripMenuItem.Name = "openFileLocationToolStripMenuItem";
            this.openFileLocationToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.openFileLocationToolStripMenuItem.Text = "&Open File Location";
            this.openFileLocationToolStripMenuItem.Click += new System.EventHandler(this.openFileLocationToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(170, 6);
            // 
            // defaultPlayerToolStripMenuItem
            // 
            this.defaultPlayerToolStripMenuItem.Name = "defaultPlayerToolStripMenuItem";
            this.defaultPlayerToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.defaultPlayerToolStripMenuItem.Text = "&Default Player";
            this.defaultPlayerToolStripMenuItem.Click += new System.EventHandler(this.defaultPlayerToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(170, 6);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.deleteToolStripMenuItem.Text = "&Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.clearToolStripMenuItem.Text = "&Clear All";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(170, 6);
            // 
            // logToolStripMenuItem
            // 
            this.logToolStripMenuItem.Name = "logToolStripMenuItem";
            this.logToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.logToolStripMenuItem.Text = "Log";
            this.logToolStripMenuItem.Click += new System.EventHandler(this.logToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            this.viewToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.viewToolStripMenuItem_MouseDown);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.audioConverterToolStripMenuItem,
            this.audioJoinerToolStripMenuItem,
            this.audioSplitterToolStripMenuItem,
            this.audioCutterToolStripMenuItem,
            this.toolStripMenuItem11,
            this.iD3TagsEditorToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // audioConverterToolStripMenuItem
            // 
            this.audioConverterToolStripMenuItem.Name = "audioConverterToolStripMenuItem";
            this.audioConverterToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.audioConverterToolStripMenuItem.Text = "Audio Converter";
            this.audioConverterToolStripMenuItem.Click += new System.EventHandler(this.audioConverterToolStripMenuItem_Click);
            // 
            // audioJoinerToolStripMenuItem
            // 
            this.audioJoinerToolStripMenuItem.Name = "audioJoinerToolStripMenuItem";
            this.audioJoinerToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.audioJoinerToolStripMenuItem.Text = "Audio Joiner";
            this.audioJoinerToolStripMenuItem.Click += new System.EventHandler(this.audioJoinerToolStripMenuItem_Click);
            // 
            // audioSplitterToolStripMenuItem
            // 
            this.audioSplitterToolStripMenuItem.Name = "audioSplitterToolStripMenuItem";
            this.audioSplitterToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.audioSplitterToolStripMenuItem.Text = "Audio Splitter";
            this.audioSplitterToolStripMenuItem.Click += new System.EventHandler(this.audioSplitterToolStripMenuItem_Click);
            // 
            // audioCutterToolStripMenuItem
            // 
            this.audioCutterToolStripMenuItem.Name = "audioCutterToolStripMenuItem";
            this.audioCutterToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.audioCutterToolStripMenuItem.Text = "Audio Cutter";
            this.audioCutterToolStripMenuItem.Click += new System.EventHandler(this.audioCutterToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(158, 6);
            // 
            // iD3TagsEditorToolStripMenuItem
            // 
            this.iD3TagsEditorToolStripMenuItem.Name = "iD3TagsEditorToolStripMenuItem";
            this.iD3TagsEditorToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.iD3TagsEditorToolStripMenuItem.Text = "ID3 Tags Editor";
            this.iD3TagsEditorToolStripMenuItem.Click += new System.EventHandler(this.iD3TagsEditorToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.toolStripMenuItem6,
            this.registrationToolStripMenuItem,
            this.licenseToolStripMenuItem,
            this.toolStripMenuItem7,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(137, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(134, 6);
            // 
            // registrationToolStripMenuItem
            // 
            this.registrationToolStripMenuItem.Name = "registrationToolStripMenuItem";
            this.registrationToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.registrationToolStripMenuItem.Text = "Registration";
            this.registrationToolStripMenuItem.Click += new System.EventHandler(this.registrationToolStripMenuItem_Click);
            // 
            // licenseToolStripMenuItem
            // 
            this.licenseToolStripMenuItem.Name = "licenseToolStripMenuItem";
            this.licenseToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.licenseToolStripMenuItem.Text = "License";
            this.licenseToolStripMenuItem.Click += new System.EventHandler(this.licenseToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(134, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "document_music.png");
            // 
            // tmrRecord
            // 
            this.tmrRecord.Interval = 1000;
            // 
            // imagelist
            // 
            this.imagelist.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagelist.ImageStream")));
            this.imagelist.TransparentColor = System.Drawing.Color.Transparent;
            this.imagelist.Images.SetKeyName(0, "document_music.png");
            this.imagelist.Images.SetKeyName(1, "blank.ico");
            this.imagelist.Images.SetKeyName(2, "sortasc.ico");
            this.imagelist.Images.SetKeyName(3, "sortdesc.ico");
            this.imagelist.Images.SetKeyName(4, "up.bmp");
            this.imagelist.Images.SetKeyName(5, "down.bmp");
            // 
            // tmrStatus
            // 
            this.tmrStatus.Interval = 1000;
            this.tmrStatus.Tick += new System.EventHandler(this.tmrStatus_Tick);
            // 
            // tmrPlayerPosition
            // 
            this.tmrPlayerPosition.Tick += new System.EventHandler(this.tmrPlayerPosition_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusStatus,
            this.toolStripStatusItems,
            this.toolStripStatusLength,
            this.toolStripStatusSize});
            this.statusStrip1.Location = new System.Drawing.Point(0, 702);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1429, 22);
            this.statusStrip1.TabIndex = 17;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusStatus
            // 
            this.toolStripStatusStatus.AutoSize = false;
            this.toolStripStatusStatus.DoubleClickEnabled = true;
            this.toolStripStatusStatus.Name = "toolStripStatusStatus";
            this.toolStripStatusStatus.Size = new System.Drawing.Size(200, 17);
            this.toolStripStatusStatus.Text = "Ready.";
            this.toolStripStatusStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusStatus.DoubleClick += new System.EventHandler(this.toolStripStatusStatus_DoubleClick);
            // 
            // toolStripStatusItems
            // 
            this.toolStripStatusItems.AutoSize = false;
            this.toolStripStatusItems.Name = "toolStripStatusItems";
            this.toolStripStatusItems.Size = new System.Drawing.Size(180, 17);
            this.toolStripStatusItems.Text = "0 Items";
            this.toolStripStatusItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLength
            // 
            this.toolStripStatusLength.AutoSize = false;
            this.toolStripStatusLength.Name = "toolStripStatusLength";
            this.toolStripStatusLength.Size = new System.Drawing.Size(180, 17);
            this.toolStripStatusLength.Text = "00:00:00";
            this.toolStripStatusLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusSize
            // 
            this.toolStripStatusSize.AutoSize = false;
            this.toolStripStatusSize.Name = "toolStripStatusSize";
            this.toolStripStatusSize.Size = new System.Drawing.Size(180, 17);
            this.toolStripStatusSize.Text = "0KB";
            this.toolStripStatusSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AccessibleName = "New item selection";
            this.miniToolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.miniToolStrip.Location = new System.Drawing.Point(0, 0);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(776, 73);
            this.miniToolStrip.TabIndex = 3;
            // 
            // pnlBorder1
            // 
            this.pnlBorder1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pnlBorder1.Location = new System.Drawing.Point(0, 78);
            this.pnlBorder1.Name = "pnlBorder1";
            this.pnlBorder1.Size = new System.Drawing.Size(885, 4);
            this.pnlBorder1.TabIndex = 19;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(175, 25);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Audio Recorder";
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Location = new System.Drawing.Point(0, 27);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(913, 45);
            this.pnlTitle.TabIndex = 0;
            this.pnlTitle.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseDoubleClick);
            // 
            // spltMain
            // 
            this.spltMain.Location = new System.Drawing.Point(12, 95);
            this.spltMain.Name = "spltMain";
            // 
            // spltMain.Panel1
            // 
            this.spltMain.Panel1.Controls.Add(this.spltLeft);
            this.spltMain.Panel1MinSize = 500;
            // 
            // spltMain.Panel2
            // 
            this.spltMain.Panel2.Controls.Add(this.spltRight);
            this.spltMain.Panel2MinSize = 250;
            this.spltMain.Size = new System.Drawing.Size(1341, 581);
            this.spltMain.SplitterDistance = 500;
            this.spltMain.TabIndex = 20;
            // 
            // spltLeft
            // 
            this.spltLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltLeft.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.spltLeft.IsSplitterFixed = true;
            this.spltLeft.Location = new System.Drawing.Point(0, 0);
            this.spltLeft.Name = "spltLeft";
            this.spltLeft.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spltLeft.Panel1
            // 
            this.spltLeft.Panel1.Controls.Add(this.panel1);
            this.spltLeft.Panel1.Controls.Add(this.lblStatus);
            this.spltLeft.Panel1.Controls.Add(this.audioVisualization1);
            this.spltLeft.Panel1.Controls.Add(this.tabsRecorderOptions);
            // 
            // spltLeft.Panel2
            // 
            this.spltLeft.Panel2.Controls.Add(this.toolRecorder);
            this.spltLeft.Size = new System.Drawing.Size(500, 581);
            this.spltLeft.SplitterDistance = 504;
            this.spltLeft.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 282);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 6);
            this.panel1.TabIndex = 20;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(3, 15);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(65, 25);
            this.lblStatus.TabIndex = 17;
            this.lblStatus.Text = "REC.";
            // 
            // audioVisualization1
            // 
            this.audioVisualization1.AudioSource = null;
            this.audioVisualization1.BackColor = System.Drawing.Color.Black;
            this.audioVisualization1.BarCount = 50;
            this.audioVisualization1.BarSpacing = 2;
            this.audioVisualization1.ColorBase = System.Drawing.Color.DarkRed;
            this.audioVisualization1.ColorMax = System.Drawing.Color.Snow;
            this.audioVisualization1.DeviceIndex = 0;
            this.audioVisualization1.FileName = null;
            this.audioVisualization1.HighQuality = true;
            this.audioVisualization1.Interval = 40;
            this.audioVisualization1.IsXLogScale = true;
            this.audioVisualization1.Location = new System.Drawing.Point(3, 15);
            this.audioVisualization1.MaximumFrequency = 10000;
            this.audioVisualization1.MessageArgs = null;
            this.audioVisualization1.Name = "audioVisualization1";
            this.audioVisualization1.pic3DGraph = null;
            this.audioVisualization1.Size = new System.Drawing.Size(426, 179);
            this.audioVisualization1.TabIndex = 16;
            this.audioVisualization1.UseAverage = true;
            this.audioVisualization1.UserKey = "YOUR_AUDIO_VISUALIZATION_USER_KEY";
            this.audioVisualization1.UserName = "user@user";
            this.audioVisualization1.VisMode = CSAudioVisualization.GraphMode.ModeSpectrum;
            // 
            // tabsRecorderOptions
            // 
            this.tabsRecorderOptions.Controls.Add(this.tabSource);
            this.tabsRecorderOptions.Controls.Add(this.tabFormat);
            this.tabsRecorderOptions.Controls.Add(this.tabAdvanced);
            this.tabsRecorderOptions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabsRecorderOptions.ImageList = this.imgsRecorderOptions;
            this.tabsRecorderOptions.Location = new System.Drawing.Point(0, 288);
            this.tabsRecorderOptions.Name = "tabsRecorderOptions";
            this.tabsRecorderOptions.SelectedIndex = 0;
            this.tabsRecorderOptions.Size = new System.Drawing.Size(500, 216);
            this.tabsRecorderOptions.TabIndex = 15;
            // 
            // tabSource
            // 
            this.tabSource.Controls.Add(this.lblRecorderMode);
            this.tabSource.Controls.Add(this.cboRecorderMode);
            this.tabSource.Controls.Add(this.lblAudioSource);
            this.tabSource.Controls.Add(this.cboAudioSource);
            this.tabSource.ImageIndex = 0;
            this.tabSource.Location = new System.Drawing.Point(4, 31);
            this.tabSource.Name = "tabSource";
            this.tabSource.Padding = new System.Windows.Forms.Padding(3);
            this.tabSource.Size = new System.Drawing.Size(492, 181);
            this.tabSource.TabIndex = 0;
            this.tabSource.Text = "Source";
            this.tabSource.UseVisualStyleBackColor = true;
            // 
            // lblRecorderMode
            // 
            this.lblRecorderMode.AutoSize = true;
            this.lblRecorderMode.Location = new System.Drawing.Point(14, 14);
            this.lblRecorderMode.Name = "lblRecorderMode";
            this.lblRecorderMode.Size = new System.Drawing.Size(81, 13);
            this.lblRecorderMode.TabIndex = 79;
            this.lblRecorderMode.Text = "Recorder Mode";
            // 
            // cboRecorderMode
            // 
            this.cboRecorderMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboRecorderMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecorderMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboRecorderMode.FormattingEnabled = true;
            this.cboRecorderMode.Location = new System.Drawing.Point(17, 30);
            this.cboRecorderMode.Name = "cboRecorderMode";
            this.cboRecorderMode.Size = new System.Drawing.Size(458, 21);
            this.cboRecorderMode.TabIndex = 76;
            this.cboRecorderMode.SelectedIndexChanged += new System.EventHandler(this.cboRecorderMode_SelectedIndexChanged);
            // 
            // lblAudioSource
            // 
            this.lblAudioSource.AutoSize = true;
            this.lblAudioSource.Location = new System.Drawing.Point(14, 68);
            this.lblAudioSource.Name = "lblAudioSource";
            this.lblAudioSource.Size = new System.Drawing.Size(71, 13);
            this.lblAudioSource.TabIndex = 78;
            this.lblAudioSource.Text = "Audio Source";
            // 
            // cboAudioSource
            // 
            this.cboAudioSource.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboAudioSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAudioSource.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboAudioSource.FormattingEnabled = true;
            this.cboAudioSource.Location = new System.Drawing.Point(17, 84);
            this.cboAudioSource.Name = "cboAudioSource";
            this.cboAudioSource.Size = new System.Drawing.Size(458, 21);
            this.cboAudioSource.TabIndex = 77;
            // 
            // tabFormat
            // 
            this.tabFormat.Controls.Add(this.cboQuality);
            this.tabFormat.Controls.Add(this.lblQuality);
            this.tabFormat.Controls.Add(this.pnlACM);
            this.tabFormat.Controls.Add(this.cboDestinationFormat);
            this.tabFormat.Controls.Add(this.lblDestinationFormat);
            this.tabFormat.Controls.Add(this.cboChannels);
            this.tabFormat.Controls.Add(this.cboBitrate);
            this.tabFormat.Controls.Add(this.label1);
            this.tabFormat.Controls.Add(this.lblBitrate);
            this.tabFormat.Controls.Add(this.lblBits);
            this.tabFormat.Controls.Add(this.cboSamplerate);
            this.tabFormat.Controls.Add(this.cboBits);
            this.tabFormat.Controls.Add(this.lblSamplerate);
            this.tabFormat.ImageIndex = 1;
            this.tabFormat.Location = new System.Drawing.Point(4, 31);
            this.tabFormat.Name = "tabFormat";
            this.tabFormat.Padding = new System.Windows.Forms.Padding(3);
            this.tabFormat.Size = new System.Drawing.Size(492, 181);
            this.tabFormat.TabIndex = 1;
            this.tabFormat.Text = "Format";
            this.tabFormat.UseVisualStyleBackColor = true;
            // 
            // cboQuality
            // 
            this.cboQuality.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQuality.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboQuality.FormattingEnabled = true;
            this.cboQuality.Items.AddRange(new object[] {
            "Lowest (Mono)",
            "Low",
            "Medium",
            "Best (Default)",
            "Highest"});
            this.cboQuality.Location = new System.Drawing.Point(249, 30);
            this.cboQuality.Name = "cboQuality";
            this.cboQuality.Size = new System.Drawing.Size(226, 21);
            this.cboQuality.TabIndex = 97;
            this.cboQuality.SelectedIndexChanged += new System.EventHandler(this.cboQuality_SelectedIndexChanged);
            // 
            // lblQuality
            // 
            this.lblQuality.AutoSize = true;
            this.lblQuality.Location = new System.Drawing.Point(246, 14);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new System.Drawing.Size(39, 13);
            this.lblQuality.TabIndex = 96;
            this.lblQuality.Text = "Quality";
            // 
            // pnlACM
            // 
            this.pnlACM.Controls.Add(this.cboACMFormats);
            this.pnlACM.Controls.Add(this.cboACMTags);
            this.pnlACM.Controls.Add(this.lblACMTag);
            this.pnlACM.Controls.Add(this.lblACMFormats);
            this.pnlACM.Location = new System.Drawing.Point(17, 65);
            this.pnlACM.Name = "pnlACM";
            this.pnlACM.Size = new System.Drawing.Size(471, 46);
            this.pnlACM.TabIndex = 93;
            // 
            // cboACMFormats
            // 
            this.cboACMFormats.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboACMFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboACMFormats.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboACMFormats.FormattingEnabled = true;
            this.cboACMFormats.Location = new System.Drawing.Point(232, 19);
            this.cboACMFormats.Name = "cboACMFormats";
            this.cboACMFormats.Size = new System.Drawing.Size(226, 21);
            this.cboACMFormats.TabIndex = 5;
            // 
            // cboACMTags
            // 
            this.cboACMTags.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboACMTags.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboACMTags.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboACMTags.FormattingEnabled = true;
            this.cboACMTags.Location = new System.Drawing.Point(0, 19);
            this.cboACMTags.Name = "cboACMTags";
            this.cboACMTags.Size = new System.Drawing.Size(226, 21);
            this.cboACMTags.TabIndex = 4;
            this.cboACMTags.SelectedIndexChanged += new System.EventHandler(this.cboACMTags_SelectedIndexChanged);
            // 
            // lblACMTag
            // 
            this.lblACMTag.AutoSize = true;
            this.lblACMTag.Location = new System.Drawing.Point(-3, 3);
            this.lblACMTag.Name = "lblACMTag";
            this.lblACMTag.Size = new System.Drawing.Size(60, 13);
            this.lblACMTag.TabIndex = 69;
            this.lblACMTag.Text = "ACM Tags:";
            // 
            // lblACMFormats
            // 
            this.lblACMFormats.AutoSize = true;
            this.lblACMFormats.Location = new System.Drawing.Point(229, 3);
            this.lblACMFormats.Name = "lblACMFormats";
            this.lblACMFormats.Size = new System.Drawing.Size(73, 13);
            this.lblACMFormats.TabIndex = 71;
            this.lblACMFormats.Text = "ACM Formats:";
            // 
            // cboDestinationFormat
            // 
            this.cboDestinationFormat.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboDestinationFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDestinationFormat.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboDestinationFormat.FormattingEnabled = true;
            this.cboDestinationFormat.Location = new System.Drawing.Point(17, 30);
            this.cboDestinationFormat.Name = "cboDestinationFormat";
            this.cboDestinationFormat.Size = new System.Drawing.Size(226, 21);
            this.cboDestinationFormat.TabIndex = 83;
            this.cboDestinationFormat.SelectedIndexChanged += new System.EventHandler(this.cboDestinationFormat_SelectedIndexChanged);
            // 
            // lblDestinationFormat
            // 
            this.lblDestinationFormat.AutoSize = true;
            this.lblDestinationFormat.Location = new System.Drawing.Point(14, 14);
            this.lblDestinationFormat.Name = "lblDestinationFormat";
            this.lblDestinationFormat.Size = new System.Drawing.Size(95, 13);
            this.lblDestinationFormat.TabIndex = 92;
            this.lblDestinationFormat.Text = "Destination Format";
            // 
            // cboChannels
            // 
            this.cboChannels.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChannels.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboChannels.FormattingEnabled = true;
            this.cboChannels.Location = new System.Drawing.Point(249, 84);
            this.cboChannels.Name = "cboChannels";
            this.cboChannels.Size = new System.Drawing.Size(110, 21);
            this.cboChannels.TabIndex = 86;
            // 
            // cboBitrate
            // 
            this.cboBitrate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboBitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBitrate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboBitrate.FormattingEnabled = true;
            this.cboBitrate.Location = new System.Drawing.Point(17, 84);
            this.cboBitrate.Name = "cboBitrate";
            this.cboBitrate.Size = new System.Drawing.Size(110, 21);
            this.cboBitrate.TabIndex = 84;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(246, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 91;
            this.label1.Text = "Channels";
            // 
            // lblBitrate
            // 
            this.lblBitrate.AutoSize = true;
            this.lblBitrate.Location = new System.Drawing.Point(14, 68);
            this.lblBitrate.Name = "lblBitrate";
            this.lblBitrate.Size = new System.Drawing.Size(37, 13);
            this.lblBitrate.TabIndex = 88;
            this.lblBitrate.Text = "Bitrate";
            // 
            // lblBits
            // 
            this.lblBits.AutoSize = true;
            this.lblBits.Location = new System.Drawing.Point(362, 68);
            this.lblBits.Name = "lblBits";
            this.lblBits.Size = new System.Drawing.Size(49, 13);
            this.lblBits.TabIndex = 90;
            this.lblBits.Text = "Bit depth";
            // 
            // cboSamplerate
            // 
            this.cboSamplerate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboSamplerate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSamplerate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboSamplerate.FormattingEnabled = true;
            this.cboSamplerate.Location = new System.Drawing.Point(133, 84);
            this.cboSamplerate.Name = "cboSamplerate";
            this.cboSamplerate.Size = new System.Drawing.Size(110, 21);
            this.cboSamplerate.TabIndex = 85;
            // 
            // cboBits
            // 
            this.cboBits.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBits.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboBits.FormattingEnabled = true;
            this.cboBits.Location = new System.Drawing.Point(365, 84);
            this.cboBits.Name = "cboBits";
            this.cboBits.Size = new System.Drawing.Size(110, 21);
            this.cboBits.TabIndex = 87;
            // 
            // lblSamplerate
            // 
            this.lblSamplerate.AutoSize = true;
            this.lblSamplerate.Location = new System.Drawing.Point(130, 68);
            this.lblSamplerate.Name = "lblSamplerate";
            this.lblSamplerate.Size = new System.Drawing.Size(60, 13);
            this.lblSamplerate.TabIndex = 89;
            this.lblSamplerate.Text = "Samplerate";
            // 
            // tabAdvanced
            // 
            this.tabAdvanced.Controls.Add(this.lblStopWhenSilenceVal);
            this.tabAdvanced.Controls.Add(this.lblStopWhenSilenceSeconds);
            this.tabAdvanced.Controls.Add(this.lblStartWhenNoiseVal);
            this.tabAdvanced.Controls.Add(this.txtStopWhenSilenceVal);
            this.tabAdvanced.Controls.Add(this.txtStopWhenSilenceSeconds);
            this.tabAdvanced.Controls.Add(this.chkStopWhenSilence);
            this.tabAdvanced.Controls.Add(this.txtStartWhenNoiseVal);
            this.tabAdvanced.Controls.Add(this.chkStartWhenNoise);
            this.tabAdvanced.ImageIndex = 2;
            this.tabAdvanced.Location = new System.Drawing.Point(4, 31);
            this.tabAdvanced.Name = "tabAdvanced";
            this.tabAdvanced.Size = new System.Drawing.Size(492, 181);
            this.tabAdvanced.TabIndex = 2;
            this.tabAdvanced.Text = "Advanced";
            this.tabAdvanced.UseVisualStyleBackColor = true;
            // 
            // lblStopWhenSilenceVal
            // 
            this.lblStopWhenSilenceVal.AutoSize = true;
            this.lblStopWhenSilenceVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblStopWhenSilenceVal.Location = new System.Drawing.Point(14, 98);
            this.lblStopWhenSilenceVal.Name = "lblStopWhenSilenceVal";
            this.lblStopWhenSilenceVal.Size = new System.Drawing.Size(70, 12);
            this.lblStopWhenSilenceVal.TabIndex = 98;
            this.lblStopWhenSilenceVal.Text = "Max Meter Val:";
            // 
            // lblStopWhenSilenceSeconds
            // 
            this.lblStopWhenSilenceSeconds.AutoSize = true;
            this.lblStopWhenSilenceSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblStopWhenSilenceSeconds.Location = new System.Drawing.Point(172, 98);
            this.lblStopWhenSilenceSeconds.Name = "lblStopWhenSilenceSeconds";
            this.lblStopWhenSilenceSeconds.Size = new System.Drawing.Size(76, 12);
            this.lblStopWhenSilenceSeconds.TabIndex = 97;
            this.lblStopWhenSilenceSeconds.Text = "Silence Seconds:";
            // 
            // lblStartWhenNoiseVal
            // 
            this.lblStartWhenNoiseVal.AutoSize = true;
            this.lblStartWhenNoiseVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblStartWhenNoiseVal.Location = new System.Drawing.Point(14, 41);
            this.lblStartWhenNoiseVal.Name = "lblStartWhenNoiseVal";
            this.lblStartWhenNoiseVal.Size = new System.Drawing.Size(67, 12);
            this.lblStartWhenNoiseVal.TabIndex = 96;
            this.lblStartWhenNoiseVal.Text = "Min Meter Val:";
            // 
            // txtStopWhenSilenceVal
            // 
            this.txtStopWhenSilenceVal.Location = new System.Drawing.Point(95, 94);
            this.txtStopWhenSilenceVal.Name = "txtStopWhenSilenceVal";
            this.txtStopWhenSilenceVal.Size = new System.Drawing.Size(61, 20);
            this.txtStopWhenSilenceVal.TabIndex = 95;
            this.txtStopWhenSilenceVal.Text = "1";
            this.txtStopWhenSilenceVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStopWhenSilenceVal_KeyPress);
            // 
            // txtStopWhenSilenceSeconds
            // 
            this.txtStopWhenSilenceSeconds.Location = new System.Drawing.Point(253, 94);
            this.txtStopWhenSilenceSeconds.Name = "txtStopWhenSilenceSeconds";
            this.txtStopWhenSilenceSeconds.Size = new System.Drawing.Size(61, 20);
            this.txtStopWhenSilenceSeconds.TabIndex = 94;
            this.txtStopWhenSilenceSeconds.Text = "5";
            this.txtStopWhenSilenceSeconds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStopWhenSilenceSeconds_KeyPress);
            // 
            // chkStopWhenSilence
            // 
            this.chkStopWhenSilence.AutoSize = true;
            this.chkStopWhenSilence.Location = new System.Drawing.Point(14, 71);
            this.chkStopWhenSilence.Name = "chkStopWhenSilence";
            this.chkStopWhenSilence.Size = new System.Drawing.Size(213, 17);
            this.chkStopWhenSilence.TabIndex = 93;
            this.chkStopWhenSilence.Text = "Stop to record when silence is detected";
            this.chkStopWhenSilence.UseVisualStyleBackColor = true;
            this.chkStopWhenSilence.CheckedChanged += new System.EventHandler(this.chkStopWhenSilence_CheckedChanged);
            // 
            // txtStartWhenNoiseVal
            // 
            this.txtStartWhenNoiseVal.Location = new System.Drawing.Point(95, 37);
            this.txtStartWhenNoiseVal.Name = "txtStartWhenNoiseVal";
            this.txtStartWhenNoiseVal.Size = new System.Drawing.Size(61, 20);
            this.txtStartWhenNoiseVal.TabIndex = 92;
            this.txtStartWhenNoiseVal.Text = "1";
            this.txtStartWhenNoiseVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStartWhenNoiseVal_KeyPress);
            // 
            // chkStartWhenNoise
            // 
            this.chkStartWhenNoise.AutoSize = true;
            this.chkStartWhenNoise.Location = new System.Drawing.Point(14, 14);
            this.chkStartWhenNoise.Name = "chkStartWhenNoise";
            this.chkStartWhenNoise.Size = new System.Drawing.Size(205, 17);
            this.chkStartWhenNoise.TabIndex = 91;
            this.chkStartWhenNoise.Text = "Start to record when noise is detected";
            this.chkStartWhenNoise.UseVisualStyleBackColor = true;
            this.chkStartWhenNoise.CheckedChanged += new System.EventHandler(this.chkStartWhenNoise_CheckedChanged);
            // 
            // imgsRecorderOptions
            // 
            this.imgsRecorderOptions.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgsRecorderOptions.ImageStream")));
            this.imgsRecorderOptions.TransparentColor = System.Drawing.Color.Transparent;
            this.imgsRecorderOptions.Images.SetKeyName(0, "loudspeaker_preferences.png");
            this.imgsRecorderOptions.Images.SetKeyName(1, "colors.png");
            this.imgsRecorderOptions.Images.SetKeyName(2, "text_rich_colored.png");
            // 
            // toolRecorder
            // 
            this.toolRecorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolRecorder.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolRecorder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRecord,
            this.toolStripSeparator3,
            this.btnRecordPause,
            this.btnRecordStop});
            this.toolRecorder.Location = new System.Drawing.Point(0, 0);
            this.toolRecorder.Name = "toolRecorder";
            this.toolRecorder.Size = new System.Drawing.Size(500, 73);
            this.toolRecorder.TabIndex = 2;
            this.toolRecorder.Text = "toolStrip1";
            // 
            // btnRecord
            // 
            this.btnRecord.Image = ((System.Drawing.Image)(resources.GetObject("btnRecord.Image")));
            this.btnRecord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.Size = new System.Drawing.Size(96, 70);
            this.btnRecord.Text = "Record";
            this.btnRecord.Click += new System.EventHandler(this.btnRecord_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 73);
            // 
            // btnRecordPause
            // 
            this.btnRecordPause.AutoSize = false;
            this.btnRecordPause.Image = ((System.Drawing.Image)(resources.GetObject("btnRecordPause.Image")));
            this.btnRecordPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRecordPause.Name = "btnRecordPause";
            this.btnRecordPause.Size = new System.Drawing.Size(80, 70);
            this.btnRecordPause.Text = "Pause";
            this.btnRecordPause.Click += new System.EventHandler(this.btnRecordPause_Click);
            // 
            // btnRecordStop
            // 
            this.btnRecordStop.AutoSize = false;
            this.btnRecordStop.Image = ((System.Drawing.Image)(resources.GetObject("btnRecordStop.Image")));
            this.btnRecordStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRecordStop.Name = "btnRecordStop";
            this.btnRecordStop.Size = new System.Drawing.Size(80, 70);
            this.btnRecordStop.Text = "Stop";
            this.btnRecordStop.Click += new System.EventHandler(this.btnRecordStop_Click);
            // 
            // spltRight
            // 
            this.spltRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltRight.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.spltRight.IsSplitterFixed = true;
            this.spltRight.Location = new System.Drawing.Point(0, 0);
            this.spltRight.Name = "spltRight";
            this.spltRight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spltRight.Panel1
            // 
            this.spltRight.Panel1.Controls.Add(this.spltPlayer);
            // 
            // spltRight.Panel2
            // 
            this.spltRight.Panel2.Controls.Add(this.trckPlayerPosition);
            this.spltRight.Panel2.Controls.Add(this.toolPlayer);
            this.spltRight.Size = new System.Drawing.Size(837, 581);
            this.spltRight.SplitterDistance = 504;
            this.spltRight.TabIndex = 0;
            // 
            // spltPlayer
            // 
            this.spltPlayer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.spltPlayer.IsSplitterFixed = true;
            this.spltPlayer.Location = new System.Drawing.Point(36, 15);
            this.spltPlayer.Name = "spltPlayer";
            // 
            // spltPlayer.Panel1
            // 
            this.spltPlayer.Panel1.Controls.Add(this.lblEmptyListViewMessage);
            this.spltPlayer.Panel1.Controls.Add(this.listViewPlus1);
            // 
            // spltPlayer.Panel2
            // 
            this.spltPlayer.Panel2.Controls.Add(this.toolTools);
            this.spltPlayer.Size = new System.Drawing.Size(631, 471);
            this.spltPlayer.SplitterDistance = 520;
            this.spltPlayer.TabIndex = 12;
            // 
            // lblEmptyListViewMessage
            // 
            this.lblEmptyListViewMessage.AutoSize = true;
            this.lblEmptyListViewMessage.BackColor = System.Drawing.Color.White;
            this.lblEmptyListViewMessage.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblEmptyListViewMessage.Location = new System.Drawing.Point(168, 104);
            this.lblEmptyListViewMessage.Name = "lblEmptyListViewMessage";
            this.lblEmptyListViewMessage.Size = new System.Drawing.Size(88, 13);
            this.lblEmptyListViewMessage.TabIndex = 23;
            this.lblEmptyListViewMessage.Text = "Click On Record.";
            // 
            // listViewPlus1
            // 
            this.listViewPlus1.DataPath = @"C:\Program Files (x86)\Microsoft Visual Studio\2017\Community\Common7\IDE";
            this.listViewPlus1.GridLines = true;
            this.listViewPlus1.HideSelection = false;
            this.listViewPlus1.Location = new System.Drawing.Point(21, 18);
            this.listViewPlus1.MultiSelect = false;
            this.listViewPlus1.Name = "listViewPlus1";
            this.listViewPlus1.Size = new System.Drawing.Size(487, 306);
            this.listViewPlus1.Sortable = true;
            this.listViewPlus1.TabIndex = 0;
            this.listViewPlus1.UseCompatibleStateImageBehavior = false;
            this.listViewPlus1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewPlus1_ItemSelectionChanged);
            this.listViewPlus1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewPlus1_MouseDoubleClick);
            this.listViewPlus1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listViewPlus1_MouseUp);
            this.listViewPlus1.Resize += new System.EventHandler(this.listViewPlus1_Resize);
            // 
            // toolTools
            // 
            this.toolTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolTools.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnProperties,
            this.toolStripSeparator2,
            this.btnExplore,
            this.toolStripSeparator7,
            this.btnSaveAs,
            this.toolStripSeparator1,
            this.btnLocation,
            this.toolStripSeparator9,
            this.btnPlayer,
            this.toolStripSeparator5,
            this.btnDelete,
            this.toolStripSeparator8,
            this.btnClear,
            this.toolStripSeparator6,
            this.toolStripDropDownButton1,
            this.toolStripSeparator11,
            this.stripOptions,
            this.toolStripSeparator10,
            this.btnLog});
            this.toolTools.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolTools.Location = new System.Drawing.Point(0, 0);
            this.toolTools.Name = "toolTools";
            this.toolTools.Size = new System.Drawing.Size(107, 471);
            this.toolTools.Stretch = true;
            this.toolTools.TabIndex = 0;
            this.toolTools.Text = "toolStrip1";
            // 
            // btnProperties
            // 
            this.btnProperties.Image = ((System.Drawing.Image)(resources.GetObject("btnProperties.Image")));
            this.btnProperties.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnProperties.Name = "btnProperties";
            this.btnProperties.Size = new System.Drawing.Size(105, 36);
            this.btnProperties.Text = "Properties";
            this.btnProperties.Click += new System.EventHandler(this.btnProperties_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(105, 6);
            // 
            // btnExplore
            // 
            this.btnExplore.Image = ((System.Drawing.Image)(resources.GetObject("btnExplore.Image")));
            this.btnExplore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExplore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExplore.Name = "btnExplore";
            this.btnExplore.Size = new System.Drawing.Size(105, 36);
            this.btnExplore.Text = "Explorer";
            this.btnExplore.ToolTipText = "Explorer Properties";
            this.btnExplore.Click += new System.EventHandler(this.btnExplore_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(105, 6);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAs.Image")));
            this.btnSaveAs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(105, 36);
            this.btnSaveAs.Text = "Save As";
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(105, 6);
            // 
            // btnLocation
            // 
            this.btnLocation.Image = ((System.Drawing.Image)(resources.GetObject("btnLocation.Image")));
            this.btnLocation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLocation.Name = "btnLocation";
            this.btnLocation.Size = new System.Drawing.Size(105, 36);
            this.btnLocation.Text = "Location";
            this.btnLocation.ToolTipText = "Open File Location";
            this.btnLocation.Click += new System.EventHandler(this.btnLocation_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(105, 6);
            // 
            // btnPlayer
            // 
            this.btnPlayer.Image = ((System.Drawing.Image)(resources.GetObject("btnPlayer.Image")));
            this.btnPlayer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlayer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPlayer.Name = "btnPlayer";
            this.btnPlayer.Size = new System.Drawing.Size(105, 36);
            this.btnPlayer.Text = "Player";
            this.btnPlayer.Click += new System.EventHandler(this.btnPlayer_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(105, 6);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(105, 36);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(105, 6);
            // 
            // btnClear
            // 
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(105, 36);
            this.btnClear.Text = "Clear";
            this.btnClear.ToolTipText = "Clear All";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(105, 6);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.audioConverterToolStripMenuItem1,
            this.audioJoinerToolStripMenuItem1,
            this.audioSplitterToolStripMenuItem1,
            this.audioCutterToolStripMenuItem1,
            this.toolStripMenuItem12,
            this.iD3TagsEditorToolStripMenuItem1});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(105, 36);
            this.toolStripDropDownButton1.Text = "Tools";
            // 
            // audioConverterToolStripMenuItem1
            // 
            this.audioConverterToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("audioConverterToolStripMenuItem1.Image")));
            this.audioConverterToolStripMenuItem1.Name = "audioConverterToolStripMenuItem1";
            this.audioConverterToolStripMenuItem1.Size = new System.Drawing.Size(161, 22);
            this.audioConverterToolStripMenuItem1.Text = "Audio Converter";
            this.audioConverterToolStripMenuItem1.Click += new System.EventHandler(this.audioConverterToolStripMenuItem_Click);
            // 
            // audioJoinerToolStripMenuItem1
            // 
            this.audioJoinerToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("audioJoinerToolStripMenuItem1.Image")));
            this.audioJoinerToolStripMenuItem1.Name = "audioJoinerToolStripMenuItem1";
            this.audioJoinerToolStripMenuItem1.Size = new System.Drawing.Size(161, 22);
            this.audioJoinerToolStripMenuItem1.Text = "Audio Joiner";
            this.audioJoinerToolStripMenuItem1.Click += new System.EventHandler(this.audioJoinerToolStripMenuItem_Click);
            // 
            // audioSplitterToolStripMenuItem1
            // 
            this.audioSplitterToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("audioSplitterToolStripMenuItem1.Image")));
            this.audioSplitterToolStripMenuItem1.Name = "audioSplitterToolStripMenuItem1";
            this.audioSplitterToolStripMenuItem1.Size = new System.Drawing.Size(161, 22);
            this.audioSplitterToolStripMenuItem1.Text = "Audio Splitter";
            this.audioSplitterToolStripMenuItem1.Click += new System.EventHandler(this.audioSplitterToolStripMenuItem_Click);
            // 
            // audioCutterToolStripMenuItem1
            // 
            this.audioCutterToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("audioCutterToolStripMenuItem1.Image")));
            this.audioCutterToolStripMenuItem1.Name = "audioCutterToolStripMenuItem1";
            this.audioCutterToolStripMenuItem1.Size = new System.Drawing.Size(161, 22);
            this.audioCutterToolStripMenuItem1.Text = "Audio Cutter";
            this.audioCutterToolStripMenuItem1.Click += new System.EventHandler(this.audioCutterToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(158, 6);
            // 
            // iD3TagsEditorToolStripMenuItem1
            // 
            this.iD3TagsEditorToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("iD3TagsEditorToolStripMenuItem1.Image")));
            this.iD3TagsEditorToolStripMenuItem1.Name = "iD3TagsEditorToolStripMenuItem1";
            this.iD3TagsEditorToolStripMenuItem1.Size = new System.Drawing.Size(161, 22);
            this.iD3TagsEditorToolStripMenuItem1.Text = "ID3 Tags Editor";
            this.iD3TagsEditorToolStripMenuItem1.Click += new System.EventHandler(this.iD3TagsEditorToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(105, 6);
            // 
            // stripOptions
            // 
            this.stripOptions.Image = ((System.Drawing.Image)(resources.GetObject("stripOptions.Image")));
            this.stripOptions.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stripOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stripOptions.Name = "stripOptions";
            this.stripOptions.Size = new System.Drawing.Size(105, 36);
            this.stripOptions.Text = "Options";
            this.stripOptions.Click += new System.EventHandler(this.stripOptions_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(105, 6);
            // 
            // btnLog
            // 
            this.btnLog.Image = ((System.Drawing.Image)(resources.GetObject("btnLog.Image")));
            this.btnLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(105, 36);
            this.btnLog.Text = "Log";
            this.btnLog.ToolTipText = "Log";
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // trckPlayerPosition
            // 
            this.trckPlayerPosition.Location = new System.Drawing.Point(276, 16);
            this.trckPlayerPosition.Name = "trckPlayerPosition";
            this.trckPlayerPosition.Size = new System.Drawing.Size(485, 45);
            this.trckPlayerPosition.TabIndex = 4;
            this.trckPlayerPosition.Visible = false;
            this.trckPlayerPosition.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trckPlayerPosition_MouseDown);
            this.trckPlayerPosition.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trckPlayerPosition_MouseUp);
            // 
            // toolPlayer
            // 
            this.toolPlayer.AutoSize = false;
            this.toolPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolPlayer.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolPlayer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPlay,
            this.btnPlayPause,
            this.btnPlayStop,
            this.toolStripSeparator4});
            this.toolPlayer.Location = new System.Drawing.Point(0, 0);
            this.toolPlayer.Name = "toolPlayer";
            this.toolPlayer.Size = new System.Drawing.Size(837, 73);
            this.toolPlayer.TabIndex = 3;
            this.toolPlayer.Text = "toolStrip1";
            // 
            // btnPlay
            // 
            this.btnPlay.AutoSize = false;
            this.btnPlay.Image = ((System.Drawing.Image)(resources.GetObject("btnPlay.Image")));
            this.btnPlay.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPlay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(96, 70);
            this.btnPlay.Text = "Play";
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // btnPlayPause
            // 
            this.btnPlayPause.AutoSize = false;
            this.btnPlayPause.Image = ((System.Drawing.Image)(resources.GetObject("btnPlayPause.Image")));
            this.btnPlayPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPlayPause.Name = "btnPlayPause";
            this.btnPlayPause.Size = new System.Drawing.Size(80, 70);
            this.btnPlayPause.Text = "Pause";
            this.btnPlayPause.Click += new System.EventHandler(this.btnPlayPause_Click);
            // 
            // btnPlayStop
            // 
            this.btnPlayStop.AutoSize = false;
            this.btnPlayStop.Image = ((System.Drawing.Image)(resources.GetObject("btnPlayStop.Image")));
            this.btnPlayStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPlayStop.Name = "btnPlayStop";
            this.btnPlayStop.Size = new System.Drawing.Size(80, 70);
            this.btnPlayStop.Text = "Stop";
            this.btnPlayStop.Click += new System.EventHandler(this.btnPlayStop_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 73);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1429, 724);
            this.Controls.Add(this.spltMain);
            this.Controls.Add(this.pnlBorder1);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 500);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.spltMain.Panel1.ResumeLayout(false);
            this.spltMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltMain)).EndInit();
            this.spltMain.ResumeLayout(false);
            this.spltLeft.Panel1.ResumeLayout(false);
            this.spltLeft.Panel1.PerformLayout();
            this.spltLeft.Panel2.ResumeLayout(false);
            this.spltLeft.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltLeft)).EndInit();
            this.spltLeft.ResumeLayout(false);
            this.tabsRecorderOptions.ResumeLayout(false);
            this.tabSource.ResumeLayout(false);
            this.tabSource.PerformLayout();
            this.tabFormat.ResumeLayout(false);
            this.tabFormat.PerformLayout();
            this.pnlACM.ResumeLayout(false);
            this.pnlACM.PerformLayout();
            this.tabAdvanced.ResumeLayout(false);
            this.tabAdvanced.PerformLayout();
            this.toolRecorder.ResumeLayout(false);
            this.toolRecorder.PerformLayout();
            this.spltRight.Panel1.ResumeLayout(false);
            this.spltRight.Panel2.ResumeLayout(false);
            this.spltRight.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltRight)).EndInit();
            this.spltRight.ResumeLayout(false);
            this.spltPlayer.Panel1.ResumeLayout(false);
            this.spltPlayer.Panel1.PerformLayout();
            this.spltPlayer.Panel2.ResumeLayout(false);
            this.spltPlayer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltPlayer)).EndInit();
            this.spltPlayer.ResumeLayout(false);
            this.toolTools.ResumeLayout(false);
            this.toolTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trckPlayerPosition)).EndInit();
            this.toolPlayer.ResumeLayout(false);
            this.toolPlayer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer tmrRecord;
        private System.Windows.Forms.ImageList imagelist;

        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem recordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pauseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopRecordToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem playToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pausePlayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopPlayToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem registrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;

        private System.Windows.Forms.Timer tmrStatus;

        private System.Windows.Forms.ToolStripMenuItem explorerPropertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openFileLocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem defaultPlayerToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;

        private System.Windows.Forms.ToolStripMenuItem logToolStripMenuItem;
        private System.Windows.Forms.Timer tmrPlayerPosition;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusItems;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLength;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusSize;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.Panel pnlBorder1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.SplitContainer spltMain;
        private System.Windows.Forms.SplitContainer spltLeft;
        private System.Windows.Forms.ToolStrip toolRecorder;
        private System.Windows.Forms.ToolStripButton btnRecord;
        private System.Windows.Forms.ToolStripButton btnRecordPause;
        private System.Windows.Forms.ToolStripButton btnRecordStop;
        private System.Windows.Forms.SplitContainer spltRight;
        private System.Windows.Forms.SplitContainer spltPlayer;
        private System.Windows.Forms.Label lblEmptyListViewMessage;
        private ListViewPlusLib.ListViewPlus listViewPlus1;
        private System.Windows.Forms.TrackBar trckPlayerPosition;
        private System.Windows.Forms.ToolStrip toolPlayer;
        private System.Windows.Forms.ToolStripButton btnPlay;
        private System.Windows.Forms.ToolStripButton btnPlayPause;
        private System.Windows.Forms.ToolStripButton btnPlayStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem audioConverterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem audioJoinerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem audioSplitterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem audioCutterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem iD3TagsEditorToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolTools;
        private System.Windows.Forms.ToolStripButton btnProperties;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnExplore;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btnSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnLocation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton btnPlayer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton stripOptions;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton btnLog;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem audioConverterToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem audioJoinerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem audioSplitterToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem audioCutterToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem iD3TagsEditorToolStripMenuItem1;
        private CSAudioVisualization.AudioVisualization audioVisualization1;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabsRecorderOptions;
        private System.Windows.Forms.TabPage tabSource;
        private System.Windows.Forms.TabPage tabFormat;
        private System.Windows.Forms.Label lblRecorderMode;
        private System.Windows.Forms.ComboBox cboRecorderMode;
        private System.Windows.Forms.Label lblAudioSource;
        private System.Windows.Forms.ComboBox cboAudioSource;
        private System.Windows.Forms.TabPage tabAdvanced;
        private System.Windows.Forms.ImageList imgsRecorderOptions;
        private System.Windows.Forms.ComboBox cboQuality;
        private System.Windows.Forms.Label lblQuality;
        private System.Windows.Forms.ComboBox cboDestinationFormat;
        private System.Windows.Forms.Label lblDestinationFormat;
        private System.Windows.Forms.ComboBox cboChannels;
        private System.Windows.Forms.ComboBox cboBitrate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblBitrate;
        private System.Windows.Forms.Label lblBits;
        private System.Windows.Forms.ComboBox cboSamplerate;
        private System.Windows.Forms.ComboBox cboBits;
        private System.Windows.Forms.Label lblSamplerate;
        private System.Windows.Forms.Panel pnlACM;
        private System.Windows.Forms.ComboBox cboACMFormats;
        private System.Windows.Forms.ComboBox cboACMTags;
        internal System.Windows.Forms.Label lblACMTag;
        private System.Windows.Forms.Label lblStopWhenSilenceVal;
        private System.Windows.Forms.Label lblStopWhenSilenceSeconds;
        private System.Windows.Forms.Label lblStartWhenNoiseVal;
        private System.Windows.Forms.TextBox txtStopWhenSilenceVal;
        private System.Windows.Forms.TextBox txtStopWhenSilenceSeconds;
        private System.Windows.Forms.CheckBox chkStopWhenSilence;
        private System.Windows.Forms.TextBox txtStartWhenNoiseVal;
        private System.Windows.Forms.CheckBox chkStartWhenNoise;
        internal System.Windows.Forms.Label lblACMFormats;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem licenseToolStripMenuItem;
    }
}
