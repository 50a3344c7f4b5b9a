using System;
using System.Windows.Forms;

namespace Tools
{
    /// <summary>
    /// Shows the tags of the selected file (TagLibSharp reads them); Save writes the edited tags
    /// back into the file.
    /// </summary>
    public partial class frmID3TagsEditor : Form
    {
        /// <summary>
        /// Only the first entry of the file list is shown, read and saved; the other files are
        /// never touched.
        /// </summary>
        private Core.SourceFiles _files;

        public frmID3TagsEditor(Core.SourceFiles files)
        {
            InitializeComponent();
            _files = files;
        }

        private void frmID3TagsEditor_Load(object sender, EventArgs e)
        {
            try
            {
                // An empty file list throws here, and like any other failure it ends up in
                // lblStatus instead of closing the form.
                lblFiles.Text = _files.Files[0];
                ToolsFuns.CheckFile(Core.FFmpeg.LocalPath(_files.Files[0]));
                using (TagLib.File file = TagLib.File.Create(Core.FFmpeg.LocalPath(_files.Files[0])))
                {
                    txtTagTitle.Text = file.Tag.Title;
                    txtTagArtist.Text = file.Tag.FirstPerformer;
                    txtTagAlbum.Text = file.Tag.Album;
                    // A year or track of 0 shows as an empty box, so saving without touching it
                    // writes 0 back.
                    txtTagYear.Text = file.Tag.Year == 0 ? "" : file.Tag.Year.ToString();
                    txtTagTrackNum.Text = file.Tag.Track == 0 ? "" : file.Tag.Track.ToString();
                    txtTagGenre.Text = file.Tag.FirstGenre;
                    txtTagComment.Text = file.Tag.Comment;
                    txtTagCopyright.Text = file.Tag.Copyright;
                }
            }
            catch (Exception ex)
            {
                lblStatus.Text = Core.Funs.AddExceptionToLog(ex);
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                ToolsFuns.CheckFile(Core.FFmpeg.LocalPath(_files.Files[0]));
                // Year and track are whole numbers; empty clears them.
                uint year = txtTagYear.Text.Trim() == "" ? 0 : uint.Parse(txtTagYear.Text.Trim());
                uint track = txtTagTrackNum.Text.Trim() == "" ? 0 : uint.Parse(txtTagTrackNum.Text.Trim());
                // The year and track are parsed before the file is opened, so text that is not a
                // whole number aborts the save and nothing is written.
                using (TagLib.File file = TagLib.File.Create(Core.FFmpeg.LocalPath(_files.Files[0])))
                {
                    file.Tag.Title = txtTagTitle.Text;
                    // An empty box clears the performers instead of storing one empty name. The
                    // same applies to the genres below.
                    file.Tag.Performers = txtTagArtist.Text == "" ? new string[0] : new[] { txtTagArtist.Text };
                    file.Tag.Album = txtTagAlbum.Text;
                    file.Tag.Year = year;
                    file.Tag.Track = track;
                    file.Tag.Genres = txtTagGenre.Text == "" ? new string[0] : new[] { txtTagGenre.Text };
                    file.Tag.Comment = txtTagComment.Text;
                    file.Tag.Copyright = txtTagCopyright.Text;
                    file.Save();
                }
                lblStatus.Text = Core.Funs.AddStringToLog("Tags saved.");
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
    }
}
