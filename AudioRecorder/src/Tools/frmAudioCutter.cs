/*
 * Cuts a stretch out of the first of the handed-in files. On load it shows that file and fills the
 * start box with 00:00:00 and the end box with the file's length, rounded down to whole seconds.
 * On Start it checks both times against each other and against the length. It then makes a single
 * ffmpeg run that writes the cut, with progress measured against the part actually written. The
 * _busy flag and the disabled buttons span the whole of Start, and the closing handler reads that
 * flag.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Tools
{
    /// <summary>
    /// Writes the part of the selected file between the entered start and end time beside it as
    /// name_cut, and adds it to the list.
    /// </summary>
    public partial class frmAudioCutter : Form
    {
        private Core.SourceFiles _files;
        private ListViewPlusLib.ListViewPlus _list;
        /// <summary>
        /// Set only while cmdStart_Click runs; frmAudioCutter_FormClosing cancels any close while
        /// it is true.
        /// </summary>
        private bool _busy;

        public frmAudioCutter(Core.SourceFiles files, ListViewPlusLib.ListViewPlus list)
        {
            InitializeComponent();
            _files = files;
            _list = list;
        }

        private void frmAudioCutter_Load(object sender, EventArgs e)
        {
            try
            {
                lblFiles.Text = _files.Files[0];
                txtStartTime.Text = "00:00:00";
                // Floor keeps the default end inside the file: a length of 125.8 s becomes 125 s
                // and shows as 00:02:05.
                txtEndTime.Text = TimeSpan.FromSeconds(Math.Floor(Core.FFmpeg.Duration(Core.FFmpeg.LocalPath(_files.Files[0])))).ToString(@"hh\:mm\:ss");
            }
            catch (Exception ex)
            {
                lblStatus.Text = Core.Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdStart_Click(object sender, EventArgs e)
        {
            _busy = true;
            // With both buttons off, a second run cannot be started and the form cannot be closed
            // by button until this handler ends.
            cmdStart.Enabled = cmdClose.Enabled = false;
            try
            {
                string file = Core.FFmpeg.LocalPath(_files.Files[0]);
                ToolsFuns.CheckFile(file);
                double start = ToolsFuns.ParseTime(txtStartTime.Text, "start time");
                double end = ToolsFuns.ParseTime(txtEndTime.Text, "end time");
                // An equal or reversed pair is refused before ffmpeg starts, so -t never gets a
                // zero or negative length.
                if (end <= start)
                    throw new Exception("The end time must be after the start time.");
                double duration = Core.FFmpeg.Duration(file);
                // An end time past the file is allowed; only a start at or past the length is
                // refused.
                if (start >= duration)
                    throw new Exception("The start time is past the end of the file (" + Core.FFmpeg.Seconds(duration) + " s).");
                // C:\rec\talk.mp3 gives C:\rec\talk_cut.mp3; keeping the extension lets ffmpeg
                // choose the same output format as the input.
                string FileName = Path.Combine(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file) + "_cut" + Path.GetExtension(file));
                lblStatus.Text = Core.Funs.AddStringToLog("Writing " + Path.GetFileName(FileName));
                progressBar1.Value = 0;
                // -t takes the length end - start, not the end time. The progress total is the
                // part actually written: with start 10, end 90 and a 60 s file, it is 50.
                Core.FFmpeg.Run("-ss " + Core.FFmpeg.Seconds(start) + " -i " + Core.FFmpeg.Quote(file) + " -t " + Core.FFmpeg.Seconds(end - start) + " -vn " + Core.FFmpeg.Quote(FileName),
                    seconds => ToolsFuns.ShowProgress(progressBar1, seconds, Math.Min(end, duration) - start));
                ToolsFuns.AddToList(_list, FileName);
                // Filled on success whether or not the last reported time reached the total.
                progressBar1.Value = progressBar1.Maximum;
                lblStatus.Text = Core.Funs.AddStringToLog("Ready.");
            }
            catch (Exception ex)
            {
                lblStatus.Text = Core.Funs.AddExceptionToLog(ex);
            }
            // Reached after a finished run and after a caught exception alike, so the form can be
            // closed again either way.
            _busy = false;
            cmdStart.Enabled = cmdClose.Enabled = true;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmAudioCutter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ffmpeg is still writing; Start gives the buttons back when it has finished.
            e.Cancel = _busy;
        }
    }
}
