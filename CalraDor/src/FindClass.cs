using System;
using System.IO;
using System.Resources;
using NCTlib;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalraDor
{
    /// <summary>
	/// Summary description for FindClass.
	/// </summary>
    public class FindClass
    {
        private VELRETORFileFind fParent;

        // Name of file or directory to find
        private string strFind = "";
        // base directory from searching
        private string strFolder = "";

        // count of dirs and count of files
        private int iDir;
        private int iFile;

        // find result strings
        private List<string> findArray = new List<string>();

        /// <summary>
        /// break the find function
        /// </summary>
        public bool Break
        {
            set { fBreak = value; }
        }

        private bool fBreak;

        /// <summary>
        /// Consrtuctor of this class
        /// </summary>
        /// <param name="findForm">parent of this class</param>
        /// <param name="whatFind">searchpattern</param>
        /// <param name="whereFind">base folder to search</param>
        public FindClass(VELRETORFileFind findForm, string whatFind, string whereFind)
        {
            fParent = findForm;

            strFind = whatFind;
            strFolder = whereFind;

            if (findForm == null)
                throw new Exception();
        }

        /// <summary>
        /// list of result items
        /// </summary>
        public List<string> FindItems
        {
            get { return findArray; }
        }

        /// <summary>
        /// the method to find items written as the work method
        /// </summary>
        public void DoWork()
        {
            // Slot 0 is a summary line. It is replaced by the counts only when at least one hit
            // was added, and the break text is appended to it.
            findArray.Clear();

            // init
            iDir = 0;
            iFile = 0;

            // fill result list
            findArray.Add(ResourceMain.FindNoFiles);

            // edit the search pattern
            string strSearchFile = strFind.ToLower();

            // Same filtering as the file browser. The pattern is unanchored, so "abc" matches any
            // lowercased name containing "abc".
            string filtered = "";
            foreach (char c in strSearchFile)
            {
                if (('a' <= c && c <= 'z') ||
                    ('0' <= c && c <= '9') || (c == '*') || (c == '.'))
                {
                    filtered += c;
                }
            }

            filtered = filtered.Replace(".", "\\.");
            filtered = filtered.Replace("*", ".*");

            // recursive find
            FindRecursive(new DirectoryInfo(strFolder), filtered);

            // fill first result item with
            // result description
            if (findArray.Count > 1)
                findArray[0] = String.Format(ResourceMain.FindFiles, iFile.ToString(), iDir.ToString());

            if (fBreak)
                findArray[0] += ResourceMain.FindBreak;

            // end the show form
            if (fParent != null && !fParent.DisposedForm)
                fParent.Invoke(fParent.FindResult);
        }

        /// <summary>
        /// recursive find
        /// </summary>
        private void FindRecursive(DirectoryInfo root, string filtered)
        {
            // Each visited folder is reported to the form. Invoke blocks this thread until the UI
            // thread has handled it.
            if (fParent != null && !fParent.DisposedForm)
                fParent.Invoke(fParent.WhereSearching, root.FullName);

            try
            {
                foreach (FileInfo file in root.GetFiles())
                {
                    if (System.Text.RegularExpressions.Regex.IsMatch(file.Name.ToLower(), filtered))
                    {
                        findArray.Add(file.FullName);
                        iFile++;
                    }
                    if (fBreak)
                        return;
                }
                foreach (DirectoryInfo dir in root.GetDirectories())
                {
                    // "\\Network" is neither matched nor searched into.
                    if (dir.FullName != "\\Network")
                    {
                        if (System.Text.RegularExpressions.Regex.IsMatch(dir.Name.ToLower(), filtered))
                        {
                            findArray.Add(dir.FullName);
                            iDir++;
                        }

                        // A failure inside a subfolder is caught at that level, so the search goes
                        // on with the remaining siblings.
                        FindRecursive(dir, filtered);
                    }

                    // A break unwinds every recursion level, so the result list stays partial.
                    if (fBreak)
                        return;
                }
            }
            catch (Exception e)
            {
                // Error messages go to the form; the hits found so far in this folder are kept.
                if (fParent != null && !fParent.DisposedForm)
                    fParent.Invoke(fParent.FindSendMessage, e.Message);
            }
        }    
    }
}
