/*
 * Main window of the recorder: it records audio to files, keeps a list of recordings, plays them
 * back and opens editing tools on them. frmMain_Load builds the player and recorder, makes sure
 * the option and list files exist in the app's folder under ApplicationData, then loads the saved
 * list, colours, visualization and format controls, in that order. Most commands load Options.xml
 * again from disk, so settings saved by the options dialog apply at once. A recording flows from
 * btnRecord_Click through the recorder's start, progress and done events into one list row, keyed
 * by the file's full path in _selecteditem. Menu items forward to the toolbar handlers.
 */
#region using directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Xml.Linq;
using CSAudioPlayer;
using System.Threading;
using System.Drawing.Text;
using CSAudioRecorder;
#endregion

namespace AudioRecorder
{
    public partial class frmMain : Form
    {
        #region variables
        /// <summary>
        /// Shows a message in the status bar and puts back "Ready." five seconds later. Only the
        /// newest message has a running countdown: a second message shown two seconds after the
        /// first still stays its own full five seconds.
        /// </summary>
        private void DisplayMessage(string Message)
        {
            toolStripStatusStatus.Text = Message;
            // The earlier timer is disposed so that its pending tick cannot reset the new message
            // early.
            if (timer != null)
            {
                timer.Stop();
                timer.Dispose();
                timer = null;
            }
            timer = new System.Windows.Forms.Timer();
            timer.Interval = 5000;
            // The handler stops the timer after its first tick, so the reset happens once. The
            // timer object stays alive until the next call disposes it.
            timer.Tick += (s, e) => { toolStripStatusStatus.Text = "Ready."; timer.Stop(); };
            timer.Start();
        }

        /// <summary>
        /// Created in frmMain_Load rather than by the designer, so every handler that touches it
        /// depends on Load having run.
        /// </summary>
        private AudioPlayer audioPlayer1;
        /// <summary>
        /// Also created in frmMain_Load. Its RecordStart, RecordProgress and RecordDone handlers
        /// are attached for each recording, not once.
        /// </summary>
        private CSAudioRecorder.AudioRecorder audioRecorder1;
        /// <summary>
        /// Reset to zero at each start in btnRecord_Click.
        /// </summary>
        private long rec_seconds;

        /// <summary>
        /// Tag values are expanded from the Options.xml patterns when a recording starts. They are
        /// held here until RecordStopped copies them onto the recorder and writes them into the
        /// finished file.
        /// </summary>
        private string _tag_title;
        private string _tag_artist;
        private string _tag_album;
        private int _tag_year;
        private string _tag_comment;
        private string _tag_rating;
        private string _tag_composer;
        private string _tag_genre;
        private string _tag_copyright;
        private int _tag_num;

        /// <summary>
        /// Full path of the file being recorded. It is also the Name of that file's list row, so
        /// Items[_selecteditem] finds the row by key. If two rows share a path, the lookup returns
        /// the first match.
        /// </summary>
        private string _selecteditem = "";
        /// <summary>
        /// Set by ItemSelectionChanged for both selection and deselection. Clicking empty space
        /// therefore records the row that just lost its selection, and listViewPlus1_MouseUp
        /// selects it again.
        /// </summary>
        private ListViewItem lastSelectedItem = null;

        /// <summary>
        /// Column menu returned by the list. DisplayViewMenu copies it into the View menu.
        /// </summary>
        private ContextMenu _contextMenu;
        /// <summary>
        /// The last right-click menu of the list, released when the next one is built.
        /// </summary>
        private ContextMenuStrip _listMenu;
        /// <summary>
        /// Properties dialog for the selected row. It is replaced each time btnProperties_Click
        /// runs.
        /// </summary>
        private ItemProperties.frmProperties _frmProperties;

        /// <summary>
        /// Countdown used by DisplayMessage. At most one exists at a time.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        #endregion

        /// <summary>
        /// Only builds the designer controls. The player, the recorder and the option files are set
        /// up in frmMain_Load.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Applies the title text, the colours and the visualization bar settings from the View and
        /// Player sections of Options.xml. If an element is missing or a number does not parse, the
        /// exception skips every assignment after it, and the error is shown in the status bar.
        /// </summary>
        private void SetView()
        {
            try
            {
                // Making the list the label's parent draws the message on top of the list. It also
                // makes the coordinates that listViewPlus1_Resize computes relative to the list.
                lblEmptyListViewMessage.Parent = listViewPlus1;
                // Every method builds the options path the same way: the ApplicationData folder, a
                // fixed vendor folder, the app name, then Options.xml.
                XElement xmlDoc1 = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName + @"\Options.xml");

                string TitleText = xmlDoc1.Element("View").Element("TitleText").Value;
                // FromHtml accepts both "#RRGGBB" strings and named colours such as "Red".
                Color TitleBackgroundColor = System.Drawing.ColorTranslator.FromHtml(xmlDoc1.Element("View").Element("TitleBackgroundColor").Value);
                Color TitleTextColor = System.Drawing.ColorTranslator.FromHtml(xmlDoc1.Element("View").Element("TitleTextColor").Value);
                Color ProgramBackgroundColor = System.Drawing.ColorTranslator.FromHtml(xmlDoc1.Element("View").Element("ProgramBackgroundColor").Value);

                Color VisualizationBackColor = System.Drawing.ColorTranslator.FromHtml(xmlDoc1.Element("Player").Element("VisualizationBackColor").Value);
                Color VisualizationColorBase = System.Drawing.ColorTranslator.FromHtml(xmlDoc1.Element("Player").Element("VisualizationColorBase").Value);
                Color VisualizationColorMax = System.Drawing.ColorTranslator.FromHtml(xmlDoc1.Element("Player").Element("VisualizationColorMax").Value);
                string VisualizationBarSpacing = xmlDoc1.Element("Player").Element("VisualizationBarSpacing").Value;
                string VisualizationBarCount = xmlDoc1.Element("Player").Element("VisualizationBarCount").Value;
                string VisualizationInterval = xmlDoc1.Element("Player").Element("VisualizationInterval").Value;

                Version version = Assembly.GetExecutingAssembly().GetName().Version;
                Text = Core.App.AppName + " " + version.Major.ToString() + "." + version.Minor.ToString();

                lblTitle.Text = TitleText;

                pnlTitle.BackColor = TitleBackgroundColor;
                lblTitle.ForeColor = TitleTextColor;
                BackColor = ProgramBackgroundColor;

                audioVisualization1.BackColor = VisualizationBackColor;
                audioVisualization1.ColorBase = VisualizationColorBase;
                audioVisualization1.ColorMax = VisualizationColorMax;
                // int.Parse throws FormatException on non-numeric text. The catch then skips the
                // remaining lines, including the lblStatus colours.
                audioVisualization1.BarSpacing = int.Parse(VisualizationBarSpacing);
                audioVisualization1.BarCount = int.Parse(VisualizationBarCount);
                audioVisualization1.Interval = int.Parse(VisualizationInterval);

                // The status label takes the visualization's back and base colours. In the
                // designer both controls sit at point (3,15).
                lblStatus.BackColor = VisualizationBackColor;
                lblStatus.ForeColor = VisualizationColorBase;
                // The resize handler is called directly, with null arguments, so the trackbar is
                // refitted after the layout changes.
                frmMain_Resize(this, null);
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// Fills the Source and Format combos from the recorder's enums and selects the recorder's
        /// current values. LoadDefaultOptions then replaces those with the saved choices. It needs
        /// audioRecorder1 to exist, and it runs both at load and after the options dialog closes.
        /// </summary>
        private void LoadAudioProperties()
        {
            try
            {
                // The combos are cleared because the method runs again after each options dialog,
                // and refilling without clearing would duplicate every entry. cboAudioSource is
                // filled separately, through its DataSource in GetDefaultDeviceIn.
                cboRecorderMode.Items.Clear();
                cboBitrate.Items.Clear();
                cboSamplerate.Items.Clear();
                cboBits.Items.Clear();
                cboChannels.Items.Clear();
                cboACMTags.Items.Clear();

                cboDestinationFormat.DisplayMember = "Text";
                cboDestinationFormat.ValueMember = "Value";

                // Each Value must be a member name of CSAudioRecorder.Format, because
                // btnRecord_Click passes the selected value to Enum.Parse. Text is only for
                // display.
                var formats = new[] {
                new { Text = "AAC - Advanced Audio Coding", Value = "AAC" },
                new { Text = "ACM - Audio Compression Manager", Value = "ACM" },
                new { Text = "APE - Monkey's Audio", Value = "APE" },
                new { Text = "MP2 - MPEG Audio Layer II", Value = "MP2" },
                new { Text = "MP3 - MPEG Audio Layer III", Value = "MP3" },
                new { Text = "OGG - Vorbis Compressed", Value = "OGG" },
                new { Text = "WAV - Waveform Audio Format", Value = "WAV" },
                new { Text = "WMA - Windows Media Audio", Value = "WMA" },
                }; 
                // Binding selects an item and raises cboDestinationFormat_SelectedIndexChanged,
                // which shows or hides the Bits and ACM controls.
                cboDestinationFormat.DataSource = formats;
                cboDestinationFormat.SelectedValue = "MP3";

                // The display strings come from GetEnumValue. btnRecord_Click turns the chosen
                // Text back into the enum with Enum.Parse, so those strings have to parse.
                foreach (CSAudioRecorder.Mode value in Enum.GetValues(typeof(CSAudioRecorder.Mode)))
                {
                    cboRecorderMode.Items.Add(audioRecorder1.GetEnumValue(value));
                }
                // Changing the selected mode raises cboRecorderMode_SelectedIndexChanged, which
                // reloads the device list for that mode.
                cboRecorderMode.SelectedItem = audioRecorder1.GetEnumValue(audioRecorder1.Mode);

                foreach (CSAudioRecorder.Bitrate value in Enum.GetValues(typeof(CSAudioRecorder.Bitrate)))
                {
                    cboBitrate.Items.Add(audioRecorder1.GetEnumValue(value));
                }
                cboBitrate.SelectedItem = audioRecorder1.GetEnumValue(audioRecorder1.Bitrate);

                foreach (CSAudioRecorder.Samplerate value in Enum.GetValues(typeof(CSAudioRecorder.Samplerate)))
                {
                    cboSamplerate.Items.Add(audioRecorder1.GetEnumValue(value));
                }
                cboSamplerate.SelectedItem = audioRecorder1.GetEnumValue(audioRecorder1.Samplerate);

                foreach (CSAudioRecorder.Bits value in Enum.GetValues(typeof(CSAudioRecorder.Bits)))
                {
                    cboBits.Items.Add(audioRecorder1.GetEnumValue(value));
                }
                cboBits.SelectedItem = audioRecorder1.GetEnumValue(audioRecorder1.Bits);

                foreach (CSAudioRecorder.Channels value in Enum.GetValues(typeof(CSAudioRecorder.Channels)))
                {
                    cboChannels.Items.Add(audioRecorder1.GetEnumValue(value));
                }
                cboChannels.SelectedItem = audioRecorder1.GetEnumValue(audioRecorder1.Channels);

                // The tags are fetched with fixed arguments, not with the formats currently chosen
                // in the combos.
                var tags = audioRecorder1.GetACMTags(CSAudioRecorder.ACM_FORMAT.CONVERT, 1, 44100, 2, 16);
                foreach (var tag in tags)
                {
                    cboACMTags.Items.Add(tag);
                }
                // Selecting "PCM" raises cboACMTags_SelectedIndexChanged, which fills the ACM
                // formats and selects the first one.
                cboACMTags.Text = "PCM";
                // Index 3 is "Best (Default)". If the index changes,
                // cboQuality_SelectedIndexChanged applies the 192 / 44100 / 2 / 16 preset before
                // LoadDefaultOptions sets the saved values. On later calls the index may already
                // be 3, and then no event fires.
                cboQuality.SelectedIndex = 3;
                LoadDefaultOptions();

                // With a null text box the message only goes to the log.
                AddToLog(null, "Ready.");
            }
            catch (Exception ex)
            {
                // This catch only writes to the log; nothing appears in the status bar.
                Core.Funs.AddExceptionToLog(ex);
                return;
            }
        }
        /// <summary>
        /// Appends a line to the text box, prefixed with the culture's short date and time. The log
        /// receives the plain string, without that prefix.
        /// </summary>
        private void AddToLog(TextBox textBox, string str)
        {
            try
            {
                string date = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                if (textBox != null)
                {
                    textBox.AppendText(date + ":" + str + Environment.NewLine);
                }
                Core.Funs.AddStringToLog(str);
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
                return;
            }
        }
        /// <summary>
        /// Pushes saved General and Advanced settings into the controls. An element missing from
        /// the file empties its control or leaves it unchanged, and a saved device that is gone
        /// keeps the default; any other failure aborts the rest, and earlier controls keep the
        /// values already set.
        /// </summary>
        private void LoadDefaultOptions()
        {
            try
            {
                XElement xmlDoc1 = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName + @"\Options.xml");
                // When this changes the selection, cboRecorderMode_SelectedIndexChanged reloads
                // the device list and selects the default device. That is why the saved
                // AudioSourceIndex is applied after this line.
                cboRecorderMode.Text = xmlDoc1.Element("General").Element("RecorderMode")?.Value;
                // A saved device that is no longer in the list keeps the mode's default.
                if (int.TryParse(xmlDoc1.Element("General").Element("AudioSourceIndex")?.Value, out int AudioSourceIndex) && AudioSourceIndex < cboAudioSource.Items.Count)
                    cboAudioSource.SelectedIndex = AudioSourceIndex;

                // This matches against the Value member, for example "MP3", not against the
                // displayed text.
                cboDestinationFormat.SelectedValue = xmlDoc1.Element("General").Element("DestinationFormat")?.Value;
                // The ACM tag is set before the format, because the tag's change handler refills
                // the format list and selects its first entry.
                cboACMTags.Text = xmlDoc1.Element("General").Element("ACMTag")?.Value;
                cboACMFormats.Text = xmlDoc1.Element("General").Element("ACMFormat")?.Value;

                // Quality is applied first. If it changes the selection,
                // cboQuality_SelectedIndexChanged fills in its preset, and the saved bitrate,
                // samplerate, channels and bits loaded next replace it.
                cboQuality.Text = xmlDoc1.Element("General").Element("Quality")?.Value;
                cboBitrate.Text = xmlDoc1.Element("General").Element("Bitrate")?.Value;
                cboSamplerate.Text = xmlDoc1.Element("General").Element("Samplerate")?.Value;
                cboChannels.Text = xmlDoc1.Element("General").Element("Channels")?.Value;
                cboBits.Text = xmlDoc1.Element("General").Element("Bits")?.Value;

                // Only the exact lowercase text "true" checks the box; "True" leaves it unchecked.
                // The same rule applies to every boolean option in this file.
                chkStartWhenNoise.Checked = (xmlDoc1.Element("Advanced").Element("StartWhenNoise")?.Value == "true" ? true : false);
                txtStartWhenNoiseVal.Text = (xmlDoc1.Element("Advanced").Element("StartWhenNoiseVal")?.Value);
                chkStopWhenSilence.Checked = (xmlDoc1.Element("Advanced").Element("StopWhenSilence")?.Value == "true" ? true : false);
                txtStopWhenSilenceVal.Text = (xmlDoc1.Element("Advanced").Element("StopWhenSilenceVal")?.Value);
                txtStopWhenSilenceSeconds.Text = (xmlDoc1.Element("Advanced").Element("StopWhenSilenceSeconds")?.Value);

                // Called explicitly because CheckedChanged fires only when the value actually
                // changes.
                EnableDisableStartStopOn();
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
                return;
            }
        }
        /// <summary>
        /// Copies the embedded default column and data files for the list into the app folder when
        /// they are missing. Existing files are never overwritten. If a resource is absent, its
        /// stream is null, StreamReader throws ArgumentNullException, and the error reaches the
        /// status bar.
        /// </summary>
        private void CheckFixListView()
        {
            try
            {
                // frmMain_Load sets listViewPlus1.DataPath to this same folder.
                string ColsFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName + @"\listViewPlus1_cols.xml";
                if (!File.Exists(ColsFile))
                {
                    Assembly asm = Assembly.GetExecutingAssembly();
                    var resourceName = @"AudioRecorder.Resources.Files.listViewPlus1_cols.xml";
                    using (Stream stream = asm.GetManifestResourceStream(resourceName))
                    using (StreamReader reader = new StreamReader(stream)) 
                    {
                        string result = reader.ReadToEnd();
                        // The folder must already exist. This is why frmMain_Load calls
                        // CheckFixOptions, which creates it, before this method.
                        File.WriteAllText(ColsFile, result);
                    };
                }

                string DataFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName + @"\listViewPlus1_data.xml";
                if (!File.Exists(DataFile))
                {
                    Assembly asm = Assembly.GetExecutingAssembly();
                    var resourceName = @"AudioRecorder.Resources.Files.listViewPlus1_data.xml";
                    using (Stream stream = asm.GetManifestResourceStream(resourceName))
                    using (StreamReader reader = new StreamReader(stream)) 
                    {
                        string result = reader.ReadToEnd();
                        File.WriteAllText(DataFile, result);
                    };
                }

            }
            catch (Exception ex) { DisplayMessage(Core.Funs.AddExceptionToLog(ex)); }
        }
        /// <summary>
        /// On first run (no Options.xml), creates the app folder and its Log folder and copies the
        /// embedded default options. A failure is logged and shown in the status bar.
        /// </summary>
        private void CheckFixOptions()
        {
            try
            {
                string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName + @"\Options.xml";
                if (!File.Exists(path))
                {
                    // Console output only.
                    Console.WriteLine("First run.");
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    // FirstRun later stores this folder as Log/SaveToLogPath.
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName + @"\Log\");
                    Assembly asm = Assembly.GetExecutingAssembly();
                    var resourceName = @"AudioRecorder.Resources.Files.Options.xml";
                    using (Stream stream = asm.GetManifestResourceStream(resourceName))
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        string result = reader.ReadToEnd();
                        File.WriteAllText(path, result);

                    };
                }
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// Fills the machine-specific defaults into Options.xml: the destination folder under My
        /// Music, the log path, the title text, and the default input and output device indexes.
        /// The save is the last step, so any exception leaves the file unchanged, and the catch
        /// returns without logging.
        /// </summary>
        private void FirstRun()
        {
            try
            {
                XElement xmlDoc1 = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName + @"\Options.xml");
                // The branch sets TitleText, so it runs only while TitleText is still blank.
                if (xmlDoc1.Element("View").Element("TitleText").Value == "")
                {
                    // For example, a Music folder of "X:\Music" and an assembly named
                    // "AudioRecorder" give "X:\Music\AudioRecorder\".
                    string DestPath = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic) + @"\" + Assembly.GetExecutingAssembly().GetName().Name;
                    // Guarantees exactly one trailing backslash. btnRecord_Click trims trailing
                    // backslashes again before it joins the file name.
                    if (DestPath.Substring(DestPath.Length - 1, 1) != @"\")
                    {
                        DestPath = DestPath + @"\";
                    }
                    xmlDoc1.Element("General").Element("DestinationPath").Value = DestPath;
                    xmlDoc1.Element("Log").Element("SaveToLogPath").Value = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName + @"\Log\";

                    xmlDoc1.Element("View").Element("TitleText").Value = Core.App.AppName;
                    // GetDefaultDeviceIn also refills cboAudioSource as a side effect. The stored
                    // value is whatever the recorder reports as its default, which can be -1, or 0
                    // when the mode fails to parse.
                    xmlDoc1.Element("General").Element("AudioSourceIndex").Value = GetDefaultDeviceIn(xmlDoc1.Element("General").Element("RecorderMode").Value).ToString();
                    // Same for playback, except the combos are not touched. The stored value is 0
                    // on failure.
                    xmlDoc1.Element("Player").Element("PlayerAudioDeviceIndex").Value = GetDefaultDeviceOut(xmlDoc1.Element("Player").Element("PlayerMode").Value).ToString();
                    xmlDoc1.Save(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName + @"\Options.xml");
                }
            }
            catch (Exception ex)
            {
                return;
            }
        }


        /// <summary>
        /// Startup sequence. The player and recorder are created first, because FirstRun and
        /// LoadAudioProperties call into the recorder. The option files come next, since everything
        /// after them reads Options.xml. Then the list, view and visualization are set up, the form
        /// is shown, and the format controls are filled. An exception at any step skips all later
        /// steps.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                //AUDIO PLAYER
                ComponentResourceManager resources = new ComponentResourceManager(typeof(frmOptions));
                // The tag lists assigned below are read through `resources`, which uses
                // frmOptions' resource file.
                audioPlayer1 = new AudioPlayer();
                // PlayStart and PlayDone show and hide the position trackbar. They are wired once
                // here, unlike the recorder's events.
                this.audioPlayer1.PlayStart += new EventHandler(audioPlayer1_PlayStart);
                this.audioPlayer1.PlayDone += new EventHandler(audioPlayer1_PlayDone);
                // These are initial values. btnPlay_Click sets the device, decode mode and format
                // from Options.xml before each playback.
                this.audioPlayer1.AudioDevice = 0;
                this.audioPlayer1.DriveIndex = -1;
                this.audioPlayer1.FileName = null;
                this.audioPlayer1.MessageArgs = null;
                // Equal to TimeSpan.Zero.
                this.audioPlayer1.Position = TimeSpan.Parse("00:00:00");
                this.audioPlayer1.ProgressArgs = null;
                this.audioPlayer1.RatingStars = 0f;
                this.audioPlayer1.RatingUser = "Windows Media Player 9 Series";
                this.audioPlayer1.SamplerateVal = 0;
                this.audioPlayer1.TagAlbum = null;
                this.audioPlayer1.TagArtists = (List<string>)resources.GetObject("audioPlayer1.TagArtists");
                this.audioPlayer1.TagComment = null;
                this.audioPlayer1.TagComposers = (List<string>)resources.GetObject("audioPlayer1.TagComposers");
                this.audioPlayer1.TagCopyright = null;
                this.audioPlayer1.TagGenres = (List<string>)resources.GetObject("audioPlayer1.TagGenres");
                this.audioPlayer1.TagLyrics = null;
                this.audioPlayer1.TagPerformers = (List<string>)resources.GetObject("audioPlayer1.TagPerformers");
                this.audioPlayer1.TagRating = 0;
                this.audioPlayer1.TagTitle = null;
                this.audioPlayer1.TagTrack = 0u;
                this.audioPlayer1.TagYear = null;
                this.audioPlayer1.TrackIndex = -1;
                this.audioPlayer1.UserKey = "YOUR_AUDIO_PLAYER_USER_KEY";
                this.audioPlayer1.UserName = "user@user";
                this.audioPlayer1.Volume = 100;

                //AUDIO RECORDER
                audioRecorder1 = new CSAudioRecorder.AudioRecorder();
                // Initial values only. btnRecord_Click overwrites the format, device, mode and
                // noise and silence settings before each start.
                this.audioRecorder1.AudioSource = null;
                this.audioRecorder1.BitrateVal = 0;
                this.audioRecorder1.DeleteEmptyRecordedFile = true;
                this.audioRecorder1.DeviceIndex = 0;
                this.audioRecorder1.FileName = null;
                this.audioRecorder1.IsRecording = false;
                this.audioRecorder1.Latency = 100;
                this.audioRecorder1.MessageArgs = null;
                this.audioRecorder1.ProgressArgs = null;
                this.audioRecorder1.RatingStars = 0f;
                this.audioRecorder1.RatingUser = "Windows Media Player 9 Series";
                this.audioRecorder1.SamplerateVal = 0;
                this.audioRecorder1.StartOnNoise = false;
                this.audioRecorder1.StartOnNoiseVal = 1f;
                this.audioRecorder1.StopOnSilence = false;
                this.audioRecorder1.StopOnSilenceSeconds = 1;
                this.audioRecorder1.StopOnSilenceVal = 1f;
                this.audioRecorder1.TagAlbum = null;
                this.audioRecorder1.TagArtists = (List<string>)resources.GetObject("audioRecorder1.TagArtists");
                this.audioRecorder1.TagComment = null;
                this.audioRecorder1.TagComposers = (List<string>)resources.GetObject("audioRecorder1.TagComposers");
                this.audioRecorder1.TagCopyright = null;
                this.audioRecorder1.TagGenres = (List<string>)resources.GetObject("audioRecorder1.TagGenres");
                this.audioRecorder1.TagLyrics = null;
                this.audioRecorder1.TagPerformers = (List<string>)resources.GetObject("audioRecorder1.TagPerformers");
                this.audioRecorder1.TagRating = 0;
                this.audioRecorder1.TagTitle = null;
                this.audioRecorder1.TagTrack = 0u;
                this.audioRecorder1.TagYear = null;
                this.audioRecorder1.UserKey = "YOUR_AUDIO_RECORDER_USER_KEY";
                this.audioRecorder1.UserName = "user@user";

                // The options file must exist before the list files and before FirstRun, which
                // loads it.
                CheckFixOptions();
                CheckFixListView();
                FirstRun();

                // Show() near the end of setup makes the form visible again.
                this.Hide();

                // Clears the designer text "REC.". tmrStatus toggles the label while a recording
                // runs.
                lblStatus.Text = "";

                Version version = Assembly.GetExecutingAssembly().GetName().Version;
                this.Text = Core.App.AppName + " " + version.Major.ToString() + "." + version.Minor.ToString();

                listViewPlus1.Init("YOUR_LISTVIEWPLUS_LICENSE_KEY");

                // Replaces the designer's path with the app folder where CheckFixListView placed
                // the list files.
                listViewPlus1.DataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName;
                pnlTitle.Dock = DockStyle.Top;
                pnlBorder1.Dock = DockStyle.Top;

                spltMain.Dock = DockStyle.Fill;
                spltPlayer.Dock = DockStyle.Fill;

                lblEmptyListViewMessage.Text = Core.App.AppEmptyListViewMessage;

                listViewPlus1.Dock = DockStyle.Fill;

                listViewPlus1.SmallImageList = imageList1;

                // Loads the persisted rows. Sorting by the user is turned off afterwards;
                // RecordStopped sorts explicitly.
                listViewPlus1.LoadData(null);
                listViewPlus1.Sortable = false;

                // AddStringToLog's return value becomes the status text.
                toolStripStatusStatus.Text = Core.Funs.AddStringToLog("Ready.");
                ResizePlayerTrackbar();
                trckPlayerPosition.Visible = false;

                // SetView applies the saved colours. StartVis starts the live spectrum for the
                // device saved in Options.xml, not the one chosen in the combo.
                SetView();
                StartVis();
                Show();

                // Selecting the first row gives commands that read SelectedIndices[0] a target.
                if (listViewPlus1.Items.Count > 0)
                {
                    listViewPlus1.Items[0].Selected = true;
                }
                listViewPlus1.Focus();

                // Also saves the list and shows the empty-list message when there are no rows.
                GetListDetails();
                // The Source and Format combos are only filled from this point on.
                LoadAudioProperties();

                License.License.DisplayRegistration(this, License.Description.General, false);

                Console.WriteLine("PATH:");
                Console.WriteLine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName + @"\Options.xml");

                // Fixed outer size set after showing, replacing the designer's client size.
                this.Width = 1280;
                this.Height = 600;
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// The trackbar width follows the right pane: a pane 837 px wide gives 837 - 290 = 547 px.
        /// </summary>
        private void ResizePlayerTrackbar()
        {
            try
            {
                trckPlayerPosition.Width = (spltRight.Width) - 290;
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// SetView also calls this handler directly, with null arguments.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            try
            {
                ResizePlayerTrackbar();
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// Before the form closes, an active recording is stopped and the loop waits for the Ready
        /// state. Application.DoEvents keeps the message loop running while it waits. The player is
        /// also stopped and waited for, but without DoEvents. Then the visualization stops, the
        /// list is saved one last time, and the field is set to null.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only the Recording state triggers the stop-and-wait.
                if (audioRecorder1.RecordingState == RecordingState.Recording)
                {
                    audioRecorder1.Stop();
                    while (audioRecorder1.RecordingState != RecordingState.Ready)
                    {
                        Application.DoEvents();
                        Thread.Sleep(100);
                    }
                }
                if (audioPlayer1.PlayingState != PlayingState.Ready)
                {
                    // Resume comes before Stop here and in btnPlay_Click, for any state other than
                    // Ready.
                    audioPlayer1.Resume();
                    audioPlayer1.Stop();
                    while (audioPlayer1.PlayingState != PlayingState.Ready)
                    {
                        Thread.Sleep(100);
                    }
                }
                audioVisualization1.Stop();
                listViewPlus1.SaveData(null);
                listViewPlus1 = null;
                License.License.DisplayRegistration(this, License.Description.General, false);
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }

        #region file events
        #region record
        /// <summary>
        /// The menu handlers call the toolbar handlers with this as sender and null event args.
        /// Those handlers therefore must not read e.
        /// </summary>
        private void recordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnRecord_Click(this, null);
        }
        private void pauseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnRecordPause_Click(this, null);
        }
        private void stopRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnRecordStop_Click(this, null);
        }
        #endregion
        #region player
        /// <summary>
        /// Playback menu items use the same forwarding to the player buttons.
        /// </summary>
        private void playToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnPlay_Click(this, null);
        }
        private void pausePlayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnPlayPause_Click(this, null);
        }
        private void stopPlayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnPlayStop_Click(this, null);
        }

        #endregion
        #region misc
        /// <summary>
        /// Opens the same options flow as the toolbar button, with its check for an active
        /// recording.
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stripOptions_Click(this, null);
        }
        /// <summary>
        /// Close raises FormClosing, which stops any recording and playback and saves the list.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }




        #endregion
        #endregion
        #region edit events
        /// <summary>
        /// Edit menu items forward to the toolbar buttons, which carry the empty-list and recording
        /// checks.
        /// </summary>
        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnProperties_Click(this, null);
        }
        private void explorerPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnExplore_Click(this, null);
        }
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnSaveAs_Click(this, null);
        }
        private void openFileLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnLocation_Click(this, null);
        }

        private void defaultPlayerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnPlayer_Click(this, null);
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnDelete_Click(this, null);
        }
        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnClear_Click(this, null);
        }
        #endregion
        #region other events
        /// <summary>
        /// Opens the log folder through btnLog_Click.
        /// </summary>
        private void logToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnLog_Click(this, null);
        }
        #endregion


        /// <summary>
        /// Switches the record button and all three play buttons together. Record pause and stop
        /// stay usable. The menu items are not disabled, so btnRecord_Click checks the recorder
        /// state itself.
        /// </summary>
        private void EnableDisableControls(bool enable)
        {
            btnRecord.Enabled = enable;
            btnPlay.Enabled = enable;
            btnPlayPause.Enabled = enable;
            btnPlayStop.Enabled = enable;
        }

        /// <summary>
        /// Runs when the recorder finishes. RecordStopped first writes the tags and detaches the
        /// handlers. The blinking then stops, the buttons come back, and GetListDetails recounts
        /// and saves the list. Resetting the pause button text to "Pause" matters because
        /// btnRecordPause_Click uses that text to decide which way to toggle.
        /// </summary>
        private void audioRecorder1_RecordDone(object sender, EventArgs e)
        {
            try
            {
                RecordStopped();
                tmrStatus.Enabled = false;
                lblStatus.Text = "";
                btnRecordPause.Text = "Pause";
                GetListDetails();
                EnableDisableControls(true);
                DoEndEvents();
            }

            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// tmrStatus ticks every second, so "REC." blinks on and off in a two-second cycle.
        /// DoStartEvents runs the command configured for a start.
        /// </summary>
        private void audioRecorder1_RecordStart(object sender, EventArgs e)
        {
            try
            {
                tmrStatus.Enabled = true;
                // Record and play buttons stay disabled from the start event until
                // audioRecorder1_RecordDone; pause and stop stay usable.
                EnableDisableControls(false);
                GetListDetails();
                DoStartEvents();
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// Updates the row keyed by _selecteditem on each progress report. The Size Tag keeps its
        /// starting 0 until a report has bytes. The creation time is read again on each report, and
        /// the length comes from the recorder's TotalTimeIn.
        /// </summary>
        private void audioRecorder1_RecordProgress(object sender, CSAudioRecorder.ProgressArgs e)
        {
            try
            {
                if (e.Bytes > 0)
                {
                    // Text shows the formatted size, while Tag keeps the raw byte count that
                    // GetListDetails adds up.
                    listViewPlus1.Items[_selecteditem].SubItems[listViewPlus1._columns["Size"]].Text = Core.Funs.SizeSuffix(e.Bytes, 1);
                    listViewPlus1.Items[_selecteditem].SubItems[listViewPlus1._columns["Size"]].Tag = e.Bytes;
                }
                DateTime CreationDate = File.GetCreationTime(_selecteditem);
                listViewPlus1.Items[_selecteditem].SubItems[listViewPlus1._columns["Created"]].Text = (CreationDate).ToString();
                listViewPlus1.Items[_selecteditem].SubItems[listViewPlus1._columns["Created"]].Tag = (CreationDate).ToString();

                listViewPlus1.Items[_selecteditem].SubItems[listViewPlus1._columns["Length"]].Text = audioRecorder1.TotalTimeIn;
                // GetListDetails and the tool handlers parse this Tag back to a number through
                // ToString.
                listViewPlus1.Items[_selecteditem].SubItems[listViewPlus1._columns["Length"]].Tag = e.Seconds;
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        #region record events
        /// <summary>
        /// Starts a recording. The formats come from the combos and the destination and tag
        /// patterns from Options.xml; the file name is expanded from the pattern. The handlers are
        /// attached, the recorder starts, and a bold "Recording" row keyed by the full path is
        /// inserted at the top. A parse failure before Start ends in the catch and no row is added.
        /// </summary>
        private void btnRecord_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled while recording, but the File menu still reaches this
                // handler.
                if (audioRecorder1.RecordingState == CSAudioRecorder.RecordingState.Recording)
                {
                    MessageBox.Show("Already recording.");
                    return;
                }
                toolStripStatusStatus.Text = (Core.Funs.AddStringToLog("Start Recording"));

                // The options are read again at each start, so values saved by the options dialog
                // apply without a restart.
                XElement xmlDoc1 = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName + @"\Options.xml");
                string RecorderMode = cboRecorderMode.Text;
                int AudioSourceIndex = cboAudioSource.SelectedIndex;
                // This is the Value of the bound item, for example "MP3", which matches a Format
                // member name.
                string DestinationFormat = cboDestinationFormat.SelectedValue.ToString();
                string ACMTag = cboACMTags.Text;
                string ACMFormat = cboACMFormats.Text;
                string Bitrate = cboBitrate.Text;
                string Samplerate = cboSamplerate.Text;
                string Channels = cboChannels.Text;
                string Bits = cboBits.Text;
                string DestinationPath = xmlDoc1.Element("General").Element("DestinationPath").Value;
                string DestinationFilePattern = xmlDoc1.Element("General").Element("DestinationFilePattern").Value;

                // CreateDirectory also creates any missing parent folders.
                if (!Directory.Exists(DestinationPath))
                {
                    Directory.CreateDirectory(DestinationPath);
                }
                string TagTitle = xmlDoc1.Element("ID3Tags").Element("TagTitle").Value;
                string TagArtist = xmlDoc1.Element("ID3Tags").Element("TagArtist").Value;

                string TagComment = xmlDoc1.Element("ID3Tags").Element("TagComment").Value;
                string TagTrackNum = xmlDoc1.Element("ID3Tags").Element("TagTrackNum").Value;
                string TagAlbum = xmlDoc1.Element("ID3Tags").Element("TagAlbum").Value;
                string TagYear = xmlDoc1.Element("ID3Tags").Element("TagYear").Value;
                string TagCopyright = xmlDoc1.Element("ID3Tags").Element("TagCopyright").Value;
                bool AddWavExtToAcm = (xmlDoc1.Element("Advanced").Element("AddWavExtToAcm").Value == "true" ? true : false);
                // Enum.Parse is case-sensitive and throws ArgumentException for an unknown name,
                // which ends the start in the catch.
                audioRecorder1.Format = (CSAudioRecorder.Format)(Enum.Parse(typeof(CSAudioRecorder.Format), DestinationFormat));
                // The ACM tag and format are applied only for ACM. Other formats leave the
                // recorder's earlier ACM values in place.
                if (DestinationFormat == "ACM")
                {
                    audioRecorder1.ACMTag = (ACMTag);
                    audioRecorder1.ACMFormat = (ACMFormat);
                }
                // Bitrate, samplerate, bits and channels are applied for every format, including
                // hidden combos. A blank combo makes Enum.Parse throw.
                audioRecorder1.Bitrate = (CSAudioRecorder.Bitrate)(Enum.Parse(typeof(CSAudioRecorder.Bitrate), Bitrate));
                audioRecorder1.Samplerate = (CSAudioRecorder.Samplerate)(Enum.Parse(typeof(CSAudioRecorder.Samplerate), Samplerate));
                audioRecorder1.Bits = (CSAudioRecorder.Bits)(Enum.Parse(typeof(CSAudioRecorder.Bits), Bits));
                audioRecorder1.Channels = (CSAudioRecorder.Channels)(Enum.Parse(typeof(CSAudioRecorder.Channels), Channels));
                audioRecorder1.DeviceIndex = (AudioSourceIndex);
                audioRecorder1.Mode = (CSAudioRecorder.Mode)(Enum.Parse(typeof(CSAudioRecorder.Mode), RecorderMode));
                audioRecorder1.StartOnNoise = (chkStartWhenNoise.Checked);
                // The KeyPress filter allows only digits when typing, but saved or pasted text is
                // not filtered. Empty text makes float.Parse throw FormatException, which aborts
                // the start.
                audioRecorder1.StartOnNoiseVal = float.Parse(txtStartWhenNoiseVal.Text);
                audioRecorder1.StopOnSilence = (chkStopWhenSilence.Checked);
                audioRecorder1.StopOnSilenceVal = float.Parse(txtStopWhenSilenceVal.Text);
                audioRecorder1.StopOnSilenceSeconds = int.Parse(txtStopWhenSilenceSeconds.Text);


                // format is set before the first replacer call. The same instance then expands the
                // tag patterns as well.
                Core.PatternMaker pm = new Core.PatternMaker();
                // Trimming makes "D:\Rec\" and "D:\Rec" both join to "D:\Rec\name".
                char[] charsToTrim = { '\\' };
                pm.format = DestinationFormat.ToLower();
                string fileName = pm.replacer(DestinationFilePattern);
                if (DestinationFormat == "ACM")
                {
                    // ".wav" is appended to whatever the pattern produced, only for ACM and only
                    // when AddWavExtToAcm is "true".
                    if (AddWavExtToAcm == true)
                    {
                        fileName = fileName + ".wav";
                    }
                }
                string FileName = DestinationPath.TrimEnd(charsToTrim) + @"\" + fileName;
                toolStripStatusStatus.Text = Core.Funs.AddStringToLog("File:" + FileName);

                _tag_title = pm.replacer(TagTitle);
                _tag_artist = pm.replacer(TagArtist);

                _tag_album = pm.replacer(TagAlbum);

                // A year pattern that expands to empty or non-numeric text throws here. That
                // happens before the handlers are attached and before Start.
                _tag_year = int.Parse(pm.replacer(TagYear));

                _tag_comment = pm.replacer(TagComment);

                // An empty TagTrackNum gives track number zero.
                _tag_num = 0;
                if (TagTrackNum != "")
                {
                    _tag_num = int.Parse(pm.replacer(TagTrackNum));
                }

                _tag_copyright = pm.replacer(TagCopyright);

                // Set immediately before the handlers and Start, after every step that can throw.
                audioRecorder1.FileName = (FileName);
                // Handlers are added just before every start, after the patterns that can throw,
                // and removed in RecordStopped, or below when Start fails. Without the removals,
                // each handler would fire once per earlier recording.
                audioRecorder1.RecordDone += new EventHandler(audioRecorder1_RecordDone);
                audioRecorder1.RecordStart += new EventHandler(audioRecorder1_RecordStart);
                audioRecorder1.RecordProgress += new CSAudioRecorder.OnRecordProgressEventHandler(audioRecorder1_RecordProgress);
                audioRecorder1.Start();

                listViewPlus1.ShowItemToolTips = true;
                // If the recorder has not created the file yet, File.GetCreationTime returns a
                // fixed placeholder time instead of throwing. audioRecorder1_RecordProgress reads it
                // again on each progress event.
                DateTime CreationDate = File.GetCreationTime(FileName);

                // The string array gives every column a subitem, so the index lookups below
                // succeed. Columns are found both through Columns.IndexOfKey and through the
                // list's _columns map, so both must agree with the column keys.
                ListViewItem item = new ListViewItem(new string[listViewPlus1.Columns.Count]);
                item.ImageIndex = 0;
                item.Checked = true;
                item.SubItems[listViewPlus1.Columns.IndexOfKey("FileName")].Text = (fileName);
                item.SubItems[listViewPlus1.Columns.IndexOfKey("FileName")].Tag = (fileName);
                item.SubItems[listViewPlus1.Columns.IndexOfKey("FileName")].Name = "FileName";

                item.SubItems[listViewPlus1._columns["Length"]].Text = "00:00:00";
                // Length and Size Tags start at 0, so GetListDetails can parse them before the
                // first progress report arrives.
                item.SubItems[listViewPlus1._columns["Length"]].Tag = 0;
                item.SubItems[listViewPlus1._columns["Length"]].Name = "Length";

                item.SubItems[listViewPlus1._columns["Size"]].Text = "0";
                item.SubItems[listViewPlus1._columns["Size"]].Tag = 0;
                item.SubItems[listViewPlus1._columns["Size"]].Name = "Size";

                item.SubItems[listViewPlus1._columns["Created"]].Text = (CreationDate).ToString();
                item.SubItems[listViewPlus1._columns["Created"]].Tag = (CreationDate).ToString();
                item.SubItems[listViewPlus1._columns["Created"]].Name = "Created";

                item.SubItems[listViewPlus1.Columns.IndexOfKey("Status")].Text = "Recording";
                item.SubItems[listViewPlus1.Columns.IndexOfKey("Status")].Tag = "Recording";
                item.SubItems[listViewPlus1._columns["Status"]].Name = "Status";

                item.SubItems[listViewPlus1._columns["TagTitle"]].Text = _tag_title;
                item.SubItems[listViewPlus1._columns["TagTitle"]].Tag = _tag_title;

                item.SubItems[listViewPlus1._columns["TagArtist"]].Text = _tag_artist;
                item.SubItems[listViewPlus1._columns["TagArtist"]].Tag = _tag_artist;

                item.SubItems[listViewPlus1._columns["TagYear"]].Text = _tag_year.ToString();
                item.SubItems[listViewPlus1._columns["TagYear"]].Tag = _tag_year;

                item.SubItems[listViewPlus1._columns["TagComment"]].Text = _tag_comment;
                item.SubItems[listViewPlus1._columns["TagComment"]].Tag = _tag_comment;

                item.SubItems[listViewPlus1._columns["TagAlbum"]].Text = _tag_album;
                item.SubItems[listViewPlus1._columns["TagAlbum"]].Tag = _tag_album;

                item.SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text = FileName;
                item.SubItems[listViewPlus1.Columns.IndexOfKey("File")].Tag = FileName;

                // The full path becomes the row key that the progress, pause, stop and done
                // handlers use to find this row.
                _selecteditem = FileName;

                item.Name = _selecteditem;
                // Bold marks the active recording; RecordStopped sets the font back to regular.
                item.Font = new Font(item.Font, FontStyle.Bold);
                item.Selected = true;
                // The new row goes to the top. EnsureVisible then looks it up again by key to get
                // its index.
                listViewPlus1.Items.Insert(0, item);

                lblStatus.ForeColor = Color.Red;
                listViewPlus1.Focus();
                listViewPlus1.EnsureVisible(listViewPlus1.Items[_selecteditem].Index);
                GetListDetails();

                rec_seconds = 0;
                // tmrRecord, with a one-second interval, is enabled here and disabled in
                // RecordStopped.
                tmrRecord.Enabled = true;
                toolStripStatusStatus.Text = (Core.Funs.AddStringToLog("Recording"));
            }
            catch (Exception ex)
            {
                // A start that failed leaves nothing to reach RecordStopped, so its handlers go here.
                if (audioRecorder1.RecordingState == CSAudioRecorder.RecordingState.Ready)
                {
                    audioRecorder1.RecordDone -= new EventHandler(audioRecorder1_RecordDone);
                    audioRecorder1.RecordStart -= new EventHandler(audioRecorder1_RecordStart);
                    audioRecorder1.RecordProgress -= new CSAudioRecorder.OnRecordProgressEventHandler(audioRecorder1_RecordProgress);
                }
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// If EventWhenStart is "true", the configured command is launched through Process.Start,
        /// with the whole string passed as the file to start. Failures are only logged.
        /// </summary>
        private void DoStartEvents()
        {
            try
            {
                XElement xmlDoc1 = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName + @"\Options.xml");

                bool EventWhenStart = (xmlDoc1.Element("Events").Element("EventWhenStart").Value == "true" ? true : false);
                string EventWhenStartCommand = (xmlDoc1.Element("Events").Element("EventWhenStartCommand").Value);
                string PCOperations = (xmlDoc1.Element("Events").Element("PCOperations").Value);
                if (EventWhenStart) System.Diagnostics.Process.Start(EventWhenStartCommand);

            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
                return;
            }
        }
        /// <summary>
        /// Same as DoStartEvents, for the finish command, and called from
        /// audioRecorder1_RecordDone.
        /// </summary>
        private void DoEndEvents()
        {
            try
            {
                XElement xmlDoc1 = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName + @"\Options.xml");

                bool EventWhenFinished = (xmlDoc1.Element("Events").Element("EventWhenFinished").Value == "true" ? true : false);
                string EventWhenFinishedCommand = (xmlDoc1.Element("Events").Element("EventWhenFinishedCommand").Value);
                if (EventWhenFinished) System.Diagnostics.Process.Start(EventWhenFinishedCommand);
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
                return;
            }
        }

        /// <summary>
        /// Finishes a recording. It un-bolds the row, copies the held tag values onto the recorder
        /// and writes them into the file. It then detaches the three handlers, sorts the list and
        /// marks the row "Ready.". A failure while writing tags is shown, but the inner catch lets
        /// the rest continue, so the handlers are still removed.
        /// </summary>
        private void RecordStopped()
        {
            try
            {
                listViewPlus1.Items[_selecteditem].Font = new Font(listViewPlus1.Items[_selecteditem].Font, FontStyle.Regular);
                tmrRecord.Enabled = false;
                toolStripStatusStatus.Text = (Core.Funs.AddStringToLog("Save ID3 Tags"));
                audioRecorder1.TagTitle = _tag_title;
                audioRecorder1.TagArtists = new List<string> { _tag_artist };
                audioRecorder1.TagAlbum = _tag_album;
                audioRecorder1.TagTrack = (uint)_tag_num;
                audioRecorder1.TagComment = _tag_comment;
                audioRecorder1.TagYear = (_tag_year.ToString());
                audioRecorder1.TagCopyright = _tag_copyright;

                try
                {
                    // The comparison is exact, so ".WAV" or ".ACM" in upper case would still be
                    // tagged. Files written as WAV, or as ACM with the added ".wav", are skipped.
                    if (Path.GetExtension(_selecteditem) != ".wav" && Path.GetExtension(_selecteditem) != ".acm")
                    {
                        audioRecorder1.SetID3Tags(_selecteditem);
                    }
                }
                catch (Exception ex)
                {
                    DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                }

                // Removing with a new delegate for the same method takes off one matching
                // subscription, undoing one += in btnRecord_Click.
                audioRecorder1.RecordDone -= new EventHandler(audioRecorder1_RecordDone);
                audioRecorder1.RecordStart -= new EventHandler(audioRecorder1_RecordStart);
                audioRecorder1.RecordProgress -= new CSAudioRecorder.OnRecordProgressEventHandler(audioRecorder1_RecordProgress);

                // Sorting can move the row, so its index is looked up by key again afterwards.
                listViewPlus1.SortList();
                listViewPlus1.EnsureVisible(listViewPlus1.Items[_selecteditem].Index);
                listViewPlus1.Items[_selecteditem].SubItems[listViewPlus1.Columns.IndexOfKey("Status")].Text = "Ready.";
                listViewPlus1.Items[_selecteditem].SubItems[listViewPlus1.Columns.IndexOfKey("Status")].Tag = "Ready.";
                toolStripStatusStatus.Text = (Core.Funs.AddStringToLog("Recording Stopped"));
                toolStripStatusStatus.Text = (Core.Funs.AddStringToLog("Ready."));
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// Does nothing when the recorder is Ready. Otherwise it marks the row "Saving" and calls
        /// Stop; the rest of the finishing work happens in audioRecorder1_RecordDone.
        /// </summary>
        private void btnRecordStop_Click(object sender, EventArgs e)
        {
            if (audioRecorder1.RecordingState == CSAudioRecorder.RecordingState.Ready)
            {
                return;
            }
            try
            {
                toolStripStatusStatus.Text = (Core.Funs.AddStringToLog("Finish Recording"));
                listViewPlus1.Items[_selecteditem].SubItems[listViewPlus1.Columns.IndexOfKey("Status")].Text = "Saving";
                listViewPlus1.Items[_selecteditem].SubItems[listViewPlus1.Columns.IndexOfKey("Status")].Tag = "Saving";
                audioRecorder1.Stop();



            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }

        /// <summary>
        /// Formats seconds as hh:mm:ss. For example, 3725 gives 3725/60 = 62, so hours 62/60 = 1,
        /// minutes 62%60 = 2, seconds 3725%60 = 5, and the result is "01:02:05". Hours do not wrap,
        /// so 90000 gives "25:00:00".
        /// </summary>
        public string GetTimeFromSecs(long secs)
        {
            try
            {
                return string.Format("{0:00}:{1:00}:{2:00}", (secs / 60) / 60, (secs / 60) % 60, secs % 60);
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return string.Format("{0:00}:{1:00}:{2:00}", (secs / 60) / 60, (secs / 60) % 60, secs % 60);
            }
        }
        /// <summary>
        /// The button's text is the only record of the pause state. "Pause" pauses; any other text
        /// unpauses. Pausing stops the blink and shows a steady blue "PAUSED". Unpausing clears the
        /// label and restarts the blink.
        /// </summary>
        private void btnRecordPause_Click(object sender, EventArgs e)
        {

            if (audioRecorder1.RecordingState == CSAudioRecorder.RecordingState.Ready)
            {
                return;
            }
            try
            {
                if (btnRecordPause.Text == "Pause")
                {
                    audioRecorder1.Pause();
                    btnRecordPause.Text = "UnPause";
                    tmrStatus.Enabled = false;
                    lblStatus.ForeColor = Color.Blue;
                    lblStatus.Text = "PAUSED";
                    toolStripStatusStatus.Text = (Core.Funs.AddStringToLog("Recording Paused"));

                    listViewPlus1.Items[_selecteditem].SubItems[listViewPlus1.Columns.IndexOfKey("Status")].Text = "Recording Paused";
                    listViewPlus1.Items[_selecteditem].SubItems[listViewPlus1.Columns.IndexOfKey("Status")].Tag = "Recording Paused";
                }
                else
                {
                    audioRecorder1.UnPause();
                    btnRecordPause.Text = "Pause";
                    lblStatus.ForeColor = Color.Red;
                    lblStatus.Text = "";
                    tmrStatus.Enabled = true;
                    toolStripStatusStatus.Text = (Core.Funs.AddStringToLog("Recording"));
                    listViewPlus1.Items[_selecteditem].SubItems[listViewPlus1.Columns.IndexOfKey("Status")].Text = "Recording UnPaused";
                    listViewPlus1.Items[_selecteditem].SubItems[listViewPlus1.Columns.IndexOfKey("Status")].Tag = "Recording UnPaused";
                }

            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }

        #endregion
        #region player events
        /// <summary>
        /// When DefaultPlayer is 1, the file is handed to the system's associated program.
        /// Otherwise current playback is stopped and the player is set up from the Player section.
        /// The selected file is opened, the trackbar range is set, and playback starts with
        /// position polling every 100 ms.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewPlus1.Items.Count == 0)
                {
                    DisplayMessage("Empty list");
                    return;
                }
                XElement xmlDoc1 = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName + @"\Options.xml");
                // int.Parse throws if DefaultPlayer is not a number, and the catch shows the
                // error.
                if (int.Parse(xmlDoc1.Element("Player").Element("DefaultPlayer").Value) == 1)
                {
                    btnPlayer_Click(sender, e);
                    return;
                }

                // With no row selected, SelectedIndices[0] throws ArgumentOutOfRangeException and
                // the error reaches the status bar.
                int selectedindex = listViewPlus1.SelectedIndices[0];
                string filename = listViewPlus1.Items[selectedindex].SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text;

                // CheckFileExists may already have removed the row if the user agreed to it.
                if (!CheckFileExists(filename))
                {
                    return;
                }
                string PlayerMode = xmlDoc1.Element("Player").Element("PlayerMode").Value;
                string PlayerDecodeMode = xmlDoc1.Element("Player").Element("PlayerDecodeMode").Value;
                int PlayerAudioDeviceIndex = int.Parse(xmlDoc1.Element("Player").Element("PlayerAudioDeviceIndex").Value);
                string PlayerSamplerate = xmlDoc1.Element("Player").Element("PlayerSamplerate").Value;
                string PlayerBits = xmlDoc1.Element("Player").Element("PlayerBits").Value;
                string PlayerChannels = xmlDoc1.Element("Player").Element("PlayerChannels").Value;

                // The UI thread blocks in 100 ms steps until the player reports Ready, with no
                // message pumping.
                if (audioPlayer1.PlayingState != PlayingState.Ready)
                {
                    audioPlayer1.Resume();
                    audioPlayer1.Stop();
                    while (audioPlayer1.PlayingState != PlayingState.Ready)
                    {
                        Thread.Sleep(100);
                    }
                }

                audioPlayer1.DecodeMode = (CSAudioPlayer.DecodeMode)(Enum.Parse(typeof(CSAudioPlayer.DecodeMode), (PlayerDecodeMode)));
                audioPlayer1.Samplerate = (CSAudioPlayer.Samplerate)(Enum.Parse(typeof(CSAudioPlayer.Samplerate), (PlayerSamplerate)));
                audioPlayer1.Bits = (CSAudioPlayer.Bits)(Enum.Parse(typeof(CSAudioPlayer.Bits), (PlayerBits)));
                audioPlayer1.Channels = (CSAudioPlayer.Channels)(Enum.Parse(typeof(CSAudioPlayer.Channels), (PlayerChannels)));
                audioPlayer1.Mode = (CSAudioPlayer.Mode)(Enum.Parse(typeof(CSAudioPlayer.Mode), (PlayerMode)));

                if (!audioPlayer1.Open(filename))
                {
                    MessageBox.Show("Cannot open '" + filename + "'");
                    return;
                }
                audioPlayer1.AudioDevice = PlayerAudioDeviceIndex;
                audioPlayer1.FileName = (filename);
                trckPlayerPosition.Minimum = 0;
                // The range is whole seconds: a 185.7 s file gives a Maximum of 185.
                trckPlayerPosition.Maximum = (int)audioPlayer1.Length.TotalSeconds;

                audioPlayer1.Play();
                tmrPlayerPosition.Interval = 100;
                tmrPlayerPosition.Enabled = true;
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// Pauses only while Playing. Pressing Play afterwards goes through btnPlay_Click's
        /// stop-and-reopen path rather than resuming.
        /// </summary>
        private void btnPlayPause_Click(object sender, EventArgs e)
        {
            try
            {
                if (audioPlayer1.PlayingState == PlayingState.Playing)
                {
                    audioPlayer1.Pause();
                }
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// Called unconditionally. Delete, clear and options also call it before they act.
        /// </summary>
        private void btnPlayStop_Click(object sender, EventArgs e)
        {
            try
            {
                audioPlayer1.Stop();
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        #endregion
        #region list events

        /// <summary>
        /// Passes the column's text and its checked state to the list. CheckOnClick is not set, so
        /// Checked is still the state copied from the column menu in DisplayViewMenu.
        /// </summary>
        private void ViewMenuClicked(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            listViewPlus1.MenuClicked(item.Text, item.Checked);
        }
        #endregion

        #region toolbar events
        #region Tools Events
        /// <summary>
        /// Sends every row's path (the File Tag) and the sum of every Length Tag to the converter,
        /// in list order. A row whose Tag is null throws inside the loop, and the error is shown.
        /// </summary>
        private void btnAudioConverter_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewPlus1.Items.Count == 0)
                {
                    MessageBox.Show("The list is empty.\t\t\t", "Empty List",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }

                Core.SourceFiles files = new Core.SourceFiles();
                float TotalTimeInSeconds = 0;
                foreach (ListViewItem _selItem in listViewPlus1.Items)
                {
                    Console.WriteLine(_selItem.SubItems[listViewPlus1.Columns.IndexOfKey("File")].Tag.ToString());
                    files.Files.Add(_selItem.SubItems[listViewPlus1.Columns.IndexOfKey("File")].Tag.ToString());
                    // Example: Tags of 60 and 30.5 add up to 90.5, and TimeSpan.FromSeconds gives
                    // 00:01:30.5.
                    TotalTimeInSeconds += float.Parse(_selItem.SubItems[listViewPlus1._columns["Length"]].Tag.ToString());
                }
                files.TotalTime = TimeSpan.FromSeconds(TotalTimeInSeconds);
                Tools.frmAudioConverter audioconverter = new Tools.frmAudioConverter(files, listViewPlus1);
                audioconverter.ShowDialog(this);
                // The tool has added its files to the list, so the totals are counted again.
                GetListDetails();
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// Same collection as the converter: all rows, in list order, with their total length.
        /// </summary>
        private void btnAudioJoiner_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewPlus1.Items.Count == 0)
                {
                    MessageBox.Show("The list is empty.\t\t\t", "Empty List",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }
                Core.SourceFiles files = new Core.SourceFiles();
                float TotalTimeInSeconds = 0;
                foreach (ListViewItem _selItem in listViewPlus1.Items)
                {
                    Console.WriteLine(_selItem.SubItems[listViewPlus1.Columns.IndexOfKey("File")].Tag.ToString());
                    files.Files.Add(_selItem.SubItems[listViewPlus1.Columns.IndexOfKey("File")].Tag.ToString());

                    TotalTimeInSeconds += float.Parse(_selItem.SubItems[listViewPlus1._columns["Length"]].Tag.ToString());
                }
                files.TotalTime = TimeSpan.FromSeconds(TotalTimeInSeconds);
                Tools.frmAudioJoiner audiojoiner = new Tools.frmAudioJoiner(files, listViewPlus1);
                audiojoiner.ShowDialog(this);
                GetListDetails();
            }
            catch (Exception ex) { DisplayMessage(Core.Funs.AddExceptionToLog(ex)); return; }
        }
        /// <summary>
        /// Only the selected row is sent, and its path is taken from the column Text, not the Tag.
        /// TotalTime stays zero.
        /// </summary>
        private void btnAudioSplitter_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewPlus1.Items.Count == 0)
                {
                    MessageBox.Show("The list is empty.\t\t\t", "Empty List",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }
                Core.SourceFiles files = new Core.SourceFiles();

                float TotalTimeInSeconds = 0;
                int selectedindex = listViewPlus1.SelectedIndices[0];
                string filename = listViewPlus1.Items[selectedindex].SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text;
                Console.WriteLine(filename);
                files.Files.Add(filename);
                files.TotalTime = TimeSpan.FromSeconds(TotalTimeInSeconds);
                Tools.frmAudioSplitter audiosplitter = new Tools.frmAudioSplitter(files, listViewPlus1);
                audiosplitter.ShowDialog(this);
                GetListDetails();
            }
            catch (Exception ex) { DisplayMessage(Core.Funs.AddExceptionToLog(ex)); return; }
        }
        /// <summary>
        /// Same as the splitter: one selected file, with TotalTime left at zero.
        /// </summary>
        private void btnAudioCutter_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewPlus1.Items.Count == 0)
                {
                    MessageBox.Show("The list is empty.\t\t\t", "Empty List",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }
                Core.SourceFiles files = new Core.SourceFiles();


                float TotalTimeInSeconds = 0;
                int selectedindex = listViewPlus1.SelectedIndices[0];
                string filename = listViewPlus1.Items[selectedindex].SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text;
                Console.WriteLine(filename);

                files.Files.Add(filename);

                files.TotalTime = TimeSpan.FromSeconds(TotalTimeInSeconds);

                Tools.frmAudioCutter audiocutter = new Tools.frmAudioCutter(files, listViewPlus1);
                audiocutter.ShowDialog(this);
                GetListDetails();
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// The editor is created before the file check, but it is shown only if the file exists.
        /// </summary>
        private void btnID3TagsEditor_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewPlus1.Items.Count == 0)
                {
                    MessageBox.Show("The list is empty.\t\t\t", "Empty List",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }
                Core.SourceFiles files = new Core.SourceFiles();

                int selectedindex = listViewPlus1.SelectedIndices[0];
                string filename = listViewPlus1.Items[selectedindex].SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text;
                Console.WriteLine(filename);
                files.Files.Add(filename);
                Tools.frmID3TagsEditor _frmID3TagsEditor = new Tools.frmID3TagsEditor(files);
                if (!CheckFileExists(filename))
                {
                    return;
                }
                _frmID3TagsEditor.ShowDialog(this);
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        #endregion
        #endregion
        #region visualization

        /// <summary>
        /// Configures the spectrum from the saved RecorderMode and AudioSourceIndex, not from the
        /// combos, so an unsaved combo change does not move the visualization. The mode name has to
        /// exist in the visualization's Mode enum as well.
        /// </summary>
        public void StartVis()
        {
            try
            {
                XElement xmlDoc1 = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName + @"\Options.xml");
                string RecorderMode = xmlDoc1.Element("General").Element("RecorderMode").Value;
                int AudioSourceIndex = int.Parse(xmlDoc1.Element("General").Element("AudioSourceIndex").Value);
                audioVisualization1.VisMode = CSAudioVisualization.GraphMode.ModeSpectrum;
                audioVisualization1.Mode = (CSAudioVisualization.Mode)(Enum.Parse(typeof(CSAudioVisualization.Mode), (RecorderMode)));
                audioVisualization1.DeviceIndex = (AudioSourceIndex);
                audioVisualization1.HighQuality = true;
                audioVisualization1.Dock = DockStyle.Fill;
                audioVisualization1.Start();
            }
            catch (Exception ex) { DisplayMessage(Core.Funs.AddExceptionToLog(ex)); return; }
        }
        #endregion

        #region Events
        /// <summary>
        /// This event fires for deselection too, so lastSelectedItem can be a row that is no longer
        /// selected.
        /// </summary>
        private void listViewPlus1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            try
            {
                lastSelectedItem = e.Item;
            }
            catch (Exception ex) { DisplayMessage(Core.Funs.AddExceptionToLog(ex)); return; }
        }
        /// <summary>
        /// Dispatches the context-menu commands by the Tag set in RCItemMenu. Tags it does not
        /// recognise are ignored.
        /// </summary>
        private void MenuClicked(object sender, EventArgs e)
        {
            try
            {
                string tag = ((ToolStripMenuItem)sender).Tag.ToString();
                switch (tag)
                {
                    case "properties":
                        btnProperties_Click(this, null);
                        break;
                    case "explorer":
                        btnExplore_Click(this, null);
                        break;
                    case "saveas":
                        btnSaveAs_Click(this, null);
                        break;
                    case "location":
                        btnLocation_Click(this, null);
                        break;
                    case "player":
                        btnPlayer_Click(this, null);
                        break;
                    case "delete":
                        btnDelete_Click(this, null);
                        break;
                    case "clear":
                        btnClear_Click(this, null);
                        break;
                    case "log":
                        btnLog_Click(this, null);
                        break;
                }
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// Builds one context-menu entry. Its tag has to match a case in MenuClicked.
        /// </summary>
        private ToolStripMenuItem RCItemMenu(string txt, string tag, Bitmap res)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(txt);
            try 
            { 
                menu.Tag = tag;
                menu.Image = res;
                menu.Click += MenuClicked;
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
            }
            return menu;
        }
        /// <summary>
        /// Right-click builds a fresh context menu each time and releases the one before. A click on
        /// empty space reselects the last selected row, so commands that read SelectedIndices[0]
        /// still have a target.
        /// </summary>
        private void listViewPlus1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (listViewPlus1.Items.Count == 0)
                {
                    DisplayMessage("Empty list");
                    return;
                }
                if (e.Button == MouseButtons.Right)
                {
                    _listMenu?.Dispose();
                    ContextMenuStrip strip1 = new ContextMenuStrip()
                    {
                        Items =
                        {
                            RCItemMenu("Properties", "properties", AudioRecorder.Properties.Resources.about),
                            RCItemMenu("Explorer Properties", "explorer", AudioRecorder.Properties.Resources.document_info),
                            new ToolStripSeparator(),
                            RCItemMenu("Save As", "saveas", AudioRecorder.Properties.Resources.disk_blue),
                            RCItemMenu("Open File Location", "location", AudioRecorder.Properties.Resources.folder),
                            new ToolStripSeparator(),
                            RCItemMenu("Default Player", "player", AudioRecorder.Properties.Resources.media_play),
                            new ToolStripSeparator(),
                            RCItemMenu("Delete", "delete", AudioRecorder.Properties.Resources.delete2),
                            RCItemMenu("Clear", "clear", AudioRecorder.Properties.Resources.selection_delete),
                            new ToolStripSeparator(),
                            RCItemMenu("Log", "log", AudioRecorder.Properties.Resources.clipboard)
                        }
                    };
                    // Converts the cursor position to form coordinates, so the menu opens where
                    // the user clicked.
                    strip1.Show(this, this.PointToClient(Control.MousePosition));
                    _listMenu = strip1;
                }

                // GetItemAt returns null for empty space below or beside the rows.
                if (listViewPlus1.GetItemAt(e.X, e.Y) == null && lastSelectedItem != null)
                {
                    listViewPlus1.Items[lastSelectedItem.Index].Selected = true;
                }

            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;

            }
        }
        /// <summary>
        /// Returns false on an empty list or when the file is missing, after offering to remove it.
        /// Returns true when the file exists or when the check itself throws. Callers stop when the
        /// result is false.
        /// </summary>
        private bool CheckFileExists(string file)
        {
            if (listViewPlus1.Items.Count == 0)
            {
                return false;
            }
            try
            {
                if (!File.Exists(file))
                {
                    DialogResult result = MessageBox.Show("The file " + Path.GetFileName(file) + " not exists.\r\n\r\nRemove it from the list?", "Error", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        // btnDelete_Click removes the selected row, which is the row every caller
                        // read this path from. If WarnWhenRemoveItems is set, it asks for
                        // confirmation a second time.
                        btnDelete_Click(this, null);
                        return false;
                    }
                    else if (result == DialogResult.No)
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return true;
            }
            return true;
        }
        /// <summary>
        /// Works only when the recorder is Ready. The dialog receives the list and the selected
        /// index, and the list is saved after the dialog closes.
        /// </summary>
        private void btnProperties_Click(object sender, EventArgs e)
        {
            if (listViewPlus1.Items.Count == 0)
            {
                DisplayMessage("Empty list");
                return;
            }
            if (audioRecorder1.RecordingState != RecordingState.Ready)
            {
                return;
            }
            try
            {
                listViewPlus1.Focus();
                int _selectedIndex = listViewPlus1.SelectedIndices[0];
                _frmProperties = new ItemProperties.frmProperties(listViewPlus1, _selectedIndex, false);
                _frmProperties.txtFileName.Text = (listViewPlus1.Items[_selectedIndex].SubItems[listViewPlus1.Columns.IndexOfKey("FileName")].Text);
                _frmProperties._file_name = (listViewPlus1.Items[_selectedIndex].SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text);
                _frmProperties.SetVals();
                _frmProperties.ShowDialog(this);
                listViewPlus1.SaveData(null);
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// Rebuilds the View drop-down from the list's column menu each time it is pressed. Items
        /// are reached by menuItem.Index after Clear, so the order must follow the source menu.
        /// </summary>
        private void DisplayViewMenu()
        {
            try
            {
                _contextMenu = listViewPlus1.LoadColumnsMenu(null);
                viewToolStripMenuItem.DropDownItems.Clear();
                foreach (MenuItem menuItem in _contextMenu.MenuItems)
                {
                    viewToolStripMenuItem.DropDownItems.Add(menuItem.Text);
                    ((ToolStripMenuItem)viewToolStripMenuItem.DropDownItems[menuItem.Index]).Checked = menuItem.Checked;
                    ((ToolStripMenuItem)viewToolStripMenuItem.DropDownItems[menuItem.Index]).Click += ViewMenuClicked;
                }
                viewToolStripMenuItem.ShowDropDown();
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        private void viewToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            DisplayViewMenu();
        }
        /// <summary>
        /// At a one-second interval, each tick flips the label between "REC." and empty text.
        /// </summary>
        private void tmrStatus_Tick(object sender, EventArgs e)
        {
            try
            {
                if (lblStatus.Text == "")
                {
                    lblStatus.Text = "REC.";
                }
                else
                {
                    lblStatus.Text = "";
                }
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// Stops playback, refuses while the recorder is not Ready, and asks for confirmation when
        /// WarnWhenRemoveItems is "true". It then removes the selected row and deletes its file
        /// from disk.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            listViewPlus1.Focus();
            if (listViewPlus1.Items.Count == 0)
            {
                DisplayMessage("Empty list");
                return;
            }
            btnPlayStop_Click(sender, e);
            if (audioRecorder1.RecordingState != RecordingState.Ready)
            {
                return;
            }
            try
            {
                // A missing Advanced or WarnWhenRemoveItems element throws here, before anything
                // is removed.
                bool WarnWhenRemoveItems = (XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName + @"\Options.xml").Element("Advanced").Element("WarnWhenRemoveItems").Value == "true" ? true : false);
                // With no selection this throws before the prompt appears.
                int selectedIndex = listViewPlus1.SelectedIndices[0];
                string filename = listViewPlus1.Items[selectedIndex].SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text;

                if (WarnWhenRemoveItems)
                {
                    if (MessageBox.Show("This operation will remove the selected items from the list and the drive permanently.\n\nContinue?", "Warning",
                            MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }

                int _selectedIndex = -1;
                string _cursong = "";
                foreach (ListViewItem _selItem in listViewPlus1.SelectedItems)
                {
                    _selectedIndex = _selItem.Index;
                    listViewPlus1.Items.Remove(_selItem);
                    _cursong = (_selItem.SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text);
                    Console.WriteLine(_cursong);

                    if (File.Exists(_cursong))
                    {
                        File.Delete(_cursong);
                    }
                    // Example with 5 rows: deleting index 4 leaves 4 rows, 4 < 4 is false, so
                    // index 3 is selected. Deleting index 1 selects the new index 1, which was the
                    // row just after it.
                    if (listViewPlus1.Items.Count > 0)
                    {
                        if (_selectedIndex < listViewPlus1.Items.Count)
                        {
                            listViewPlus1.Items[_selectedIndex].Selected = true;
                        }
                        else
                        {
                            listViewPlus1.Items[(_selectedIndex - 1)].Selected = true;
                        }
                    }
                }
                GetListDetails();
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// Opens the file's properties dialog through Core.ExplorerFileProperties, after the usual
        /// empty, recording and file-exists checks.
        /// </summary>
        private void btnExplore_Click(object sender, EventArgs e)
        {
            listViewPlus1.Focus();
            if (listViewPlus1.Items.Count == 0)
            {
                DisplayMessage("Empty list");
                return;
            }
            if (audioRecorder1.RecordingState != RecordingState.Ready)
            {
                return;
            }
            try
            {
                int selectedindex = listViewPlus1.SelectedIndices[0];
                string fileName = listViewPlus1.Items[selectedindex].SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text;

                if (!CheckFileExists(fileName))
                {
                    return;
                }

                Core.ExplorerFileProperties.ShowFileProperties(fileName);
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// Copies the selected file to the path chosen in the dialog. The row still points at the
        /// original file. Errors are only logged, with no status message.
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                listViewPlus1.Focus();
                if (listViewPlus1.Items.Count == 0)
                {
                    DisplayMessage("Empty list");
                    return;
                }
                if (audioRecorder1.RecordingState != RecordingState.Ready)
                {
                    return;
                }
                int selectedindex = listViewPlus1.SelectedIndices[0];
                string filename = listViewPlus1.Items[selectedindex].SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text;

                if (!CheckFileExists(filename))
                {
                    return;
                }

                SaveFileDialog frm = new SaveFileDialog();
                frm.FileName = Path.GetFileName(filename);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    FileCopyForm.frmFileCopy frmFileCopy = new FileCopyForm.frmFileCopy();
                    frmFileCopy.source = filename;
                    frmFileCopy.dest = frm.FileName;
                    frmFileCopy.StartCopy();
                    frmFileCopy.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
                return;
            }
        }
        /// <summary>
        /// Opens a file manager window on the file's folder with the file highlighted, for example
        /// explorer /select, "D:\Rec\a.mp3".
        /// </summary>
        private void btnLocation_Click(object sender, EventArgs e)
        {
            listViewPlus1.Focus();
            if (listViewPlus1.Items.Count == 0)
            {
                DisplayMessage("Empty list");
                return;
            }
            if (audioRecorder1.RecordingState != RecordingState.Ready)
            {
                return;
            }
            try
            {
                int selectedindex = listViewPlus1.SelectedIndices[0];
                string filename = listViewPlus1.Items[selectedindex].SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text;

                if (!CheckFileExists(filename))
                {
                    return;
                }
                string argument = @"/select, " + "\"" + filename + "\"";

                System.Diagnostics.Process.Start("explorer.exe", argument);
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// Starts the file itself, so the program associated with its extension opens it.
        /// </summary>
        private void btnPlayer_Click(object sender, EventArgs e)
        {
            listViewPlus1.Focus();
            if (listViewPlus1.Items.Count == 0)
            {
                DisplayMessage("Empty list");
                return;
            }
            if (audioRecorder1.RecordingState != RecordingState.Ready)
            {
                return;
            }
            try
            {
                int selectedindex = listViewPlus1.SelectedIndices[0];
                string filename = listViewPlus1.Items[selectedindex].SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text;
                
                if (!CheckFileExists(filename))
                {
                    return;
                }
                System.Diagnostics.Process.Start(filename);

            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// Stops playback, asks for confirmation when WarnWhenClearItems is "true", then removes
        /// every row and deletes each file. It loops over a copied list, so removing items does not
        /// disturb the loop. Each pass removes the current first row and selects the new first row,
        /// until none are left.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (listViewPlus1.Items.Count == 0)
            {
                DisplayMessage("Empty list");
                return;
            }
            if (audioRecorder1.RecordingState != RecordingState.Ready)
            {
                return;
            }
            btnPlayStop_Click(sender, e);
            try
            {
                // Clear needs no selection: with none, the first row stands in.
                int selectedIndex = listViewPlus1.SelectedIndices.Count > 0 ? listViewPlus1.SelectedIndices[0] : 0;
                string filename = listViewPlus1.Items[selectedIndex].SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text;

                XElement xmlDoc1 = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName + @"\Options.xml");
                bool WarnWhenClearItems = (xmlDoc1.Element("Advanced").Element("WarnWhenClearItems").Value == "true" ? true : false);
                
                if (WarnWhenClearItems)
                {
                    if (MessageBox.Show("This operation will delete all the items in the list and the drive permanently.\n\nContinue?", "Warning!",
                            MessageBoxButtons.YesNo) == DialogResult.No)

                    {
                        return;
                    }
                }

                int _selectedIndex = -1;
                string _cursong = "";
                foreach (ListViewItem _selItem in listViewPlus1.Items.Cast<ListViewItem>().ToList())
                {
                    _selectedIndex = _selItem.Index;
                    listViewPlus1.Items.Remove(_selItem);
                    _cursong = (_selItem.SubItems[listViewPlus1.Columns.IndexOfKey("File")].Text);
                    Console.WriteLine(_cursong);

                    if (File.Exists(_cursong))
                    {
                        File.Delete(_cursong);
                    }
                    if (listViewPlus1.Items.Count > 0)
                    {
                        if (_selectedIndex < listViewPlus1.Items.Count)
                        {
                            listViewPlus1.Items[_selectedIndex].Selected = true;
                        }
                        else
                        {
                            listViewPlus1.Items[(_selectedIndex - 1)].Selected = true;
                        }
                    }
                }
                GetListDetails();
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// Refuses while the recorder is not Ready. It stops playback and opens the options dialog
        /// with argument 0. Afterwards it reloads the combos, the saved choices and the colours,
        /// waits one second on the UI thread, and restarts the visualization.
        /// </summary>
        private void stripOptions_Click(object sender, EventArgs e)
        {
            if (audioRecorder1.RecordingState != RecordingState.Ready)
            {
                return;
            }
            try
            {
                btnPlayStop_Click(sender, e);
                frmOptions frm = new frmOptions(0);
                frm.ShowDialog(this);
                // LoadAudioProperties already ends with its own call to LoadDefaultOptions.
                LoadAudioProperties();
                LoadDefaultOptions();
                SetView();
                Thread.Sleep(1000);
                StartVis();
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        private void btnLog_Click(object sender, EventArgs e)
        {
            listViewPlus1.Focus();
            try
            {
                // Quoted without the trailing backslash, which would escape the closing quote.
                System.Diagnostics.Process.Start("explorer.exe", "\"" + Core.Funs.GetLogPath().TrimEnd('\\') + "\"");
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        #endregion
        #region track controls events
        /// <summary>
        /// While enabled, every 100 ms it copies the playback position, in whole seconds, to the
        /// trackbar.
        /// </summary>
        private void tmrPlayerPosition_Tick(object sender, EventArgs e)
        {
            trckPlayerPosition.Value = (int)audioPlayer1.Position.TotalSeconds;
        }
        /// <summary>
        /// Polling stops while the thumb is held, so the ticks do not move it under the mouse.
        /// </summary>
        private void trckPlayerPosition_MouseDown(object sender, MouseEventArgs e)
        {
            tmrPlayerPosition.Enabled = false;
        }
        /// <summary>
        /// Seeks to the released value and resumes polling. When the player is Ready, polling stays
        /// off until the next Play turns it on.
        /// </summary>
        private void trckPlayerPosition_MouseUp(object sender, MouseEventArgs e)
        {
            if (audioPlayer1.PlayingState == PlayingState.Ready)
            {
                return;
            }
            audioPlayer1.Position = TimeSpan.FromSeconds(trckPlayerPosition.Value);
            tmrPlayerPosition.Enabled = true;
        }
        /// <summary>
        /// Hides the trackbar when playback ends. The position timer is left as it is.
        /// </summary>
        private void audioPlayer1_PlayDone(object sender, EventArgs e)
        {
            ResizePlayerTrackbar();
            trckPlayerPosition.Visible = false;
        }

        /// <summary>
        /// Refits and shows the trackbar when playback begins.
        /// </summary>
        private void audioPlayer1_PlayStart(object sender, EventArgs e)
        {
            ResizePlayerTrackbar();
            trckPlayerPosition.Visible = true;
        }
        #endregion
        /// <summary>
        /// Toggles the empty-list message and recomputes item count, total length and size from the
        /// Length and Size Tags, then saves the list. An empty list counts 0 items, 00:00:00 and
        /// 0 bytes, and is saved empty.
        /// </summary>
        private void GetListDetails()
        {
            listViewPlus1.Focus();
            if (listViewPlus1.Items.Count > 0)
            {
                listViewPlus1.GridLines = true;

                lblEmptyListViewMessage.Visible = false;
            }
            else
            {
                listViewPlus1.GridLines = false;
                lblEmptyListViewMessage.Visible = true;
                // Centres the empty-list message straight away.
                listViewPlus1_Resize(this, null);
            }
            try
            {
                float TotalItems = 0;
                float TotalTimeInSeconds = 0;
                long TotalSizeInBytes = 0;
                foreach (ListViewItem _selItem in listViewPlus1.Items)
                {
                    TotalItems += 1;
                    // Both Tags must parse as numbers. A row with a non-numeric or null Tag
                    // throws, so the totals are not updated and the list is not saved.
                    TotalTimeInSeconds += float.Parse(_selItem.SubItems[listViewPlus1._columns["Length"]].Tag.ToString());
                    TotalSizeInBytes += long.Parse(_selItem.SubItems[listViewPlus1._columns["Size"]].Tag.ToString());
                }
                toolStripStatusItems.Text = TotalItems.ToString() + " Items";
                // Example: Tags 90 and 45.5 give "00:02:15".
                toolStripStatusLength.Text = GetTimeFromSecs((long)TotalTimeInSeconds);
                toolStripStatusSize.Text = Core.Funs.SizeSuffix(TotalSizeInBytes, 1);

                listViewPlus1.SaveData(null);
            }
            catch (Exception ex)
            {
                DisplayMessage(Core.Funs.AddExceptionToLog(ex));
                return;
            }
        }
        /// <summary>
        /// Centres the empty-list message over an empty list. The width rule runs last, so a list
        /// 100 px tall or less still shows the message when it is wider than the label. Example: a
        /// list of 487 by 306 with an 88 by 13 label gives Top 153 - 13 = 140 and Left 243 - 44 =
        /// 199.
        /// </summary>
        private void listViewPlus1_Resize(object sender, EventArgs e)
        {
            try
            {
                if (listViewPlus1.Items.Count > 0)
                {
                    lblEmptyListViewMessage.Visible = false;
                    return;
                }
                if (listViewPlus1.Height > 100)
                {
                    lblEmptyListViewMessage.Visible = true;
                    lblEmptyListViewMessage.Top = listViewPlus1.Height / 2 - lblEmptyListViewMessage.Height;
                }
                else
                {
                    lblEmptyListViewMessage.Visible = false;
                }
                if (listViewPlus1.Width > lblEmptyListViewMessage.Width)
                {
                    lblEmptyListViewMessage.Visible = true;
                    lblEmptyListViewMessage.Left = listViewPlus1.Width / 2 - lblEmptyListViewMessage.Width / 2;
                }
                else
                {
                    lblEmptyListViewMessage.Visible = false;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Double-clicking a row opens its properties.
        /// </summary>
        private void listViewPlus1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnProperties_Click(sender, e);
        }

        /// <summary>
        /// The Tools menu items and the toolbar's Tools drop-down items both route through these
        /// handlers.
        /// </summary>
        private void audioConverterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnAudioConverter_Click(sender, e);
        }

        private void audioJoinerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnAudioJoiner_Click(sender, e);
        }

        private void audioSplitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnAudioSplitter_Click(sender, e);
        }

        private void audioCutterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnAudioCutter_Click(sender, e);
        }

        private void iD3TagsEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnID3TagsEditor_Click(sender, e);
        }

        /// <summary>
        /// Shows the About dialog modally.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm.frmAbout frm = new AboutForm.frmAbout();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Shows the registration dialog on demand; it also appears at startup and on closing.
        /// </summary>
        private void registrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            License.License.DisplayRegistration(this, License.Description.General, false);
        }

        /// <summary>
        /// Refills cboAudioSource with the recorder's devices for the given mode and selects the
        /// default one, or the first one when the recorder reports -1. It returns the reported
        /// index, so -1 can come back even though index 0 is selected. After an exception it
        /// returns the last value assigned to _result.
        /// </summary>
        private int GetDefaultDeviceIn(string RecorderMode)
        {
            int _result = 0;
            try
            {
                CSAudioRecorder.Mode mod = (CSAudioRecorder.Mode)(Enum.Parse(typeof(CSAudioRecorder.Mode), (RecorderMode)));

                cboAudioSource.DataSource = (audioRecorder1.GetDevices(mod));
                _result = audioRecorder1.GetDeviceDefaultIndex(mod);
                if (_result != -1)
                {
                    cboAudioSource.SelectedIndex = _result;
                }
                else
                {
                    // Example: a reported default of -1 selects the first device, while the method
                    // still returns -1.
                    cboAudioSource.SelectedIndex = 0;
                }
                return _result;
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
                return _result;
            }

        }

        /// <summary>
        /// Asks the player for its default output device for the mode. It touches no controls and
        /// returns 0 on failure.
        /// </summary>
        private int GetDefaultDeviceOut(string PlayerMode)
        {
            int _result = 0;
            try
            {
                CSAudioPlayer.Mode mod = (CSAudioPlayer.Mode)(Enum.Parse(typeof(CSAudioPlayer.Mode), (PlayerMode)));
                return audioPlayer1.GetDeviceDefaultIndex(mod);
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
                return _result;
            }
        }
        /// <summary>
        /// Changing the mode replaces the device list and selects that mode's default device,
        /// discarding the earlier device choice.
        /// </summary>
        private void cboRecorderMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                GetDefaultDeviceIn(cboRecorderMode.Text);
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
                return;
            }
        }

        /// <summary>
        /// Shows Bits only for WAV and the ACM panel only for ACM; every other format hides both.
        /// btnRecord_Click still reads the hidden Bits combo.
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
                if (cboDestinationFormat.SelectedValue.ToString() == "WAV")
                {
                    lblBits.Visible = true;
                    cboBits.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
                return;
            }
        }

        /// <summary>
        /// Refills the formats for the chosen tag and selects the first. An empty format list makes
        /// SelectedIndex = 0 throw, which is only logged.
        /// </summary>
        private void cboACMTags_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cboACMFormats.Items.Clear();
                var formats = audioRecorder1.GetACMFormats(cboACMTags.Text);
                foreach (var format in formats)
                {
                    cboACMFormats.Items.Add(format);
                }
                cboACMFormats.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
                return;
            }
        }

        /// <summary>
        /// Disables each group of fields first, then enables it when its check box is ticked, so
        /// the fields always match the boxes.
        /// </summary>
        private void EnableDisableStartStopOn()
        {
            lblStartWhenNoiseVal.Enabled = false;
            txtStartWhenNoiseVal.Enabled = false;
            if (chkStartWhenNoise.Checked)
            {
                lblStartWhenNoiseVal.Enabled = true;
                txtStartWhenNoiseVal.Enabled = true;
            }
            lblStopWhenSilenceVal.Enabled = false;
            txtStopWhenSilenceVal.Enabled = false;
            lblStopWhenSilenceSeconds.Enabled = false;
            txtStopWhenSilenceSeconds.Enabled = false;
            if (chkStopWhenSilence.Checked)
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

        /// <summary>
        /// Only digit and control characters (Backspace) pass, so typed values are whole numbers.
        /// Every other key character is marked handled. Pasted text does not raise KeyPress.
        /// </summary>
        private void txtStartWhenNoiseVal_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Same digits-only rule as txtStartWhenNoiseVal_KeyPress.
        /// </summary>
        private void txtStopWhenSilenceVal_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Same digits-only rule, here for the silence duration in whole seconds.
        /// </summary>
        private void txtStopWhenSilenceSeconds_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Opens the options dialog with argument 7 rather than 0. Unlike stripOptions_Click,
        /// nothing is reloaded after it closes.
        /// </summary>
        private void licenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmOptions frm = new frmOptions(7);
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Double-clicking the title bar opens the options, with the same checks as the toolbar
        /// button.
        /// </summary>
        private void pnlTitle_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            stripOptions_Click(this, null);
        }

        /// <summary>
        /// Sets the four combos by their text, so the values have to match entries produced by
        /// GetEnumValue.
        /// </summary>
        private void SetQuality(string bitrate, string samplerate, string channels, string bits)
        {
            cboBitrate.Text = bitrate;
            cboSamplerate.Text = samplerate;
            cboChannels.Text = channels;
            cboBits.Text = bits;
        }

        /// <summary>
        /// Quality presets: for example, index 2 "Medium" gives 128 bitrate, 22050 samplerate, 2
        /// channels and 16 bits. Index -1, after the text is cleared, falls to the default branch
        /// and gets the "Best" preset.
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
        /// Double-clicking the status text opens the log folder.
        /// </summary>
        private void toolStripStatusStatus_DoubleClick(object sender, EventArgs e)
        {
            btnLog_Click(this, null);
        }
    }
}
