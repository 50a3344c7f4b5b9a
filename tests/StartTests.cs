/*
 * Starts the main window on an empty config folder and checks what the first run writes and shows:
 * options, list files, log, captions, the visualization, the recorder modes, the audio source and
 * the reminder. It also checks pattern replacement, size formatting and logging that depends on
 * the SaveToLog option. StartMain clears reminders left by earlier tests before showing frmMain.
 * WriteOptions builds Options.xml from the embedded default so the log test can turn logging off
 * and on without a window.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace AudioRecorder.Tests
{
    /// <summary>
    /// Start and first run, and the rules they rest on: patterns, sizes and the log.
    /// </summary>
    public class StartTests
    {
        /// <summary>Closes reminders left by earlier tests, then shows a new main window.</summary>
        private static frmMain StartMain()
        {
            // ToList copies the list first, because closing a form changes Application.OpenForms
            // while it is being walked.
            foreach (Form f in Application.OpenForms.OfType<License.frmReminder>().ToList())
                f.Close();
            var frm = new frmMain();
            frm.Show();
            // Show returns before queued load work runs, so 500 ms of message pumping lets it
            // finish before the asserts.
            TestEnv.Pump(500);
            return frm;
        }

        /// <summary>The shipped Options.xml in a fresh config folder, with the log settings given.</summary>
        private static void WriteOptions(string dir, bool saveToLog)
        {
            Directory.CreateDirectory(dir);
            XElement options;
            using (var stream = typeof(frmMain).Assembly.GetManifestResourceStream("AudioRecorder.Resources.Files.Options.xml"))
                options = XElement.Load(stream);
            options.Element("Log").Element("SaveToLog").Value = saveToLog ? "true" : "false";
            // The log folder sits inside the fresh config folder, so each run starts with no log
            // file.
            options.Element("Log").Element("SaveToLogPath").Value = Path.Combine(dir, "Log") + "/";
            // OptionsFile comes from XDG_CONFIG_HOME, which FreshConfig sets, so dir must be the
            // folder FreshConfig returned.
            options.Save(TestEnv.OptionsFile);
        }

        [Fact]
        public void Start_FirstRunShowsMainWindow()
        {
            string dir = TestEnv.FreshConfig();
            var frm = StartMain();
            try
            {
                // Reads back the options the first run saved; an empty path here would mean the
                // defaults were not filled in.
                XElement options = XElement.Load(TestEnv.OptionsFile);
                Assert.NotEqual("", options.Element("General").Element("DestinationPath").Value);
                Assert.NotEqual("", options.Element("Log").Element("SaveToLogPath").Value);
                Assert.Equal("AudioRecorder", options.Element("View").Element("TitleText").Value);
                Assert.True(File.Exists(Path.Combine(dir, "listViewPlus1_cols.xml")));
                Assert.True(File.Exists(Path.Combine(dir, "listViewPlus1_data.xml")));
                Assert.True(Directory.GetFiles(Path.Combine(dir, "Log")).Any());

                Assert.Equal("AudioRecorder 1.0", frm.Text);
                Assert.Equal("AudioRecorder", TestEnv.Get<Label>(frm, "lblTitle").Text);
                var vis = TestEnv.Get<CSAudioVisualization.AudioVisualization>(frm, "audioVisualization1");
                // The graph image appears asynchronously; WaitUntil pumps for up to 10 s and
                // returns false on timeout, which fails the assert.
                Assert.True(TestEnv.WaitUntil(() => TestEnv.Get<PictureBox>(vis, "pictureBoxGraph").Image != null));
                Assert.Contains("WasapiLoopbackCapture", TestEnv.Get<ComboBox>(frm, "cboRecorderMode").Items.Cast<object>().Select(i => i.ToString()));
                Assert.Equal("Speakers", TestEnv.Get<ComboBox>(frm, "cboAudioSource").Text);

                // Single throws on zero or on two reminders, which is why StartMain closes earlier
                // ones.
                var reminder = Application.OpenForms.OfType<License.frmReminder>().Single();
                Assert.True(reminder.Visible);
                Assert.Contains("unregistered copy of AudioRecorder", reminder.lblText.Text);
                Assert.Contains("30 days", reminder.lblText.Text);
            }
            finally
            {
                // Closing in finally keeps a failed test's window from leaking into later tests.
                frm.Close();
            }
        }

        [Fact]
        public void PatternMaker_GivesWholeNumbersAndFormat()
        {
            var pm = new Core.PatternMaker();
            pm.format = "mp3";
            // Parsing makes the test fail if the replacement is not a whole number.
            Assert.Equal(DateTime.Now.Year, int.Parse(pm.replacer("[year]")));
            int index = int.Parse(pm.replacer("[item_index]"));
            // One recording's file name and tags share its index; the next recording gets the next.
            Assert.Equal(index, int.Parse(pm.replacer("[item_index]")));
            // A new PatternMaker yields index + 1, so the counter outlives a single instance.
            Assert.Equal(index + 1, int.Parse(new Core.PatternMaker().replacer("[item_index]")));
            // Every date and time field is two digits (four for the year), and [format] becomes
            // the format with no dot.
            Assert.Matches(@"^\d{4}-\d{2}-\d{2}_\d{2}-\d{2}-\d{2}\.mp3$", pm.replacer("[year]-[month]-[day]_[hour]-[minute]-[second].[format]"));
            Assert.Equal("AudioRecorder " + Environment.MachineName, pm.replacer("[program_name] [pc_name]"));
        }

        [Fact]
        public void SizeSuffix_PicksTheUnit()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // Under the invariant culture the decimal separator is ".", so the expected strings
            // hold on any machine.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // 1572864 is 1.5 × 1048576, so it shows as 1.5 MB with one decimal.
                Assert.Equal("1.5 MB", Core.Funs.SizeSuffix(1572864, 1));
                Assert.Equal("512.0 bytes", Core.Funs.SizeSuffix(512, 1));
                // Just under 1 MB rounds up to the next unit instead of showing "1,024.0 KB".
                Assert.Equal("1.0 MB", Core.Funs.SizeSuffix(1048575, 1));
                // 2L makes the product a long; with ints, 2 × 1024³ would overflow. The second
                // argument sets the decimal places, so "2.00".
                Assert.Equal("2.00 GB", Core.Funs.SizeSuffix(2L * 1024 * 1024 * 1024, 2));
            }
            finally
            {
                // Restoring the culture keeps later tests on this thread unaffected.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void AddStringToLog_WritesOnlyWhenSaveToLog()
        {
            string dir = TestEnv.FreshConfig();
            string log = Path.Combine(dir, "Log", "AudioRecorder.log");

            // With SaveToLog off, the call still returns its text but creates no file.
            WriteOptions(dir, false);
            Assert.Equal("not logged", Core.Funs.AddStringToLog("not logged"));
            Assert.False(File.Exists(log));

            // The test expects the rewritten option to take effect on the next call, with no
            // restart.
            WriteOptions(dir, true);
            Assert.Equal("logged", Core.Funs.AddStringToLog("logged"));
            // AddExceptionToLog returns the exception's message.
            Assert.Equal("boom", Core.Funs.AddExceptionToLog(new InvalidOperationException("boom")));
            string text = File.ReadAllText(log);
            // The ^ anchor means "logged" is the first entry in the file, after a date-and-time
            // stamp.
            Assert.Matches(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2} logged", text);
            Assert.Contains("boom", text);
            Assert.DoesNotContain("not logged", text);
        }
    }
}
