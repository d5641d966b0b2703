using System.Windows.Forms;

namespace NCTlib
{
    /// <summary>What a file list can be sorted by.</summary>
    public class SortByClass
    {
        public enum SortBy
        {
            Name,
            Size,
            Date
        }
    }

    /// <summary>A list of files and folders in columns, with a bar that counts them.</summary>
    public class MultiListView : ListView
    {
        /// <summary>The line above the list that tells how many files and folders it shows.</summary>
        public class HeaderBar : Label
        {
            private int numberFile;
            private int numberFolder;

            public int NumberFile
            {
                get { return numberFile; }
                set { numberFile = value; Text = string.Format(ResourceMain.FindFiles, numberFile, numberFolder); }
            }

            public int NumberFolder
            {
                get { return numberFolder; }
                set { numberFolder = value; Text = string.Format(ResourceMain.FindFiles, numberFile, numberFolder); }
            }
        }

        public readonly HeaderBar theHeaderBar = new HeaderBar();

        public MultiListView()
        {
            View = View.Details;
            FullRowSelect = true;
            MultiSelect = false;
            HideSelection = false;
        }
    }

    /// <summary>A line of a MultiListView.</summary>
    public class MultiListViewItem : ListViewItem
    {
        public MultiListViewItem(string text, MultiListView owner) : base(text)
        {
        }
    }
}
