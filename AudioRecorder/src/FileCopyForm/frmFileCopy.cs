using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace AudioRecorder.FileCopyForm
{
    /// <summary>
    /// Copies source to dest in the background (StartCopy) and shows the progress. The dialog
    /// closes itself when the copy is done, also when it finished before ShowDialog.
    /// </summary>
    public partial class frmFileCopy : Form
    {
        public string source = "";
        public string dest = "";

        private BackgroundWorker worker = new BackgroundWorker();
        /// <summary>
        /// Set when the copy ends; lets Shown close a dialog whose copy finished before ShowDialog
        /// made it visible.
        /// </summary>
        private bool _done = false;

        public frmFileCopy()
        {
            InitializeComponent();
            worker.WorkerReportsProgress = true;
            worker.DoWork += worker_DoWork;
            // Progress and completion are raised on the thread that called RunWorkerAsync, so they
            // may touch controls.
            worker.ProgressChanged += (s, e) => { prgCopy.Value = e.ProgressPercentage; };
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
        }

        public void StartCopy()
        {
            lblFile.Text = Path.GetFileName(source) + " → " + dest;
            worker.RunWorkerAsync();
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            byte[] buffer = new byte[64 * 1024];
            using (FileStream input = File.OpenRead(source))
            using (FileStream output = File.Create(dest))
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    output.Write(buffer, 0, read);
                    // Percent of the source read so far, e.g. 196608 of 1048576 bytes gives 18.
                    worker.ReportProgress(input.Length == 0 ? 100 : (int)(input.Position * 100 / input.Length));
                }
            }
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception from worker_DoWork, such as a missing source, arrives here; the dialog
            // closes either way.
            if (e.Error != null)
            {
                Core.Funs.AddExceptionToLog(e.Error);
            }
            else
            {
                Core.Funs.AddStringToLog("Copied " + source + " to " + dest);
            }
            _done = true;
            if (Visible)
            {
                Close();
            }
        }

        private void frmFileCopy_Shown(object sender, EventArgs e)
        {
            if (_done)
            {
                Close();
            }
        }
    }
}
