using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NCTlib;

namespace CalraDor
{
    /// <summary>
    /// Orders files by name, size or date, ascending when increase is set; folders, which have
    /// no size, by name or date.
    /// </summary>
    public class FileComparer : IComparer
    {
        private SortByClass.SortBy sortBy;
        private bool increase;

        public FileComparer(SortByClass.SortBy sortBy, bool increase)
        {
            this.sortBy = sortBy;
            this.increase = increase;
        }

        public int Compare(object x, object y)
        {
            FileSystemInfo a = (FileSystemInfo)x, b = (FileSystemInfo)y;
            int result = sortBy == SortByClass.SortBy.Size && a is FileInfo ? ((FileInfo)a).Length.CompareTo(((FileInfo)b).Length)
                : sortBy == SortByClass.SortBy.Date ? a.LastWriteTime.CompareTo(b.LastWriteTime)
                : string.Compare(a.Name, b.Name, StringComparison.OrdinalIgnoreCase);
            return increase ? result : -result;
        }
    }

    /// <summary>Orders folders by name or date, ascending when increase is set.</summary>
    public class DirectoryComparer : FileComparer
    {
        public DirectoryComparer(SortByClass.SortBy sortBy, bool increase) : base(sortBy, increase)
        {
        }
    }

    /// <summary>
    /// The touch file dialog: it lists a folder (FillListViewClassFileType fills TheListView with
    /// "..", the folders, then the files that fit the filter), opens a folder on a double click
    /// and returns the chosen or typed file name in FileName.
    /// </summary>
    public class TouchOpenForm : TouchForm
    {
        public delegate void RefreshItemDelegate(int index);

        public MultiListView TheListView = new MultiListView();
        private TextBox textName = new TextBox();
        private Label labelFolder = new Label();
        private Btn btnOk = new Btn();
        private Btn btnCancel = new Btn();
        private string folder;
        private string ext;

        public string TextPrevDir = "";
        public string TextTempFile = "";
        public string TextBackslash = Path.GetPathRoot(Environment.CurrentDirectory);
        public string TextFolderStr = "..";
        public string TextRecycle = "$RECYCLE.BIN";
        public bool Increase = true;
        public SortByClass.SortBy SortBy = SortByClass.SortBy.Name;
        public bool NetPasswordNoError = true;
        public RefreshItemDelegate RefreshItemControl;

        /// <summary>The chosen file with its folder.</summary>
        public string FileName = "";

        public TouchOpenForm(string title, string folder, string fileName, string ext)
        {
            Text = title;
            this.ext = ext;
            RefreshItemControl = new RefreshItemDelegate(RefreshItem);
            ClientSizeMain = new Size(500, 340);
            foreach (string column in new string[] { "Name", "Type", "Size", "Date" })
                TheListView.Columns.Add(column, column == "Name" ? 180 : 100);
            TheListView.DoubleClick += new EventHandler(TheListView_DoubleClick);
            TheListView.SelectedIndexChanged += new EventHandler(TheListView_SelectedIndexChanged);
            labelFolder.Dock = DockStyle.Top;
            TheListView.theHeaderBar.Dock = DockStyle.Bottom;
            TheListView.Dock = DockStyle.Fill;
            Panel bottom = new Panel();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 36;
            textName.Bounds = new Rectangle(4, 6, 250, 24);
            textName.Text = fileName;
            btnOk.Bounds = new Rectangle(270, 3, 100, 30);
            btnOk.Text = ResourceMain.miOK;
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Bounds = new Rectangle(380, 3, 100, 30);
            btnCancel.Text = ResourceMain.miCancel;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            bottom.Controls.AddRange(new Control[] { textName, btnOk, btnCancel });
            ClientPanel.Controls.AddRange(new Control[] { TheListView, TheListView.theHeaderBar, bottom, labelFolder });
            TextTempFile = fileName;
            this.folder = folder;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The list is filled once the form has its window: the filler reports through Invoke.
            LoadFolder(folder);
            base.OnLoad(e);
        }

        /// <summary>Set by the list filler when it had to show another folder than asked for.</summary>
        public string SetFolderName
        {
            set { folder = value; labelFolder.Text = value.TrimEnd('\\'); }
        }

        /// <summary>Lists the folder.</summary>
        public void LoadFolder(string newFolder)
        {
            folder = newFolder;
            labelFolder.Text = folder;
            TheListView.BeginUpdate();
            TheListView.Items.Clear();
            new FillListViewClassFileType(this, folder, ext).DoWork();
            TheListView.EndUpdate();
        }

        private void RefreshItem(int index)
        {
            if (index >= 0 && index < TheListView.Items.Count)
            {
                TheListView.Items[index].Selected = true;
                TheListView.EnsureVisible(index);
            }
        }

        private void TheListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TheListView.SelectedItems.Count == 1 && TheListView.SelectedItems[0].SubItems.Count > 1
                && TheListView.SelectedItems[0].SubItems[2].Text != "<DIR>")
                textName.Text = TheListView.SelectedItems[0].Text + TheListView.SelectedItems[0].SubItems[1].Text;
        }

        /// <summary>".." goes up (at the root it stays), a folder "[name]" is opened, a file is chosen.</summary>
        private void TheListView_DoubleClick(object sender, EventArgs e)
        {
            if (TheListView.SelectedItems.Count != 1)
                return;
            ListViewItem item = TheListView.SelectedItems[0];
            if (item.Text == TextFolderStr)
            {
                DirectoryInfo parent = new DirectoryInfo(folder).Parent;
                TextPrevDir = Path.GetFileName(folder.TrimEnd('\\', '/'));
                if (parent != null)
                    LoadFolder(parent.FullName);
            }
            else if (item.SubItems.Count > 2 && item.SubItems[2].Text == "<DIR>")
            {
                TextPrevDir = "";
                LoadFolder(Path.Combine(folder.TrimEnd('\\'), item.Text.Trim('[', ']')));
            }
            else
                btnOk_Click(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (textName.Text.Length == 0)
                return;
            FileName = Path.Combine(folder.TrimEnd('\\'), textName.Text);
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>The touch "open file" dialog, shown through TouchOpenForm.</summary>
    public class FileDialogOpenNew : Component
    {
        protected Form parentForm;
        protected string title = "Open";

        /// <summary>Like OpenFileDialog's: "text|*.ext"; the first pattern chooses the files shown.</summary>
        public string Filter = "";
        public string FileName = "";
        public string InitialDirectory = Environment.CurrentDirectory;

        public FileDialogOpenNew(IContainer container)
        {
            container.Add(this);
        }

        public FileDialogOpenNew(Form parent)
        {
            parentForm = parent;
        }

        public void SetParentForm(Form parent)
        {
            parentForm = parent;
        }

        public DialogResult ShowDialog()
        {
            string[] parts = Filter.Split('|');
            string folder = FileName.Length > 0 ? Path.GetDirectoryName(FileName) : "";
            using (TouchOpenForm form = new TouchOpenForm(title, string.IsNullOrEmpty(folder) ? InitialDirectory : folder,
                Path.GetFileName(FileName), parts.Length > 1 ? parts[1] : "*"))
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                DialogResult result = form.ShowDialog(parentForm);
                if (result == DialogResult.OK)
                    FileName = form.FileName;
                return result;
            }
        }
    }

    /// <summary>The touch "save file" dialog: like the open dialog, the name may be typed.</summary>
    public class FileDialogSaveNew : FileDialogOpenNew
    {
        public FileDialogSaveNew(IContainer container) : base(container)
        {
            title = "Save";
        }

        public FileDialogSaveNew(Form parent) : base(parent)
        {
            title = "Save";
        }
    }
}
