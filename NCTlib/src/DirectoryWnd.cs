using System.IO;
using System.Windows.Forms;

namespace NCTlib
{
    /// <summary>
    /// A window that shows one folder: its sub-folders ("[name]") and files. The file find
    /// dialog of this window sends it where to go.
    /// </summary>
    public class DirectoryWnd : VELRETORForm
    {
        private ListBox list = new ListBox();

        /// <summary>The folder shown.</summary>
        public string Folder = "";

        public DirectoryWnd(string folder)
        {
            list.Dock = DockStyle.Fill;
            Controls.Add(list);
            RefreshListViewGoFolder(folder);
        }

        /// <summary>Shows a folder; for a file, the file's folder with the file selected.</summary>
        public void RefreshListViewGoFolder(string path)
        {
            string file = File.Exists(path) ? Path.GetFileName(path) : null;
            Folder = file != null ? Path.GetDirectoryName(path) : path;
            Text = Folder;
            list.Items.Clear();
            foreach (DirectoryInfo dir in new DirectoryInfo(Folder).GetDirectories())
                list.Items.Add("[" + dir.Name + "]");
            foreach (FileInfo info in new DirectoryInfo(Folder).GetFiles())
                list.Items.Add(info.Name);
            list.SelectedItem = file;
        }
    }
}
