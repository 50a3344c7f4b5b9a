namespace AudioRecorder
{
    partial class frmOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        private System.Windows.Forms.TabControl tabOptions;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabID3Tags;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;

        private System.Windows.Forms.Label lblDestinationFormat;
        private System.Windows.Forms.ComboBox cboDestinationFormat;
        private System.Windows.Forms.ComboBox cboChannels;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblBits;
        private System.Windows.Forms.ComboBox cboBits;
        private System.Windows.Forms.Label lblSamplerate;
        private System.Windows.Forms.ComboBox cboSamplerate;
        private System.Windows.Forms.Label lblBitrate;
        private System.Windows.Forms.ComboBox cboBitrate;
        private System.Windows.Forms.Panel pnlACM;
        private System.Windows.Forms.ComboBox cboACMFormats;
        private System.Windows.Forms.ComboBox cboACMTags;
        internal System.Windows.Forms.Label lblACMTag;
        internal System.Windows.Forms.Label lblACMFormats;
        private System.Windows.Forms.GroupBox grpSource;
        private System.Windows.Forms.Label lblRecorderMode;
        private System.Windows.Forms.ComboBox cboRecorderMode;
        private System.Windows.Forms.Label lblAudioSource;
        private System.Windows.Forms.ComboBox cboAudioSource;
        private System.Windows.Forms.GroupBox grpDestinationFormat;
        private System.Windows.Forms.GroupBox grpDestinationPath;
        private System.Windows.Forms.TextBox txtDestinationPath;
        private System.Windows.Forms.Button cmdSelectPath;
        private System.Windows.Forms.Button cmdOpenDestinationPath;
        private System.Windows.Forms.GroupBox grpID3Tags;
        private System.Windows.Forms.Button cmdRestoreDefault;
        private System.Windows.Forms.TabPage tabAdvanced;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.GroupBox grpRecorder;

        private System.Windows.Forms.Label lblStopWhenSilenceVal;
        private System.Windows.Forms.Label lblStopWhenSilenceSeconds;
        private System.Windows.Forms.Label lblStartWhenNoiseVal;
        private System.Windows.Forms.TextBox txtStopWhenSilenceVal;
        private System.Windows.Forms.TextBox txtStopWhenSilenceSeconds;
        private System.Windows.Forms.CheckBox chkStopWhenSilence;
        private System.Windows.Forms.TextBox txtStartWhenNoiseVal;
        private System.Windows.Forms.CheckBox chkStartWhenNoise;
        private System.Windows.Forms.TabPage tabPlayer;
        private System.Windows.Forms.GroupBox grpPlayer;
        private System.Windows.Forms.Label lblPlayerMode;
        private System.Windows.Forms.ComboBox cboPlayerMode;
        private System.Windows.Forms.Label lblDecodeMode;
        private System.Windows.Forms.ComboBox cboPlayerDecodeMode;
        private System.Windows.Forms.Label lblAudioDevice;
        private System.Windows.Forms.ComboBox cboPlayerAudioDevice;
        private System.Windows.Forms.ComboBox cboPlayerChannels;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboPlayerBits;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboPlayerSamplerate;
        private System.Windows.Forms.ComboBox cboDefaultPlayer;
        private System.Windows.Forms.GroupBox grpDefaultPlayer;
        private System.Windows.Forms.TabPage tabEvents;

        private System.Windows.Forms.TabPage tabLog;
        private System.Windows.Forms.GroupBox grpLog;
        private System.Windows.Forms.CheckBox chkSaveToLog;
        private System.Windows.Forms.Button cmdSaveToLogOpen;
        private System.Windows.Forms.Button cmdSaveToLogSelect;
        private System.Windows.Forms.TextBox txtSaveToLogPath;
        private System.Windows.Forms.TabPage tabLicense;
        private System.Windows.Forms.GroupBox grpVisualization;
        private System.Windows.Forms.TextBox txtVisualizationInterval;
        private System.Windows.Forms.Label lblVisualizationInterval;
        private System.Windows.Forms.TextBox txtVisualizationBarCount;
        private System.Windows.Forms.Label lblVisualizationBarCount;
        private System.Windows.Forms.TextBox txtVisualizationBarSpacing;
        private System.Windows.Forms.Label lblVisualizationBarSpacing;
        private System.Windows.Forms.Label lblVisualizationColorBase;
        private System.Windows.Forms.Label lblVisualizationColorMax;
        private System.Windows.Forms.Label lblVisualizationBackColor;
        private System.Windows.Forms.Button cmdVisualizationColorMax;
        private System.Windows.Forms.Button cmdVisualizationColorBase;
        private System.Windows.Forms.Button cmdVisualizationBackColor;
        private System.Windows.Forms.GroupBox grpAdvanced;
        private System.Windows.Forms.CheckBox chkAddWavExtToAcm;
        private System.Windows.Forms.CheckBox chkWarnWhenClearItems;
        private System.Windows.Forms.CheckBox chkWarnWhenRemoveItems;
        private System.Windows.Forms.GroupBox grpLicense;
        private System.Windows.Forms.GroupBox grpRegistration;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblRegistrationTitle;
        private System.Windows.Forms.Button cmdRegistrationOK;
        private System.Windows.Forms.TextBox txtRegistrationPassword;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtRegistrationUserName;
        private System.Windows.Forms.PictureBox picRegistration;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox grpEventWhenFinished;
        private System.Windows.Forms.CheckBox chkEventWhenFinished;
        private System.Windows.Forms.Button cmdEventWhenFinishedTest;
        private System.Windows.Forms.Button cmdEventWhenFinishedSelect;
        private System.Windows.Forms.TextBox txtEventWhenFinishedCommand;
        private System.Windows.Forms.GroupBox grpEventWhenStart;
        private System.Windows.Forms.CheckBox chkEventWhenStart;
        private System.Windows.Forms.Button cmdEventWhenStartTest;
        private System.Windows.Forms.Button cmdEventWhenStartSelect;
        private System.Windows.Forms.TextBox txtEventWhenStartCommand;
        private System.Windows.Forms.Label lblArtist;
        private System.Windows.Forms.TextBox txtTagArtist;
        private System.Windows.Forms.Label lblTagTrackNum;
        private System.Windows.Forms.TextBox txtTagTrackNum;
        private System.Windows.Forms.Label lblTagCopyright;
        private System.Windows.Forms.TextBox txtTagCopyright;
        private System.Windows.Forms.Label lblTagAlbum;
        private System.Windows.Forms.TextBox txtTagAlbum;
        private System.Windows.Forms.Label lblTagComment;
        private System.Windows.Forms.TextBox txtTagComment;
        private System.Windows.Forms.Label lblTagYear;
        private System.Windows.Forms.TextBox txtTagYear;
        private System.Windows.Forms.Label lblTagTitle;
        private System.Windows.Forms.TextBox txtTagTitle;
        private System.Windows.Forms.TabPage tabView;
        private System.Windows.Forms.GroupBox grpView;
        private System.Windows.Forms.TextBox txtTitleText;
        private System.Windows.Forms.Label lblTitleText;
        private System.Windows.Forms.Label lblTitleTextColor;
        private System.Windows.Forms.Label lblProgramBackgroundColor;
        private System.Windows.Forms.Label lblTitleBackgroundColor;
        private System.Windows.Forms.Button cmdProgramBackgroundColor;
        private System.Windows.Forms.Button cmdTitleTextColor;
        private System.Windows.Forms.Button cmdTitleBackgroundColor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboDecodeMode;
        private System.Windows.Forms.GroupBox grpFilePattern;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDestinationFilePattern;
        private System.Windows.Forms.TextBox txtDestinationDirectoryPattern;
        private System.Windows.Forms.ComboBox cboQuality;
        private System.Windows.Forms.Label lblQuality;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Button cmdOrderLicense; 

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptions));
            this.tabOptions = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.grpFilePattern = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDestinationFilePattern = new System.Windows.Forms.TextBox();
            this.txtDestinationDirectoryPattern = new System.Windows.Forms.TextBox();
            this.grpDestinationPath = new System.Windows.Forms.GroupBox();
            this.cmdOpenDestinationPath = new System.Windows.Forms.Button();
            this.cmdSelectPath = new System.Windows.Forms.Button();
            this.txtDestinationPath = new System.Windows.Forms.TextBox();
            this.grpDestinationFormat = new System.Windows.Forms.GroupBox();
            this.cboQuality = new System.Windows.Forms.ComboBox();
            this.lblQuality = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboDecodeMode = new System.Windows.Forms.ComboBox();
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
            this.grpSource = new System.Windows.Forms.GroupBox();
            this.lblRecorderMode = new System.Windows.Forms.Label();
            this.cboRecorderMode = new System.Windows.Forms.ComboBox();
            this.lblAudioSource = new System.Windows.Forms.Label();
            this.cboAudioSource = new System.Windows.Forms.ComboBox();
            this.tabPlayer = new System.Windows.Forms.TabPage();
            this.grpVisualization = new System.Windows.Forms.GroupBox();
            this.txtVisualizationInterval = new System.Windows.Forms.TextBox();
            this.lblVisualizationInterval = new System.Windows.Forms.Label();
            this.txtVisualizationBarCount = new System.Windows.Forms.TextBox();
            this.lblVisualizationBarCount = new System.Windows.Forms.Label();
            this.txtVisualizationBarSpacing = new System.Windows.Forms.TextBox();
            this.lblVisualizationBarSpacing = new System.Windows.Forms.Label();
            this.lblVisualizationColorBase = new System.Windows.Forms.Label();
            this.lblVisualizationColorMax = new System.Windows.Forms.Label();
            this.lblVisualizationBackColor = new System.Windows.Forms.Label();
            this.cmdVisualizationColorMax = new System.Windows.Forms.Button();
            this.cmdVisualizationColorBase = new System.Windows.Forms.Button();
            this.cmdVisualizationBackColor = new System.Windows.Forms.Button();
            this.grpDefaultPlayer = new System.Windows.Forms.GroupBox();
            this.cboDefaultPlayer = new System.Windows.Forms.ComboBox();
            this.grpPlayer = new System.Windows.Forms.GroupBox();
            this.lblPlayerMode = new System.Windows.Forms.Label();
            this.cboPlayerMode = new System.Windows.Forms.ComboBox();
            this.lblDecodeMode = new System.Windows.Forms.Label();
            this.cboPlayerDecodeMode = new System.Windows.Forms.ComboBox();
            this.lblAudioDevice = new System.Windows.Forms.Label();
            this.cboPlayerAudioDevice = new System.Windows.Forms.ComboBox();
            this.cboPlayerChannels = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboPlayerBits = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboPlayerSamplerate = new System.Windows.Forms.ComboBox();
            this.tabEvents = new System.Windows.Forms.TabPage();
            this.grpEventWhenFinished = new System.Windows.Forms.GroupBox();
            this.chkEventWhenFinished = new System.Windows.Forms.CheckBox();
            this.cmdEventWhenFinishedTest = new System.Windows.Forms.Button();
            this.cmdEventWhenFinishedSelect = new System.Windows.Forms.Button();
            this.txtEventWhenFinishedCommand = new System.Windows.Forms.TextBox();
            this.grpEventWhenStart = new System.Windows.Forms.GroupBox();
            this.chkEventWhenStart = new System.Windows.Forms.CheckBox();
            this.cmdEventWhenStartTest = new System.Windows.Forms.Button();
            this.cmdEventWhenStartSelect = new System.Windows.Forms.Button();
            this.txtEventWhenStartCommand = new System.Windows.Forms.TextBox();
            this.tabID3Tags = new System.Windows.Forms.TabPage();
            this.grpID3Tags = new System.Windows.Forms.GroupBox();
            this.lblArtist = new System.Windows.Forms.Label();
            this.txtTagArtist = new System.Windows.Forms.TextBox();
            this.lblTagTrackNum = new System.Windows.Forms.Label();
            this.txtTagTrackNum = new System.Windows.Forms.TextBox();
            this.lblTagCopyright = new System.Windows.Forms.Label();
            this.txtTagCopyright = new System.Windows.Forms.TextBox();
            this.lblTagAlbum = new System.Windows.Forms.Label();
            this.txtTagAlbum = new System.Windows.Forms.TextBox();
            this.lblTagComment = new System.Windows.Forms.Label();
            this.txtTagComment = new System.Windows.Forms.TextBox();
            this.lblTagYear = new System.Windows.Forms.Label();
            this.txtTagYear = new System.Windows.Forms.TextBox();
            this.lblTagTitle = new System.Windows.Forms.Label();
            this.txtTagTitle = new System.Windows.Forms.TextBox();
            this.tabLog = new System.Windows.Forms.TabPage();
            this.grpLog = new System.Windows.Forms.GroupBox();
            this.chkSaveToLog = new System.Windows.Forms.CheckBox();
            this.cmdSaveToLogOpen = new System.Windows.Forms.Button();
            this.cmdSaveToLogSelect = new System.Windows.Forms.Button();
            this.txtSaveToLogPath = new System.Windows.Forms.TextBox();
            this.tabView = new System.Windows.Forms.TabPage();
            this.grpView = new System.Windows.Forms.GroupBox();
            this.txtTitleText = new System.Windows.Forms.TextBox();
            this.lblTitleText = new System.Windows.Forms.Label();
            this.lblTitleTextColor = new System.Windows.Forms.Label();
            this.lblProgramBackgroundColor = new System.Windows.Forms.Label();
            this.lblTitleBackgroundColor = new System.Windows.Forms.Label();
            this.cmdProgramBackgroundColor = new System.Windows.Forms.Button();
            this.cmdTitleTextColor = new System.Windows.Forms.Button();
            this.cmdTitleBackgroundColor = new System.Windows.Forms.Button();
            this.tabAdvanced = new System.Windows.Forms.TabPage();
            this.grpAdvanced = new System.Windows.Forms.GroupBox();
            this.chkAddWavExtToAcm = new System.Windows.Forms.CheckBox();
            this.chkWarnWhenClearItems = new System.Windows.Forms.CheckBox();
            this.chkWarnWhenRemoveItems = new System.Windows.Forms.CheckBox();
            this.grpRecorder = new System.Windows.Forms.GroupBox();
            this.lblStopWhenSilenceVal = new System.Windows.Forms.Label();
            this.lblStopWhenSilenceSeconds = new System.Windows.Forms.Label();
            this.lblStartWhenNoiseVal = new System.Windows.Forms.Label();
            this.txtStopWhenSilenceVal = new System.Windows.Forms.TextBox();
            this.txtStopWhenSilenceSeconds = new System.Windows.Forms.TextBox();
            this.chkStopWhenSilence = new System.Windows.Forms.CheckBox();
            this.txtStartWhenNoiseVal = new System.Windows.Forms.TextBox();
            this.chkStartWhenNoise = new System.Windows.Forms.CheckBox();
            this.tabLicense = new System.Windows.Forms.TabPage();
            this.grpLicense = new System.Windows.Forms.GroupBox();
            this.cmdOrderLicense = new System.Windows.Forms.Button();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpRegistration = new System.Windows.Forms.GroupBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblRegistrationTitle = new System.Windows.Forms.Label();
            this.cmdRegistrationOK = new System.Windows.Forms.Button();
            this.txtRegistrationPassword = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtRegistrationUserName = new System.Windows.Forms.TextBox();
            this.picRegistration = new System.Windows.Forms.PictureBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdRestoreDefault = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.tabOptions.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.grpFilePattern.SuspendLayout();
            this.grpDestinationPath.SuspendLayout();
            this.grpDestinationFormat.SuspendLayout();
            this.pnlACM.SuspendLayout();
            this.grpSource.SuspendLayout();
            this.tabPlayer.SuspendLayout();
            this.grpVisualization.SuspendLayout();
            this.grpDefaultPlayer.SuspendLayout();
            this.grpPlayer.SuspendLayout();
            this.tabEvents.SuspendLayout();
            this.grpEventWhenFinished.SuspendLayout();
            this.grpEventWhenStart.SuspendLayout();
            this.tabID3Tags.SuspendLayout();
            this.grpID3Tags.SuspendLayout();
            this.tabLog.SuspendLayout();
            this.grpLog.SuspendLayout();
            this.tabView.SuspendLayout();
            this.grpView.SuspendLayout();
            this.tabAdvanced.SuspendLayout();
            this.grpAdvanced.SuspendLayout();
            this.grpRecorder.SuspendLayout();
            this.tabLicense.SuspendLayout();
            this.grpLicense.SuspendLayout();
            this.grpRegistration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRegistration)).BeginInit();
            this.SuspendLayout();
            // 
            // tabOptions
            // 
            this.tabOptions.Controls.Add(this.tabGeneral);
            this.tabOptions.Controls.Add(this.tabPlayer);
            this.tabOptions.Controls.Add(this.tabEvents);
            this.tabOptions.Controls.Add(this.tabID3Tags);
            this.tabOptions.Controls.Add(this.tabLog);
            this.tabOptions.Controls.Add(this.tabView);
            this.tabOptions.Controls.Add(this.tabAdvanced);
            this.tabOptions.Controls.Add(this.tabLicense);
            this.tabOptions.ImageList = this.imageList1;
            this.tabOptions.Location = new System.Drawing.Point(12, 12);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.SelectedIndex = 0;
            this.tabOptions.Size = new System.Drawing.Size(650, 536);
            this.tabOptions.TabIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.grpFilePattern);
            this.tabGeneral.Controls.Add(this.grpDestinationPath);
            this.tabGeneral.Controls.Add(this.grpDestinationFormat);
            this.tabGeneral.Controls.Add(this.grpSource);
            this.tabGeneral.ImageIndex = 0;
            this.tabGeneral.Location = new System.Drawing.Point(4, 23);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(642, 509);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // grpFilePattern
            // 
            this.grpFilePattern.Controls.Add(this.label7);
            this.grpFilePattern.Controls.Add(this.label6);
            this.grpFilePattern.Controls.Add(this.txtDestinationFilePattern);
            this.grpFilePattern.Controls.Add(this.txtDestinationDirectoryPattern);
            this.grpFilePattern.Location = new System.Drawing.Point(6, 403);
            this.grpFilePattern.Name = "grpFilePattern";
            this.grpFilePattern.Size = new System.Drawing.Size(630, 100);
            this.grpFilePattern.TabIndex = 12;
            this.grpFilePattern.TabStop = false;
            this.grpFilePattern.Text = "Patterns";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 13);
            this.label7.TabIndex = 87;
            this.label7.Text = "Filename pattern:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 13);
            this.label6.TabIndex = 86;
            this.label6.Text = "Directory pattern:";
            // 
            // txtDestinationFilePattern
            // 
            this.txtDestinationFilePattern.Location = new System.Drawing.Point(120, 29);
            this.txtDestinationFilePattern.Name = "txtDestinationFilePattern";
            this.txtDestinationFilePattern.Size = new System.Drawing.Size(476, 20);
            this.txtDestinationFilePattern.TabIndex = 13;
            this.txtDestinationFilePattern.Text = "[destination_format]-[file_name].[source_format].[destination_format]";
            // 
            // txtDestinationDirectoryPattern
            // 
            this.txtDestinationDirectoryPattern.Location = new System.Drawing.Point(120, 61);
            this.txtDestinationDirectoryPattern.Name = "txtDestinationDirectoryPattern";
            this.txtDestinationDirectoryPattern.Size = new System.Drawing.Size(475, 20);
            this.txtDestinationDirectoryPattern.TabIndex = 12;
            this.txtDestinationDirectoryPattern.Text = "Converted-[year]-[month]-[day]_[hour]-[minute]-[second]";
            // 
            // grpDestinationPath
            // 
            this.grpDestinationPath.Controls.Add(this.cmdOpenDestinationPath);
            this.grpDestinationPath.Controls.Add(this.cmdSelectPath);
            this.grpDestinationPath.Controls.Add(this.txtDestinationPath);
            this.grpDestinationPath.Location = new System.Drawing.Point(6, 267);
            this.grpDestinationPath.Name = "grpDestinationPath";
            this.grpDestinationPath.Size = new System.Drawing.Size(630, 129);
            this.grpDestinationPath.TabIndex = 2;
            this.grpDestinationPath.TabStop = false;
            this.grpDestinationPath.Text = "Destination Path";
            // 
            // cmdOpenDestinationPath
            // 
            this.cmdOpenDestinationPath.Location = new System.Drawing.Point(101, 90);
            this.cmdOpenDestinationPath.Name = "cmdOpenDestinationPath";
            this.cmdOpenDestinationPath.Size = new System.Drawing.Size(75, 23);
            this.cmdOpenDestinationPath.TabIndex = 11;
            this.cmdOpenDestinationPath.Text = "Open";
            this.cmdOpenDestinationPath.UseVisualStyleBackColor = true;
            this.cmdOpenDestinationPath.Click += new System.EventHandler(this.cmdOpenDestinationPath_Click);
            // 
            // cmdSelectPath
            // 
            this.cmdSelectPath.Location = new System.Drawing.Point(21, 90);
            this.cmdSelectPath.Name = "cmdSelectPath";
            this.cmdSelectPath.Size = new System.Drawing.Size(75, 23);
            this.cmdSelectPath.TabIndex = 10;
            this.cmdSelectPath.Text = "Select...";
            this.cmdSelectPath.UseVisualStyleBackColor = true;
            this.cmdSelectPath.Click += new System.EventHandler(this.cmdSelectPath_Click);
            // 
            // txtDestinationPath
            // 
            this.txtDestinationPath.Enabled = false;
            this.txtDestinationPath.Location = new System.Drawing.Point(22, 38);
            this.txtDestinationPath.Multiline = true;
            this.txtDestinationPath.Name = "txtDestinationPath";
            this.txtDestinationPath.Size = new System.Drawing.Size(586, 46);
            this.txtDestinationPath.TabIndex = 9;
            // 
            // grpDestinationFormat
            // 
            this.grpDestinationFormat.Controls.Add(this.cboQuality);
            this.grpDestinationFormat.Controls.Add(this.lblQuality);
            this.grpDestinationFormat.Controls.Add(this.label5);
            this.grpDestinationFormat.Controls.Add(this.cboDecodeMode);
            this.grpDestinationFormat.Controls.Add(this.pnlACM);
            this.grpDestinationFormat.Controls.Add(this.cboDestinationFormat);
            this.grpDestinationFormat.Controls.Add(this.lblDestinationFormat);
            this.grpDestinationFormat.Controls.Add(this.cboChannels);
            this.grpDestinationFormat.Controls.Add(this.cboBitrate);
            this.grpDestinationFormat.Controls.Add(this.label1);
            this.grpDestinationFormat.Controls.Add(this.lblBitrate);
            this.grpDestinationFormat.Controls.Add(this.lblBits);
            this.grpDestinationFormat.Controls.Add(this.cboSamplerate);
            this.grpDestinationFormat.Controls.Add(this.cboBits);
            this.grpDestinationFormat.Controls.Add(this.lblSamplerate);
            this.grpDestinationFormat.Location = new System.Drawing.Point(6, 104);
            this.grpDestinationFormat.Name = "grpDestinationFormat";
            this.grpDestinationFormat.Size = new System.Drawing.Size(630, 157);
            this.grpDestinationFormat.TabIndex = 1;
            this.grpDestinationFormat.TabStop = false;
            this.grpDestinationFormat.Text = "Destination Format";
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
            this.cboQuality.Location = new System.Drawing.Point(218, 47);
            this.cboQuality.Name = "cboQuality";
            this.cboQuality.Size = new System.Drawing.Size(188, 21);
            this.cboQuality.TabIndex = 82;
            this.cboQuality.SelectedIndexChanged += new System.EventHandler(this.cboQuality_SelectedIndexChanged);
            // 
            // lblQuality
            // 
            this.lblQuality.AutoSize = true;
            this.lblQuality.Location = new System.Drawing.Point(215, 31);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new System.Drawing.Size(39, 13);
            this.lblQuality.TabIndex = 81;
            this.lblQuality.Text = "Quality";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(215, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 80;
            this.label5.Text = "Decoder Mode";
            this.label5.Visible = false;
            // 
            // cboDecodeMode
            // 
            this.cboDecodeMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboDecodeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDecodeMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboDecodeMode.FormattingEnabled = true;
            this.cboDecodeMode.Location = new System.Drawing.Point(216, 47);
            this.cboDecodeMode.Name = "cboDecodeMode";
            this.cboDecodeMode.Size = new System.Drawing.Size(190, 21);
            this.cboDecodeMode.TabIndex = 79;
            this.cboDecodeMode.Visible = false;
            // 
            // pnlACM
            // 
            this.pnlACM.Controls.Add(this.cboACMFormats);
            this.pnlACM.Controls.Add(this.cboACMTags);
            this.pnlACM.Controls.Add(this.lblACMTag);
            this.pnlACM.Controls.Add(this.lblACMFormats);
            this.pnlACM.Location = new System.Drawing.Point(18, 74);
            this.pnlACM.Name = "pnlACM";
            this.pnlACM.Size = new System.Drawing.Size(398, 64);
            this.pnlACM.TabIndex = 78;
            // 
            // cboACMFormats
            // 
            this.cboACMFormats.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboACMFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboACMFormats.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboACMFormats.FormattingEnabled = true;
            this.cboACMFormats.Location = new System.Drawing.Point(200, 29);
            this.cboACMFormats.Name = "cboACMFormats";
            this.cboACMFormats.Size = new System.Drawing.Size(188, 21);
            this.cboACMFormats.TabIndex = 5;
            // 
            // cboACMTags
            // 
            this.cboACMTags.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboACMTags.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboACMTags.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboACMTags.FormattingEnabled = true;
            this.cboACMTags.Location = new System.Drawing.Point(6, 29);
            this.cboACMTags.Name = "cboACMTags";
            this.cboACMTags.Size = new System.Drawing.Size(188, 21);
            this.cboACMTags.TabIndex = 4;
            this.cboACMTags.SelectedIndexChanged += new System.EventHandler(this.cboACMTags_SelectedIndexChanged);
            // 
            // lblACMTag
            // 
            this.lblACMTag.AutoSize = true;
            this.lblACMTag.Location = new System.Drawing.Point(3, 13);
            this.lblACMTag.Name = "lblACMTag";
            this.lblACMTag.Size = new System.Drawing.Size(60, 13);
            this.lblACMTag.TabIndex = 69;
            this.lblACMTag.Text = "ACM Tags:";
            // 
            // lblACMFormats
            // 
            this.lblACMFormats.AutoSize = true;
            this.lblACMFormats.Location = new System.Drawing.Point(197, 13);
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
            this.cboDestinationFormat.Location = new System.Drawing.Point(22, 47);
            this.cboDestinationFormat.Name = "cboDestinationFormat";
            this.cboDestinationFormat.Size = new System.Drawing.Size(188, 21);
            this.cboDestinationFormat.TabIndex = 3;
            this.cboDestinationFormat.SelectedIndexChanged += new System.EventHandler(this.cboDestinationFormat_SelectedIndexChanged);
            // 
            // lblDestinationFormat
            // 
            this.lblDestinationFormat.AutoSize = true;
            this.lblDestinationFormat.Location = new System.Drawing.Point(18, 31);
            this.lblDestinationFormat.Name = "lblDestinationFormat";
            this.lblDestinationFormat.Size = new System.Drawing.Size(95, 13);
            this.lblDestinationFormat.TabIndex = 69;
            this.lblDestinationFormat.Text = "Destination Format";
            // 
            // cboChannels
            // 
            this.cboChannels.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChannels.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboChannels.FormattingEnabled = true;
            this.cboChannels.Location = new System.Drawing.Point(216, 103);
            this.cboChannels.Name = "cboChannels";
            this.cboChannels.Size = new System.Drawing.Size(91, 21);
            this.cboChannels.TabIndex = 7;
            // 
            // cboBitrate
            // 
            this.cboBitrate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboBitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBitrate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboBitrate.FormattingEnabled = true;
            this.cboBitrate.Location = new System.Drawing.Point(22, 103);
            this.cboBitrate.Name = "cboBitrate";
            this.cboBitrate.Size = new System.Drawing.Size(91, 21);
            this.cboBitrate.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(213, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 66;
            this.label1.Text = "Channels";
            // 
            // lblBitrate
            // 
            this.lblBitrate.AutoSize = true;
            this.lblBitrate.Location = new System.Drawing.Point(19, 87);
            this.lblBitrate.Name = "lblBitrate";
            this.lblBitrate.Size = new System.Drawing.Size(37, 13);
            this.lblBitrate.TabIndex = 61;
            this.lblBitrate.Text = "Bitrate";
            // 
            // lblBits
            // 
            this.lblBits.AutoSize = true;
            this.lblBits.Location = new System.Drawing.Point(310, 87);
            this.lblBits.Name = "lblBits";
            this.lblBits.Size = new System.Drawing.Size(49, 13);
            this.lblBits.TabIndex = 65;
            this.lblBits.Text = "Bit depth";
            // 
            // cboSamplerate
            // 
            this.cboSamplerate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboSamplerate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSamplerate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboSamplerate.FormattingEnabled = true;
            this.cboSamplerate.Location = new System.Drawing.Point(119, 103);
            this.cboSamplerate.Name = "cboSamplerate";
            this.cboSamplerate.Size = new System.Drawing.Size(91, 21);
            this.cboSamplerate.TabIndex = 6;
            // 
            // cboBits
            // 
            this.cboBits.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBits.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboBits.FormattingEnabled = true;
            this.cboBits.Location = new System.Drawing.Point(313, 103);
            this.cboBits.Name = "cboBits";
            this.cboBits.Size = new System.Drawing.Size(91, 21);
            this.cboBits.TabIndex = 8;
            // 
            // lblSamplerate
            // 
            this.lblSamplerate.AutoSize = true;
            this.lblSamplerate.Location = new System.Drawing.Point(116, 87);
            this.lblSamplerate.Name = "lblSamplerate";
            this.lblSamplerate.Size = new System.Drawing.Size(60, 13);
            this.lblSamplerate.TabIndex = 63;
            this.lblSamplerate.Text = "Samplerate";
            // 
            // grpSource
            // 
            this.grpSource.Controls.Add(this.lblRecorderMode);
            this.grpSource.Controls.Add(this.cboRecorderMode);
            this.grpSource.Controls.Add(this.lblAudioSource);
            this.grpSource.Controls.Add(this.cboAudioSource);
            this.grpSource.Location = new System.Drawing.Point(6, 6);
            this.grpSource.Name = "grpSource";
            this.grpSource.Size = new System.Drawing.Size(630, 92);
            this.grpSource.TabIndex = 0;
            this.grpSource.TabStop = false;
            this.grpSource.Text = "Source";
            // 
            // lblRecorderMode
            // 
            this.lblRecorderMode.AutoSize = true;
            this.lblRecorderMode.Location = new System.Drawing.Point(19, 30);
            this.lblRecorderMode.Name = "lblRecorderMode";
            this.lblRecorderMode.Size = new System.Drawing.Size(81, 13);
            this.lblRecorderMode.TabIndex = 75;
            this.lblRecorderMode.Text = "Recorder Mode";
            // 
            // cboRecorderMode
            // 
            this.cboRecorderMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboRecorderMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecorderMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboRecorderMode.FormattingEnabled = true;
            this.cboRecorderMode.Location = new System.Drawing.Point(22, 46);
            this.cboRecorderMode.Name = "cboRecorderMode";
            this.cboRecorderMode.Size = new System.Drawing.Size(286, 21);
            this.cboRecorderMode.TabIndex = 1;
            this.cboRecorderMode.SelectedIndexChanged += new System.EventHandler(this.cboRecorderMode_SelectedIndexChanged);
            // 
            // lblAudioSource
            // 
            this.lblAudioSource.AutoSize = true;
            this.lblAudioSource.Location = new System.Drawing.Point(318, 30);
            this.lblAudioSource.Name = "lblAudioSource";
            this.lblAudioSource.Size = new System.Drawing.Size(71, 13);
            this.lblAudioSource.TabIndex = 73;
            this.lblAudioSource.Text = "Audio Source";
            // 
            // cboAudioSource
            // 
            this.cboAudioSource.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboAudioSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAudioSource.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboAudioSource.FormattingEnabled = true;
            this.cboAudioSource.Location = new System.Drawing.Point(321, 46);
            this.cboAudioSource.Name = "cboAudioSource";
            this.cboAudioSource.Size = new System.Drawing.Size(286, 21);
            this.cboAudioSource.TabIndex = 2;
            // 
            // tabPlayer
            // 
            this.tabPlayer.Controls.Add(this.grpVisualization);
            this.tabPlayer.Controls.Add(this.grpDefaultPlayer);
            this.tabPlayer.Controls.Add(this.grpPlayer);
            this.tabPlayer.ImageIndex = 2;
            this.tabPlayer.Location = new System.Drawing.Point(4, 23);
            this.tabPlayer.Name = "tabPlayer";
            this.tabPlayer.Size = new System.Drawing.Size(642, 509);
            this.tabPlayer.TabIndex = 3;
            this.tabPlayer.Text = "Player";
            this.tabPlayer.UseVisualStyleBackColor = true;
            // 
            // grpVisualization
            // 
            this.grpVisualization.Controls.Add(this.txtVisualizationInterval);
            this.grpVisualization.Controls.Add(this.lblVisualizationInterval);
            this.grpVisualization.Controls.Add(this.txtVisualizationBarCount);
            this.grpVisualization.Controls.Add(this.lblVisualizationBarCount);
            this.grpVisualization.Controls.Add(this.txtVisualizationBarSpacing);
            this.grpVisualization.Controls.Add(this.lblVisualizationBarSpacing);
            this.grpVisualization.Controls.Add(this.lblVisualizationColorBase);
            this.grpVisualization.Controls.Add(this.lblVisualizationColorMax);
            this.grpVisualization.Controls.Add(this.lblVisualizationBackColor);
            this.grpVisualization.Controls.Add(this.cmdVisualizationColorMax);
            this.grpVisualization.Controls.Add(this.cmdVisualizationColorBase);
            this.grpVisualization.Controls.Add(this.cmdVisualizationBackColor);
            this.grpVisualization.Location = new System.Drawing.Point(6, 270);
            this.grpVisualization.Name = "grpVisualization";
            this.grpVisualization.Size = new System.Drawing.Size(630, 180);
            this.grpVisualization.TabIndex = 3;
            this.grpVisualization.TabStop = false;
            this.grpVisualization.Text = "Visualization";
            // 
            // txtVisualizationInterval
            // 
            this.txtVisualizationInterval.Location = new System.Drawing.Point(417, 118);
            this.txtVisualizationInterval.Name = "txtVisualizationInterval";
            this.txtVisualizationInterval.Size = new System.Drawing.Size(193, 20);
            this.txtVisualizationInterval.TabIndex = 84;
            this.txtVisualizationInterval.Text = "40";
            this.txtVisualizationInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVisualizationInterval_KeyPress);
            // 
            // lblVisualizationInterval
            // 
            this.lblVisualizationInterval.AutoSize = true;
            this.lblVisualizationInterval.Location = new System.Drawing.Point(414, 102);
            this.lblVisualizationInterval.Name = "lblVisualizationInterval";
            this.lblVisualizationInterval.Size = new System.Drawing.Size(42, 13);
            this.lblVisualizationInterval.TabIndex = 83;
            this.lblVisualizationInterval.Text = "Interval";
            // 
            // txtVisualizationBarCount
            // 
            this.txtVisualizationBarCount.Location = new System.Drawing.Point(218, 118);
            this.txtVisualizationBarCount.Name = "txtVisualizationBarCount";
            this.txtVisualizationBarCount.Size = new System.Drawing.Size(193, 20);
            this.txtVisualizationBarCount.TabIndex = 82;
            this.txtVisualizationBarCount.Text = "50";
            this.txtVisualizationBarCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVisualizationBarCount_KeyPress);
            // 
            // lblVisualizationBarCount
            // 
            this.lblVisualizationBarCount.AutoSize = true;
            this.lblVisualizationBarCount.Location = new System.Drawing.Point(215, 102);
            this.lblVisualizationBarCount.Name = "lblVisualizationBarCount";
            this.lblVisualizationBarCount.Size = new System.Drawing.Size(53, 13);
            this.lblVisualizationBarCount.TabIndex = 81;
            this.lblVisualizationBarCount.Text = "Bar count";
            // 
            // txtVisualizationBarSpacing
            // 
            this.txtVisualizationBarSpacing.Location = new System.Drawing.Point(19, 118);
            this.txtVisualizationBarSpacing.Name = "txtVisualizationBarSpacing";
            this.txtVisualizationBarSpacing.Size = new System.Drawing.Size(193, 20);
            this.txtVisualizationBarSpacing.TabIndex = 80;
            this.txtVisualizationBarSpacing.Text = "2";
            this.txtVisualizationBarSpacing.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVisualizationBarSpacing_KeyPress);
            // 
            // lblVisualizationBarSpacing
            // 
            this.lblVisualizationBarSpacing.AutoSize = true;
            this.lblVisualizationBarSpacing.Location = new System.Drawing.Point(16, 102);
            this.lblVisualizationBarSpacing.Name = "lblVisualizationBarSpacing";
            this.lblVisualizationBarSpacing.Size = new System.Drawing.Size(63, 13);
            this.lblVisualizationBarSpacing.TabIndex = 79;
            this.lblVisualizationBarSpacing.Text = "Bar spacing";
            // 
            // lblVisualizationColorBase
            // 
            this.lblVisualizationColorBase.AutoSize = true;
            this.lblVisualizationColorBase.Location = new System.Drawing.Point(215, 37);
            this.lblVisualizationColorBase.Name = "lblVisualizationColorBase";
            this.lblVisualizationColorBase.Size = new System.Drawing.Size(57, 13);
            this.lblVisualizationColorBase.TabIndex = 78;
            this.lblVisualizationColorBase.Text = "Base color";
            // 
            // lblVisualizationColorMax
            // 
            this.lblVisualizationColorMax.AutoSize = true;
            this.lblVisualizationColorMax.Location = new System.Drawing.Point(414, 37);
            this.lblVisualizationColorMax.Name = "lblVisualizationColorMax";
            this.lblVisualizationColorMax.Size = new System.Drawing.Size(53, 13);
            this.lblVisualizationColorMax.TabIndex = 77;
            this.lblVisualizationColorMax.Text = "Max color";
            // 
            // lblVisualizationBackColor
            // 
            this.lblVisualizationBackColor.AutoSize = true;
            this.lblVisualizationBackColor.Location = new System.Drawing.Point(16, 37);
            this.lblVisualizationBackColor.Name = "lblVisualizationBackColor";
            this.lblVisualizationBackColor.Size = new System.Drawing.Size(91, 13);
            this.lblVisualizationBackColor.TabIndex = 76;
            this.lblVisualizationBackColor.Text = "Background color";
            // 
            // cmdVisualizationColorMax
            // 
            this.cmdVisualizationColorMax.BackColor = System.Drawing.Color.Red;
            this.cmdVisualizationColorMax.Location = new System.Drawing.Point(417, 53);
            this.cmdVisualizationColorMax.Name = "cmdVisualizationColorMax";
            this.cmdVisualizationColorMax.Size = new System.Drawing.Size(193, 23);
            this.cmdVisualizationColorMax.TabIndex = 2;
            this.cmdVisualizationColorMax.UseVisualStyleBackColor = false;
            this.cmdVisualizationColorMax.Click += new System.EventHandler(this.cmdVisualizationColorMax_Click);
            // 
            // cmdVisualizationColorBase
            // 
            this.cmdVisualizationColorBase.BackColor = System.Drawing.Color.Green;
            this.cmdVisualizationColorBase.Location = new System.Drawing.Point(218, 53);
            this.cmdVisualizationColorBase.Name = "cmdVisualizationColorBase";
            this.cmdVisualizationColorBase.Size = new System.Drawing.Size(193, 23);
            this.cmdVisualizationColorBase.TabIndex = 1;
            this.cmdVisualizationColorBase.UseVisualStyleBackColor = false;
            this.cmdVisualizationColorBase.Click += new System.EventHandler(this.cmdVisualizationColorBase_Click);
            // 
            // cmdVisualizationBackColor
            // 
            this.cmdVisualizationBackColor.BackColor = System.Drawing.Color.Black;
            this.cmdVisualizationBackColor.Location = new System.Drawing.Point(19, 53);
            this.cmdVisualizationBackColor.Name = "cmdVisualizationBackColor";
            this.cmdVisualizationBackColor.Size = new System.Drawing.Size(193, 23);
            this.cmdVisualizationBackColor.TabIndex = 0;
            this.cmdVisualizationBackColor.UseVisualStyleBackColor = false;
            this.cmdVisualizationBackColor.Click += new System.EventHandler(this.cmdVisualizationBackColor_Click);
            // 
            // grpDefaultPlayer
            // 
            this.grpDefaultPlayer.Controls.Add(this.cboDefaultPlayer);
            this.grpDefaultPlayer.Location = new System.Drawing.Point(6, 6);
            this.grpDefaultPlayer.Name = "grpDefaultPlayer";
            this.grpDefaultPlayer.Size = new System.Drawing.Size(633, 96);
            this.grpDefaultPlayer.TabIndex = 2;
            this.grpDefaultPlayer.TabStop = false;
            this.grpDefaultPlayer.Text = "Default Player";
            // 
            // cboDefaultPlayer
            // 
            this.cboDefaultPlayer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboDefaultPlayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultPlayer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboDefaultPlayer.FormattingEnabled = true;
            this.cboDefaultPlayer.Items.AddRange(new object[] {
            "Use the local player of the program",
            "Use the default player of windows"});
            this.cboDefaultPlayer.Location = new System.Drawing.Point(16, 46);
            this.cboDefaultPlayer.Name = "cboDefaultPlayer";
            this.cboDefaultPlayer.Size = new System.Drawing.Size(599, 21);
            this.cboDefaultPlayer.TabIndex = 1;
            // 
            // grpPlayer
            // 
            this.grpPlayer.Controls.Add(this.lblPlayerMode);
            this.grpPlayer.Controls.Add(this.cboPlayerMode);
            this.grpPlayer.Controls.Add(this.lblDecodeMode);
            this.grpPlayer.Controls.Add(this.cboPlayerDecodeMode);
            this.grpPlayer.Controls.Add(this.lblAudioDevice);
            this.grpPlayer.Controls.Add(this.cboPlayerAudioDevice);
            this.grpPlayer.Controls.Add(this.cboPlayerChannels);
            this.grpPlayer.Controls.Add(this.label2);
            this.grpPlayer.Controls.Add(this.label3);
            this.grpPlayer.Controls.Add(this.cboPlayerBits);
            this.grpPlayer.Controls.Add(this.label4);
            this.grpPlayer.Controls.Add(this.cboPlayerSamplerate);
            this.grpPlayer.Location = new System.Drawing.Point(6, 108);
            this.grpPlayer.Name = "grpPlayer";
            this.grpPlayer.Size = new System.Drawing.Size(630, 156);
            this.grpPlayer.TabIndex = 0;
            this.grpPlayer.TabStop = false;
            this.grpPlayer.Text = "Local Player";
            // 
            // lblPlayerMode
            // 
            this.lblPlayerMode.AutoSize = true;
            this.lblPlayerMode.Location = new System.Drawing.Point(13, 30);
            this.lblPlayerMode.Name = "lblPlayerMode";
            this.lblPlayerMode.Size = new System.Drawing.Size(66, 13);
            this.lblPlayerMode.TabIndex = 71;
            this.lblPlayerMode.Text = "Player Mode";
            // 
            // cboPlayerMode
            // 
            this.cboPlayerMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboPlayerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlayerMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboPlayerMode.FormattingEnabled = true;
            this.cboPlayerMode.Location = new System.Drawing.Point(16, 46);
            this.cboPlayerMode.Name = "cboPlayerMode";
            this.cboPlayerMode.Size = new System.Drawing.Size(308, 21);
            this.cboPlayerMode.TabIndex = 70;
            this.cboPlayerMode.SelectedIndexChanged += new System.EventHandler(this.cboPlayerMode_SelectedIndexChanged);
            // 
            // lblDecodeMode
            // 
            this.lblDecodeMode.AutoSize = true;
            this.lblDecodeMode.Location = new System.Drawing.Point(327, 30);
            this.lblDecodeMode.Name = "lblDecodeMode";
            this.lblDecodeMode.Size = new System.Drawing.Size(75, 13);
            this.lblDecodeMode.TabIndex = 75;
            this.lblDecodeMode.Text = "Decode Mode";
            // 
            // cboPlayerDecodeMode
            // 
            this.cboPlayerDecodeMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboPlayerDecodeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlayerDecodeMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboPlayerDecodeMode.FormattingEnabled = true;
            this.cboPlayerDecodeMode.Location = new System.Drawing.Point(330, 46);
            this.cboPlayerDecodeMode.Name = "cboPlayerDecodeMode";
            this.cboPlayerDecodeMode.Size = new System.Drawing.Size(285, 21);
            this.cboPlayerDecodeMode.TabIndex = 74;
            // 
            // lblAudioDevice
            // 
            this.lblAudioDevice.AutoSize = true;
            this.lblAudioDevice.Location = new System.Drawing.Point(13, 92);
            this.lblAudioDevice.Name = "lblAudioDevice";
            this.lblAudioDevice.Size = new System.Drawing.Size(71, 13);
            this.lblAudioDevice.TabIndex = 73;
            this.lblAudioDevice.Text = "Audio Device";
            // 
            // cboPlayerAudioDevice
            // 
            this.cboPlayerAudioDevice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboPlayerAudioDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlayerAudioDevice.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboPlayerAudioDevice.FormattingEnabled = true;
            this.cboPlayerAudioDevice.Location = new System.Drawing.Point(16, 108);
            this.cboPlayerAudioDevice.Name = "cboPlayerAudioDevice";
            this.cboPlayerAudioDevice.Size = new System.Drawing.Size(308, 21);
            this.cboPlayerAudioDevice.TabIndex = 72;
            // 
            // cboPlayerChannels
            // 
            this.cboPlayerChannels.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboPlayerChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlayerChannels.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboPlayerChannels.FormattingEnabled = true;
            this.cboPlayerChannels.Location = new System.Drawing.Point(524, 108);
            this.cboPlayerChannels.Name = "cboPlayerChannels";
            this.cboPlayerChannels.Size = new System.Drawing.Size(91, 21);
            this.cboPlayerChannels.TabIndex = 69;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(521, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 68;
            this.label2.Text = "Channels";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(424, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 67;
            this.label3.Text = "Bit depth";
            // 
            // cboPlayerBits
            // 
            this.cboPlayerBits.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboPlayerBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlayerBits.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboPlayerBits.FormattingEnabled = true;
            this.cboPlayerBits.Location = new System.Drawing.Point(427, 108);
            this.cboPlayerBits.Name = "cboPlayerBits";
            this.cboPlayerBits.Size = new System.Drawing.Size(91, 21);
            this.cboPlayerBits.TabIndex = 66;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(327, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 65;
            this.label4.Text = "Samplerate";
            // 
            // cboPlayerSamplerate
            // 
            this.cboPlayerSamplerate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cboPlayerSamplerate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlayerSamplerate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboPlayerSamplerate.FormattingEnabled = true;
            this.cboPlayerSamplerate.Location = new System.Drawing.Point(330, 108);
            this.cboPlayerSamplerate.Name = "cboPlayerSamplerate";
            this.cboPlayerSamplerate.Size = new System.Drawing.Size(91, 21);
            this.cboPlayerSamplerate.TabIndex = 64;
            // 
            // tabEvents
            // 
            this.tabEvents.Controls.Add(this.grpEventWhenFinished);
            this.tabEvents.Controls.Add(this.grpEventWhenStart);
            this.tabEvents.ImageIndex = 4;
            this.tabEvents.Location = new System.Drawing.Point(4, 23);
            this.tabEvents.Name = "tabEvents";
            this.tabEvents.Size = new System.Drawing.Size(642, 509);
            this.tabEvents.TabIndex = 4;
            this.tabEvents.Text = "Events";
            this.tabEvents.UseVisualStyleBackColor = true;
            // 
            // grpEventWhenFinished
            // 
            this.grpEventWhenFinished.Controls.Add(this.chkEventWhenFinished);
            this.grpEventWhenFinished.Controls.Add(this.cmdEventWhenFinishedTest);
            this.grpEventWhenFinished.Controls.Add(this.cmdEventWhenFinishedSelect);
            this.grpEventWhenFinished.Controls.Add(this.txtEventWhenFinishedCommand);
            this.grpEventWhenFinished.Location = new System.Drawing.Point(6, 167);
            this.grpEventWhenFinished.Name = "grpEventWhenFinished";
            this.grpEventWhenFinished.Size = new System.Drawing.Size(633, 155);
            this.grpEventWhenFinished.TabIndex = 6;
            this.grpEventWhenFinished.TabStop = false;
            this.grpEventWhenFinished.Text = "When Done";
            // 
            // chkEventWhenFinished
            // 
            this.chkEventWhenFinished.AutoSize = true;
            this.chkEventWhenFinished.Location = new System.Drawing.Point(21, 28);
            this.chkEventWhenFinished.Name = "chkEventWhenFinished";
            this.chkEventWhenFinished.Size = new System.Drawing.Size(280, 17);
            this.chkEventWhenFinished.TabIndex = 86;
            this.chkEventWhenFinished.Text = "Run external program when the operation has finished";
            this.chkEventWhenFinished.UseVisualStyleBackColor = true;
            // 
            // cmdEventWhenFinishedTest
            // 
            this.cmdEventWhenFinishedTest.Location = new System.Drawing.Point(539, 121);
            this.cmdEventWhenFinishedTest.Name = "cmdEventWhenFinishedTest";
            this.cmdEventWhenFinishedTest.Size = new System.Drawing.Size(75, 23);
            this.cmdEventWhenFinishedTest.TabIndex = 48;
            this.cmdEventWhenFinishedTest.Text = "Test";
            this.cmdEventWhenFinishedTest.UseVisualStyleBackColor = true;
            this.cmdEventWhenFinishedTest.Click += new System.EventHandler(this.cmdEventWhenFinishedTest_Click);
            // 
            // cmdEventWhenFinishedSelect
            // 
            this.cmdEventWhenFinishedSelect.Location = new System.Drawing.Point(458, 121);
            this.cmdEventWhenFinishedSelect.Name = "cmdEventWhenFinishedSelect";
            this.cmdEventWhenFinishedSelect.Size = new System.Drawing.Size(75, 23);
            this.cmdEventWhenFinishedSelect.TabIndex = 47;
            this.cmdEventWhenFinishedSelect.Text = "Select";
            this.cmdEventWhenFinishedSelect.UseVisualStyleBackColor = true;
            this.cmdEventWhenFinishedSelect.Click += new System.EventHandler(this.cmdEventWhenFinishedSelect_Click);
            // 
            // txtEventWhenFinishedCommand
            // 
            this.txtEventWhenFinishedCommand.Location = new System.Drawing.Point(21, 60);
            this.txtEventWhenFinishedCommand.Multiline = true;
            this.txtEventWhenFinishedCommand.Name = "txtEventWhenFinishedCommand";
            this.txtEventWhenFinishedCommand.Size = new System.Drawing.Size(593, 55);
            this.txtEventWhenFinishedCommand.TabIndex = 1;
            // 
            // grpEventWhenStart
            // 
            this.grpEventWhenStart.Controls.Add(this.chkEventWhenStart);
            this.grpEventWhenStart.Controls.Add(this.cmdEventWhenStartTest);
            this.grpEventWhenStart.Controls.Add(this.cmdEventWhenStartSelect);
            this.grpEventWhenStart.Controls.Add(this.txtEventWhenStartCommand);
            this.grpEventWhenStart.Location = new System.Drawing.Point(6, 6);
            this.grpEventWhenStart.Name = "grpEventWhenStart";
            this.grpEventWhenStart.Size = new System.Drawing.Size(633, 155);
            this.grpEventWhenStart.TabIndex = 5;
            this.grpEventWhenStart.TabStop = false;
            this.grpEventWhenStart.Text = "When Start";
            // 
            // chkEventWhenStart
            // 
            this.chkEventWhenStart.AutoSize = true;
            this.chkEventWhenStart.Location = new System.Drawing.Point(21, 31);
            this.chkEventWhenStart.Name = "chkEventWhenStart";
            this.chkEventWhenStart.Size = new System.Drawing.Size(276, 17);
            this.chkEventWhenStart.TabIndex = 85;
            this.chkEventWhenStart.Text = "Run external program when the operation has started";
            this.chkEventWhenStart.UseVisualStyleBackColor = true;
            // 
            // cmdEventWhenStartTest
            // 
            this.cmdEventWhenStartTest.Location = new System.Drawing.Point(539, 127);
            this.cmdEventWhenStartTest.Name = "cmdEventWhenStartTest";
            this.cmdEventWhenStartTest.Size = new System.Drawing.Size(75, 23);
            this.cmdEventWhenStartTest.TabIndex = 46;
            this.cmdEventWhenStartTest.Text = "Test";
            this.cmdEventWhenStartTest.UseVisualStyleBackColor = true;
            this.cmdEventWhenStartTest.Click += new System.EventHandler(this.cmdEventWhenStartTest_Click);
            // 
            // cmdEventWhenStartSelect
            // 
            this.cmdEventWhenStartSelect.Location = new System.Drawing.Point(458, 127);
            this.cmdEventWhenStartSelect.Name = "cmdEventWhenStartSelect";
            this.cmdEventWhenStartSelect.Size = new System.Drawing.Size(75, 23);
            this.cmdEventWhenStartSelect.TabIndex = 45;
            this.cmdEventWhenStartSelect.Text = "Select";
            this.cmdEventWhenStartSelect.UseVisualStyleBackColor = true;
            this.cmdEventWhenStartSelect.Click += new System.EventHandler(this.cmdEventWhenStartSelect_Click);
            // 
            // txtEventWhenStartCommand
            // 
            this.txtEventWhenStartCommand.Location = new System.Drawing.Point(21, 66);
            this.txtEventWhenStartCommand.Multiline = true;
            this.txtEventWhenStartCommand.Name = "txtEventWhenStartCommand";
            this.txtEventWhenStartCommand.Size = new System.Drawing.Size(593, 55);
            this.txtEventWhenStartCommand.TabIndex = 0;
            // 
            // tabID3Tags
            // 
            this.tabID3Tags.Controls.Add(this.grpID3Tags);
            this.tabID3Tags.ImageIndex = 1;
            this.tabID3Tags.Location = new System.Drawing.Point(4, 23);
            this.tabID3Tags.Name = "tabID3Tags";
            this.tabID3Tags.Padding = new System.Windows.Forms.Padding(3);
            this.tabID3Tags.Size = new System.Drawing.Size(642, 509);
            this.tabID3Tags.TabIndex = 1;
            this.tabID3Tags.Text = "ID3 Tags";
            this.tabID3Tags.UseVisualStyleBackColor = true;
            // 
            // grpID3Tags
            // 
            this.grpID3Tags.Controls.Add(this.lblArtist);
            this.grpID3Tags.Controls.Add(this.txtTagArtist);
            this.grpID3Tags.Controls.Add(this.lblTagTrackNum);
            this.grpID3Tags.Controls.Add(this.txtTagTrackNum);
            this.grpID3Tags.Controls.Add(this.lblTagCopyright);
            this.grpID3Tags.Controls.Add(this.txtTagCopyright);
            this.grpID3Tags.Controls.Add(this.lblTagAlbum);
            this.grpID3Tags.Controls.Add(this.txtTagAlbum);
            this.grpID3Tags.Controls.Add(this.lblTagComment);
            this.grpID3Tags.Controls.Add(this.txtTagComment);
            this.grpID3Tags.Controls.Add(this.lblTagYear);
            this.grpID3Tags.Controls.Add(this.txtTagYear);
            this.grpID3Tags.Controls.Add(this.lblTagTitle);
            this.grpID3Tags.Controls.Add(this.txtTagTitle);
            this.grpID3Tags.Location = new System.Drawing.Point(6, 6);
            this.grpID3Tags.Name = "grpID3Tags";
            this.grpID3Tags.Size = new System.Drawing.Size(630, 498);
            this.grpID3Tags.TabIndex = 0;
            this.grpID3Tags.TabStop = false;
            this.grpID3Tags.Text = "ID3 Tags";
            // 
            // lblArtist
            // 
            this.lblArtist.AutoSize = true;
            this.lblArtist.Location = new System.Drawing.Point(14, 171);
            this.lblArtist.Name = "lblArtist";
            this.lblArtist.Size = new System.Drawing.Size(30, 13);
            this.lblArtist.TabIndex = 101;
            this.lblArtist.Text = "Artist";
            // 
            // txtTagArtist
            // 
            this.txtTagArtist.Location = new System.Drawing.Point(17, 187);
            this.txtTagArtist.Name = "txtTagArtist";
            this.txtTagArtist.Size = new System.Drawing.Size(481, 20);
            this.txtTagArtist.TabIndex = 100;
            // 
            // lblTagTrackNum
            // 
            this.lblTagTrackNum.AutoSize = true;
            this.lblTagTrackNum.Location = new System.Drawing.Point(14, 69);
            this.lblTagTrackNum.Name = "lblTagTrackNum";
            this.lblTagTrackNum.Size = new System.Drawing.Size(42, 13);
            this.lblTagTrackNum.TabIndex = 99;
            this.lblTagTrackNum.Text = "Track#";
            // 
            // txtTagTrackNum
            // 
            this.txtTagTrackNum.Location = new System.Drawing.Point(17, 85);
            this.txtTagTrackNum.Name = "txtTagTrackNum";
            this.txtTagTrackNum.Size = new System.Drawing.Size(481, 20);
            this.txtTagTrackNum.TabIndex = 90;
            // 
            // lblTagCopyright
            // 
            this.lblTagCopyright.AutoSize = true;
            this.lblTagCopyright.Location = new System.Drawing.Point(14, 275);
            this.lblTagCopyright.Name = "lblTagCopyright";
            this.lblTagCopyright.Size = new System.Drawing.Size(51, 13);
            this.lblTagCopyright.TabIndex = 98;
            this.lblTagCopyright.Text = "Copyright";
            // 
            // txtTagCopyright
            // 
            this.txtTagCopyright.Location = new System.Drawing.Point(17, 291);
            this.txtTagCopyright.Name = "txtTagCopyright";
            this.txtTagCopyright.Size = new System.Drawing.Size(481, 20);
            this.txtTagCopyright.TabIndex = 93;
            // 
            // lblTagAlbum
            // 
            this.lblTagAlbum.AutoSize = true;
            this.lblTagAlbum.Location = new System.Drawing.Point(14, 120);
            this.lblTagAlbum.Name = "lblTagAlbum";
            this.lblTagAlbum.Size = new System.Drawing.Size(36, 13);
            this.lblTagAlbum.TabIndex = 97;
            this.lblTagAlbum.Text = "Album";
            // 
            // txtTagAlbum
            // 
            this.txtTagAlbum.Location = new System.Drawing.Point(17, 136);
            this.txtTagAlbum.Name = "txtTagAlbum";
            this.txtTagAlbum.Size = new System.Drawing.Size(481, 20);
            this.txtTagAlbum.TabIndex = 91;
            // 
            // lblTagComment
            // 
            this.lblTagComment.AutoSize = true;
            this.lblTagComment.Location = new System.Drawing.Point(14, 332);
            this.lblTagComment.Name = "lblTagComment";
            this.lblTagComment.Size = new System.Drawing.Size(51, 13);
            this.lblTagComment.TabIndex = 96;
            this.lblTagComment.Text = "Comment";
            // 
            // txtTagComment
            // 
            this.txtTagComment.Location = new System.Drawing.Point(17, 348);
            this.txtTagComment.Multiline = true;
            this.txtTagComment.Name = "txtTagComment";
            this.txtTagComment.Size = new System.Drawing.Size(481, 61);
            this.txtTagComment.TabIndex = 89;
            // 
            // lblTagYear
            // 
            this.lblTagYear.AutoSize = true;
            this.lblTagYear.Location = new System.Drawing.Point(14, 222);
            this.lblTagYear.Name = "lblTagYear";
            this.lblTagYear.Size = new System.Drawing.Size(29, 13);
            this.lblTagYear.TabIndex = 95;
            this.lblTagYear.Text = "Year";
            // 
            // txtTagYear
            // 
            this.txtTagYear.Location = new System.Drawing.Point(17, 238);
            this.txtTagYear.Name = "txtTagYear";
            this.txtTagYear.Size = new System.Drawing.Size(481, 20);
            this.txtTagYear.TabIndex = 92;
            // 
            // lblTagTitle
            // 
            this.lblTagTitle.AutoSize = true;
            this.lblTagTitle.Location = new System.Drawing.Point(12, 21);
            this.lblTagTitle.Name = "lblTagTitle";
            this.lblTagTitle.Size = new System.Drawing.Size(27, 13);
            this.lblTagTitle.TabIndex = 94;
            this.lblTagTitle.Text = "Title";
            // 
            // txtTagTitle
            // 
            this.txtTagTitle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtTagTitle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtTagTitle.Location = new System.Drawing.Point(15, 37);
            this.txtTagTitle.Name = "txtTagTitle";
            this.txtTagTitle.Size = new System.Drawing.Size(483, 20);
            this.txtTagTitle.TabIndex = 88;
            // 
            // tabLog
            // 
            this.tabLog.Controls.Add(this.grpLog);
            this.tabLog.ImageIndex = 5;
            this.tabLog.Location = new System.Drawing.Point(4, 23);
            this.tabLog.Name = "tabLog";
            this.tabLog.Size = new System.Drawing.Size(642, 509);
            this.tabLog.TabIndex = 5;
            this.tabLog.Text = "Log";
            this.tabLog.UseVisualStyleBackColor = true;
            // 
            // grpLog
            // 
            this.grpLog.Controls.Add(this.chkSaveToLog);
            this.grpLog.Controls.Add(this.cmdSaveToLogOpen);
            this.grpLog.Controls.Add(this.cmdSaveToLogSelect);
            this.grpLog.Controls.Add(this.txtSaveToLogPath);
            this.grpLog.Location = new System.Drawing.Point(6, 6);
            this.grpLog.Name = "grpLog";
            this.grpLog.Size = new System.Drawing.Size(633, 187);
            this.grpLog.TabIndex = 5;
            this.grpLog.TabStop = false;
            this.grpLog.Text = "Program Log";
            // 
            // chkSaveToLog
            // 
            this.chkSaveToLog.AutoSize = true;
            this.chkSaveToLog.Location = new System.Drawing.Point(21, 28);
            this.chkSaveToLog.Name = "chkSaveToLog";
            this.chkSaveToLog.Size = new System.Drawing.Size(204, 17);
            this.chkSaveToLog.TabIndex = 84;
            this.chkSaveToLog.Text = "Save the program activities to log files";
            this.chkSaveToLog.UseVisualStyleBackColor = true;
            this.chkSaveToLog.CheckedChanged += new System.EventHandler(this.chkSaveToLog_CheckedChanged);
            // 
            // cmdSaveToLogOpen
            // 
            this.cmdSaveToLogOpen.Location = new System.Drawing.Point(503, 138);
            this.cmdSaveToLogOpen.Name = "cmdSaveToLogOpen";
            this.cmdSaveToLogOpen.Size = new System.Drawing.Size(111, 23);
            this.cmdSaveToLogOpen.TabIndex = 46;
            this.cmdSaveToLogOpen.Text = "Open Destination";
            this.cmdSaveToLogOpen.UseVisualStyleBackColor = true;
            this.cmdSaveToLogOpen.Click += new System.EventHandler(this.cmdOpenDestinationPath_Click);
            // 
            // cmdSaveToLogSelect
            // 
            this.cmdSaveToLogSelect.Location = new System.Drawing.Point(422, 138);
            this.cmdSaveToLogSelect.Name = "cmdSaveToLogSelect";
            this.cmdSaveToLogSelect.Size = new System.Drawing.Size(75, 23);
            this.cmdSaveToLogSelect.TabIndex = 45;
            this.cmdSaveToLogSelect.Text = "Select";
            this.cmdSaveToLogSelect.UseVisualStyleBackColor = true;
            this.cmdSaveToLogSelect.Click += new System.EventHandler(this.cmdSelectPath_Click);
            // 
            // txtSaveToLogPath
            // 
            this.txtSaveToLogPath.Location = new System.Drawing.Point(21, 64);
            this.txtSaveToLogPath.Multiline = true;
            this.txtSaveToLogPath.Name = "txtSaveToLogPath";
            this.txtSaveToLogPath.Size = new System.Drawing.Size(593, 68);
            this.txtSaveToLogPath.TabIndex = 0;
            // 
            // tabView
            // 
            this.tabView.Controls.Add(this.grpView);
            this.tabView.ImageIndex = 3;
            this.tabView.Location = new System.Drawing.Point(4, 23);
            this.tabView.Name = "tabView";
            this.tabView.Size = new System.Drawing.Size(642, 509);
            this.tabView.TabIndex = 7;
            this.tabView.Text = "View";
            this.tabView.UseVisualStyleBackColor = true;
            // 
            // grpView
            // 
            this.grpView.Controls.Add(this.txtTitleText);
            this.grpView.Controls.Add(this.lblTitleText);
            this.grpView.Controls.Add(this.lblTitleTextColor);
            this.grpView.Controls.Add(this.lblProgramBackgroundColor);
            this.grpView.Controls.Add(this.lblTitleBackgroundColor);
            this.grpView.Controls.Add(this.cmdProgramBackgroundColor);
            this.grpView.Controls.Add(this.cmdTitleTextColor);
            this.grpView.Controls.Add(this.cmdTitleBackgroundColor);
            this.grpView.Location = new System.Drawing.Point(6, 6);
            this.grpView.Name = "grpView";
            this.grpView.Size = new System.Drawing.Size(630, 294);
            this.grpView.TabIndex = 5;
            this.grpView.TabStop = false;
            this.grpView.Text = "View";
            // 
            // txtTitleText
            // 
            this.txtTitleText.Enabled = false;
            this.txtTitleText.Location = new System.Drawing.Point(21, 44);
            this.txtTitleText.Name = "txtTitleText";
            this.txtTitleText.Size = new System.Drawing.Size(591, 20);
            this.txtTitleText.TabIndex = 80;
            // 
            // lblTitleText
            // 
            this.lblTitleText.AutoSize = true;
            this.lblTitleText.Location = new System.Drawing.Point(18, 28);
            this.lblTitleText.Name = "lblTitleText";
            this.lblTitleText.Size = new System.Drawing.Size(51, 13);
            this.lblTitleText.TabIndex = 79;
            this.lblTitleText.Text = "Title Text";
            // 
            // lblTitleTextColor
            // 
            this.lblTitleTextColor.AutoSize = true;
            this.lblTitleTextColor.Location = new System.Drawing.Point(18, 153);
            this.lblTitleTextColor.Name = "lblTitleTextColor";
            this.lblTitleTextColor.Size = new System.Drawing.Size(73, 13);
            this.lblTitleTextColor.TabIndex = 78;
            this.lblTitleTextColor.Text = "Title text color";
            // 
            // lblProgramBackgroundColor
            // 
            this.lblProgramBackgroundColor.AutoSize = true;
            this.lblProgramBackgroundColor.Location = new System.Drawing.Point(18, 206);
            this.lblProgramBackgroundColor.Name = "lblProgramBackgroundColor";
            this.lblProgramBackgroundColor.Size = new System.Drawing.Size(132, 13);
            this.lblProgramBackgroundColor.TabIndex = 77;
            this.lblProgramBackgroundColor.Text = "Program background color";
            // 
            // lblTitleBackgroundColor
            // 
            this.lblTitleBackgroundColor.AutoSize = true;
            this.lblTitleBackgroundColor.Location = new System.Drawing.Point(18, 105);
            this.lblTitleBackgroundColor.Name = "lblTitleBackgroundColor";
            this.lblTitleBackgroundColor.Size = new System.Drawing.Size(113, 13);
            this.lblTitleBackgroundColor.TabIndex = 76;
            this.lblTitleBackgroundColor.Text = "Title background color";
            // 
            // cmdProgramBackgroundColor
            // 
            this.cmdProgramBackgroundColor.BackColor = System.Drawing.SystemColors.Control;
            this.cmdProgramBackgroundColor.Location = new System.Drawing.Point(21, 222);
            this.cmdProgramBackgroundColor.Name = "cmdProgramBackgroundColor";
            this.cmdProgramBackgroundColor.Size = new System.Drawing.Size(591, 23);
            this.cmdProgramBackgroundColor.TabIndex = 2;
            this.cmdProgramBackgroundColor.UseVisualStyleBackColor = false;
            this.cmdProgramBackgroundColor.Click += new System.EventHandler(this.cmdProgramBackgroundColor_Click);
            // 
            // cmdTitleTextColor
            // 
            this.cmdTitleTextColor.BackColor = System.Drawing.Color.White;
            this.cmdTitleTextColor.Location = new System.Drawing.Point(21, 169);
            this.cmdTitleTextColor.Name = "cmdTitleTextColor";
            this.cmdTitleTextColor.Size = new System.Drawing.Size(591, 23);
            this.cmdTitleTextColor.TabIndex = 1;
            this.cmdTitleTextColor.UseVisualStyleBackColor = false;
            this.cmdTitleTextColor.Click += new System.EventHandler(this.cmdTitleTextColor_Click);
            // 
            // cmdTitleBackgroundColor
            // 
            this.cmdTitleBackgroundColor.BackColor = System.Drawing.Color.Green;
            this.cmdTitleBackgroundColor.Location = new System.Drawing.Point(21, 121);
            this.cmdTitleBackgroundColor.Name = "cmdTitleBackgroundColor";
            this.cmdTitleBackgroundColor.Size = new System.Drawing.Size(591, 23);
            this.cmdTitleBackgroundColor.TabIndex = 0;
            this.cmdTitleBackgroundColor.UseVisualStyleBackColor = false;
            this.cmdTitleBackgroundColor.Click += new System.EventHandler(this.cmdTitleBackgroundColor_Click);
            // 
            // tabAdvanced
            // 
            this.tabAdvanced.Controls.Add(this.grpAdvanced);
            this.tabAdvanced.Controls.Add(this.grpRecorder);
            this.tabAdvanced.ImageIndex = 7;
            this.tabAdvanced.Location = new System.Drawing.Point(4, 23);
            this.tabAdvanced.Name = "tabAdvanced";
            this.tabAdvanced.Size = new System.Drawing.Size(642, 509);
            this.tabAdvanced.TabIndex = 2;
            this.tabAdvanced.Text = "Advanced";
            this.tabAdvanced.UseVisualStyleBackColor = true;
            // 
            // grpAdvanced
            // 
            this.grpAdvanced.Controls.Add(this.chkAddWavExtToAcm);
            this.grpAdvanced.Controls.Add(this.chkWarnWhenClearItems);
            this.grpAdvanced.Controls.Add(this.chkWarnWhenRemoveItems);
            this.grpAdvanced.Location = new System.Drawing.Point(6, 216);
            this.grpAdvanced.Name = "grpAdvanced";
            this.grpAdvanced.Size = new System.Drawing.Size(630, 173);
            this.grpAdvanced.TabIndex = 6;
            this.grpAdvanced.TabStop = false;
            this.grpAdvanced.Text = "Advanced";
            // 
            // chkAddWavExtToAcm
            // 
            this.chkAddWavExtToAcm.AutoSize = true;
            this.chkAddWavExtToAcm.Location = new System.Drawing.Point(21, 77);
            this.chkAddWavExtToAcm.Name = "chkAddWavExtToAcm";
            this.chkAddWavExtToAcm.Size = new System.Drawing.Size(180, 17);
            this.chkAddWavExtToAcm.TabIndex = 87;
            this.chkAddWavExtToAcm.Text = "Add WAV extension to ACM files";
            this.chkAddWavExtToAcm.UseVisualStyleBackColor = true;
            // 
            // chkWarnWhenClearItems
            // 
            this.chkWarnWhenClearItems.AutoSize = true;
            this.chkWarnWhenClearItems.Location = new System.Drawing.Point(21, 54);
            this.chkWarnWhenClearItems.Name = "chkWarnWhenClearItems";
            this.chkWarnWhenClearItems.Size = new System.Drawing.Size(243, 17);
            this.chkWarnWhenClearItems.TabIndex = 86;
            this.chkWarnWhenClearItems.Text = "Warn me before clearing the items from the list";
            this.chkWarnWhenClearItems.UseVisualStyleBackColor = true;
            // 
            // chkWarnWhenRemoveItems
            // 
            this.chkWarnWhenRemoveItems.AutoSize = true;
            this.chkWarnWhenRemoveItems.Location = new System.Drawing.Point(21, 31);
            this.chkWarnWhenRemoveItems.Name = "chkWarnWhenRemoveItems";
            this.chkWarnWhenRemoveItems.Size = new System.Drawing.Size(292, 17);
            this.chkWarnWhenRemoveItems.TabIndex = 85;
            this.chkWarnWhenRemoveItems.Text = "Warn me before removing the selected items from the list";
            this.chkWarnWhenRemoveItems.UseVisualStyleBackColor = true;
            // 
            // grpRecorder
            // 
            this.grpRecorder.Controls.Add(this.lblStopWhenSilenceVal);
            this.grpRecorder.Controls.Add(this.lblStopWhenSilenceSeconds);
            this.grpRecorder.Controls.Add(this.lblStartWhenNoiseVal);
            this.grpRecorder.Controls.Add(this.txtStopWhenSilenceVal);
            this.grpRecorder.Controls.Add(this.txtStopWhenSilenceSeconds);
            this.grpRecorder.Controls.Add(this.chkStopWhenSilence);
            this.grpRecorder.Controls.Add(this.txtStartWhenNoiseVal);
            this.grpRecorder.Controls.Add(this.chkStartWhenNoise);
            this.grpRecorder.Location = new System.Drawing.Point(6, 6);
            this.grpRecorder.Name = "grpRecorder";
            this.grpRecorder.Size = new System.Drawing.Size(630, 204);
            this.grpRecorder.TabIndex = 1;
            this.grpRecorder.TabStop = false;
            this.grpRecorder.Text = "Recorder";
            // 
            // lblStopWhenSilenceVal
            // 
            this.lblStopWhenSilenceVal.AutoSize = true;
            this.lblStopWhenSilenceVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblStopWhenSilenceVal.Location = new System.Drawing.Point(17, 132);
            this.lblStopWhenSilenceVal.Name = "lblStopWhenSilenceVal";
            this.lblStopWhenSilenceVal.Size = new System.Drawing.Size(70, 12);
            this.lblStopWhenSilenceVal.TabIndex = 90;
            this.lblStopWhenSilenceVal.Text = "Max Meter Val:";
            // 
            // lblStopWhenSilenceSeconds
            // 
            this.lblStopWhenSilenceSeconds.AutoSize = true;
            this.lblStopWhenSilenceSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblStopWhenSilenceSeconds.Location = new System.Drawing.Point(17, 161);
            this.lblStopWhenSilenceSeconds.Name = "lblStopWhenSilenceSeconds";
            this.lblStopWhenSilenceSeconds.Size = new System.Drawing.Size(76, 12);
            this.lblStopWhenSilenceSeconds.TabIndex = 89;
            this.lblStopWhenSilenceSeconds.Text = "Silence Seconds:";
            // 
            // lblStartWhenNoiseVal
            // 
            this.lblStartWhenNoiseVal.AutoSize = true;
            this.lblStartWhenNoiseVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblStartWhenNoiseVal.Location = new System.Drawing.Point(17, 63);
            this.lblStartWhenNoiseVal.Name = "lblStartWhenNoiseVal";
            this.lblStartWhenNoiseVal.Size = new System.Drawing.Size(67, 12);
            this.lblStartWhenNoiseVal.TabIndex = 88;
            this.lblStartWhenNoiseVal.Text = "Min Meter Val:";
            // 
            // txtStopWhenSilenceVal
            // 
            this.txtStopWhenSilenceVal.Location = new System.Drawing.Point(95, 128);
            this.txtStopWhenSilenceVal.Name = "txtStopWhenSilenceVal";
            this.txtStopWhenSilenceVal.Size = new System.Drawing.Size(61, 20);
            this.txtStopWhenSilenceVal.TabIndex = 87;
            this.txtStopWhenSilenceVal.Text = "1";
            this.txtStopWhenSilenceVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStopWhenSilenceVal_KeyPress);
            // 
            // txtStopWhenSilenceSeconds
            // 
            this.txtStopWhenSilenceSeconds.Location = new System.Drawing.Point(95, 157);
            this.txtStopWhenSilenceSeconds.Name = "txtStopWhenSilenceSeconds";
            this.txtStopWhenSilenceSeconds.Size = new System.Drawing.Size(61, 20);
            this.txtStopWhenSilenceSeconds.TabIndex = 86;
            this.txtStopWhenSilenceSeconds.Text = "5";
            this.txtStopWhenSilenceSeconds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStopWhenSilenceSeconds_KeyPress);
            // 
            // chkStopWhenSilence
            // 
            this.chkStopWhenSilence.AutoSize = true;
            this.chkStopWhenSilence.Location = new System.Drawing.Point(19, 100);
            this.chkStopWhenSilence.Name = "chkStopWhenSilence";
            this.chkStopWhenSilence.Size = new System.Drawing.Size(213, 17);
            this.chkStopWhenSilence.TabIndex = 85;
            this.chkStopWhenSilence.Text = "Stop to record when silence is detected";
            this.chkStopWhenSilence.UseVisualStyleBackColor = true;
            this.chkStopWhenSilence.CheckedChanged += new System.EventHandler(this.chkStopWhenSilence_CheckedChanged);
            // 
            // txtStartWhenNoiseVal
            // 
            this.txtStartWhenNoiseVal.Location = new System.Drawing.Point(95, 59);
            this.txtStartWhenNoiseVal.Name = "txtStartWhenNoiseVal";
            this.txtStartWhenNoiseVal.Size = new System.Drawing.Size(61, 20);
            this.txtStartWhenNoiseVal.TabIndex = 84;
            this.txtStartWhenNoiseVal.Text = "1";
            this.txtStartWhenNoiseVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStartWhenNoiseVal_KeyPress);
            // 
            // chkStartWhenNoise
            // 
            this.chkStartWhenNoise.AutoSize = true;
            this.chkStartWhenNoise.Location = new System.Drawing.Point(19, 30);
            this.chkStartWhenNoise.Name = "chkStartWhenNoise";
            this.chkStartWhenNoise.Size = new System.Drawing.Size(205, 17);
            this.chkStartWhenNoise.TabIndex = 83;
            this.chkStartWhenNoise.Text = "Start to record when noise is detected";
            this.chkStartWhenNoise.UseVisualStyleBackColor = true;
            this.chkStartWhenNoise.CheckedChanged += new System.EventHandler(this.chkStartWhenNoise_CheckedChanged);
            // 
            // tabLicense
            // 
            this.tabLicense.Controls.Add(this.grpLicense);
            this.tabLicense.Controls.Add(this.grpRegistration);
            this.tabLicense.Controls.Add(this.picRegistration);
            this.tabLicense.ImageIndex = 6;
            this.tabLicense.Location = new System.Drawing.Point(4, 23);
            this.tabLicense.Name = "tabLicense";
            this.tabLicense.Size = new System.Drawing.Size(642, 509);
            this.tabLicense.TabIndex = 6;
            this.tabLicense.Text = "License";
            this.tabLicense.UseVisualStyleBackColor = true;
            // 
            // grpLicense
            // 
            this.grpLicense.Controls.Add(this.cmdOrderLicense);
            this.grpLicense.Controls.Add(this.lblDescription);
            this.grpLicense.Location = new System.Drawing.Point(6, 6);
            this.grpLicense.Name = "grpLicense";
            this.grpLicense.Size = new System.Drawing.Size(630, 157);
            this.grpLicense.TabIndex = 98;
            this.grpLicense.TabStop = false;
            this.grpLicense.Text = "License";
            // 
            // cmdOrderLicense
            // 
            this.cmdOrderLicense.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(196)))), ((int)(((byte)(71)))));
            this.cmdOrderLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cmdOrderLicense.ForeColor = System.Drawing.Color.White;
            this.cmdOrderLicense.Image = ((System.Drawing.Image)(resources.GetObject("cmdOrderLicense.Image")));
            this.cmdOrderLicense.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOrderLicense.Location = new System.Drawing.Point(18, 79);
            this.cmdOrderLicense.Name = "cmdOrderLicense";
            this.cmdOrderLicense.Size = new System.Drawing.Size(480, 51);
            this.cmdOrderLicense.TabIndex = 101;
            this.cmdOrderLicense.Text = "Click here to purchase a license | $14.95 Only!";
            this.cmdOrderLicense.UseVisualStyleBackColor = false;
            this.cmdOrderLicense.Click += new System.EventHandler(this.cmdOrderLicense_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblDescription.Location = new System.Drawing.Point(18, 21);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(601, 70);
            this.lblDescription.TabIndex = 100;
            this.lblDescription.Text = resources.GetString("lblDescription.Text");
            // 
            // grpRegistration
            // 
            this.grpRegistration.Controls.Add(this.lblPassword);
            this.grpRegistration.Controls.Add(this.lblRegistrationTitle);
            this.grpRegistration.Controls.Add(this.cmdRegistrationOK);
            this.grpRegistration.Controls.Add(this.txtRegistrationPassword);
            this.grpRegistration.Controls.Add(this.lblUserName);
            this.grpRegistration.Controls.Add(this.txtRegistrationUserName);
            this.grpRegistration.Location = new System.Drawing.Point(6, 169);
            this.grpRegistration.Name = "grpRegistration";
            this.grpRegistration.Size = new System.Drawing.Size(630, 195);
            this.grpRegistration.TabIndex = 93;
            this.grpRegistration.TabStop = false;
            this.grpRegistration.Text = "Registration";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(18, 120);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 74;
            this.lblPassword.Text = "Password";
            // 
            // lblRegistrationTitle
            // 
            this.lblRegistrationTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRegistrationTitle.Location = new System.Drawing.Point(18, 26);
            this.lblRegistrationTitle.Name = "lblRegistrationTitle";
            this.lblRegistrationTitle.Size = new System.Drawing.Size(409, 40);
            this.lblRegistrationTitle.TabIndex = 89;
            this.lblRegistrationTitle.Text = "Please insert your username and the password into the fields below (you can use C" +
    "opy and Paste) then click on the OK button:";
            // 
            // cmdRegistrationOK
            // 
            this.cmdRegistrationOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cmdRegistrationOK.Image = ((System.Drawing.Image)(resources.GetObject("cmdRegistrationOK.Image")));
            this.cmdRegistrationOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdRegistrationOK.Location = new System.Drawing.Point(256, 160);
            this.cmdRegistrationOK.Name = "cmdRegistrationOK";
            this.cmdRegistrationOK.Size = new System.Drawing.Size(142, 28);
            this.cmdRegistrationOK.TabIndex = 88;
            this.cmdRegistrationOK.Text = "Okay";
            this.cmdRegistrationOK.UseVisualStyleBackColor = true;
            this.cmdRegistrationOK.Click += new System.EventHandler(this.cmdRegistrationOK_Click);
            // 
            // txtRegistrationPassword
            // 
            this.txtRegistrationPassword.Location = new System.Drawing.Point(21, 136);
            this.txtRegistrationPassword.Name = "txtRegistrationPassword";
            this.txtRegistrationPassword.Size = new System.Drawing.Size(377, 20);
            this.txtRegistrationPassword.TabIndex = 73;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(18, 69);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(60, 13);
            this.lblUserName.TabIndex = 72;
            this.lblUserName.Text = "User Name";
            // 
            // txtRegistrationUserName
            // 
            this.txtRegistrationUserName.Location = new System.Drawing.Point(21, 85);
            this.txtRegistrationUserName.Name = "txtRegistrationUserName";
            this.txtRegistrationUserName.Size = new System.Drawing.Size(377, 20);
            this.txtRegistrationUserName.TabIndex = 0;
            // 
            // picRegistration
            // 
            this.picRegistration.BackColor = System.Drawing.Color.Transparent;
            this.picRegistration.Enabled = false;
            this.picRegistration.Image = ((System.Drawing.Image)(resources.GetObject("picRegistration.Image")));
            this.picRegistration.Location = new System.Drawing.Point(24, 370);
            this.picRegistration.Name = "picRegistration";
            this.picRegistration.Size = new System.Drawing.Size(125, 131);
            this.picRegistration.TabIndex = 94;
            this.picRegistration.TabStop = false;
            this.picRegistration.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "gears_stop.png");
            this.imageList1.Images.SetKeyName(1, "document_info.png");
            this.imageList1.Images.SetKeyName(2, "media_play_green.png");
            this.imageList1.Images.SetKeyName(3, "text_rich_colored.png");
            this.imageList1.Images.SetKeyName(4, "flash.png");
            this.imageList1.Images.SetKeyName(5, "paste.png");
            this.imageList1.Images.SetKeyName(6, "medal.png");
            this.imageList1.Images.SetKeyName(7, "gear_add.png");
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(22, 565);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(103, 565);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdRestoreDefault
            // 
            this.cmdRestoreDefault.Location = new System.Drawing.Point(521, 565);
            this.cmdRestoreDefault.Name = "cmdRestoreDefault";
            this.cmdRestoreDefault.Size = new System.Drawing.Size(131, 23);
            this.cmdRestoreDefault.TabIndex = 3;
            this.cmdRestoreDefault.Text = "Restore Default";
            this.cmdRestoreDefault.UseVisualStyleBackColor = true;
            this.cmdRestoreDefault.Click += new System.EventHandler(this.cmdRestoreDefault_Click);
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 610);
            this.Controls.Add(this.cmdRestoreDefault);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.tabOptions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.tabOptions.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.grpFilePattern.ResumeLayout(false);
            this.grpFilePattern.PerformLayout();
            this.grpDestinationPath.ResumeLayout(false);
            this.grpDestinationPath.PerformLayout();
            this.grpDestinationFormat.ResumeLayout(false);
            this.grpDestinationFormat.PerformLayout();
            this.pnlACM.ResumeLayout(false);
            this.pnlACM.PerformLayout();
            this.grpSource.ResumeLayout(false);
            this.grpSource.PerformLayout();
            this.tabPlayer.ResumeLayout(false);
            this.grpVisualization.ResumeLayout(false);
            this.grpVisualization.PerformLayout();
            this.grpDefaultPlayer.ResumeLayout(false);
            this.grpPlayer.ResumeLayout(false);
            this.grpPlayer.PerformLayout();
            this.tabEvents.ResumeLayout(false);
            this.grpEventWhenFinished.ResumeLayout(false);
            this.grpEventWhenFinished.PerformLayout();
            this.grpEventWhenStart.ResumeLayout(false);
            this.grpEventWhenStart.PerformLayout();
            this.tabID3Tags.ResumeLayout(false);
            this.grpID3Tags.ResumeLayout(false);
            this.grpID3Tags.PerformLayout();
            this.tabLog.ResumeLayout(false);
            this.grpLog.ResumeLayout(false);
            this.grpLog.PerformLayout();
            this.tabView.ResumeLayout(false);
            this.grpView.ResumeLayout(false);
            this.grpView.PerformLayout();
            this.tabAdvanced.ResumeLayout(false);
            this.grpAdvanced.ResumeLayout(false);
            this.grpAdvanced.PerformLayout();
            this.grpRecorder.ResumeLayout(false);
            this.grpRecorder.PerformLayout();
            this.tabLicense.ResumeLayout(false);
            this.grpLicense.ResumeLayout(false);
            this.grpRegistration.ResumeLayout(false);
            this.grpRegistration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRegistration)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
