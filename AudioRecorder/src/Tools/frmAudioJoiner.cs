/*
 * Joins the handed-in files, in list order, into one new file. On load the form shows the file
 * count and the total time. It passes the format box to ToolsFuns.LoadOptions and puts the
 * returned text in the folder box. On Start it builds one ffmpeg command with an -i for each file
 * and a filter graph that chains them. It runs that command with progress measured against the
 * summed length, then adds the result to the list. The _busy flag and the disabled buttons keep
 * the form open for the whole run.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Tools
{
    /// <summary>
    /// Joins all the files handed in, in list order, into one file of the chosen format and name
    /// in the chosen folder, and adds it to the list.
    /// </summary>
    public partial class frmAudioJoiner : Form
    {
        private Core.SourceFiles _files;
        private ListViewPlusLib.ListViewPlus _list;
        private bool _busy;

        public frmAudioJoiner(Core.SourceFiles files, ListViewPlusLib.ListViewPlus list)
        {
            InitializeComponent();
            _files = files;
            _list = list;
        }

        private void frmAudioJoiner_Load(object sender, EventArgs e)
        {
            try
            {
                lblFiles.Text = _files.Files.Count + " files, " + _files.TotalTime.ToString(@"hh\:mm\:ss");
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
                // Checked first, so an empty name neither creates the folder nor starts ffmpeg.
                if (string.IsNullOrWhiteSpace(txtFileName.Text))
                    throw new Exception("Enter the file name.");
                // Lower-cased, the value becomes the extension, which ffmpeg uses to choose the
                // output format; with the default name, a value of MP3 gives Joined.mp3.
                string format = cboDestinationFormat.SelectedValue.ToString().ToLower();
                string DestinationPath = Core.FFmpeg.LocalPath(txtDestinationPath.Text);
                // CreateDirectory does nothing for a folder that already exists and creates any
                // missing parent folders, so a newly typed path works.
                Directory.CreateDirectory(DestinationPath);
                // Trim removes only spaces at the ends of the name, not inside it.
                string FileName = Path.Combine(DestinationPath, txtFileName.Text.Trim() + "." + format);
                string inputs = "";
                string filter = "";
                // If CheckFile throws for any file in the list, the exception reaches the catch
                // before ffmpeg is started, so nothing is written.
                for (int i = 0; i < _files.Files.Count; i++)
                {
                    ToolsFuns.CheckFile(Core.FFmpeg.LocalPath(_files.Files[i]));
                    inputs += "-i " + Core.FFmpeg.Quote(_files.Files[i]) + " ";
                    // Every part is brought to one sample rate and layout, so recordings of
                    // different settings can follow each other.
                    filter += "[" + i + ":a]aformat=sample_rates=44100:channel_layouts=stereo[a" + i + "];";
                }
                // For three files the tail is [a0][a1][a2]concat=n=3:v=0:a=1[a]. The labels follow
                // input order, which sets the order of the joined audio. n must equal their count.
                // v=0:a=1 makes a single audio output and no video, and that output is named [a]
                // for -map.
                filter += string.Concat(Enumerable.Range(0, _files.Files.Count).Select(i => "[a" + i + "]")) + "concat=n=" + _files.Files.Count + ":v=0:a=1[a]";
                lblStatus.Text = Core.Funs.AddStringToLog("Joining " + _files.Files.Count + " files");
                progressBar1.Value = 0;
                // -map "[a]" writes only the filter's output and no input stream beside it. The
                // graph is quoted because it holds semicolons and brackets and must reach ffmpeg
                // as one argument.
                Core.FFmpeg.Run(inputs + "-filter_complex \"" + filter + "\" -map \"[a]\" " + Core.FFmpeg.Quote(FileName),
                    seconds => ToolsFuns.ShowProgress(progressBar1, seconds, _files.TotalTime.TotalSeconds));
                ToolsFuns.AddToList(_list, FileName);
                progressBar1.Value = progressBar1.Maximum;
                lblStatus.Text = Core.Funs.AddStringToLog("Ready.");
            }
            catch (Exception ex)
            {
                lblStatus.Text = Core.Funs.AddExceptionToLog(ex);
            }
            // Runs after success and after a caught exception alike, so the buttons and closing
            // come back either way.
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

        private void frmAudioJoiner_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ffmpeg is still writing; Start gives the buttons back when it has finished.
            e.Cancel = _busy;
        }
    }
}
