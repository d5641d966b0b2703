/*
 * Sets the program language from the config and registry paths, stores the command-line arguments,
 * then runs the LogViewer form.
 */
using System;
using System.Windows.Forms;

using NCTlib;

namespace NCT200LogViewer
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] argums)
        {
            Language.SetProgramLanguage(Config.PathNameConfig, Config.RegistryPathName);

            if (argums != null && argums.Length > 0)
            {
                // Arguments are joined by single spaces, so a and b give "a b". With none, the
                // value is left unchanged.
                Config.HMIProgArguments = argums[0];
                for (int i = 1; i < argums.Length; i++)
                    Config.HMIProgArguments += " " + argums[i];
            }


            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new LogViewer());
        }
    }
}
