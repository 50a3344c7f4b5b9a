namespace AudioRecorder.ItemProperties
{
    partial class frmProperties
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
            this.lblFileName = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lblPath = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.txtLength = new System.Windows.Forms.TextBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.txtSize = new System.Windows.Forms.TextBox();
            this.lblCreated = new System.Windows.Forms.Label();
            this.txtCreated = new System.Windows.Forms.TextBox();
            this.lblTagTitle = new System.Windows.Forms.Label();
            this.txtTagTitle = new System.Windows.Forms.TextBox();
            this.lblTagArtist = new System.Windows.Forms.Label();
            this.txtTagArtist = new System.Windows.Forms.TextBox();
            this.lblTagAlbum = new System.Windows.Forms.Label();
            this.txtTagAlbum = new System.Windows.Forms.TextBox();
            this.lblTagYear = new System.Windows.Forms.Label();
            this.txtTagYear = new System.Windows.Forms.TextBox();
            this.lblTagComment = new System.Windows.Forms.Label();
            this.txtTagComment = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblFileName
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(12, 18);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Text = "File Name:";
            // txtFileName
            this.txtFileName.Location = new System.Drawing.Point(90, 15);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(380, 20);
            this.txtFileName.TabIndex = 0;
            // lblPath
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new System.Drawing.Point(12, 46);
            this.lblPath.Name = "lblPath";
            this.lblPath.Text = "Path:";
            // txtPath
            this.txtPath.Location = new System.Drawing.Point(90, 43);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(380, 20);
            this.txtPath.TabIndex = 1;
            // lblLength
            this.lblLength.AutoSize = true;
            this.lblLength.Location = new System.Drawing.Point(12, 74);
            this.lblLength.Name = "lblLength";
            this.lblLength.Text = "Length:";
            // txtLength
            this.txtLength.Location = new System.Drawing.Point(90, 71);
            this.txtLength.Name = "txtLength";
            this.txtLength.ReadOnly = true;
            this.txtLength.Size = new System.Drawing.Size(380, 20);
            this.txtLength.TabIndex = 2;
            // lblSize
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(12, 102);
            this.lblSize.Name = "lblSize";
            this.lblSize.Text = "Size:";
            // txtSize
            this.txtSize.Location = new System.Drawing.Point(90, 99);
            this.txtSize.Name = "txtSize";
            this.txtSize.ReadOnly = true;
            this.txtSize.Size = new System.Drawing.Size(380, 20);
            this.txtSize.TabIndex = 3;
            // lblCreated
            this.lblCreated.AutoSize = true;
            this.lblCreated.Location = new System.Drawing.Point(12, 130);
            this.lblCreated.Name = "lblCreated";
            this.lblCreated.Text = "Created:";
            // txtCreated
            this.txtCreated.Location = new System.Drawing.Point(90, 127);
            this.txtCreated.Name = "txtCreated";
            this.txtCreated.ReadOnly = true;
            this.txtCreated.Size = new System.Drawing.Size(380, 20);
            this.txtCreated.TabIndex = 4;
            // lblTagTitle
            this.lblTagTitle.AutoSize = true;
            this.lblTagTitle.Location = new System.Drawing.Point(12, 158);
            this.lblTagTitle.Name = "lblTagTitle";
            this.lblTagTitle.Text = "Title:";
            // txtTagTitle
            this.txtTagTitle.Location = new System.Drawing.Point(90, 155);
            this.txtTagTitle.Name = "txtTagTitle";
            this.txtTagTitle.Size = new System.Drawing.Size(380, 20);
            this.txtTagTitle.TabIndex = 5;
            // lblTagArtist
            this.lblTagArtist.AutoSize = true;
            this.lblTagArtist.Location = new System.Drawing.Point(12, 186);
            this.lblTagArtist.Name = "lblTagArtist";
            this.lblTagArtist.Text = "Artist:";
            // txtTagArtist
            this.txtTagArtist.Location = new System.Drawing.Point(90, 183);
            this.txtTagArtist.Name = "txtTagArtist";
            this.txtTagArtist.Size = new System.Drawing.Size(380, 20);
            this.txtTagArtist.TabIndex = 6;
            // lblTagAlbum
            this.lblTagAlbum.AutoSize = true;
            this.lblTagAlbum.Location = new System.Drawing.Point(12, 214);
            this.lblTagAlbum.Name = "lblTagAlbum";
            this.lblTagAlbum.Text = "Album:";
            // txtTagAlbum
            this.txtTagAlbum.Location = new System.Drawing.Point(90, 211);
            this.txtTagAlbum.Name = "txtTagAlbum";
            this.txtTagAlbum.Size = new System.Drawing.Size(380, 20);
            this.txtTagAlbum.TabIndex = 7;
            // lblTagYear
            this.lblTagYear.AutoSize = true;
            this.lblTagYear.Location = new System.Drawing.Point(12, 242);
            this.lblTagYear.Name = "lblTagYear";
            this.lblTagYear.Text = "Year:";
            // txtTagYear
            this.txtTagYear.Location = new System.Drawing.Point(90, 239);
            this.txtTagYear.Name = "txtTagYear";
            this.txtTagYear.Size = new System.Drawing.Size(380, 20);
            this.txtTagYear.TabIndex = 8;
            // lblTagComment
            this.lblTagComment.AutoSize = true;
            this.lblTagComment.Location = new System.Drawing.Point(12, 270);
            this.lblTagComment.Name = "lblTagComment";
            this.lblTagComment.Text = "Comment:";
            // txtTagComment
            this.txtTagComment.Location = new System.Drawing.Point(90, 267);
            this.txtTagComment.Name = "txtTagComment";
            this.txtTagComment.Size = new System.Drawing.Size(380, 20);
            this.txtTagComment.TabIndex = 9;
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(314, 305);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // btnCancel
            this.btnCancel.Location = new System.Drawing.Point(395, 305);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // frmProperties
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 340);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.lblLength);
            this.Controls.Add(this.txtLength);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.txtSize);
            this.Controls.Add(this.lblCreated);
            this.Controls.Add(this.txtCreated);
            this.Controls.Add(this.lblTagTitle);
            this.Controls.Add(this.txtTagTitle);
            this.Controls.Add(this.lblTagArtist);
            this.Controls.Add(this.txtTagArtist);
            this.Controls.Add(this.lblTagAlbum);
            this.Controls.Add(this.txtTagAlbum);
            this.Controls.Add(this.lblTagYear);
            this.Controls.Add(this.txtTagYear);
            this.Controls.Add(this.lblTagComment);
            this.Controls.Add(this.txtTagComment);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProperties";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Properties";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblFileName;
        public System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.TextBox txtLength;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.TextBox txtSize;
        private System.Windows.Forms.Label lblCreated;
        private System.Windows.Forms.TextBox txtCreated;
        private System.Windows.Forms.Label lblTagTitle;
        private System.Windows.Forms.TextBox txtTagTitle;
        private System.Windows.Forms.Label lblTagArtist;
        private System.Windows.Forms.TextBox txtTagArtist;
        private System.Windows.Forms.Label lblTagAlbum;
        private System.Windows.Forms.TextBox txtTagAlbum;
        private System.Windows.Forms.Label lblTagYear;
        private System.Windows.Forms.TextBox txtTagYear;
        private System.Windows.Forms.Label lblTagComment;
        private System.Windows.Forms.TextBox txtTagComment;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
