using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Tools
{
    /// <summary>
    /// What the Tools dialogs share: the formats ffmpeg can write, the Options.xml defaults,
    /// time entry and the list row of a written file.
    /// </summary>
    public static class ToolsFuns
    {
        /// <summary>
        /// The program's format list less APE (nothing here encodes it) and ACM (a WAV codec).
        /// </summary>
        public static object[] Formats()
        {
            return new[] {
                new { Text = "AAC - Advanced Audio Coding", Value = "AAC" },
                new { Text = "MP2 - MPEG Audio Layer II", Value = "MP2" },
                new { Text = "MP3 - MPEG Audio Layer III", Value = "MP3" },
                new { Text = "OGG - Vorbis Compressed", Value = "OGG" },
                new { Text = "WAV - Waveform Audio Format", Value = "WAV" },
                new { Text = "WMA - Windows Media Audio", Value = "WMA" },
            };
        }

        /// <summary>
        /// Fills the combo with Formats and selects Options' destination format (MP3 if it is not
        /// one of them); returns Options' destination path.
        /// </summary>
        public static string LoadOptions(ComboBox cboDestinationFormat)
        {
            cboDestinationFormat.DisplayMember = "Text";
            cboDestinationFormat.ValueMember = "Value";
            cboDestinationFormat.DataSource = Formats();
            cboDestinationFormat.SelectedValue = "MP3";
            XElement xmlDoc1 = XElement.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName + @"\Options.xml");
            cboDestinationFormat.SelectedValue = xmlDoc1.Element("General").Element("DestinationFormat").Value;
            if (cboDestinationFormat.SelectedValue == null)
                cboDestinationFormat.SelectedValue = "MP3";
            return xmlDoc1.Element("General").Element("DestinationPath").Value;
        }

        /// <summary>
        /// Lets the user pick the destination folder, starting at the one in the box.
        /// </summary>
        public static void SelectFolder(TextBox txtDestinationPath)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            folderBrowserDialog1.SelectedPath = txtDestinationPath.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(folderBrowserDialog1.SelectedPath))
            {
                txtDestinationPath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// A time entered as seconds ("90", "1.5") or as hh:mm:ss ("00:01:30"); anything else,
        /// empty or negative throws.
        /// </summary>
        public static double ParseTime(string text, string what)
        {
            double seconds;
            TimeSpan time;
            if (string.IsNullOrWhiteSpace(text))
                throw new Exception("Enter the " + what + ".");
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds) && seconds >= 0)
                return seconds;
            if (text.Contains(":") && TimeSpan.TryParse(text, CultureInfo.InvariantCulture, out time) && time >= TimeSpan.Zero)
                return time.TotalSeconds;
            throw new Exception("The " + what + " \"" + text + "\" is not a time (hh:mm:ss or seconds).");
        }

        /// <summary>
        /// Throws when the source file is gone.
        /// </summary>
        public static void CheckFile(string file)
        {
            if (!File.Exists(file))
                throw new FileNotFoundException("File not found: " + file, file);
        }

        /// <summary>
        /// Shows seconds done of total on the bar (0-100); a total of zero leaves it alone.
        /// </summary>
        public static void ShowProgress(ProgressBar progressBar, double seconds, double total)
        {
            if (total > 0)
                progressBar.Value = (int)Math.Min(progressBar.Maximum, seconds * progressBar.Maximum / total);
        }

        /// <summary>
        /// Adds a written file to the list as a row like a finished recording (replacing a row of
        /// the same file) and saves the list. Returns the file's length in seconds.
        /// </summary>
        public static double AddToList(ListViewPlusLib.ListViewPlus list, string file)
        {
            double seconds = Core.FFmpeg.Duration(file);
            long secs = (long)Math.Round(seconds);
            long bytes = new FileInfo(file).Length;
            DateTime CreationDate = File.GetCreationTime(file);

            if (list.Items.ContainsKey(file))
                list.Items.RemoveByKey(file);
            ListViewItem item = new ListViewItem(new string[list.Columns.Count]);
            item.ImageIndex = 0;
            item.Checked = true;
            item.SubItems[list.Columns.IndexOfKey("FileName")].Text = Path.GetFileName(file);
            item.SubItems[list.Columns.IndexOfKey("FileName")].Tag = Path.GetFileName(file);
            item.SubItems[list.Columns.IndexOfKey("FileName")].Name = "FileName";

            item.SubItems[list._columns["Length"]].Text = string.Format("{0:00}:{1:00}:{2:00}", (secs / 60) / 60, (secs / 60) % 60, secs % 60);
            // Whole seconds, as a recording's row holds them, so the totals parse in any culture.
            item.SubItems[list._columns["Length"]].Tag = secs;
            item.SubItems[list._columns["Length"]].Name = "Length";

            item.SubItems[list._columns["Size"]].Text = Core.Funs.SizeSuffix(bytes, 1);
            item.SubItems[list._columns["Size"]].Tag = bytes;
            item.SubItems[list._columns["Size"]].Name = "Size";

            item.SubItems[list._columns["Created"]].Text = CreationDate.ToString();
            item.SubItems[list._columns["Created"]].Tag = CreationDate.ToString();
            item.SubItems[list._columns["Created"]].Name = "Created";

            item.SubItems[list.Columns.IndexOfKey("Status")].Text = "Ready.";
            item.SubItems[list.Columns.IndexOfKey("Status")].Tag = "Ready.";
            item.SubItems[list._columns["Status"]].Name = "Status";

            item.SubItems[list.Columns.IndexOfKey("File")].Text = file;
            item.SubItems[list.Columns.IndexOfKey("File")].Tag = file;
            item.Name = file;
            list.Items.Insert(0, item);
            list.SaveData(null);
            Core.Funs.AddStringToLog("File:" + file);
            return seconds;
        }
    }
}
