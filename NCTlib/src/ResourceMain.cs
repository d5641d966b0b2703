/*
 * Display texts for the settings, find, selection and licence dialogs. They are kept as writable
 * static fields, so code elsewhere can replace any of them at run time.
 */
namespace NCTlib
{
    /// <summary>Texts of the settings, file and selection dialogs.</summary>
    public static class ResourceMain
    {
        public static string EditorInsert = "Insert";
        public static string ExceptionFileNotFound = "File not found";
        /// <summary>
        /// Starts with a space, so when it is added after another text the two stay apart.
        /// </summary>
        public static string FindBreak = " (search stopped)";
        public static string FindCancel = "Cancel";
        /// <summary>
        /// A composite format in which {0} takes the file count and {1} the folder count.
        /// MultiListView's header bar fills it whenever either count is set, so with 3 files and 2
        /// folders it reads "3 files, 2 folders found".
        /// </summary>
        public static string FindFiles = "{0} files, {1} folders found";
        public static string FindForm = "Find files";
        public static string FindGoto = "Go to";
        public static string FindNoFiles = "No files found";
        public static string FindResult = "Result:";
        public static string FindSearch = "Start search";
        public static string FindStop = "Stop search";
        public static string FindWhat = "Name:";
        public static string FindWhere = "Look in:";
        /// <summary>
        /// Cancel and OK for menu items; FindCancel holds the same word for the find dialog.
        /// </summary>
        public static string miCancel = "Cancel";
        public static string miDeselectAll = "Deselect all";
        public static string miOK = "OK";
        public static string miSelectAll = "Select all";
        public static string Security_bGenerate = "Save";
        public static string Security_bOpen = "Open";
        public static string Security_bSet = "Set";
        public static string Security_cDist = "Distributor";
        public static string Security_cOpt = "Options";
        public static string Security_cPay = "Payment";
        /// <summary>
        /// A file dialog filter: the description, the bar, then the pattern, here for files ending
        /// in .lic.
        /// </summary>
        public static string Security_FileFilter = "Licence files (*.lic)|*.lic";
        public static string Security_iAxes = "Axes";
        public static string Security_iChannel = "Channels";
        public static string Security_iCheckCode = "Checking the code";
        public static string Security_iCheckDat = "Checking the data";
        public static string Security_iEndDate = "End date";
        public static string Security_iErr_Code = "Error: the code is not valid";
        public static string Security_iErr_Dev = "Device error";
        public static string Security_iErr_File = "Error: the file can not be read or written";
        public static string Security_iMill = "milling";
        public static string Security_iSerial = "Serial number";
        public static string Security_iSpindles = "Spindles";
        public static string Security_iTurn = "turning";
        public static string Security_lAddTime = "Additional time";
        public static string Security_lFileOpr = "Licence file";
        public static string Security_OP03_Measure = "Option: measuring";
        public static string Security_OP04_HSHP = "Option: high speed machining";
        public static string Security_OP05_5DMach = "Option: 5-axis machining";
        public static string Security_sSaving = "Saving";
        public static string Security_sSuccess = "Done";
        public static string Security_sWait = "Waiting";
        public static string SetDateTime = "Date and time";
        public static string SetRestartReq = "Restart the control to apply the change";
        public static string SetValueNotCorrect = "The value is not correct";
        public static string TextCoordAxis = "Axis";
        public static string TextCoordPaste = "Select axes";
    }
}
