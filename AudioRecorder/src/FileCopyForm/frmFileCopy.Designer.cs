namespace AudioRecorder.FileCopyForm
{
    partial class frmFileCopy
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblFile = new System.Windows.Forms.Label();
            this.prgCopy = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // lblFile
            this.lblFile.AutoEllipsis = true;
            this.lblFile.Location = new System.Drawing.Point(12, 12);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(400, 20);
            this.lblFile.Text = "Copying...";
            // prgCopy
            this.prgCopy.Location = new System.Drawing.Point(12, 38);
            this.prgCopy.Name = "prgCopy";
            this.prgCopy.Size = new System.Drawing.Size(400, 23);
            // frmFileCopy
            this.ClientSize = new System.Drawing.Size(424, 75);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.prgCopy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFileCopy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save As";
            this.Shown += new System.EventHandler(this.frmFileCopy_Shown);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.ProgressBar prgCopy;
    }
}
