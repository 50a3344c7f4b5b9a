namespace Tools
{
    partial class frmAudioSplitter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblFiles;
        private System.Windows.Forms.Label lblPartLength;
        private System.Windows.Forms.TextBox txtPartLength;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button cmdStart;
        private System.Windows.Forms.Button cmdClose;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFiles = new System.Windows.Forms.Label();
            this.lblPartLength = new System.Windows.Forms.Label();
            this.txtPartLength = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmdStart = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFiles
            // 
            this.lblFiles.Location = new System.Drawing.Point(12, 12);
            this.lblFiles.Name = "lblFiles";
            this.lblFiles.Size = new System.Drawing.Size(398, 13);
            this.lblFiles.TabIndex = 0;
            // 
            // lblPartLength
            // 
            this.lblPartLength.AutoSize = true;
            this.lblPartLength.Location = new System.Drawing.Point(12, 40);
            this.lblPartLength.Name = "lblPartLength";
            this.lblPartLength.Size = new System.Drawing.Size(92, 13);
            this.lblPartLength.TabIndex = 1;
            this.lblPartLength.Text = "Part length:";
            // 
            // txtPartLength
            // 
            this.txtPartLength.Location = new System.Drawing.Point(110, 37);
            this.txtPartLength.Name = "txtPartLength";
            this.txtPartLength.Size = new System.Drawing.Size(100, 20);
            this.txtPartLength.TabIndex = 2;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 68);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(398, 20);
            this.progressBar1.TabIndex = 6;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 95);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(398, 30);
            this.lblStatus.TabIndex = 7;
            // 
            // cmdStart
            // 
            this.cmdStart.Location = new System.Drawing.Point(254, 133);
            this.cmdStart.Name = "cmdStart";
            this.cmdStart.Size = new System.Drawing.Size(75, 23);
            this.cmdStart.TabIndex = 8;
            this.cmdStart.Text = "Start";
            this.cmdStart.UseVisualStyleBackColor = true;
            this.cmdStart.Click += new System.EventHandler(this.cmdStart_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(335, 133);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 9;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmAudioSplitter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 168);
            this.Controls.Add(this.lblFiles);
            this.Controls.Add(this.lblPartLength);
            this.Controls.Add(this.txtPartLength);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cmdStart);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAudioSplitter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Audio Splitter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAudioSplitter_FormClosing);
            this.Load += new System.EventHandler(this.frmAudioSplitter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
