/*
 * An options dialog for the recorder and the player. On load it fills the combo boxes with values
 * from the audio libraries' enums and device lists, reads the saved settings from Options.xml in
 * the user's application data folder, adjusts the license page, and opens the requested tab. Edits
 * stay in the controls until OK rebuilds the whole XML document and overwrites the file; Cancel
 * and closing the window write nothing. Several selection handlers feed each other: the recorder
 * or player mode refills its device list, the ACM tag refills the ACM formats, and the quality
 * preset overwrites four format boxes. Because of this, the order in which values are set matters.
 * The handlers log exceptions through Core.Funs.AddExceptionToLog and do not rethrow them.
 */
using System;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;
using CSAudioPlayer;
using CSAudioRecorder;

namespace AudioRecorder
{
    public partial class frmOptions : Form
    {
        /// <summary>
        /// In this class the library objects only supply enum display texts, device lists and ACM
        /// data for the combo boxes; no audio is played or recorded here.
        /// </summary>
        AudioPlayer audioPlayer1;
        CSAudioRecorder.AudioRecorder audioRecorder1;

        /// <summary>
        /// The tab index passed to the constructor. It is applied at the end of frmOptions_Load,
        /// after the saved settings are loaded.
        /// </summary>
        private int _SelectedTabIndex;

        /// <summary>
        /// InitializeComponent has to run first, because the fields and event wiring it creates are
        /// used by everything else. The library objects are built here so that they exist before
        /// Load fills the lists.
        /// </summary>
        public frmOptions(int SelectedTabIndex = 0)
        {
            InitializeComponent();

            _SelectedTabIndex = SelectedTabIndex;
       
            audioPlayer1 = new AudioPlayer();
            audioRecorder1 = new CSAudioRecorder.AudioRecorder();
            
        }

        /// <summary>
        /// The order of steps matters: every list is filled before LoadData selects saved entries
        /// by text or index, and the enabled states are recomputed after the saved checkboxes are
        /// applied. Any exception ends the method early and is logged; the form still opens with
        /// whatever was set up to that point.
        /// </summary>
        private void frmOptions_Load(object sender, EventArgs e)
        {
            try
            {

                audioPlayer1.UserKey = "<AUDIO_PLAYER_USER_KEY>";
                audioPlayer1.UserName = "user@user";
                audioRecorder1.UserKey = "<AUDIO_RECORDER_USER_KEY>";
                audioRecorder1.UserName = "user@user";

                // DisplayMember and ValueMember are set before DataSource. The list then shows the
                // long text, and SelectedValue returns the short code (for example "MP3") that
                // cboDestinationFormat_SelectedIndexChanged compares and cmdOK_Click saves.
                cboDestinationFormat.DisplayMember = "Text";
                cboDestinationFormat.ValueMember = "Value";
                var items = new[] {
                    new { Text = "AAC - Advanced Audio Coding", Value = "AAC" },
                    new { Text = "ACM - Audio Compression Manager", Value = "ACM" },
                    new { Text = "APE - Monkey's Audio", Value = "APE" },
                    new { Text = "MP2 - MPEG Audio Layer II", Value = "MP2" },
                    new { Text = "MP3 - MPEG Audio Layer III", Value = "MP3" },
                    new { Text = "OGG - Vorbis Compressed", Value = "OGG" },
                    new { Text = "WAV - Waveform Audio Format", Value = "WAV" },
                    new { Text = "WMA - Windows Media Audio", Value = "WMA" }
                };

                // Assigning the data source raises SelectedIndexChanged, so the Bits and ACM
                // controls are shown or hidden for the first entry. "MP3" then becomes the
                // default, which LoadData may replace.
                cboDestinationFormat.DataSource = items;
                cboDestinationFormat.SelectedValue = "MP3";
                
                // Each enum member is added as the text the library returns for it. The library's
                // current value is then selected by matching that same text. The same pattern
                // repeats for every recorder and player list below.
                foreach (CSAudioRecorder.Bitrate option in Enum.GetValues(typeof(CSAudioRecorder.Bitrate)))
                {
                    cboBitrate.Items.Add(audioRecorder1.GetEnumValue(option));
                }
                cboBitrate.SelectedItem = audioRecorder1.GetEnumValue(audioRecorder1.Bitrate);

                foreach (CSAudioRecorder.Samplerate option in Enum.GetValues(typeof(CSAudioRecorder.Samplerate)))
                {
                    cboSamplerate.Items.Add(audioRecorder1.GetEnumValue(option));
                }
                cboSamplerate.SelectedItem = audioRecorder1.GetEnumValue(audioRecorder1.Samplerate);

                foreach (CSAudioRecorder.Bits option in Enum.GetValues(typeof(CSAudioRecorder.Bits)))
                {
                    cboBits.Items.Add(audioRecorder1.GetEnumValue(option));
                }
                cboBits.SelectedItem = audioRecorder1.GetEnumValue(audioRecorder1.Bits);

                foreach (CSAudioRecorder.Channels option in Enum.GetValues(typeof(CSAudioRecorder.Channels)))
                {
                    cboChannels.Items.Add(audioRecorder1.GetEnumValue(option));
                }
                cboChannels.SelectedItem = audioRecorder1.GetEnumValue(audioRecorder1.Channels);

                // The hidden decode-mode box gets this one entry only, and it is selected, so
                // cmdOK_Click saves "LocalCodecs" unless LoadData sets something else.
                cboDecodeMode.Items.Add("LocalCodecs");
                cboDecodeMode.SelectedIndex = 0;

                foreach (CSAudioRecorder.Mode option in Enum.GetValues(typeof(CSAudioRecorder.Mode)))
                {
                    cboRecorderMode.Items.Add(audioRecorder1.GetEnumValue(option));
                }
                // Selecting the mode raises cboRecorderMode_SelectedIndexChanged, which fills
                // cboAudioSource. That list has to exist before LoadData checks the saved
                // AudioSourceIndex against its item count.
                cboRecorderMode.SelectedItem = audioRecorder1.GetEnumValue(audioRecorder1.Mode);

                // Binding the tag list raises cboACMTags_SelectedIndexChanged, which fills
                // cboACMFormats. Setting the text to "PCM" then moves the selection to that tag
                // when the library lists it.
                cboACMTags.DataSource = audioRecorder1.GetACMTags(ACM_FORMAT.WFORMATTAG_FLAT, 1, 44100, 2, 16);
                cboACMTags.Text = "PCM";
                // Index 3 runs the "Best (Default)" preset, which sets 192, 44100, 2 and 16. This
                // replaces the library defaults that were just selected in the bitrate,
                // samplerate, channels and bits boxes.
                cboQuality.SelectedIndex = 3;

                foreach (CSAudioPlayer.DecodeMode option in Enum.GetValues(typeof(CSAudioPlayer.DecodeMode)))
                {
                    cboPlayerDecodeMode.Items.Add(audioPlayer1.GetEnumValue(option));
                }
                cboPlayerDecodeMode.SelectedItem = audioPlayer1.GetEnumValue(audioPlayer1.DecodeMode);

                foreach (CSAudioPlayer.Samplerate option in Enum.GetValues(typeof(CSAudioPlayer.Samplerate)))
                {
                    cboPlayerSamplerate.Items.Add(audioPlayer1.GetEnumValue(option));
                }
                cboPlayerSamplerate.SelectedItem = audioPlayer1.GetEnumValue(audioPlayer1.Samplerate);

                foreach (CSAudioPlayer.Bits option in Enum.GetValues(typeof(CSAudioPlayer.Bits)))
                {
                    cboPlayerBits.Items.Add(audioPlayer1.GetEnumValue(option));
                }
                cboPlayerBits.SelectedItem = audioPlayer1.GetEnumValue(audioPlayer1.Bits);

                foreach (CSAudioPlayer.Channels option in Enum.GetValues(typeof(CSAudioPlayer.Channels)))
                {
                    cboPlayerChannels.Items.Add(audioPlayer1.GetEnumValue(option));
                }
                cboPlayerChannels.SelectedItem = audioPlayer1.GetEnumValue(audioPlayer1.Channels);

                foreach (CSAudioPlayer.Mode option in Enum.GetValues(typeof(CSAudioPlayer.Mode)))
                {
                    cboPlayerMode.Items.Add(audioPlayer1.GetEnumValue(option));
                }
                cboPlayerMode.SelectedItem = audioPlayer1.GetEnumValue(audioPlayer1.Mode);

                // Index 0 is the first designer entry, the program's own player.
                cboDefaultPlayer.SelectedIndex = 0;

                this.LoadData();

                // Called explicitly because CheckedChanged fires only when the value changes. A
                // checkbox loaded as unchecked, which is its designer state, would otherwise leave
                // its threshold fields in the wrong enabled state.
                EnableDisableStartStopOn();

                // A missing file, a missing element, or an early load failure leaves the title box
                // empty (a null Text reads back as ""), so the application name is used instead.
                if (txtTitleText.Text == "")
                    txtTitleText.Text = Core.App.AppName;

                CheckLicense();

                tabOptions.SelectedIndex = _SelectedTabIndex;

                // The license text template has its [AppName] and [AppNumberOfFreeTrialDays]
                // placeholders filled in before it is shown.
                string descript=License.License.GetDescriptionFromEnumValue(License.Description.General);
                descript = descript.Replace("[AppName]", Core.App.AppName);
                descript = descript.Replace("[AppNumberOfFreeTrialDays]", Core.App.AppNumberOfFreeTrialDays.ToString());
                lblDescription.Text = descript;

            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Changes the License tab only when a license is valid; otherwise the designer layout with
        /// the purchase group and the input fields stays as it is. It runs from Load and again
        /// after a successful registration.
        /// </summary>
        private void CheckLicense()
        {

            if (License.License.CheckLic() == true)
            {

                // The purchase group is hidden, and the registration group moves into its place at
                // (6, 6).
                grpLicense.Visible = false;
                grpRegistration.Left = 6;
                grpRegistration.Top = 6;

                lblRegistrationTitle.AutoSize = true;
                lblRegistrationTitle.Text = "Registration is OK.";
                lblRegistrationTitle.ForeColor = System.Drawing.Color.Green;
                // The title label moves 6 pixels down, for example from 26 to 32 in the designer
                // layout.
                lblRegistrationTitle.Top = lblRegistrationTitle.Top + 6;

                txtRegistrationPassword.Enabled = false;
                txtRegistrationUserName.Enabled = false;
                txtRegistrationUserName.Text = License.License.GetUserName();
                txtRegistrationPassword.Text = License.License.GetRegKey();
                cmdRegistrationOK.Visible = false;

                picRegistration.Visible = true;
                // The picture is placed from the group's height: with the designer height of 195,
                // its Top becomes 185.
                picRegistration.Top = grpRegistration.Height - 10;

            }

        }

        /// <summary>
        /// The mode text must equal an enum member name for Enum.Parse to succeed. If it doesn't,
        /// the exception is logged and the device list stays as it was.
        /// </summary>
        private void cboRecorderMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CSAudioRecorder.Mode audioMode = (CSAudioRecorder.Mode)Enum.Parse(typeof(CSAudioRecorder.Mode), cboRecorderMode.Text);
                cboAudioSource.DataSource = audioRecorder1.GetDevices(audioMode);
                // A default index of -1 means the library reports no default device, so the first
                // device is used. An empty device list makes the assignment to index 0 throw, and
                // that exception is logged.
                int deviceDefaultIndex = audioRecorder1.GetDeviceDefaultIndex(audioMode);

                if (deviceDefaultIndex != -1)
                    cboAudioSource.SelectedIndex = deviceDefaultIndex;
                else
                    cboAudioSource.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// The formats list is cleared first so that entries from the previous tag do not remain.
        /// If the tag has no formats, selecting index 0 throws and is logged, and the list stays
        /// empty.
        /// </summary>
        private void cboACMTags_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cboACMFormats.Items.Clear();
                string[] formats = audioRecorder1.GetACMFormats(cboACMTags.Text);
                foreach (string format in formats)
                {
                    cboACMFormats.Items.Add(format);
                }
                cboACMFormats.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// All format-specific controls are hidden first, then only the matching ones are shown
        /// again. "ACM" shows the ACM panel, "WAV" shows the bit depth box, and every other format
        /// shows neither. Hidden boxes keep their values, and cmdOK_Click still saves them.
        /// </summary>
        private void cboDestinationFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lblBits.Visible = false;
                cboBits.Visible = false;
                pnlACM.Visible = false;

                if (cboDestinationFormat.SelectedValue.ToString() == "ACM")
                {
                    pnlACM.Visible = true;
                }
                if (cboDestinationFormat.SelectedValue.ToString()  == "WAV")
                {
                    lblBits.Visible = true;
                    cboBits.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }

        }

        private void cmdSelectPath_Click(object sender, EventArgs e)
        {
            try
            {
                // The log folder's Select button shares this handler and acts on its own path.
                TextBox txtPath = sender == cmdSaveToLogSelect ? txtSaveToLogPath : txtDestinationPath;

                FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();

                // The dialog opens at the path already in the box. The destination box is disabled
                // in the designer, so this dialog is the only way to change it in the UI.
                folderBrowserDialog1.SelectedPath = txtPath.Text;

                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    // A blank selection is ignored. A chosen folder always ends with a backslash:
                    // "C:\Music" becomes "C:\Music\", while a drive root such as "C:\" is left as
                    // it is.
                    if (!string.IsNullOrWhiteSpace(folderBrowserDialog1.SelectedPath))
                    {
                        txtPath.Text = folderBrowserDialog1.SelectedPath;
                        if (txtPath.Text.Substring(txtPath.Text.Length - 1, 1) != "\\")
                        {
                            txtPath.Text = txtPath.Text + "\\";
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }

        }

        /// <summary>
        /// Reads the file that cmdOK_Click writes and copies each element back into its control. If
        /// a whole section such as General is missing, or the file cannot be read, the exception
        /// stops loading at that point. Controls set before that keep their loaded values, and the
        /// rest keep their defaults.
        /// </summary>
        private void LoadData()
        {

            try
            {
                System.Xml.Linq.XElement XML = System.Xml.Linq.XElement.Load(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + Core.App.AppName + "\\Options.xml");

                // The mode is set first because its change handler rebuilds the source device
                // list, and the saved index below is checked against that new list.
                cboRecorderMode.Text = XML.Element("General").Element("RecorderMode")?.Value;
                // An element missing from the file leaves its control empty or unchanged, and a saved
                // device that is no longer in the list keeps the mode's default: the rest still loads.
                if (int.TryParse(XML.Element("General").Element("AudioSourceIndex")?.Value, out int AudioSourceIndex) && AudioSourceIndex < cboAudioSource.Items.Count)
                    cboAudioSource.SelectedIndex = AudioSourceIndex;
                cboDecodeMode.Text = XML.Element("General").Element("DecodeMode")?.Value;
                // The stored short code selects through ValueMember. This raises the handler that
                // shows or hides the Bits and ACM controls.
                cboDestinationFormat.SelectedValue = XML.Element("General").Element("DestinationFormat")?.Value;
                // The tag is set before the format, because changing the tag refills the format
                // list, which would otherwise throw away the loaded format.
                cboACMTags.Text = XML.Element("General").Element("ACMTag")?.Value;
                cboACMFormats.Text = XML.Element("General").Element("ACMFormat")?.Value;
                // Quality first: its preset is then replaced by the saved four values.
                cboQuality.Text = XML.Element("General").Element("Quality")?.Value;
                cboBitrate.Text = XML.Element("General").Element("Bitrate")?.Value;
                cboSamplerate.Text = XML.Element("General").Element("Samplerate")?.Value;
                cboChannels.Text = XML.Element("General").Element("Channels")?.Value;
                cboBits.Text = XML.Element("General").Element("Bits")?.Value;
                txtDestinationPath.Text = XML.Element("General").Element("DestinationPath")?.Value;
                txtDestinationDirectoryPattern.Text = XML.Element("General").Element("DestinationDirectoryPattern")?.Value;
                txtDestinationFilePattern.Text = XML.Element("General").Element("DestinationFilePattern")?.Value;
                // A missing or empty path reads back as "", so the check stops before Substring. A
                // non-empty path gets a trailing backslash, as it would after the folder dialog.
                if (txtDestinationPath.Text != "" && txtDestinationPath.Text.Substring(txtDestinationPath.Text.Length - 1, 1) != "\\")
                {
                    txtDestinationPath.Text = txtDestinationPath.Text + "\\";
                }
                
                txtTagTitle.Text = XML.Element("ID3Tags").Element("TagTitle")?.Value;
                txtTagComment.Text = XML.Element("ID3Tags").Element("TagComment")?.Value;
                txtTagTrackNum.Text = XML.Element("ID3Tags").Element("TagTrackNum")?.Value;
                txtTagAlbum.Text = XML.Element("ID3Tags").Element("TagAlbum")?.Value;
                txtTagArtist.Text = XML.Element("ID3Tags").Element("TagArtist")?.Value;
                txtTagYear.Text = XML.Element("ID3Tags").Element("TagYear")?.Value;
                txtTagCopyright.Text = XML.Element("ID3Tags").Element("TagCopyright")?.Value;
                
                // The index is not range-checked. A value outside the two entries makes the
                // assignment throw, which ends loading through the catch.
                if (int.TryParse(XML.Element("Player").Element("DefaultPlayer")?.Value, out int DefaultPlayer))
                    cboDefaultPlayer.SelectedIndex = DefaultPlayer;
                // The player mode comes before the device index for the same reason as the
                // recorder mode: its handler rebuilds the device list that the index selects from.
                cboPlayerMode.Text = XML.Element("Player").Element("PlayerMode")?.Value;
                cboPlayerDecodeMode.Text = XML.Element("Player").Element("PlayerDecodeMode")?.Value;
                if (int.TryParse(XML.Element("Player").Element("PlayerAudioDeviceIndex")?.Value, out int PlayerAudioDeviceIndex) && PlayerAudioDeviceIndex < cboPlayerAudioDevice.Items.Count)
                    cboPlayerAudioDevice.SelectedIndex = PlayerAudioDeviceIndex;
                cboPlayerSamplerate.Text = XML.Element("Player").Element("PlayerSamplerate")?.Value;
                cboPlayerBits.Text = XML.Element("Player").Element("PlayerBits")?.Value;
                cboPlayerChannels.Text = XML.Element("Player").Element("PlayerChannels")?.Value;
                // ColorTranslator.FromHtml reads the same forms that ToHtml writes in cmdOK_Click:
                // a "#RRGGBB" value or a color name.
                cmdVisualizationBackColor.BackColor = System.Drawing.ColorTranslator.FromHtml(XML.Element("Player").Element("VisualizationBackColor")?.Value);
                cmdVisualizationColorBase.BackColor = System.Drawing.ColorTranslator.FromHtml(XML.Element("Player").Element("VisualizationColorBase")?.Value);
                cmdVisualizationColorMax.BackColor = System.Drawing.ColorTranslator.FromHtml(XML.Element("Player").Element("VisualizationColorMax")?.Value);
                txtVisualizationBarSpacing.Text = XML.Element("Player").Element("VisualizationBarSpacing")?.Value;
                txtVisualizationBarCount.Text = XML.Element("Player").Element("VisualizationBarCount")?.Value;
                txtVisualizationInterval.Text = XML.Element("Player").Element("VisualizationInterval")?.Value;
                
                // XElement writes booleans as "true" or "false". Any other text, including a
                // missing element, leaves the box unchecked.
                chkEventWhenStart.Checked = XML.Element("Events").Element("EventWhenStart")?.Value == "true" ? true : false;
                txtEventWhenStartCommand.Text = XML.Element("Events").Element("EventWhenStartCommand")?.Value;
                chkEventWhenFinished.Checked = XML.Element("Events").Element("EventWhenFinished")?.Value == "true" ? true : false;
                txtEventWhenFinishedCommand.Text = XML.Element("Events").Element("EventWhenFinishedCommand")?.Value;

                chkSaveToLog.Checked = XML.Element("Log").Element("SaveToLog")?.Value == "true" ? true : false;
                txtSaveToLogPath.Text = XML.Element("Log").Element("SaveToLogPath")?.Value;

                txtTitleText.Text = XML.Element("View").Element("TitleText")?.Value;
                cmdTitleBackgroundColor.BackColor = System.Drawing.ColorTranslator.FromHtml(XML.Element("View").Element("TitleBackgroundColor")?.Value);
                cmdTitleTextColor.BackColor = System.Drawing.ColorTranslator.FromHtml(XML.Element("View").Element("TitleTextColor")?.Value);
                cmdProgramBackgroundColor.BackColor = System.Drawing.ColorTranslator.FromHtml(XML.Element("View").Element("ProgramBackgroundColor")?.Value);

                chkWarnWhenRemoveItems.Checked = XML.Element("Advanced").Element("WarnWhenRemoveItems")?.Value == "true" ? true : false;
                chkWarnWhenClearItems.Checked = XML.Element("Advanced").Element("WarnWhenClearItems")?.Value == "true" ? true : false;
                chkAddWavExtToAcm.Checked = XML.Element("Advanced").Element("AddWavExtToAcm")?.Value == "true"? true : false;
                // Setting these two checkboxes raises their CheckedChanged handlers when the value
                // changes, and those handlers update the threshold fields' enabled state.
                chkStartWhenNoise.Checked = XML.Element("Advanced").Element("StartWhenNoise")?.Value == "true" ? true : false;
                txtStartWhenNoiseVal.Text = XML.Element("Advanced").Element("StartWhenNoiseVal")?.Value;
                chkStopWhenSilence.Checked = XML.Element("Advanced").Element("StopWhenSilence")?.Value == "true" ? true : false;
                txtStopWhenSilenceVal.Text = XML.Element("Advanced").Element("StopWhenSilenceVal")?.Value;
                txtStopWhenSilenceSeconds.Text = XML.Element("Advanced").Element("StopWhenSilenceSeconds")?.Value;

            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Builds a new document from the controls rather than editing the loaded one, so the file
        /// ends up holding only the elements written here. The Registration section is always
        /// written empty. Any exception is logged and the form stays open, because Close is never
        /// reached.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {

                System.Xml.Linq.XDocument XML = new System.Xml.Linq.XDocument(
                        new System.Xml.Linq.XElement("Options",
                        new System.Xml.Linq.XElement("General"),
                        new System.Xml.Linq.XElement("Player"),
                        new System.Xml.Linq.XElement("Events"),
                        new System.Xml.Linq.XElement("ID3Tags"),
                        new System.Xml.Linq.XElement("Log"),
                        new System.Xml.Linq.XElement("Registration"),
                        new System.Xml.Linq.XElement("View"),
                        new System.Xml.Linq.XElement("Advanced")
                        ));

                XML.Element("Options").Element("General").Add(new System.Xml.Linq.XElement("RecorderMode", cboRecorderMode.Text));
                // Device choices are stored by index, not by name, and LoadData accepts an index
                // only when it is smaller than the current device count.
                XML.Element("Options").Element("General").Add(new System.Xml.Linq.XElement("AudioSourceIndex", cboAudioSource.SelectedIndex));
                XML.Element("Options").Element("General").Add(new System.Xml.Linq.XElement("DecodeMode", cboDecodeMode.Text));
                // The short code (for example "WAV") is stored, not the long display text, because
                // LoadData restores it through SelectedValue.
                XML.Element("Options").Element("General").Add(new System.Xml.Linq.XElement("DestinationFormat", cboDestinationFormat.SelectedValue.ToString()));
                XML.Element("Options").Element("General").Add(new System.Xml.Linq.XElement("ACMTag", cboACMTags.Text));
                XML.Element("Options").Element("General").Add(new System.Xml.Linq.XElement("ACMFormat", cboACMFormats.Text));
                XML.Element("Options").Element("General").Add(new System.Xml.Linq.XElement("Bitrate", cboBitrate.Text));
                XML.Element("Options").Element("General").Add(new System.Xml.Linq.XElement("Samplerate", cboSamplerate.Text));
                XML.Element("Options").Element("General").Add(new System.Xml.Linq.XElement("Channels", cboChannels.Text));
                XML.Element("Options").Element("General").Add(new System.Xml.Linq.XElement("Bits", cboBits.Text));
                XML.Element("Options").Element("General").Add(new System.Xml.Linq.XElement("Quality", cboQuality.Text));
                XML.Element("Options").Element("General").Add(new System.Xml.Linq.XElement("DestinationPath", txtDestinationPath.Text));
                XML.Element("Options").Element("General").Add(new System.Xml.Linq.XElement("DestinationDirectoryPattern", txtDestinationDirectoryPattern.Text));
                XML.Element("Options").Element("General").Add(new System.Xml.Linq.XElement("DestinationFilePattern", txtDestinationFilePattern.Text));

                XML.Element("Options").Element("ID3Tags").Add(new System.Xml.Linq.XElement("TagTitle", txtTagTitle.Text));
                XML.Element("Options").Element("ID3Tags").Add(new System.Xml.Linq.XElement("TagComment", txtTagComment.Text));
                XML.Element("Options").Element("ID3Tags").Add(new System.Xml.Linq.XElement("TagTrackNum", txtTagTrackNum.Text));
                XML.Element("Options").Element("ID3Tags").Add(new System.Xml.Linq.XElement("TagAlbum", txtTagAlbum.Text));
                XML.Element("Options").Element("ID3Tags").Add(new System.Xml.Linq.XElement("TagArtist", txtTagArtist.Text));
                XML.Element("Options").Element("ID3Tags").Add(new System.Xml.Linq.XElement("TagYear", txtTagYear.Text));
                XML.Element("Options").Element("ID3Tags").Add(new System.Xml.Linq.XElement("TagCopyright", txtTagCopyright.Text));

                // A bool is written as "true" or "false", which LoadData compares against exactly.
                XML.Element("Options").Element("Log").Add(new System.Xml.Linq.XElement("SaveToLog", chkSaveToLog.Checked));
                XML.Element("Options").Element("Log").Add(new System.Xml.Linq.XElement("SaveToLogPath", txtSaveToLogPath.Text));

                XML.Element("Options").Element("Events").Add(new System.Xml.Linq.XElement("EventWhenStart", chkEventWhenStart.Checked));
                XML.Element("Options").Element("Events").Add(new System.Xml.Linq.XElement("EventWhenStartCommand", txtEventWhenStartCommand.Text));
                XML.Element("Options").Element("Events").Add(new System.Xml.Linq.XElement("EventWhenFinished", chkEventWhenFinished.Checked));
                XML.Element("Options").Element("Events").Add(new System.Xml.Linq.XElement("EventWhenFinishedCommand", txtEventWhenFinishedCommand.Text));
                // The existing file is read again to carry its PCOperations element over
                // unchanged, since this form has no control for it. If that element is absent, Add
                // receives null and adds nothing. If the file cannot be read, the save is
                // abandoned through the catch.
                XML.Element("Options").Element("Events").Add(System.Xml.Linq.XElement.Load(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + Core.App.AppName + "\\Options.xml").Element("Events").Element("PCOperations"));

                XML.Element("Options").Element("Advanced").Add(new System.Xml.Linq.XElement("StartWhenNoise", chkStartWhenNoise.Checked));
                XML.Element("Options").Element("Advanced").Add(new System.Xml.Linq.XElement("StartWhenNoiseVal", txtStartWhenNoiseVal.Text));
                XML.Element("Options").Element("Advanced").Add(new System.Xml.Linq.XElement("StopWhenSilence", chkStopWhenSilence.Checked));
                XML.Element("Options").Element("Advanced").Add(new System.Xml.Linq.XElement("StopWhenSilenceVal", txtStopWhenSilenceVal.Text));
                XML.Element("Options").Element("Advanced").Add(new System.Xml.Linq.XElement("StopWhenSilenceSeconds", txtStopWhenSilenceSeconds.Text));

                XML.Element("Options").Element("Player").Add(new System.Xml.Linq.XElement("VisualizationBackColor", System.Drawing.ColorTranslator.ToHtml(cmdVisualizationBackColor.BackColor)));
                XML.Element("Options").Element("Player").Add(new System.Xml.Linq.XElement("VisualizationColorBase", System.Drawing.ColorTranslator.ToHtml(cmdVisualizationColorBase.BackColor)));
                XML.Element("Options").Element("Player").Add(new System.Xml.Linq.XElement("VisualizationColorMax", System.Drawing.ColorTranslator.ToHtml(cmdVisualizationColorMax.BackColor)));
                XML.Element("Options").Element("Player").Add(new System.Xml.Linq.XElement("VisualizationBarSpacing", txtVisualizationBarSpacing.Text));
                XML.Element("Options").Element("Player").Add(new System.Xml.Linq.XElement("VisualizationBarCount", txtVisualizationBarCount.Text));
                XML.Element("Options").Element("Player").Add(new System.Xml.Linq.XElement("VisualizationInterval", txtVisualizationInterval.Text));
                XML.Element("Options").Element("Player").Add(new System.Xml.Linq.XElement("DefaultPlayer", cboDefaultPlayer.SelectedIndex));
                XML.Element("Options").Element("Player").Add(new System.Xml.Linq.XElement("PlayerMode", cboPlayerMode.Text));
                XML.Element("Options").Element("Player").Add(new System.Xml.Linq.XElement("PlayerDecodeMode", cboPlayerDecodeMode.Text));
                XML.Element("Options").Element("Player").Add(new System.Xml.Linq.XElement("PlayerAudioDeviceIndex", cboPlayerAudioDevice.SelectedIndex));
                XML.Element("Options").Element("Player").Add(new System.Xml.Linq.XElement("PlayerSamplerate", cboPlayerSamplerate.Text));
                XML.Element("Options").Element("Player").Add(new System.Xml.Linq.XElement("PlayerBits", cboPlayerBits.Text));
                XML.Element("Options").Element("Player").Add(new System.Xml.Linq.XElement("PlayerChannels", cboPlayerChannels.Text));

                XML.Element("Options").Element("View").Add(new System.Xml.Linq.XElement("TitleText", txtTitleText.Text));
                XML.Element("Options").Element("View").Add(new System.Xml.Linq.XElement("TitleBackgroundColor", System.Drawing.ColorTranslator.ToHtml(cmdTitleBackgroundColor.BackColor)));
                XML.Element("Options").Element("View").Add(new System.Xml.Linq.XElement("TitleTextColor", System.Drawing.ColorTranslator.ToHtml(cmdTitleTextColor.BackColor)));
                XML.Element("Options").Element("View").Add(new System.Xml.Linq.XElement("ProgramBackgroundColor", System.Drawing.ColorTranslator.ToHtml(cmdProgramBackgroundColor.BackColor)));

                XML.Element("Options").Element("Advanced").Add(new System.Xml.Linq.XElement("WarnWhenRemoveItems", chkWarnWhenRemoveItems.Checked));
                XML.Element("Options").Element("Advanced").Add(new System.Xml.Linq.XElement("WarnWhenClearItems", chkWarnWhenClearItems.Checked));
                XML.Element("Options").Element("Advanced").Add(new System.Xml.Linq.XElement("AddWavExtToAcm", chkAddWavExtToAcm.Checked));

                System.Xml.XmlWriter Suppress = System.Xml.XmlWriter.Create(new System.IO.StringWriter());
            
                XML.Save(Suppress);

                Suppress.Close();

                // The file is overwritten in full. Writing needs the application data subfolder to
                // exist already; a failure here is logged and the dialog stays open.
                XML.Save(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + Core.App.AppName + "\\Options.xml");
                
                Console.WriteLine("Saved");
                Close();
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }

        }

        /// <summary>
        /// Closes without writing anything, so every edit made in the dialog is discarded.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdOpenDestinationPath_Click(object sender, EventArgs e)
        {
            try
            {
                // Quoted without the trailing backslash, which would escape the closing quote. The
                // log folder's Open Destination button shares this handler.
                TextBox txtPath = sender == cmdSaveToLogOpen ? txtSaveToLogPath : txtDestinationPath;
                // For example, "C:\Music\" is passed as "C:\Music", in quotes, so paths with
                // spaces reach explorer as a single argument.
                Process.Start("explorer.exe", "\"" + txtPath.Text.TrimEnd('\\') + "\"");
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Resets the controls only; nothing is saved until OK is pressed. Answering No leaves
        /// every control as it was.
        /// </summary>
        private void cmdRestoreDefault_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("This will restore the default values, continue?", "Restore Default", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

                cboRecorderMode.Text = "WasapiLoopbackCapture";
                // Setting the text raises the handler only if the mode actually changes, so it is
                // called directly as well to make sure the device list is rebuilt and its default
                // device selected.
                cboRecorderMode_SelectedIndexChanged(this, null);
                cboDecodeMode.Text = "LocalCodecs";
                cboDestinationFormat.SelectedValue = "MP3";
                // Selecting tag index 0 refills the formats when the tag changes, and then the
                // first format is selected.
                cboACMTags.SelectedIndex = 0;
                cboACMFormats.SelectedIndex = 0;
                cboBitrate.Text = "192";
                cboSamplerate.Text = "44100";
                cboChannels.Text = "2";
                cboBits.Text = "16";
                // "Best (Default)" is index 3, whose preset is the same 192, 44100, 2 and 16 set
                // just above. The four boxes therefore end up the same whether or not the quality
                // handler fires.
                cboQuality.Text = "Best (Default)";
                
                // Builds the default folder as the user's Music folder plus the executing
                // assembly's name, and then adds a trailing backslash to keep the same path form
                // used everywhere else.
                txtDestinationPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic) + "\\" + Assembly.GetExecutingAssembly().GetName().Name;
                if (txtDestinationPath.Text.Substring(txtDestinationPath.Text.Length - 1, 1) != "\\")
                {
                    txtDestinationPath.Text = txtDestinationPath.Text + "\\";
                }
                txtDestinationDirectoryPattern.Text = "[program_name]-[year]-[month]-[day]_[hour]-[minute]-[second]";
                txtDestinationFilePattern.Text = "[year]-[month]-[day]_[hour]-[minute]-[second].[format]";
                
                txtTagTitle.Text = "Recorded at [year]-[month]-[day]_[hour]-[minute]-[second]";
                txtTagComment.Text = "Created by " + Assembly.GetExecutingAssembly().GetName().Name;
                txtTagTrackNum.Text = "[item_index]";
                txtTagArtist.Text = "[pc_name]";
                txtTagAlbum.Text = "[pc_name]";
                txtTagYear.Text = "[year]";
                txtTagCopyright.Text = "[pc_name]";

                chkSaveToLog.Checked = true;
                // Checking this box raises chkSaveToLog_CheckedChanged if the value changes, which
                // re-enables the log path controls.
                txtSaveToLogPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Torsavan\\" + Core.App.AppName + "\\Log\\";

                chkStartWhenNoise.Checked = false;
                txtStartWhenNoiseVal.Text = "1";
                chkStopWhenSilence.Checked = false;
                txtStopWhenSilenceVal.Text = "1";
                txtStopWhenSilenceSeconds.Text = "5";

                cmdVisualizationBackColor.BackColor = System.Drawing.Color.Black;
                cmdVisualizationColorBase.BackColor = System.Drawing.Color.Green;
                cmdVisualizationColorMax.BackColor = System.Drawing.Color.Red;
                txtVisualizationBarSpacing.Text = "2";
                txtVisualizationBarCount.Text = "50";
                txtVisualizationInterval.Text = "40";
                
                cboDefaultPlayer.SelectedIndex = 0;
                cboPlayerMode.Text = "WasapiOut";
                cboPlayerDecodeMode.Text = "LocalCodecs";
                // Called directly for the same reason as the recorder mode above: the player
                // device list must be rebuilt even when the mode text did not change.
                cboPlayerMode_SelectedIndexChanged(this, null);
                cboPlayerSamplerate.Text = "44100";
                cboPlayerBits.Text = "16";
                cboPlayerChannels.Text = "2";

                txtTitleText.Text = Core.App.AppName;
                cmdTitleBackgroundColor.BackColor = System.Drawing.ColorTranslator.FromHtml("#272727");
                cmdTitleTextColor.BackColor = System.Drawing.Color.White;
                cmdProgramBackgroundColor.BackColor = System.Drawing.SystemColors.Control;

                chkWarnWhenRemoveItems.Checked = true;
                chkWarnWhenClearItems.Checked = true;
                chkAddWavExtToAcm.Checked = true;

            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
        
        /// <summary>
        /// All the color buttons share colorDialog1, and none sets its Color first, so the dialog
        /// opens on the last color picked. Cancelling leaves the button's color, which is the
        /// stored value, unchanged.
        /// </summary>
        private void cmdVisualizationBackColor_Click(object sender, EventArgs e)
        {
            try
            {
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    cmdVisualizationBackColor.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdVisualizationColorBase_Click(object sender, EventArgs e)
        {
            try
            {
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    cmdVisualizationColorBase.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdVisualizationColorMax_Click(object sender, EventArgs e)
        {
            try
            {
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    cmdVisualizationColorMax.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Typed characters other than digits and control keys, such as backspace, are dropped.
        /// This means a minus sign or a decimal point cannot be typed. The check applies to key
        /// presses only, not to text set by code.
        /// </summary>
        private void txtStartWhenNoiseVal_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        private void txtStopWhenSilenceVal_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        private void txtStopWhenSilenceSeconds_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        private void txtVisualizationBarSpacing_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        private void txtVisualizationBarCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        private void txtVisualizationInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Works like the recorder mode handler. The mode text must parse as a player Mode name, a
        /// default index of -1 falls back to the first device, and any exception is logged.
        /// </summary>
        private void cboPlayerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CSAudioPlayer.Mode playerMode = (CSAudioPlayer.Mode)Enum.Parse(typeof(CSAudioPlayer.Mode), cboPlayerMode.Text);
                
                cboPlayerAudioDevice.DataSource = audioPlayer1.GetDevices(playerMode);
                int deviceDefaultIndex = audioPlayer1.GetDeviceDefaultIndex(playerMode);
                if (deviceDefaultIndex != -1)
                    cboPlayerAudioDevice.SelectedIndex = deviceDefaultIndex;
                else
                    cboPlayerAudioDevice.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }

        }
  
        /// <summary>
        /// Passes Core.App.AppRegisterLicense straight to Process.Start; this handler has no try
        /// block of its own.
        /// </summary>
        private void cmdOrderLicense_Click(object sender, EventArgs e)
        {

            System.Diagnostics.Process.Start(Core.App.AppRegisterLicense);

        }

        private void cmdOrderLicense2_Click(object sender, EventArgs e)
        {
            cmdOrderLicense_Click(sender, e);
        }

        /// <summary>
        /// The user name is checked before the password, and focus moves to the first empty field.
        /// A value made only of spaces passes both checks. After a successful Register call,
        /// CheckLicense switches the page to its registered layout.
        /// </summary>
        private void cmdRegistrationOK_Click(object sender, EventArgs e)
        {

            if (txtRegistrationUserName.Text == "")
            {
                MessageBox.Show("The username field is empty.", "Registration");
                txtRegistrationUserName.Focus();
                return;
            }
            if (txtRegistrationPassword.Text == "")
            {
                MessageBox.Show("The password field is empty.", "Registration");
                txtRegistrationPassword.Focus();
                return;
            }
            if (License.License.Register(txtRegistrationUserName.Text, txtRegistrationPassword.Text) == true)
            {
                MessageBox.Show("The registration has succeed.", "Registration");
                CheckLicense();
            }
            else
            {
                MessageBox.Show("The username and password are not correct.\n\nPlease make sure to insert your user name (usually your email) and the password you have received correctly. You can use Copy and Paste.", "Registration");
            }
        }

        private void cmdTitleBackgroundColor_Click(object sender, EventArgs e)
        {
            try
            {
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    cmdTitleBackgroundColor.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdTitleTextColor_Click(object sender, EventArgs e)
        {
            try
            {
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    cmdTitleTextColor.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdProgramBackgroundColor_Click(object sender, EventArgs e)
        {
            try
            {
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    cmdProgramBackgroundColor.BackColor = colorDialog1.Color;
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Only .exe files are offered. Cancelling the dialog leaves the command text unchanged.
        /// </summary>
        private void cmdEventWhenStartSelect_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Program|*.exe";
                openFileDialog.Title = "Select a program";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    txtEventWhenStartCommand.Text = openFileDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdEventWhenFinishedSelect_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Program|*.exe";
                openFileDialog.Title = "Select a program";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    txtEventWhenFinishedCommand.Text = openFileDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// The whole text is passed to Process.Start as one file name, with no separate arguments.
        /// A failure to start it is logged.
        /// </summary>
        private void cmdEventWhenStartTest_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(txtEventWhenStartCommand.Text);
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdEventWhenFinishedTest_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(txtEventWhenFinishedCommand.Text);
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// The log path box and both of its buttons follow the checkbox's state.
        /// </summary>
        private void chkSaveToLog_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkSaveToLog.Checked == false)
                {
                    txtSaveToLogPath.Enabled = false;
                    cmdSaveToLogSelect.Enabled = false;
                    cmdSaveToLogOpen.Enabled = false;
                }
                else
                {
                    txtSaveToLogPath.Enabled = true;
                    cmdSaveToLogSelect.Enabled = true;
                    cmdSaveToLogOpen.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        /// <summary>
        /// Sets the four format boxes by text. On these drop-down lists, a value becomes selected
        /// only if it exactly matches an item's text.
        /// </summary>
        private void SetQuality(string bitrate, string samplerate, string channels, string bits)
        {
            cboBitrate.Text = bitrate;
            cboSamplerate.Text = samplerate;
            cboChannels.Text = channels;
            cboBits.Text = bits;
        }

        /// <summary>
        /// Maps the preset index to bitrate, samplerate, channels and bits. For example, index 2
        /// ("Medium") sets 128, 22050, 2 and 16. Any index outside 0–4, including -1 when nothing
        /// is selected, uses the same values as index 3.
        /// </summary>
        private void cboQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboQuality.SelectedIndex)
            {
                case 0:
                    SetQuality("32", "8000", "1", "8");
                    break;
                case 1:
                    SetQuality("64", "11025", "2", "16");
                    break;
                case 2:
                    SetQuality("128", "22050", "2", "16");
                    break;
                case 3:
                    SetQuality("192", "44100", "2", "16");
                    break;
                case 4:
                    SetQuality("320", "48000", "2", "32");
                    break;
                default:
                    SetQuality("192", "44100", "2", "16");
                    break;
            }
        }

        /// <summary>
        /// Everything is disabled first, and then each group is re-enabled only if its checkbox is
        /// checked. The noise start has two controls and the silence stop has four. The values in
        /// disabled boxes are kept and still saved.
        /// </summary>
        private void EnableDisableStartStopOn()
        {
            lblStartWhenNoiseVal.Enabled = false;
            txtStartWhenNoiseVal.Enabled = false;
            if (chkStartWhenNoise.Checked == true)
            {
                lblStartWhenNoiseVal.Enabled = true;
                txtStartWhenNoiseVal.Enabled = true;
            }

            lblStopWhenSilenceVal.Enabled = false;
            txtStopWhenSilenceVal.Enabled = false;
            lblStopWhenSilenceSeconds.Enabled = false;
            txtStopWhenSilenceSeconds.Enabled = false;
            if (chkStopWhenSilence.Checked == true)
            {
                lblStopWhenSilenceVal.Enabled = true;
                txtStopWhenSilenceVal.Enabled = true;
                lblStopWhenSilenceSeconds.Enabled = true;
                txtStopWhenSilenceSeconds.Enabled = true;
            }

        }
    
        private void chkStartWhenNoise_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableStartStopOn();
        }

        private void chkStopWhenSilence_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableStartStopOn();
        }

    }
}
