// Replacement for the list control library used by the main window (ListViewPlusLib.ListViewPlus),
// which is not served here. A ListView in details view with only the members the program calls:
// its columns and rows are loaded from and saved to <Name>_cols.xml and <Name>_data.xml in
// DataPath, columns are shown or hidden through a menu, and rows are sorted by one column.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ListViewPlusLib
{
    public class ListViewPlus : ListView
    {
        /// <summary>
        /// Column key to column index, the same index Columns.IndexOfKey gives.
        /// </summary>
        public Dictionary<string, int> _columns = new Dictionary<string, int>();

        /// <summary>
        /// Folder of the column and row files.
        /// </summary>
        public string DataPath { get; set; }

        /// <summary>
        /// Only held: the program switches it off after loading, before a column header can be
        /// clicked, and sorts through SortList.
        /// </summary>
        public bool Sortable { get; set; }

        private string _sortColumn = "";
        private SortOrder _sortOrder = SortOrder.Ascending;

        public ListViewPlus()
        {
            View = View.Details;
            FullRowSelect = true;
        }

        /// <summary>
        /// Takes the control's licence key; the replacement has no licence of its own.
        /// </summary>
        public void Init(string key)
        {
            View = View.Details;
        }

        private string FilePath(string path, string suffix)
        {
            return Path.Combine(path ?? DataPath, Name + suffix);
        }

        /// <summary>
        /// Loads the columns and rows from the files in path, or in DataPath when path is null.
        /// A missing file leaves that part empty.
        /// </summary>
        public void LoadData(string path)
        {
            Items.Clear();
            Columns.Clear();
            _columns.Clear();
            string colsFile = FilePath(path, "_cols.xml");
            if (File.Exists(colsFile))
            {
                XElement cols = XElement.Load(colsFile);
                _sortColumn = (string)cols.Attribute("SortColumn") ?? "";
                _sortOrder = (string)cols.Attribute("SortOrder") == "Descending" ? SortOrder.Descending : SortOrder.Ascending;
                foreach (XElement col in cols.Elements("Column"))
                {
                    int width = (int)col.Attribute("Width");
                    ColumnHeader header = Columns.Add((string)col.Attribute("Key"), (string)col.Attribute("Text"), (bool)col.Attribute("Visible") ? width : 0);
                    // The width to restore when a hidden column is shown again.
                    header.Tag = width;
                    _columns[header.Name] = header.Index;
                }
            }
            string dataFile = FilePath(path, "_data.xml");
            if (File.Exists(dataFile))
            {
                foreach (XElement row in XElement.Load(dataFile).Elements("Item"))
                {
                    ListViewItem item = new ListViewItem(new string[Columns.Count]);
                    item.Name = (string)row.Attribute("Name");
                    item.ImageIndex = (int?)row.Attribute("ImageIndex") ?? -1;
                    int i = 0;
                    foreach (XElement sub in row.Elements("SubItem").Take(Columns.Count))
                    {
                        item.SubItems[i].Text = (string)sub.Attribute("Text");
                        item.SubItems[i].Tag = (string)sub.Attribute("Tag");
                        item.SubItems[i].Name = Columns[i].Name;
                        i++;
                    }
                    Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Saves the columns (with their shown state) and the rows (Name, each subitem's Text and
        /// Tag) to the files in path, or in DataPath when path is null.
        /// </summary>
        public void SaveData(string path)
        {
            XElement cols = new XElement("Columns",
                new XAttribute("SortColumn", _sortColumn),
                new XAttribute("SortOrder", _sortOrder.ToString()));
            foreach (ColumnHeader header in Columns)
            {
                cols.Add(new XElement("Column",
                    new XAttribute("Key", header.Name),
                    new XAttribute("Text", header.Text),
                    new XAttribute("Width", header.Width > 0 ? header.Width : (header.Tag ?? 100)),
                    new XAttribute("Visible", header.Width > 0)));
            }
            cols.Save(FilePath(path, "_cols.xml"));

            XElement data = new XElement("Items");
            foreach (ListViewItem item in Items.Cast<ListViewItem>().ToList())
            {
                XElement row = new XElement("Item", new XAttribute("Name", item.Name ?? ""), new XAttribute("ImageIndex", item.ImageIndex));
                foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
                {
                    XElement subItem = new XElement("SubItem", new XAttribute("Text", sub.Text ?? ""));
                    if (sub.Tag != null)
                    {
                        subItem.Add(new XAttribute("Tag", Convert.ToString(sub.Tag, CultureInfo.InvariantCulture)));
                    }
                    row.Add(subItem);
                }
                data.Add(row);
            }
            data.Save(FilePath(path, "_data.xml"));
        }

        /// <summary>
        /// Sorts the rows by the sort column (numbers, then dates, then text), whether or not
        /// Sortable is set. With no sort column the order stays.
        /// </summary>
        public void SortList()
        {
            int index = Columns.IndexOfKey(_sortColumn);
            if (index < 0)
            {
                return;
            }
            List<ListViewItem> rows = Items.Cast<ListViewItem>().ToList();
            List<ListViewItem> sorted = rows.OrderBy(r => r.SubItems[index].Text ?? "", Comparer<string>.Create(Compare)).ToList();
            if (_sortOrder == SortOrder.Descending)
            {
                sorted.Reverse();
            }
            List<ListViewItem> selected = SelectedItems.Cast<ListViewItem>().ToList();
            BeginUpdate();
            Items.Clear();
            Items.AddRange(sorted.ToArray());
            selected.ForEach(r => r.Selected = true);
            EndUpdate();
        }

        private static int Compare(string a, string b)
        {
            double da, db;
            DateTime ta, tb;
            if (double.TryParse(a, out da) && double.TryParse(b, out db))
            {
                return da.CompareTo(db);
            }
            if (DateTime.TryParse(a, out ta) && DateTime.TryParse(b, out tb))
            {
                return ta.CompareTo(tb);
            }
            return string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// A new menu with one item per column, checked where the column is shown (the program
        /// passes null and handles the clicks itself through MenuClicked).
        /// </summary>
        public ContextMenu LoadColumnsMenu(ContextMenu menu)
        {
            menu = new ContextMenu();
            foreach (ColumnHeader header in Columns)
            {
                menu.MenuItems.Add(new MenuItem(header.Text) { Checked = header.Width > 0 });
            }
            return menu;
        }

        /// <summary>
        /// Hides the column with this text when it was shown (isChecked), shows it otherwise.
        /// </summary>
        public void MenuClicked(string text, bool isChecked)
        {
            foreach (ColumnHeader header in Columns)
            {
                if (header.Text != text)
                {
                    continue;
                }
                if (isChecked)
                {
                    header.Tag = header.Width;
                    header.Width = 0;
                }
                else
                {
                    header.Width = header.Tag is int && (int)header.Tag > 0 ? (int)header.Tag : 100;
                }
            }
        }
    }
}
