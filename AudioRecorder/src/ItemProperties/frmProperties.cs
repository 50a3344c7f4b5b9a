using System;
using System.IO;
using System.Windows.Forms;

namespace AudioRecorder.ItemProperties
{
    /// <summary>
    /// Shows a list row's file, its length, size and creation time, and its tags. OK writes the
    /// edited tags back into the row (Text and Tag); the caller saves the list.
    /// </summary>
    public partial class frmProperties : Form
    {
        /// <summary>
        /// Full path of the row's file, set by the caller before SetVals.
        /// </summary>
        public string _file_name = "";

        private ListViewPlusLib.ListViewPlus _list;
        private int _index;
        private bool _read_only;

        /// <summary>
        /// The tag columns of the list, in the order of their text boxes.
        /// </summary>
        private static readonly string[] TagColumns = { "TagTitle", "TagArtist", "TagAlbum", "TagYear", "TagComment" };

        public frmProperties(ListViewPlusLib.ListViewPlus list, int index, bool read_only)
        {
            InitializeComponent();
            _list = list;
            _index = index;
            _read_only = read_only;
        }

        private TextBox[] TagBoxes
        {
            get { return new TextBox[] { txtTagTitle, txtTagArtist, txtTagAlbum, txtTagYear, txtTagComment }; }
        }

        private ListViewItem.ListViewSubItem SubItem(string column)
        {
            return _list.Items[_index].SubItems[_list._columns[column]];
        }

        /// <summary>
        /// Fills the fields from the row and its file name.
        /// </summary>
        public void SetVals()
        {
            try
            {
                txtPath.Text = Path.GetDirectoryName(_file_name);
                txtLength.Text = SubItem("Length").Text;
                txtSize.Text = SubItem("Size").Text;
                txtCreated.Text = SubItem("Created").Text;
                for (int i = 0; i < TagColumns.Length; i++)
                {
                    TagBoxes[i].Text = SubItem(TagColumns[i]).Text;
                    TagBoxes[i].ReadOnly = _read_only;
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < TagColumns.Length; i++)
                {
                    SubItem(TagColumns[i]).Text = TagBoxes[i].Text;
                    SubItem(TagColumns[i]).Tag = TagBoxes[i].Text;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
