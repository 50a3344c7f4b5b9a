/*
 * Splits the first handed-in file by running ffmpeg once for each part in a loop. Each run seeks
 * to part * length and writes at most length seconds. Progress over all runs is shown against the
 * whole file's duration by adding each part's start to the time ffmpeg reports. The _busy flag and
 * the disabled buttons keep the form open until the loop ends or an exception stops it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Tools
{
    /// <summary>
    /// Splits the selected file into parts of the entered length (the last part holds the rest),
    /// written beside it as name_part1, name_part2, ... and added to the list.
    /// </summary>
    public partial class frmAudioSplitter : Form
    {
        private Core.SourceFiles _files;
        private ListViewPlusLib.ListViewPlus _list;
        private bool _busy;

        public frmAudioSplitter(Core.SourceFiles files, ListViewPlusLib.ListViewPlus list)
        {
            InitializeComponent();
            _files = files;
            _list = list;
        }

        private void frmAudioSplitter_Load(object sender, EventArgs e)
        {
            lblFiles.Text = _files.Files[0];
            // The default part length is one minute; ParseTime reads it back on Start.
            txtPartLength.Text = "00:01:00";
        }

        private void cmdStart_Click(object sender, EventArgs e)
        {
            _busy = true;
            cmdStart.Enabled = cmdClose.Enabled = false;
            try
            {
                string file = Core.FFmpeg.LocalPath(_files.Files[0]);
                ToolsFuns.CheckFile(file);
                double length = ToolsFuns.ParseTime(txtPartLength.Text, "part length");
                // Zero or less is refused because part * length would never grow and the loop
                // below would not end.
                if (length <= 0)
                    throw new Exception("The part length must be more than zero.");
                double duration = Core.FFmpeg.Duration(file);
                string name = Path.Combine(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file));
                progressBar1.Value = 0;
                // A remainder under 0.05 s (encoder padding) makes no part of its own.
                for (int part = 0; part * length < duration - 0.05; part++)
                {
                    // With a 150.0 s file and 60 s parts the loop runs for starts 0, 60 and 120
                    // and stops at 180. The third part gets the last 30 s, because -t only caps
                    // the length.
                    double start = part * length;
                    // Parts are numbered from 1: talk.mp3 gives talk_part1.mp3, talk_part2.mp3 and
                    // so on.
                    string FileName = name + "_part" + (part + 1) + Path.GetExtension(file);
                    lblStatus.Text = Core.Funs.AddStringToLog("Writing " + Path.GetFileName(FileName));
                    Core.FFmpeg.Run("-ss " + Core.FFmpeg.Seconds(start) + " -i " + Core.FFmpeg.Quote(file) + " -t " + Core.FFmpeg.Seconds(length) + " -vn " + Core.FFmpeg.Quote(FileName),
                        seconds => ToolsFuns.ShowProgress(progressBar1, start + seconds, duration));
                    // Each part is added as soon as it is written, so parts finished before a
                    // failure stay in the list.
                    ToolsFuns.AddToList(_list, FileName);
                }
                progressBar1.Value = progressBar1.Maximum;
                lblStatus.Text = Core.Funs.AddStringToLog("Ready.");
            }
            catch (Exception ex)
            {
                lblStatus.Text = Core.Funs.AddExceptionToLog(ex);
            }
            // Reached after the loop ends and after a caught exception alike, so the form can be
            // closed again.
            _busy = false;
            cmdStart.Enabled = cmdClose.Enabled = true;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmAudioSplitter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ffmpeg is still writing; Start gives the buttons back when it has finished.
            e.Cancel = _busy;
        }
    }
}
