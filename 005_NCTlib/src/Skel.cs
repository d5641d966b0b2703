using System.Windows.Forms;
namespace NCTlib
{
    public class DataListView : Control { }
    public class DataListViewItem { }
    public class DirectoryWnd : VELRETORForm { }
}
