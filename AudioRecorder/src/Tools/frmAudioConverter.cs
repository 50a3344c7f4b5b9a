/*
 * Converts each file of the set handed in to the chosen format by running ffmpeg into the chosen
 * folder, then adds each new file to the shared list. Load shows the file count and total time and
 * loads the Options defaults. Start converts the files one by one; while it runs, _busy makes
 * FormClosing refuse to close.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Tools
{
    /// <summary>
    /// Converts every file handed in to the chosen format, into the chosen folder, and adds each
    /// new file to the list. Progress runs against the files' total time.
    /// </summary>
    public partial class frmAudioConverter : Form
    {
        private Core.SourceFiles _files;
        private ListViewPlusLib.ListViewPlus _list;
        /// <summary>
        /// Set by Start for its whole run and read by FormClosing.
        /// </summary>
        private bool _busy;

        public frmAudioConverter(Core.SourceFiles files, ListViewPlusLib.ListViewPlus list)
        {
            InitializeComponent();
            _files = files;
            _list = list;
        }

        private void frmAudioConverter_Load(object sender, EventArgs e)
        {
            try
            {
                lblFiles.Text = _files.Files.Count + " files, " + _files.TotalTime.ToString(@"hh\:mm\:ss");
                // If Options.xml cannot be read, the logged error appears in the status label
                // instead.
                txtDestinationPath.Text = ToolsFuns.LoadOptions(cboDestinationFormat);
            }
            catch (Exception ex)
            {
                lblStatus.Text = Core.Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdStart_Click(object sender, EventArgs e)
        {
            _busy = true;
            cmdStart.Enabled = cmdClose.Enabled = false;
            try
            {
                // The combo value in lower case serves as the file extension, e.g. "MP3" gives
                // ".mp3".
                string format = cboDestinationFormat.SelectedValue.ToString().ToLower();
                string DestinationPath = Core.FFmpeg.LocalPath(txtDestinationPath.Text);
                Directory.CreateDirectory(DestinationPath);
                // Seconds of output finished so far. With files of 60 s and 120 s, at 30 s into
                // the second the bar shows (60+30)*100/180 = 50.
                double done = 0;
                progressBar1.Value = 0;
                foreach (string source in _files.Files)
                {
                    string file = Core.FFmpeg.LocalPath(source);
                    // A missing file throws and ends the loop; files already converted stay in the
                    // list.
                    ToolsFuns.CheckFile(file);
                    lblStatus.Text = Core.Funs.AddStringToLog("Converting " + Path.GetFileName(file));
                    // Keeps the source's base name, e.g. "talk.wav" becomes "talk.mp3".
                    string FileName = Path.Combine(DestinationPath, Path.GetFileNameWithoutExtension(file) + "." + format);
                    // -vn drops any video stream from the output.
                    Core.FFmpeg.Run("-i " + Core.FFmpeg.Quote(file) + " -vn " + Core.FFmpeg.Quote(FileName),
                        seconds => ToolsFuns.ShowProgress(progressBar1, done + seconds, _files.TotalTime.TotalSeconds));
                    done += ToolsFuns.AddToList(_list, FileName);
                }
                progressBar1.Value = progressBar1.Maximum;
                lblStatus.Text = Core.Funs.AddStringToLog("Ready.");
            }
            catch (Exception ex)
            {
                lblStatus.Text = Core.Funs.AddExceptionToLog(ex);
            }
            // Runs after success or a caught error, so the buttons always come back.
            _busy = false;
            cmdStart.Enabled = cmdClose.Enabled = true;
        }

        private void cmdSelectPath_Click(object sender, EventArgs e)
        {
            try
            {
                ToolsFuns.SelectFolder(txtDestinationPath);
            }
            catch (Exception ex)
            {
                lblStatus.Text = Core.Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmAudioConverter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ffmpeg is still writing; Start gives the buttons back when it has finished.
            e.Cancel = _busy;
        }
    }
}
