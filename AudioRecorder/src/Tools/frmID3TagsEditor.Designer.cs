namespace Tools
{
    partial class frmID3TagsEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblFiles;
        private System.Windows.Forms.Label lblTagTitle;
        private System.Windows.Forms.TextBox txtTagTitle;
        private System.Windows.Forms.Label lblTagArtist;
        private System.Windows.Forms.TextBox txtTagArtist;
        private System.Windows.Forms.Label lblTagAlbum;
        private System.Windows.Forms.TextBox txtTagAlbum;
        private System.Windows.Forms.Label lblTagYear;
        private System.Windows.Forms.TextBox txtTagYear;
        private System.Windows.Forms.Label lblTagTrackNum;
        private System.Windows.Forms.TextBox txtTagTrackNum;
        private System.Windows.Forms.Label lblTagGenre;
        private System.Windows.Forms.TextBox txtTagGenre;
        private System.Windows.Forms.Label lblTagComment;
        private System.Windows.Forms.TextBox txtTagComment;
        private System.Windows.Forms.Label lblTagCopyright;
        private System.Windows.Forms.TextBox txtTagCopyright;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button cmdSave;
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
            this.lblTagTitle = new System.Windows.Forms.Label();
            this.txtTagTitle = new System.Windows.Forms.TextBox();
            this.lblTagArtist = new System.Windows.Forms.Label();
            this.txtTagArtist = new System.Windows.Forms.TextBox();
            this.lblTagAlbum = new System.Windows.Forms.Label();
            this.txtTagAlbum = new System.Windows.Forms.TextBox();
            this.lblTagYear = new System.Windows.Forms.Label();
            this.txtTagYear = new System.Windows.Forms.TextBox();
            this.lblTagTrackNum = new System.Windows.Forms.Label();
            this.txtTagTrackNum = new System.Windows.Forms.TextBox();
            this.lblTagGenre = new System.Windows.Forms.Label();
            this.txtTagGenre = new System.Windows.Forms.TextBox();
            this.lblTagComment = new System.Windows.Forms.Label();
            this.txtTagComment = new System.Windows.Forms.TextBox();
            this.lblTagCopyright = new System.Windows.Forms.Label();
            this.txtTagCopyright = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmdSave = new System.Windows.Forms.Button();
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
            // lblTagTitle
            // 
            this.lblTagTitle.AutoSize = true;
            this.lblTagTitle.Location = new System.Drawing.Point(12, 40);
            this.lblTagTitle.Name = "lblTagTitle";
            this.lblTagTitle.Size = new System.Drawing.Size(60, 13);
            this.lblTagTitle.TabIndex = 1;
            this.lblTagTitle.Text = "Title:";
            // 
            // txtTagTitle
            // 
            this.txtTagTitle.Location = new System.Drawing.Point(110, 37);
            this.txtTagTitle.Name = "txtTagTitle";
            this.txtTagTitle.Size = new System.Drawing.Size(300, 20);
            this.txtTagTitle.TabIndex = 2;
            // 
            // lblTagArtist
            // 
            this.lblTagArtist.AutoSize = true;
            this.lblTagArtist.Location = new System.Drawing.Point(12, 67);
            this.lblTagArtist.Name = "lblTagArtist";
            this.lblTagArtist.Size = new System.Drawing.Size(60, 13);
            this.lblTagArtist.TabIndex = 3;
            this.lblTagArtist.Text = "Artist:";
            // 
            // txtTagArtist
            // 
            this.txtTagArtist.Location = new System.Drawing.Point(110, 64);
            this.txtTagArtist.Name = "txtTagArtist";
            this.txtTagArtist.Size = new System.Drawing.Size(300, 20);
            this.txtTagArtist.TabIndex = 4;
            // 
            // lblTagAlbum
            // 
            this.lblTagAlbum.AutoSize = true;
            this.lblTagAlbum.Location = new System.Drawing.Point(12, 94);
            this.lblTagAlbum.Name = "lblTagAlbum";
            this.lblTagAlbum.Size = new System.Drawing.Size(60, 13);
            this.lblTagAlbum.TabIndex = 5;
            this.lblTagAlbum.Text = "Album:";
            // 
            // txtTagAlbum
            // 
            this.txtTagAlbum.Location = new System.Drawing.Point(110, 91);
            this.txtTagAlbum.Name = "txtTagAlbum";
            this.txtTagAlbum.Size = new System.Drawing.Size(300, 20);
            this.txtTagAlbum.TabIndex = 6;
            // 
            // lblTagYear
            // 
            this.lblTagYear.AutoSize = true;
            this.lblTagYear.Location = new System.Drawing.Point(12, 121);
            this.lblTagYear.Name = "lblTagYear";
            this.lblTagYear.Size = new System.Drawing.Size(60, 13);
            this.lblTagYear.TabIndex = 7;
            this.lblTagYear.Text = "Year:";
            // 
            // txtTagYear
            // 
            this.txtTagYear.Location = new System.Drawing.Point(110, 118);
            this.txtTagYear.Name = "txtTagYear";
            this.txtTagYear.Size = new System.Drawing.Size(300, 20);
            this.txtTagYear.TabIndex = 8;
            // 
            // lblTagTrackNum
            // 
            this.lblTagTrackNum.AutoSize = true;
            this.lblTagTrackNum.Location = new System.Drawing.Point(12, 148);
            this.lblTagTrackNum.Name = "lblTagTrackNum";
            this.lblTagTrackNum.Size = new System.Drawing.Size(60, 13);
            this.lblTagTrackNum.TabIndex = 9;
            this.lblTagTrackNum.Text = "Track:";
            // 
            // txtTagTrackNum
            // 
            this.txtTagTrackNum.Location = new System.Drawing.Point(110, 145);
            this.txtTagTrackNum.Name = "txtTagTrackNum";
            this.txtTagTrackNum.Size = new System.Drawing.Size(300, 20);
            this.txtTagTrackNum.TabIndex = 10;
            // 
            // lblTagGenre
            // 
            this.lblTagGenre.AutoSize = true;
            this.lblTagGenre.Location = new System.Drawing.Point(12, 175);
            this.lblTagGenre.Name = "lblTagGenre";
            this.lblTagGenre.Size = new System.Drawing.Size(60, 13);
            this.lblTagGenre.TabIndex = 11;
            this.lblTagGenre.Text = "Genre:";
            // 
            // txtTagGenre
            // 
            this.txtTagGenre.Location = new System.Drawing.Point(110, 172);
            this.txtTagGenre.Name = "txtTagGenre";
            this.txtTagGenre.Size = new System.Drawing.Size(300, 20);
            this.txtTagGenre.TabIndex = 12;
            // 
            // lblTagComment
            // 
            this.lblTagComment.AutoSize = true;
            this.lblTagComment.Location = new System.Drawing.Point(12, 202);
            this.lblTagComment.Name = "lblTagComment";
            this.lblTagComment.Size = new System.Drawing.Size(60, 13);
            this.lblTagComment.TabIndex = 13;
            this.lblTagComment.Text = "Comment:";
            // 
            // txtTagComment
            // 
            this.txtTagComment.Location = new System.Drawing.Point(110, 199);
            this.txtTagComment.Name = "txtTagComment";
            this.txtTagComment.Size = new System.Drawing.Size(300, 20);
            this.txtTagComment.TabIndex = 14;
            // 
            // lblTagCopyright
            // 
            this.lblTagCopyright.AutoSize = true;
            this.lblTagCopyright.Location = new System.Drawing.Point(12, 229);
            this.lblTagCopyright.Name = "lblTagCopyright";
            this.lblTagCopyright.Size = new System.Drawing.Size(60, 13);
            this.lblTagCopyright.TabIndex = 15;
            this.lblTagCopyright.Text = "Copyright:";
            // 
            // txtTagCopyright
            // 
            this.txtTagCopyright.Location = new System.Drawing.Point(110, 226);
            this.txtTagCopyright.Name = "txtTagCopyright";
            this.txtTagCopyright.Size = new System.Drawing.Size(300, 20);
            this.txtTagCopyright.TabIndex = 16;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 256);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(398, 30);
            this.lblStatus.TabIndex = 17;
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(254, 290);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 23);
            this.cmdSave.TabIndex = 18;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(335, 290);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 19;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmID3TagsEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 325);
            this.Controls.Add(this.lblFiles);
            this.Controls.Add(this.lblTagTitle);
            this.Controls.Add(this.txtTagTitle);
            this.Controls.Add(this.lblTagArtist);
            this.Controls.Add(this.txtTagArtist);
            this.Controls.Add(this.lblTagAlbum);
            this.Controls.Add(this.txtTagAlbum);
            this.Controls.Add(this.lblTagYear);
            this.Controls.Add(this.txtTagYear);
            this.Controls.Add(this.lblTagTrackNum);
            this.Controls.Add(this.txtTagTrackNum);
            this.Controls.Add(this.lblTagGenre);
            this.Controls.Add(this.txtTagGenre);
            this.Controls.Add(this.lblTagComment);
            this.Controls.Add(this.txtTagComment);
            this.Controls.Add(this.lblTagCopyright);
            this.Controls.Add(this.txtTagCopyright);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmID3TagsEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ID3 Tags Editor";
            this.Load += new System.EventHandler(this.frmID3TagsEditor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
