/*
 * Shared message texts, kept as writable static fields rather than constants, so code can replace
 * any of them at run time.
 */
namespace NCTlib
{
    /// <summary>Texts shown by several parts of the HMI.</summary>
    public static class CommonText
    {
        public static string TextAccessPlc = "Access locked by the PLC";
        public static string TextAccessPlcRUNAUT = "No program change in automatic mode";
        public static string TextAccessPlcRUNMDI = "No program change in MDI mode";
        public static string ErrorNoChangeProgRun = "The program can not be changed now";
        public static string TextNotacceptCode = "The code is not accepted";
        /// <summary>
        /// Description and pattern, split by the bar, as a file dialog filter expects.
        /// </summary>
        public static string TextFilesFilterTxt = "Text files (*.txt)|*.txt";
    }
}
