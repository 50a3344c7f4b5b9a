/*
 * Tests the Tools dialogs the way a user reaches them: through frmMain's handler on a shown main
 * window. StartWithRecordings runs first in each test and sets _frm, _list and _dir. It shows a
 * fresh main window, generates three 3 s WAV tones with ffmpeg and adds them to the list. Drive
 * starts a UI timer before calling the handler, because the dialog is modal and the handler
 * blocks. The timer finds the visible dialog, runs the test's actions, reads lblStatus and closes
 * the dialog so the handler returns. Outputs are checked with ffprobe through Probe, the list row
 * and saved list data through AssertRow, and messages through Log.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AudioRecorder.Tests
{
    /// <summary>
    /// The Tools menu: each dialog opened through frmMain's own handler on a shown main window, driven
    /// from a timer while it is modal; then the time and source errors they show and log.
    /// </summary>
    public class ToolsTests
    {
        /// <summary>
        /// The folder the generated tones and tool outputs go to, inside the fresh config folder.
        /// </summary>
        private string _dir;
        private frmMain _frm;
        private ListViewPlusLib.ListViewPlus _list;

        /// <summary>
        /// A fresh program with three 3 s tones (WAV) in its list, the first one selected.
        /// </summary>
        private string[] StartWithRecordings()
        {
            string config = TestEnv.FreshConfig();
            // Reminders from earlier tests would still be open; ToList copies because closing
            // changes OpenForms.
            foreach (Form f in Application.OpenForms.OfType<License.frmReminder>().ToList())
                f.Close();
            _frm = new frmMain();
            _frm.Show();
            TestEnv.Pump(500);
            _list = TestEnv.Get<ListViewPlusLib.ListViewPlus>(_frm, "listViewPlus1");
            _dir = Path.Combine(config, "audio");
            Directory.CreateDirectory(_dir);
            string[] files = new[] { "one", "two", "three" }.Select(n => Path.Combine(_dir, n + ".wav")).ToArray();
            // The loop goes from three back to one, so one.wav is generated and added last.
            foreach (string file in Enumerable.Reverse(files))
            {
                // lavfi's sine source gives a 440 Hz tone of 3 s, in two channels. -y overwrites
                // and -nostdin keeps ffmpeg from waiting on input. The quotes keep paths with
                // spaces whole.
                Run("ffmpeg", "-nostdin -y -loglevel error -f lavfi -i sine=f=440:d=3 -ac 2 \"" + file + "\"");
                Tools.ToolsFuns.AddToList(_list, file);
            }
            // Items are keyed by path. The single-file tools in these tests act on the selected
            // item, one.wav.
            _list.Items[files[0]].Selected = true;
            return files;
        }

        private static string Run(string program, string arguments)
        {
            // RedirectStandardOutput requires UseShellExecute to be false; stderr is not captured.
            var p = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading all output before WaitForExit keeps a full pipe from blocking the child and
            // the test.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output.Trim();
        }

        /// <summary>codec and length as ffprobe reads them, e.g. ("mp3", 3.03).</summary>
        private static Tuple<string, double> Probe(string file)
        {
            // nw=1:nk=1 prints bare values, the stream's codec before the format's duration, so
            // lines[0] is the codec and lines[1] the length.
            string[] lines = Run("ffprobe", "-v error -select_streams a:0 -show_entries stream=codec_name:format=duration -of default=nw=1:nk=1 \"" + file + "\"").Split('\n');
            // ffprobe writes "." decimals, so parsing uses the invariant culture.
            return Tuple.Create(lines[0].Trim(), double.Parse(lines[1], CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Calls frmMain's handler; while the dialog it opens is modal, act drives it. Returns the
        /// dialog's status text when act has run.
        /// </summary>
        private string Drive<T>(string handler, Action<T> act) where T : Form
        {
            string status = null;
            // A Windows Forms timer ticks on the UI thread, so it still fires inside the modal
            // loop the handler enters.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                // Stopping before act keeps a tick during act's own message pumping from driving
                // the dialog a second time.
                timer.Stop();
                try
                {
                    act(dialog);
                    status = TestEnv.Get<Label>(dialog, "lblStatus").Text;
                }
                finally
                {
                    // Closing in finally ends the modal loop even if act throws, so the handler
                    // returns instead of hanging the test.
                    dialog.Close();
                }
            };
            timer.Start();
            TestEnv.Call(_frm, handler);
            // Stops the timer in case no dialog ever appeared; status then stays null.
            timer.Stop();
            return status;
        }

        private static void Set(Form dialog, string field, string text)
        {
            // Sets Text directly, as typing would leave it, for any control field named.
            TestEnv.Get<Control>(dialog, field).Text = text;
        }

        /// <summary>The row a tool added for the file: like a finished recording.</summary>
        private void AssertRow(string file, double seconds)
        {
            ListViewItem item = _list.Items[file];
            Assert.NotNull(item);
            Assert.Equal("Ready.", item.SubItems[_list.Columns.IndexOfKey("Status")].Text);
            Assert.Equal(Path.GetFileName(file), item.SubItems[_list.Columns.IndexOfKey("FileName")].Text);
            Assert.Equal(file, item.SubItems[_list.Columns.IndexOfKey("File")].Text);
            // The Length tag holds whole seconds, so a probed 3.03 s rounds to 3. The Size tag
            // holds the byte count on disk.
            Assert.Equal((long)Math.Round(seconds), long.Parse(item.SubItems[_list._columns["Length"]].Tag.ToString()));
            Assert.Equal(new FileInfo(file).Length, long.Parse(item.SubItems[_list._columns["Size"]].Tag.ToString()));
            // The row must also be in the saved list data, not only on screen.
            Assert.Contains(file, File.ReadAllText(Path.Combine(Path.GetDirectoryName(TestEnv.OptionsFile), "listViewPlus1_data.xml")));
        }

        private string Log()
        {
            string dir = Path.Combine(Path.GetDirectoryName(TestEnv.OptionsFile), "Log");
            // Joins every file in the Log folder, whatever it is named.
            return string.Concat(Directory.GetFiles(dir).Select(File.ReadAllText));
        }

        [Fact]
        public void Converter_WritesEveryFileInChosenFormat()
        {
            string[] files = StartWithRecordings();
            try
            {
                string outDir = Path.Combine(_dir, "out");
                int progress = 0;
                string status = Drive<Tools.frmAudioConverter>("btnAudioConverter_Click", d =>
                {
                    Set(d, "txtDestinationPath", outDir);
                    TestEnv.Get<ComboBox>(d, "cboDestinationFormat").SelectedValue = "MP3";
                    TestEnv.Call(d, "cmdStart_Click");
                    // Read right after cmdStart_Click returns; the expected 100 means the
                    // conversion has finished by then.
                    progress = TestEnv.Get<ProgressBar>(d, "progressBar1").Value;
                });
                Assert.Equal("Ready.", status);
                Assert.Equal(100, progress);
                // Three source rows plus one new row for each of the three MP3s.
                Assert.Equal("6 Items", TestEnv.Get<ToolStripStatusLabel>(_frm, "toolStripStatusItems").Text);
                foreach (string file in files)
                {
                    string mp3 = Path.Combine(outDir, Path.GetFileNameWithoutExtension(file) + ".mp3");
                    var probe = Probe(mp3);
                    Assert.Equal("mp3", probe.Item1);
                    // With precision 0, a probed 3.03 s rounds to 3.
                    Assert.Equal(3, probe.Item2, 0);
                    AssertRow(mp3, probe.Item2);
                }
            }
            finally { _frm.Close(); }
        }

        [Fact]
        public void Joiner_JoinsAllFilesInListOrder()
        {
            StartWithRecordings();
            try
            {
                string status = Drive<Tools.frmAudioJoiner>("btnAudioJoiner_Click", d =>
                {
                    Set(d, "txtDestinationPath", _dir);
                    Set(d, "txtFileName", "All");
                    TestEnv.Get<ComboBox>(d, "cboDestinationFormat").SelectedValue = "OGG";
                    TestEnv.Call(d, "cmdStart_Click");
                });
                string joined = Path.Combine(_dir, "All.ogg");
                var probe = Probe(joined);
                Assert.Equal("Ready.", status);
                Assert.Equal("vorbis", probe.Item1);
                // The three 3 s tones joined make 9 s.
                Assert.Equal(9, probe.Item2, 0);
                AssertRow(joined, probe.Item2);
            }
            finally { _frm.Close(); }
        }

        [Fact]
        public void Splitter_WritesPartsOfEnteredLength()
        {
            string[] files = StartWithRecordings();
            try
            {
                string status = Drive<Tools.frmAudioSplitter>("btnAudioSplitter_Click", d =>
                {
                    // A 3 s tone cut into 1.5 s parts gives exactly two, so no third part should
                    // exist.
                    Set(d, "txtPartLength", "00:00:01.5");
                    TestEnv.Call(d, "cmdStart_Click");
                });
                Assert.Equal("Ready.", status);
                for (int part = 1; part <= 2; part++)
                {
                    string file = Path.Combine(_dir, "one_part" + part + ".wav");
                    var probe = Probe(file);
                    // Splitting keeps the source format: 16-bit little-endian PCM in WAV.
                    Assert.Equal("pcm_s16le", probe.Item1);
                    Assert.Equal(1.5, probe.Item2, 2);
                    AssertRow(file, probe.Item2);
                }
                Assert.False(File.Exists(Path.Combine(_dir, "one_part3.wav")));
            }
            finally { _frm.Close(); }
        }

        [Fact]
        public void Cutter_WritesPartBetweenStartAndEnd()
        {
            StartWithRecordings();
            try
            {
                string status = Drive<Tools.frmAudioCutter>("btnAudioCutter_Click", d =>
                {
                    Set(d, "txtStartTime", "00:00:01");
                    // The end time is given as plain seconds while the start uses hh:mm:ss; 2.5 −
                    // 1 gives the 1.5 s checked below.
                    Set(d, "txtEndTime", "2.5");
                    TestEnv.Call(d, "cmdStart_Click");
                });
                string file = Path.Combine(_dir, "one_cut.wav");
                var probe = Probe(file);
                Assert.Equal("Ready.", status);
                Assert.Equal(1.5, probe.Item2, 2);
                AssertRow(file, probe.Item2);
            }
            finally { _frm.Close(); }
        }

        [Fact]
        public void TagsEditor_SavesTagsThatReadBack()
        {
            string[] files = StartWithRecordings();
            try
            {
                string status = Drive<Tools.frmID3TagsEditor>("btnID3TagsEditor_Click", d =>
                {
                    Set(d, "txtTagTitle", "Title 1");
                    Set(d, "txtTagArtist", "Artist 1");
                    Set(d, "txtTagYear", "2024");
                    Set(d, "txtTagTrackNum", "7");
                    Set(d, "txtTagGenre", "Speech");
                    TestEnv.Call(d, "cmdSave_Click");
                });
                Assert.Equal("Tags saved.", status);
                string read = null;
                // Opening the editor again reads the tags back from the file instead of from the
                // first dialog.
                Drive<Tools.frmID3TagsEditor>("btnID3TagsEditor_Click", d =>
                    read = string.Join("|", new[] { "txtTagTitle", "txtTagArtist", "txtTagYear", "txtTagTrackNum", "txtTagGenre" }.Select(n => TestEnv.Get<TextBox>(d, n).Text)));
                Assert.Equal("Title 1|Artist 1|2024|7|Speech", read);
                // TagLib reads the WAV directly, so the check does not depend on the editor.
                using (var tagged = TagLib.File.Create(files[0]))
                    Assert.Equal("Title 1", tagged.Tag.Title);
            }
            finally { _frm.Close(); }
        }

        [Fact]
        public void Cutter_ShowsAndLogsEmptyBadAndReversedTimes()
        {
            StartWithRecordings();
            try
            {
                var statuses = new string[3];
                Drive<Tools.frmAudioCutter>("btnAudioCutter_Click", d =>
                {
                    // The three cases run in one dialog, each by a fresh cmdStart_Click: empty
                    // start, unparseable start, then start 2 s after end 1 s.
                    Set(d, "txtStartTime", "");
                    TestEnv.Call(d, "cmdStart_Click");
                    statuses[0] = TestEnv.Get<Label>(d, "lblStatus").Text;
                    Set(d, "txtStartTime", "1:x");
                    TestEnv.Call(d, "cmdStart_Click");
                    statuses[1] = TestEnv.Get<Label>(d, "lblStatus").Text;
                    Set(d, "txtStartTime", "2");
                    Set(d, "txtEndTime", "00:00:01");
                    TestEnv.Call(d, "cmdStart_Click");
                    statuses[2] = TestEnv.Get<Label>(d, "lblStatus").Text;
                });
                Assert.Equal("Enter the start time.", statuses[0]);
                Assert.Contains("is not a time", statuses[1]);
                Assert.Equal("The end time must be after the start time.", statuses[2]);
                // Each status shown must also be in the log.
                foreach (string status in statuses)
                    Assert.Contains(status, Log());
                // None of the three failed starts may leave an output file.
                Assert.False(File.Exists(Path.Combine(_dir, "one_cut.wav")));
            }
            finally { _frm.Close(); }
        }

        [Fact]
        public void Tools_ShowAndLogMissingOrUnreadableSource()
        {
            string[] files = StartWithRecordings();
            try
            {
                // The file is deleted but its row stays in the list, so the tool meets a missing
                // source.
                File.Delete(files[0]);
                string missing = Drive<Tools.frmAudioSplitter>("btnAudioSplitter_Click", d => TestEnv.Call(d, "cmdStart_Click"));
                // The path exists again but holds text, so ffmpeg fails on it.
                File.WriteAllText(files[0], "not audio");
                string outDir = Path.Combine(_dir, "out");
                string unreadable = Drive<Tools.frmAudioConverter>("btnAudioConverter_Click", d =>
                {
                    Set(d, "txtDestinationPath", outDir);
                    TestEnv.Call(d, "cmdStart_Click");
                });
                Assert.Equal("File not found: " + files[0], missing);
                Assert.StartsWith("ffmpeg failed: ", unreadable);
                Assert.Contains(missing, Log());
                Assert.Contains("ffmpeg failed: ", Log());
                // A failed conversion leaves no output behind.
                Assert.Empty(Directory.GetFiles(outDir));
            }
            finally { _frm.Close(); }
        }
    }
}
