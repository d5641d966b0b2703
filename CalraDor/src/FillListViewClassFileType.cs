/*
 * Lists one folder into the form's list view on a worker thread. The constructor copies the parent
 * form's settings and turns a wildcard filter into a name pattern and an extension pattern. DoWork
 * runs FillListView, then hands the counts, the resolved folder and the row to select back to the
 * form, calling RefreshItemControl through Invoke. FillListView reads and sorts the subfolders and
 * files. It adds drive rows when the folder is the root, then a parent row, folder rows and
 * filtered file rows. Setting WorkBreak stops the fill at many checkpoints, and DisposeParam drops
 * the form and list references.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using NCTlib;
using System.Collections.Generic;

namespace CalraDor
{
    #region FillListViewClassFileType
    /// <summary>
	/// Summary description for Class FillListViewClassFileType. This Class fills the listview with
	/// files and directories
	/// </summary>
    public class FillListViewClassFileType
	{
		// Our partent form and the listview it shows
		private TouchOpenForm fParent;

		private MultiListView theListView;
		/// <summary>
		/// Row to select after filling, set from a match with strPrevDir or strTempFile and clamped
		/// to the last row at the end of FillListView.
		/// </summary>
		private int index;
		/// <summary>
		/// Counts handed to the header bar in DoWork; both are reset at the start of each
		/// FillListView.
		/// </summary>
		private int numberFile;
		private int numberDir;

		// working flag
		private bool fBreak;
		/// <summary>
		/// True from the start of DoWork until it returns, including when the work was broken off.
		/// </summary>
		private bool fRun;

        /// <summary>
        /// True only when the constructor folder is exactly "\\"; then drive rows are listed and
        /// fFolder is not replaced by a full path.
        /// </summary>
        private bool bMain;

        private SortByClass.SortBy sortby;

        /// <summary>
        /// free used parameter
        /// </summary>
        public void DisposeParam()
        {
            // FillListView checks both references and returns at once once they are null.
            theListView = null;
            fParent = null;
        }

        /// <summary>
        /// breaks the file reading
        /// </summary>
        public bool WorkBreak
        {
            // Checked before and after most list changes, so the fill stops part way and DoWork
            // then skips reporting to the form.
            set { fBreak = value; }
        }

        /// <summary>
        /// is true if actual is reading
        /// </summary>
        public bool WorkRun
        {
            get { return fRun; }
        }

        /// <summary>
        /// Current folder; FillListView rewrites it to a full path with a trailing backslash, or to
        /// a parent when the folder is missing.
        /// </summary>
        private string fFolder = "";

        /// <summary>
        /// The folder as first given; DoWork compares fFolder with it to tell the form about a
        /// changed folder name.
        /// </summary>
        private string fFolderBase = "";

        // Previous directory 
        private string strPrevDir = "";
        /// <summary>
        /// File name, with extension, whose row is selected when found.
        /// </summary>
        private string strTempFile = "";

        /// <summary>
        /// Raw filter text as passed in; FillListView declares a local of the same name that hides
        /// it.
        /// </summary>
        private string strExt = "";

        // filter string
        private string filtered = "";
        private string filteredName = "";
        private string filteredExt = "";

        /// <summary>
        /// False together with name sorting makes drive rows be inserted at the top, reversing
        /// their order.
        /// </summary>
        private bool bIncr = true;

        private byte bSecurity = (byte)1;

        /// <summary>
        /// Construtor for the Class. Takes the following parameters:
        /// </summary>
        /// <param name="parent">definitv the Parent form and Child of FileDlgClass where this Class is called</param>
        /// <param name="Folder">the starting Folder for working directory</param>
        /// <param name="ext">the filter for file selection</param>
        public FillListViewClassFileType(TouchOpenForm parent, string Folder, string ext)
        {
            fFolder = Folder;
            fFolderBase = fFolder;

            fParent = parent;

            // Only the exact string "\\" counts as the root; "" or "\\." do not.
            if (fFolder == "\\")
            {
                bMain = true;
            }
            else
            {
                bMain = false;
            }

            // Thrown before any property of the form is read.
            if (fParent == null)
                throw new Exception();

            strPrevDir = fParent.TextPrevDir;
            strTempFile = fParent.TextTempFile;
            theListView = fParent.TheListView;

            // Out-of-range levels become 255 so the cast cannot wrap; 300 and -1 both give 255.
            if (Config.SecurityLevel < 0 || Config.SecurityLevel > 255)
                bSecurity = (byte)255;
            else
                bSecurity = (byte)Config.SecurityLevel;

            // A previous path containing a colon gets a trailing backslash before it is compared
            // with drive strings in FillListView.
            if (strPrevDir != "" && strPrevDir.IndexOf(":") != -1 && strPrevDir[strPrevDir.Length-1] != '\\')
                strPrevDir += "\\";

            bIncr = fParent.Increase;
            sortby = fParent.SortBy;

            strExt = ext;

            // edit the string for the filter
            filtered = "";
            // Keeps only lowercase ASCII letters, digits, '*' and '.', so "Ab?.txt" gives "b.txt"
            // and uppercase letters are lost.
            foreach (char c in strExt) 
            {
                if (('a' <= c && c <= 'z') ||
                    ('0' <= c && c <= '9') || (c == '*') || (c == '.'))
                {
                    filtered += c;
                }
            }

            // Dots must be escaped before stars are expanded; in the other order the dot of each
            // ".*" would be escaped too and "*" would only match literal dots.
            filtered = filtered.Replace(".", "\\.");
            // The name pattern is used unanchored, so ".*" accepts any name. A bare "*" lists
            // every file.
            filtered = filtered.Replace("*", ".*");

            filteredName = filtered;
            // The filter is split at the last escaped dot. "*.nc" gives ".*\.nc", i = 2,
            // filteredName ".*" and filteredExt "\.nc$", which takes ".nc" but not ".anc" or
            // ".nc1". Without a dot, filteredExt stays empty and matches every extension.
            int i = filtered.LastIndexOf("\\.");
            // "*.*" gives ".*\..*", so filteredExt is "\..*$", which also matches the "." used for
            // files without an extension.
            if (i != -1)
            {
                filteredName = filtered.Remove(i, filtered.Length - i);
                filteredExt = filtered.Remove(0, i) + "$";
            }

        }

        /// <summary>
        /// Builds the rows in order: drives for the root, then the parent row, folders and files.
        /// It leaves the selected row in index and the counts in numberFile and numberDir.
        /// </summary>
        private void FillListView()
        {
            // Local copies keep the references for this run even if DisposeParam clears the fields
            // from another thread.
            TouchOpenForm fParent = this.fParent;
            MultiListView theListView = this.theListView;
            if (fParent == null || theListView == null) return;

            if (fBreak) return;

            // the DirectoryInfo for the actual directory
            DirectoryInfo tempfolder = new DirectoryInfo(fFolder);
            if (!bMain)
                fFolder = tempfolder.FullName;

            if (fFolder.Length > 0 && fFolder[fFolder.Length - 1] != '\\')
                fFolder += "\\";

            if (fBreak) return;

            // Stays true unless listing fails, when it is set to false in the catch below.
            fParent.NetPasswordNoError = true;

            numberFile = 0;
            numberDir = 0;

            DirectoryInfo[] dirarrayfolders; // the DirectoryInfo[] for the folders
            FileInfo[] dirarrayfiles; // the FileInfo[] for the files

            // fill the two arrays
			try 
            {
              // If either call throws, both arrays end up null and no folder or file rows are
              // added.
              dirarrayfolders = tempfolder.GetDirectories();
              dirarrayfiles = tempfolder.GetFiles();
			}
			catch (Exception ex)
            {
                // An aborted thread leaves without changing the form or the flag.
                if (ex.GetType() == typeof(System.Threading.ThreadAbortException))
                    return;

                // A missing folder is retried with its parent, so "\\A\\B\\" falls back to "\\A\\"
                // and further up until one can be listed. A folder with no parent becomes "\\" and
                // is listed with null arrays.
                if (!tempfolder.Exists)
                {
                    if (tempfolder.Parent != null)
                    {
                        fFolder = tempfolder.Parent.FullName;
                        if (fFolder.Length > 0 && fFolder[fFolder.Length - 1] != '\\')
                            fFolder += "\\";
                        FillListView();
                        return;
                    }
                    else
                        fFolder = "\\";
                }

                fParent.NetPasswordNoError = false;

                dirarrayfolders = null;
                dirarrayfiles = null;
            }

            // sort the both arrays
            if (dirarrayfolders != null)
                Array.Sort(dirarrayfolders,
                    new DirectoryComparer(sortby, bIncr));

            if (dirarrayfiles != null)
                Array.Sort(dirarrayfiles,
                    new FileComparer(sortby, bIncr));

            MultiListViewItem itemDir = null;
            bool fNoLogicalDrives = true;

            if (bMain)
            {
                // read logical drives
                List<string> lDrives = new List<string>();
                // When the drive list cannot be read, the root's folders and files are listed
                // below instead; when it can, they are skipped.
                fNoLogicalDrives = !WinCEAPI.GetLogicalDriveStrings(ref lDrives);

                string strDriveType = "";

                foreach (string strDrive in lDrives)
                {
                    if (fBreak) return;

                    uint FreeBytesAvailable = 0;
                    uint TotalNumberOfBytes = 0;
                    StringBuilder VolumeNameBuffer = new StringBuilder(256);
                    uint VolumeSerialNumber = 0;
                    StringBuilder FileSystemNameBuffer = new StringBuilder(256);

                    WinCEAPI.GetVolumeInformations(strDrive, VolumeNameBuffer, VolumeNameBuffer.Capacity,
                        ref FreeBytesAvailable, ref TotalNumberOfBytes, ref VolumeSerialNumber,
                        FileSystemNameBuffer, FileSystemNameBuffer.Capacity);

                    // create the new ListViewItem
                    itemDir = new MultiListViewItem("[" + strDrive + "]", theListView);
                    itemDir.SubItems.Add(FileSystemNameBuffer.ToString());
                    strDriveType="";
                    WinCEAPI.GetLogicalDriveType(ref strDriveType, strDrive);
                    itemDir.SubItems.Add("<DIR>");
                    itemDir.SubItems.Add(strDriveType);
                    itemDir.SubItems.Add(FreeBytesAvailable.ToString());

                    if (fBreak) return;

                    // add the ListViewItem
                    if (sortby == SortByClass.SortBy.Name && !bIncr)
                        theListView.Items.Insert(0, itemDir);
                    else
                        theListView.Items.Add(itemDir);

                    // read the index for the current Item
                    if (strPrevDir != "" && strDrive == strPrevDir)
                    {
                        // For the reversed case, Count after insertion is stored and turned into a
                        // position after the loop. With three drives and the second one matching,
                        // Count is 2, and after the loop 3 - 2 gives 1, its place in the reversed
                        // list.
                        index = theListView.Items.IndexOf(itemDir);

                        // reverse
                        if (sortby == SortByClass.SortBy.Name && !bIncr)
                            index = theListView.Items.Count;
                    }
                }

                // reverse
                if (sortby == SortByClass.SortBy.Name && !bIncr)
                {
                    index = theListView.Items.Count - index;
                }

                lDrives.Clear();
            }

            if (fNoLogicalDrives)
            {
                // add the ".." to go function
                if (fFolder != fParent.TextBackslash)
                {
                    if (fBreak) return;

                    // The row is skipped when fFolder equals the form's TextBackslash.
                    theListView.Items.Add(new MultiListViewItem(fParent.TextFolderStr, theListView));
                }

				// fill the ListView with the directories
                bool fAdd = false;
				if ( dirarrayfolders != null )
				{
                    foreach (DirectoryInfo ftemp in dirarrayfolders)
                    {
                        fAdd = false;

                        // Folders with the form's TextRecycle name are not listed.
                        if (ftemp.Name != fParent.TextRecycle)
                        {
                            if (fBreak) return;

                            try
                            {
                                // create the new ListViewItem
                                itemDir = new MultiListViewItem("[" + ftemp.Name + "]", theListView);
                                fAdd = true;
                                itemDir.SubItems.Add(" ");
                                itemDir.SubItems.Add("<DIR>");

                                // Folders with the Temporary attribute show "NETWORK" or
                                // "USB-DISC" in place of the date.
                                if ((ftemp.Attributes & FileAttributes.Temporary) == FileAttributes.Temporary)
                                {
                                    if (ftemp.FullName == "\\Network")
                                        itemDir.SubItems.Add("NETWORK");
                                    else
                                        itemDir.SubItems.Add("USB-DISC");
                                }
                                else
                                    itemDir.SubItems.Add(ftemp.LastWriteTime.ToString(Language.GetDateTimeFormat));

                            }
                            catch (Exception e)
                            {
                                string strErrInfo = e.Message;

                                if (itemDir != null)
                                {
                                    // Pads the row to four subitems so that a row whose date could
                                    // not be read is still added with empty cells.
                                    if (itemDir.SubItems.Count < 4)
                                    {
                                        for (int i = itemDir.SubItems.Count; i < 4; i++)
                                            itemDir.SubItems.Add("");
                                    }
                                }
                            }
                            if (fBreak) return;

                            if (fAdd)
                            {
                                theListView.Items.Add(itemDir);

                                numberDir++;
                                // Folders are matched to strPrevDir by bare name, drives by full
                                // drive string.
                                if (strPrevDir != "" && ftemp.Name == strPrevDir)
                                    index = theListView.Items.IndexOf(itemDir);
                            }
                        }
					}
				}

            string strName, strExt;                

            if (dirarrayfiles != null)
            {

                strName = "";
                strExt = "";
				// fill the ListView with the files
				foreach (FileInfo ftemp in dirarrayfiles)
                {
                    fAdd = false;

                    if (fBreak) return;

                    // Only the extension is lowercased; the name keeps its case, while the
                    // patterns hold lowercase letters only.
                    strExt = ftemp.Extension.ToLower();
                    strName = ftemp.Name.Remove(ftemp.Name.Length - strExt.Length, strExt.Length);

                    // A file with no extension gets ".", so "\.nc$" rejects it while an empty
                    // extension pattern accepts it. "a.NC" gives name "a" and ".nc", which passes
                    // "*.nc".
                    if (strExt == "")
                        strExt = ".";

                    // filter the file extensions
                    if (System.Text.RegularExpressions.Regex.IsMatch(strName, filteredName) &&
                        System.Text.RegularExpressions.Regex.IsMatch(strExt, filteredExt))
                    {
                        try
                        {
                            // create the new ListViewItem
                            itemDir = new MultiListViewItem(Path.GetFileNameWithoutExtension(ftemp.FullName), theListView);
                            fAdd = true;
                            itemDir.SubItems.Add(ftemp.Extension);
                            itemDir.SubItems.Add(ftemp.Length.ToString("N0", Config.DirNumberFormat));
                            itemDir.SubItems.Add(ftemp.LastWriteTime.ToString(Language.GetDateTimeFormat));
                        }
                        catch (Exception e)
                        {
                            string strErrInfo = e.Message; // not used

                            if (itemDir != null)
                            {
                                if (itemDir.SubItems.Count < 4)
                                {
                                    for (int i = itemDir.SubItems.Count; i < 4; i++)
                                        itemDir.SubItems.Add("");
                                }
                            }
                        }

                        if (fBreak) return;

                        if (fAdd)
                            theListView.Items.Add(itemDir);

                        // Counts each file that passed the filter.
                        numberFile++;
                        if (strTempFile != "" && ftemp.Name == strTempFile)
                            index = theListView.Items.IndexOf(itemDir);
                    }
                }
            }
            }

            // Keeps index within the rows; with no rows it becomes -1.
            if (index > (theListView.Items.Count - 1))
                index = theListView.Items.Count - 1;
        }

        //Here is where all thread works
        /// <summary>
        /// executes the thread for the reading of the file and directory names
        /// this method is the object for the thread
        /// </summary>
        public void DoWork()
        {
            // Local copy so that a later DisposeParam does not null the form between the checks
            // and the calls below.
            TouchOpenForm fParent = this.fParent;
            fRun = true;
            FillListView();

            if (!fBreak)
            {
                if (fParent != null && !fParent.DisposedForm)
                {
                    fParent.TheListView.theHeaderBar.NumberFile = numberFile;
                    fParent.TheListView.theHeaderBar.NumberFolder = numberDir;

                    // Also true when only the path form changed, since "\\Data" is stored as
                    // "\\Data\\".
                    if (fFolder != fFolderBase)
                        fParent.SetFolderName = fFolder;

                    // Invoke runs RefreshItemControl with the selected row on the form's thread.
                    fParent.Invoke(fParent.RefreshItemControl, index);
                }
            }
            fRun = false;
        }
    }
    #endregion
}
