/*
 * xUnit tests that drive the shown frmMain, and frmOptions where a test builds one, by calling
 * through TestEnv the private handlers that its buttons, menus and dialogs use, then checking
 * rows, status labels, saved files and the produced audio. Each test gets its own config folder,
 * and edits the options file as XML between calls, so the next handler or LoadDefaultOptions call
 * reads the change. Modal dialogs are answered by a UI-thread timer that OnDialog or Answer must
 * arm before the call that opens them, because that call does not return until the dialog closes.
 * The audio files are checked with the ffprobe and ffmpeg programs through Run, and Dispose closes
 * every form after each test.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using ListViewPlusLib;
using Xunit;

namespace AudioRecorder.Tests
{
    /// <summary>
    /// The main window's jobs, run on the shown frmMain (and frmOptions) by calling the handlers
    /// that its buttons, menus and dialogs call, then the rules those jobs rest on.
    /// </summary>
    public class MainTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets a fresh folder; the tests
        /// find the log (Log/AudioRecorder.log) and the saved list (listViewPlus1_data.xml) under
        /// it.
        /// </summary>
        readonly string dir = TestEnv.FreshConfig();
        frmMain form;

        /// <summary>
        /// Copies OpenForms to a list first, because closing a form removes it from the collection
        /// being walked; the pump then gives the close handlers time to run before the next test
        /// starts.
        /// </summary>
        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
            TestEnv.Pump(200);
        }

        #region helpers
        /// <summary>
        /// The 300 ms pump lets the form's Load run before the options file is touched. The
        /// destination is then pointed into this test's folder with a trailing backslash, the form
        /// the program's paths take; FileOf turns those backslashes into slashes to get a path
        /// usable here.
        /// </summary>
        frmMain Start()
        {
            form = new frmMain();
            form.Show();
            TestEnv.Pump(300);
            Options(x => x.Element("General").Element("DestinationPath").Value = Path.Combine(dir, "rec") + "\\");
            return form;
        }

        /// <summary>
        /// Load, change, save: the form sees the change only when it reads the file again, either
        /// in LoadDefaultOptions, which some tests call for that, or in the handler a test calls
        /// next.
        /// </summary>
        void Options(Action<XElement> change)
        {
            XElement xml = XElement.Load(TestEnv.OptionsFile);
            change(xml);
            xml.Save(TestEnv.OptionsFile);
        }

        /// <summary>
        /// Reads a non-public field by name, from the form under test unless a target such as a
        /// dialog or control is given; dialog fields need that target.
        /// </summary>
        T F<T>(string field, object target = null) => TestEnv.Get<T>(target ?? form, field);
        ListViewPlus List => F<ListViewPlus>("listViewPlus1");
        /// <summary>
        /// Looks up the column index by key in _columns, so it works whether or not the column is
        /// shown.
        /// </summary>
        string Cell(ListViewItem row, string column) => row.SubItems[List._columns[column]].Text;
        string FileOf(ListViewItem row) => Cell(row, "File").Replace('\\', '/');
        long Size(ListViewItem row) => long.Parse(row.SubItems[List._columns["Size"]].Tag.ToString());

        /// <summary>Record, let it run, Stop: the row goes Recording → Saving → Ready.</summary>
        ListViewItem Record(int milliseconds = 1500)
        {
            // The new row is found through _selecteditem, whose string is used as the row's key in
            // Items.
            TestEnv.Call(form, "btnRecord_Click");
            ListViewItem row = List.Items[F<string>("_selecteditem")];
            Assert.Equal("Recording", Cell(row, "Status"));
            // First waits for any bytes, then for the size to grow again, so the timed pump below
            // starts only once data is flowing.
            Assert.True(TestEnv.WaitUntil(() => Size(row) > 0));
            long size = Size(row);
            Assert.True(TestEnv.WaitUntil(() => Size(row) > size));
            TestEnv.Pump(milliseconds);
            TestEnv.Call(form, "btnRecordStop_Click");
            // Saving is expected straight after Stop, before the file is finished; Ready. follows
            // later, so it is waited for.
            Assert.Equal("Saving", Cell(row, "Status"));
            Assert.True(TestEnv.WaitUntil(() => Cell(row, "Status") == "Ready."));
            return row;
        }

        /// <summary>Copies of a recorded row and its file, so a list of n rows is quick to make.</summary>
        ListViewItem[] Rows(int n)
        {
            // Only one real recording is made; the other n-1 rows are clones that point at
            // byte-for-byte copies of its file.
            ListViewItem row = Record(500);
            for (int i = 1; i < n; i++)
            {
                var copy = (ListViewItem)row.Clone();
                // The index is appended to the whole path, so for i = 1 the copy of take.mp3 is
                // named take.mp31.mp3.
                string file = FileOf(row) + i + ".mp3";
                File.Copy(FileOf(row), file);
                // Name and the File cell get the same path, keeping the row's key equal to its
                // file as in a recorded row.
                copy.Name = copy.SubItems[List._columns["File"]].Text = file;
                List.Items.Add(copy);
            }
            // The original row comes first, then the copies in the order they were added.
            return List.Items.Cast<ListViewItem>().ToArray();
        }

        void Select(ListViewItem row)
        {
            // Clearing first leaves exactly one selected row.
            List.SelectedItems.Clear();
            row.Selected = true;
        }

        /// <summary>Runs the action on the next shown form whose type name is given.</summary>
        static void OnDialog(string typeName, Action<Form> action)
        {
            // A Windows Forms timer ticks on the UI thread, also inside the modal loop of
            // ShowDialog or MessageBox.Show, so it can reach a dialog while the call that opened
            // it is still waiting.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form of that type name counts, and the timer stops at the first
                // match, so one OnDialog handles exactly one dialog.
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == typeName && x.Visible);
                if (f == null)
                    return;
                timer.Stop();
                action(f);
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next message box like TestEnv.Answer, returning its message, which Mono's
        /// message box draws itself instead of holding in a control.
        /// </summary>
        static Func<string> Answer(DialogResult result)
        {
            string text = null;
            OnDialog("MessageBoxForm", f =>
            {
                // The message text is read from the message box form's non-public msgbox_text
                // field.
                text = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                // Setting DialogResult closes the modal form and becomes the value its Show call
                // returns.
                f.DialogResult = result;
            });
            // The text is filled only when the box appears, so calling the returned function
            // before the handler that shows the box gives null.
            return () => text;
        }

        static string Run(string program, string args)
        {
            var p = Process.Start(new ProcessStartInfo(program, args) { RedirectStandardOutput = true, UseShellExecute = false });
            // All output is read before WaitForExit, so a child writing more than the pipe holds
            // cannot block while this side waits for it to exit.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }

        /// <summary>
        /// ffprobe prints one key=value line per entry (nw=1 drops the section headers), such as
        /// codec_name=mp3 or TAG:artist=…; callers look for these with Contains.
        /// </summary>
        static string Probe(string file) => Run("ffprobe", "-v error -show_entries format=duration:stream=codec_name:format_tags=artist:stream_tags=artist -of default=nw=1 \"" + file + "\"");
        /// <summary>
        /// Substring(9) skips the nine characters of "duration="; the invariant culture reads the
        /// dot as the decimal separator whatever the machine's locale.
        /// </summary>
        static double Duration(string file) => double.Parse(Probe(file).Split('\n').First(l => l.StartsWith("duration=")).Substring(9), System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>Points a stand-in's report at a new file and returns its path.</summary>
        string Report(string variable)
        {
            // The variable is set in this process before Start, so code reading it afterwards
            // writes its report to <folder>/<variable>.txt; Read gives an empty string until that
            // file exists.
            string file = Path.Combine(dir, variable + ".txt");
            Environment.SetEnvironmentVariable(variable, file);
            return file;
        }
        static string Read(string file) => File.Exists(file) ? File.ReadAllText(file) : "";
        #endregion

        #region jobs
        /// <summary>
        /// Each InlineData row runs as its own test; ACM is only required to give some PCM codec,
        /// hence the bare "pcm_" prefix.
        /// </summary>
        [Theory]
        [InlineData("ACM", "pcm_")]
        [InlineData("MP3", "mp3")]
        [InlineData("WAV", "pcm_s16le")]
        public void Record_WritesTheFormatWithItsRowTotalsTagsAndLog(string format, string codec)
        {
            Start();
            F<ComboBox>("cboDestinationFormat").SelectedValue = format;
            ListViewItem row = Record();
            string file = FileOf(row);
            Assert.Contains("codec_name=" + codec, Probe(file));
            // Record lasts at least the 1.5 s pump plus the waits, so anything between 1 and 10 s
            // counts as a real recording.
            Assert.InRange(Duration(file), 1.0, 10.0);
            Assert.True(float.Parse(row.SubItems[List._columns["Length"]].Tag.ToString()) >= 1);
            Assert.Equal("1 Items", F<ToolStripStatusLabel>("toolStripStatusItems").Text);
            Assert.Equal(Core.Funs.SizeSuffix(Size(row), 1), F<ToolStripStatusLabel>("toolStripStatusSize").Text);
            Assert.Equal(Environment.MachineName, Cell(row, "TagArtist"));
            // WAV output is not checked for the artist tag; for the other formats ffprobe's output
            // is lowercased so TAG:artist matches.
            if (!file.EndsWith(".wav"))
                Assert.Contains("tag:artist=" + Environment.MachineName.ToLower() + "\n", Probe(file).ToLower());
            Assert.Contains("Start Recording", File.ReadAllText(Path.Combine(dir, "Log", "AudioRecorder.log")));
        }

        [Fact]
        public void RecordPause_HoldsTheFileUntilUnPause()
        {
            Start();
            TestEnv.Call(form, "btnRecord_Click");
            ListViewItem row = List.Items[F<string>("_selecteditem")];
            TestEnv.Pump(1000);
            TestEnv.Call(form, "btnRecordPause_Click");
            // Both statuses are set by the pause handler itself, so they are checked straight
            // after each call.
            Assert.Equal("Recording Paused", Cell(row, "Status"));
            TestEnv.Pump(2000);
            TestEnv.Call(form, "btnRecordPause_Click");
            Assert.Equal("Recording UnPaused", Cell(row, "Status"));
            TestEnv.Pump(1000);
            TestEnv.Call(form, "btnRecordStop_Click");
            Assert.True(TestEnv.WaitUntil(() => Cell(row, "Status") == "Ready."));
            // About 1 s before and 1 s after the pause gives roughly 2 s; the 1.5–3.0 range fails
            // if the 2 s paused were written (about 4 s in all).
            Assert.InRange(Duration(FileOf(row)), 1.5, 3.0);
        }

        [Fact]
        public void RecordOnNoiseAndSilence_StopsByItself()
        {
            Start();
            F<CheckBox>("chkStartWhenNoise").Checked = true;
            F<CheckBox>("chkStopWhenSilence").Checked = true;
            F<TextBox>("txtStopWhenSilenceSeconds").Text = "1";
            // No Stop is called: the recording must begin on noise and end after 1 s of silence by
            // itself, within 15 s.
            TestEnv.Call(form, "btnRecord_Click");
            ListViewItem row = List.Items[F<string>("_selecteditem")];
            Assert.True(TestEnv.WaitUntil(() => Cell(row, "Status") == "Ready.", 15000));
            Assert.InRange(Duration(FileOf(row)), 0.5, 6.0);
        }

        [Fact]
        public void Options_OkIsWhatTheMainWindowUses_AndTheEventProgramsRun()
        {
            Start();
            string script = Path.Combine(dir, "event.sh");
            // The script appends its own path to events.txt, one line for each event that runs it.
            File.WriteAllText(script, "#!/bin/sh\necho \"$0\" >> " + dir + "/events.txt\n");
            Run("chmod", "+x " + script);
            // Armed before stripOptions_Click, because that call opens Options modally and returns
            // only after cmdOK_Click closes it.
            OnDialog("frmOptions", f =>
            {
                F<TextBox>("txtTitleText", f).Text = "My Recorder";
                F<Button>("cmdTitleBackgroundColor", f).BackColor = Color.Red;
                F<Button>("cmdVisualizationColorBase", f).BackColor = Color.Blue;
                F<TextBox>("txtVisualizationBarCount", f).Text = "30";
                F<ComboBox>("cboRecorderMode", f).Text = "WasapiCapture";
                F<ComboBox>("cboQuality", f).SelectedIndex = 1;
                F<ComboBox>("cboDestinationFormat", f).SelectedValue = "OGG";
                F<TextBox>("txtDestinationPath", f).Text = dir + "/out\\";
                F<TextBox>("txtDestinationFilePattern", f).Text = "take-[item_index].[format]";
                F<TextBox>("txtTagArtist", f).Text = "Artist [year]";
                F<CheckBox>("chkEventWhenStart", f).Checked = true;
                F<TextBox>("txtEventWhenStartCommand", f).Text = script;
                F<CheckBox>("chkEventWhenFinished", f).Checked = true;
                F<TextBox>("txtEventWhenFinishedCommand", f).Text = script;
                TestEnv.Call(f, "cmdOK_Click");
            });
            TestEnv.Call(form, "stripOptions_Click");
            Assert.Equal("My Recorder", F<Label>("lblTitle").Text);
            Assert.Equal(Color.Red.ToArgb(), F<Panel>("pnlTitle").BackColor.ToArgb());
            Assert.Equal(30, F<CSAudioVisualization.AudioVisualization>("audioVisualization1").BarCount);
            Assert.Equal(Color.Blue.ToArgb(), F<CSAudioVisualization.AudioVisualization>("audioVisualization1").ColorBase.ToArgb());
            // The main window is expected to show Microphone for WasapiCapture mode and a 11025
            // sample rate for quality preset 1.
            Assert.Equal("Microphone", F<ComboBox>("cboAudioSource").Text);
            Assert.Equal("11025", F<ComboBox>("cboSamplerate").Text);

            ListViewItem row = Record();
            Assert.Matches(@"/out/take-\d+\.ogg$", FileOf(row));
            Assert.Contains("sample_rate=11025", Run("ffprobe", "-v error -show_entries stream=sample_rate -of default=nw=1 " + FileOf(row)));
            Assert.Equal("Artist " + DateTime.Now.Year, Cell(row, "TagArtist"));
            // Start and Finished each add one line, and the trailing newline adds an empty last
            // piece, so Split('\n') gives 3 items.
            Assert.True(TestEnv.WaitUntil(() => Read(dir + "/events.txt").Split('\n').Length == 3));
        }

        [Fact]
        public void Play_PauseStop_TrackbarFollowsAndSeeks_OrDefaultPlayer()
        {
            Start();
            Record(3000);
            var player = F<CSAudioPlayer.AudioPlayer>("audioPlayer1");
            var trackbar = F<TrackBar>("trckPlayerPosition");
            TestEnv.Call(form, "btnPlay_Click");
            // Value 1 or more means at least one second has played of the 3 s recording.
            Assert.True(TestEnv.WaitUntil(() => trackbar.Visible && trackbar.Value >= 1));
            var mouse = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            // MouseDown, a new Value, then MouseUp mimic dragging the thumb; the player is
            // expected to seek to second 0, so its position falls below 1 s.
            TestEnv.Call(trackbar, "OnMouseDown", mouse);
            trackbar.Value = 0;
            TestEnv.Call(trackbar, "OnMouseUp", mouse);
            Assert.True(TestEnv.WaitUntil(() => player.Position.TotalSeconds < 1));
            TestEnv.Call(form, "btnPlayPause_Click");
            Assert.Equal(CSAudioPlayer.PlayingState.Paused, player.PlayingState);
            TestEnv.Call(form, "btnPlayStop_Click");
            Assert.True(TestEnv.WaitUntil(() => !trackbar.Visible && player.PlayingState == CSAudioPlayer.PlayingState.Ready));

            // Default Player hands the file to the system (which Mono refuses), not to the built-in player.
            Options(x => x.Element("Player").Element("DefaultPlayer").Value = "1");
            TestEnv.Call(form, "btnPlay_Click");
            TestEnv.Pump(500);
            // The built-in player must stay Ready, showing the file went to the system player.
            Assert.Equal(CSAudioPlayer.PlayingState.Ready, player.PlayingState);
        }

        [Fact]
        public void Properties_EditsTheRowsTagsAndSavesThem()
        {
            Start();
            ListViewItem row = Record(500);
            string shown = null;
            OnDialog("frmProperties", f =>
            {
                // Captures what the dialog shows before btnOK_Click closes it, for comparison with
                // the row's cells after the call returns.
                shown = ((ItemProperties.frmProperties)f).txtFileName.Text + " " + F<TextBox>("txtSize", f).Text;
                F<TextBox>("txtTagArtist", f).Text = "Edited Artist";
                TestEnv.Call(f, "btnOK_Click");
            });
            // The double-click at (10, 30) is expected to land on the only row, which opens its
            // properties dialog.
            TestEnv.Call(form, "listViewPlus1_MouseDoubleClick", form, new MouseEventArgs(MouseButtons.Left, 2, 10, 30, 0));
            Assert.Equal(Cell(row, "FileName") + " " + Cell(row, "Size"), shown);
            Assert.Equal("Edited Artist", Cell(row, "TagArtist"));
            // The edit must already be in the saved list file right after OK, not only at closing.
            Assert.Contains("Edited Artist", File.ReadAllText(Path.Combine(dir, "listViewPlus1_data.xml")));
        }

        [Fact]
        public void ExplorerPropertiesLocationAndLog_AskTheShellStandIns()
        {
            string shell = Report("STUB_SHELL32_LOG"), explorer = Report("STUB_EXPLORER_LOG");
            Start();
            ListViewItem row = Record(500);
            TestEnv.Call(form, "btnExplore_Click");
            // The Explore button is expected to ask the shell for the file's properties verb.
            Assert.Contains("verb \"properties\" file \"" + Cell(row, "File") + "\"", Read(shell));
            TestEnv.Call(form, "btnLocation_Click");
            // The Location button is expected to open Explorer with the file selected; the report
            // may come later, so it is waited for.
            Assert.True(TestEnv.WaitUntil(() => Read(explorer).Contains("asked to open /select, " + Cell(row, "File"))));
            // The right-click menu's Log item goes the way btnLog_Click does.
            ((ToolStripMenuItem)TestEnv.Call(form, "RCItemMenu", "Log", "log", null)).PerformClick();
            // The log path ends in a backslash, which the report leaves out, hence TrimEnd.
            Assert.True(TestEnv.WaitUntil(() => Read(explorer).Contains("asked to open " + Core.Funs.GetLogPath().TrimEnd('\\'))));
        }

        [Fact]
        public void SaveAs_CopiesTheFileWhereTheUserChose()
        {
            Start();
            ListViewItem row = Record(500);
            string dest = Path.Combine(dir, "copy.mp3");
            OnDialog("DialogForm", f =>
            {
                // The file dialog form keeps its FileDialog in owner; the name box and Save button
                // are non-public fields of FileDialog, filled and clicked as a user would.
                var dialog = F<FileDialog>("owner", f);
                Func<string, object> field = name => typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                ((ComboBox)field("fileNameComboBox")).Text = dest;
                ((Button)field("openSaveButton")).PerformClick();
            });
            TestEnv.Call(form, "btnSaveAs_Click");
            // The copy must match the recording byte for byte, and no copy-progress form may be
            // left open.
            Assert.Equal(File.ReadAllBytes(FileOf(row)), File.ReadAllBytes(dest));
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FileCopyForm.frmFileCopy);
        }

        [Fact]
        public void DeleteAndClear_AskThenRemoveRowsAndFiles()
        {
            Start();
            ListViewItem[] rows = Rows(5);
            Select(rows[0]);
            // The answer No must leave all five rows; the returned text is not needed here.
            Answer(DialogResult.No);
            TestEnv.Call(form, "btnDelete_Click");
            Assert.Equal(5, List.Items.Count);
            var answered = Answer(DialogResult.Yes);
            TestEnv.Call(form, "btnDelete_Click");
            Assert.Contains("remove the selected items", answered());
            Assert.Equal(4, List.Items.Count);
            // Removing a row also deletes its file.
            Assert.False(File.Exists(FileOf(rows[0])));

            Answer(DialogResult.No);
            TestEnv.Call(form, "btnClear_Click");
            Assert.Equal(4, List.Items.Count);
            // With the warning off, no question is asked, so no Answer is armed for this Clear.
            Options(x => x.Element("Advanced").Element("WarnWhenClearItems").Value = "false");
            TestEnv.Call(form, "btnClear_Click");
            Assert.Equal(0, List.Items.Count);
            Assert.All(rows, r => Assert.False(File.Exists(FileOf(r))));
            // With no rows the totals are expected to read 0 Items and 00:00:00.
            Assert.Equal("0 Items 00:00:00", F<ToolStripStatusLabel>("toolStripStatusItems").Text + " " + F<ToolStripStatusLabel>("toolStripStatusLength").Text);
            // The saved list file is rewritten at once and no longer names the removed files.
            Assert.DoesNotContain(Path.GetFileName(FileOf(rows[1])), File.ReadAllText(Path.Combine(dir, "listViewPlus1_data.xml")));
        }

        [Fact]
        public void ListColumnsAndTotals_AreKeptAcrossARestart()
        {
            Start();
            Record(500);
            // The View menu's column items are built on MouseDown, so that handler runs before
            // they are looked for.
            TestEnv.Call(form, "viewToolStripMenuItem_MouseDown", form, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            var artist = F<ToolStripMenuItem>("viewToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>().Single(i => i.Text == "Artist");
            // Artist starts hidden; clicking its item must give the TagArtist column a width.
            Assert.False(artist.Checked);
            artist.PerformClick();
            Assert.True(List.Columns["TagArtist"].Width > 0);
            string size = F<ToolStripStatusLabel>("toolStripStatusSize").Text, file = Cell(List.Items[0], "File");
            // Closing saves the list and columns; the second Start reads them back and must show
            // the same file, size, count and shown Artist column.
            form.Close();

            Start();
            Assert.Equal(file, Cell(List.Items[0], "File"));
            Assert.Equal(size, F<ToolStripStatusLabel>("toolStripStatusSize").Text);
            Assert.Equal("1 Items", F<ToolStripStatusLabel>("toolStripStatusItems").Text);
            Assert.True(List.Columns["TagArtist"].Width > 0);
        }

        [Fact]
        public void OptionsDialog_RestoreDefaultDevicesAcmFolderAndLicence()
        {
            string explorer = Report("STUB_EXPLORER_LOG");
            Start();
            // A saved device that is gone and an element missing from the file stop no other setting,
            // in the main window or in Options.
            Options(x => { x.Element("General").Element("AudioSourceIndex").Value = "1"; x.Element("General").Element("Bits").Remove(); x.Element("View").Element("TitleText").Value = "Studio"; x.Element("Advanced").Element("StopWhenSilenceSeconds").Value = "9"; });
            TestEnv.Call(form, "LoadDefaultOptions");
            Assert.Equal("9", F<TextBox>("txtStopWhenSilenceSeconds").Text);
            // The constructor's number selects the tab, here 7.
            var options = new frmOptions(7);
            options.Show();
            TestEnv.Pump(300);
            Assert.Equal(7, F<TabControl>("tabOptions", options).SelectedIndex);
            // One assertion checks two controls: the audio source combo and the title box loaded
            // from the edited file.
            Assert.Equal("Speakers Studio", F<ComboBox>("cboAudioSource", options).Text + " " + F<TextBox>("txtTitleText", options).Text);
            var mode = F<ComboBox>("cboRecorderMode", options);
            // Changing the recorder mode is expected to refill the source combo: Microphone for
            // capture, Speakers for loopback.
            mode.Text = "WasapiCapture";
            Assert.Equal("Microphone", F<ComboBox>("cboAudioSource", options).Text);
            mode.Text = "WasapiLoopbackCapture";
            Assert.Equal("Speakers", F<ComboBox>("cboAudioSource", options).Text);
            Assert.Equal("Speakers", F<ComboBox>("cboPlayerAudioDevice", options).Text);
            var acm = F<ComboBox>("cboACMTags", options);
            Assert.True(acm.Items.Count > 1);
            // Choosing the last ACM tag must fill the ACM formats combo.
            acm.SelectedIndex = acm.Items.Count - 1;
            Assert.NotEqual(0, F<ComboBox>("cboACMFormats", options).Items.Count);

            F<TextBox>("txtVisualizationBarCount", options).Text = "7";
            Answer(DialogResult.Yes);
            // Restore default asks first; answered Yes, the bar count returns to 50.
            TestEnv.Call(options, "cmdRestoreDefault_Click");
            Assert.Equal("50", F<TextBox>("txtVisualizationBarCount", options).Text);
            TestEnv.Call(options, "cmdOpenDestinationPath_Click");
            Assert.True(TestEnv.WaitUntil(() => Read(explorer).Contains("asked to open " + F<TextBox>("txtDestinationPath", options).Text.TrimEnd('\\'))));

            F<TextBox>("txtRegistrationUserName", options).Text = "user@user";
            F<TextBox>("txtRegistrationPassword", options).Text = "KEY";
            var answered = Answer(DialogResult.OK);
            TestEnv.Call(options, "cmdRegistrationOK_Click");
            // The registration is expected to be refused with a "not correct" message, and the
            // options file keeps an empty UserName.
            Assert.Contains("not correct", answered());
            Assert.Equal("", XElement.Load(TestEnv.OptionsFile).Element("Registration").Element("UserName").Value);
        }

        [Fact]
        public void HelpRegistrationAndAbout_Show()
        {
            Start();
            // Start is expected to show exactly one reminder form; it is closed so the menu item
            // is seen to open one again.
            Application.OpenForms.OfType<License.frmReminder>().Single().Close();
            TestEnv.Call(form, "registrationToolStripMenuItem_Click");
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is License.frmReminder && f.Visible);
            // TestEnv.Answer is given the form type frmAbout; its text must contain the app name.
            var answered = TestEnv.Answer(DialogResult.OK, "frmAbout");
            TestEnv.Call(form, "aboutToolStripMenuItem_Click");
            Assert.Contains(Core.App.AppName, answered());
        }

        [Fact]
        public void RecordWhilePaused_IsAlreadyRecording_AndClosingFinishesTheFile()
        {
            Start();
            TestEnv.Call(form, "btnRecord_Click");
            string file = FileOf(List.Items[F<string>("_selecteditem")]);
            TestEnv.Pump(1000);
            TestEnv.Call(form, "btnRecordPause_Click");
            var answered = Answer(DialogResult.OK);
            // While paused, recording again is refused with this message and no second row
            // appears.
            TestEnv.Call(form, "recordToolStripMenuItem_Click");
            Assert.Equal("Already recording.", answered());
            Assert.Equal(1, List.Items.Count);
            // Closing the form while paused must finish the file and save the row as Ready.
            form.Close();
            Assert.InRange(Duration(file), 0.5, 3.0);
            Assert.Contains("Text=\"Ready.\"", File.ReadAllText(Path.Combine(dir, "listViewPlus1_data.xml")));
        }

        [Fact]
        public void PlayAac_RunsToItsEnd_TrackbarMaximumIsItsDecodedLength()
        {
            Start();
            F<ComboBox>("cboDestinationFormat").SelectedValue = "AAC";
            string file = FileOf(Record(3000));
            // ffmpeg decodes the file to nothing and prints its progress; the last out_time_us=
            // line is the decoded length in microseconds.
            string decoded = Run("ffmpeg", "-v error -i \"" + file + "\" -f null - -progress pipe:1").Split('\n').Last(l => l.StartsWith("out_time_us="));
            var trackbar = F<TrackBar>("trckPlayerPosition");
            TestEnv.Call(form, "btnPlay_Click");
            // Substring(12) skips "out_time_us="; integer division gives whole seconds, so 3050000
            // gives 3, which the trackbar's Maximum must equal straight after Play.
            Assert.Equal(long.Parse(decoded.Substring(12)) / 1000000, trackbar.Maximum);
            Assert.True(TestEnv.WaitUntil(() => trackbar.Visible));
            // The trackbar hides when playback ends on its own; 15 s leaves room beyond the 3 s
            // file.
            Assert.True(TestEnv.WaitUntil(() => !trackbar.Visible, 15000));
        }
        #endregion

        #region rules
        [Fact]
        public void QualityPresets_SetTheFourCombos_AndASavedBitrateOutlivesThemOnLoad()
        {
            Start();
            var quality = F<ComboBox>("cboQuality");
            quality.SelectedIndex = 0;
            // Preset 0 must set bitrate 32, rate 8000, 1 channel, 8 bits, and preset 4 must set
            // 320, 48000, 2 and 32.
            Assert.Equal("32 8000 1 8", string.Join(" ", new[] { "cboBitrate", "cboSamplerate", "cboChannels", "cboBits" }.Select(c => F<ComboBox>(c).Text)));
            quality.SelectedIndex = 4;
            Assert.Equal("320 48000 2 32", string.Join(" ", new[] { "cboBitrate", "cboSamplerate", "cboChannels", "cboBits" }.Select(c => F<ComboBox>(c).Text)));

            // A saved Low quality with bitrate 320: the saved bitrate must win over Low's preset,
            // in the main window and in Options.
            Options(x => { x.Element("General").Element("Quality").Value = "Low"; x.Element("General").Element("Bitrate").Value = "320"; });
            TestEnv.Call(form, "LoadDefaultOptions");
            Assert.Equal("Low 320", quality.Text + " " + F<ComboBox>("cboBitrate").Text);
            var options = new frmOptions(0);
            options.Show();
            TestEnv.Pump(300);
            Assert.Equal("Low 320", F<ComboBox>("cboQuality", options).Text + " " + F<ComboBox>("cboBitrate", options).Text);
        }

        [Fact]
        public void SavedBarsAndInterval_DrawFromTheStart()
        {
            Start();
            // Written while the form runs, then the form is restarted, so the values must come
            // from the file at load.
            Options(x => { var p = x.Element("Player"); p.Element("VisualizationBarCount").Value = "20"; p.Element("VisualizationBarSpacing").Value = "5"; p.Element("VisualizationInterval").Value = "100"; });
            form.Close();
            Start();
            var vis = F<CSAudioVisualization.AudioVisualization>("audioVisualization1");
            // The bar count and spacing are read from the visualization's _lineSpectrum and the
            // interval from its timer1.
            var bars = F<WinformsVisualization.Visualization.LineSpectrum>("_lineSpectrum", vis);
            Assert.Equal("20 5 100", bars.BarCount + " " + bars.BarSpacing + " " + F<System.Timers.Timer>("timer1", vis).Interval);
        }

        [Fact]
        public void TotalLength_DoesNotWrapAtADay()
        {
            Start();
            // 90000 s is 25 h; the total must show 25:00:00 and not wrap to 01:00:00 as an
            // hours-of-day format would.
            Record(500).SubItems[List._columns["Length"]].Tag = "90000";
            TestEnv.Call(form, "GetListDetails");
            Assert.Equal("25:00:00", F<ToolStripStatusLabel>("toolStripStatusLength").Text);
        }

        [Fact]
        public void EmptyTrackPattern_GivesNoTrackNumber()
        {
            Start();
            Options(x => x.Element("ID3Tags").Element("TagTrackNum").Value = "7");
            Record(500);
            // After a recording with track 7, an empty pattern must leave the next file with no
            // track tag, so ffprobe prints nothing.
            Options(x => x.Element("ID3Tags").Element("TagTrackNum").Value = "");
            ListViewItem row = Record(500);
            Assert.Equal("", Run("ffprobe", "-v error -show_entries format_tags=track -of default=nw=1 \"" + FileOf(row) + "\""));
        }

        [Fact]
        public void RecordRefusedOnAYearPattern_LeavesTheNextRecordingsHandlersSingle()
        {
            Start();
            // A year pattern without brackets must make Record refuse, adding no row.
            Options(x => x.Element("ID3Tags").Element("TagYear").Value = "year");
            TestEnv.Call(form, "btnRecord_Click");
            Assert.Equal(0, List.Items.Count);
            Options(x => x.Element("ID3Tags").Element("TagYear").Value = "[year]");
            Record(500);
            // The later valid recording must log Save ID3 Tags exactly once; a second match would
            // mean the refused attempt left a handler attached.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(File.ReadAllText(Path.Combine(dir, "Log", "AudioRecorder.log")), "Save ID3 Tags"));
        }

        [Fact]
        public void EmptyThreshold_RefusesToRecord()
        {
            Start();
            // An empty silence threshold must stop Record before the recorder starts.
            F<TextBox>("txtStopWhenSilenceVal").Text = "";
            TestEnv.Call(form, "btnRecord_Click");
            Assert.Equal(0, List.Items.Count);
            Assert.Equal(CSAudioRecorder.RecordingState.Ready, F<CSAudioRecorder.AudioRecorder>("audioRecorder1").RecordingState);
        }

        [Fact]
        public void CheckFileExists_OffersToRemoveTheMissingFilesRow()
        {
            Start();
            ListViewItem row = Record(500);
            File.Delete(FileOf(row));
            var answered = Answer(DialogResult.No);
            TestEnv.Call(form, "btnPlay_Click");
            // Playing a missing file asks whether to remove its row; No keeps it.
            Assert.Contains("not exists", answered());
            Assert.Equal(1, List.Items.Count);
            Options(x => x.Element("Advanced").Element("WarnWhenRemoveItems").Value = "false");
            // The removal warning is off, so the single Yes to the missing-file question removes
            // the row.
            Answer(DialogResult.Yes);
            TestEnv.Call(form, "btnLocation_Click");
            Assert.Equal(0, List.Items.Count);
        }

        [Fact]
        public void Delete_SelectsTheRowThatTookItsPlaceOrTheNewLast()
        {
            Start();
            Options(x => x.Element("Advanced").Element("WarnWhenRemoveItems").Value = "false");
            ListViewItem[] rows = Rows(3);
            // Deleting the last row must select the new last, rows[1].
            Select(rows[2]);
            TestEnv.Call(form, "btnDelete_Click");
            Assert.Equal(new[] { rows[1] }, List.SelectedItems.Cast<ListViewItem>());
            // Deleting the first row must select rows[1], which took its place and is now the only
            // row.
            Select(rows[0]);
            TestEnv.Call(form, "btnDelete_Click");
            Assert.Equal(new[] { rows[1] }, List.Items.Cast<ListViewItem>());
            Assert.True(rows[1].Selected);
        }
        #endregion
    }
}
