using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace NCTlib
{
    /// <summary>Which form edits NC programs.</summary>
    public enum FormClassEnum
    {
        EDITOR,
        Hidden
    }

    /// <summary>Physical memory of the machine, in bytes.</summary>
    public struct MemoryData
    {
        public ulong dwTotalPhys;
        public ulong dwAvailPhys;
    }

    /// <summary>
    /// Settings of the HMI, shared by every part. The host program sets them at start; the
    /// counts are read by static initialisers in JallaVo, so they are set before RtInterface is
    /// first used.
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// True: the RT is reached over TCP (NCTrtClient). False: through the controller's native
        /// library, which only exists on the machine itself.
        /// </summary>
        public static bool HMIClientMode = true;

        /// <summary>Address and port of the RT server in client mode; default this machine.</summary>
        public static string RtServerAddress = "127.0.0.1";
        public static int RtServerPort = 27015;

        public static int MaxChannels = 8;
        public static int NumberOfChannels = 1;
        public static int NumberOfAxes = 8;
        public static int NumberOfSpindles = 2;
        public static int NumberPlcMemSize = 4096;
        public static int NumberOfSubWorkOffset = 1;

        /// <summary>Set once the RT has been initialised.</summary>
        public static bool RT_OK;

        /// <summary>The program's arguments, joined by spaces.</summary>
        public static string HMIProgArguments = "";

        public static string PathNameConfig = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "NCT200");
        /// <summary>The log files' folder, with the separator at its end (file names are appended).</summary>
        public static string PathLogs = Path.Combine(PathNameConfig, "Logs") + Path.DirectorySeparatorChar;
        public static string PathHelpHTM = Path.Combine(PathNameConfig, "Help");

        /// <summary>The HMI's settings live under RkeyMain\RegistryPathName.</summary>
        public static RegistryKey RkeyMain = Registry.CurrentUser;
        public static string RegistryPathName = @"Software\VELRETOR200";
        public static string RegistryShellName = @"Software\VELRETOR200\Init";

        /// <summary>The languages the HMI has texts for, and their names.</summary>
        public static string[] LanguageStrings = { "en-US", "de-DE" };
        public static string[] LanguageStringsName = { "English", "Deutsch" };
        public static string LanguageHelp = "en-US";

        /// <summary>0 is the operator; higher levels may do more.</summary>
        public static int SecurityLevel = 0;
        /// <summary>The controller's serial number: year, type and number.</summary>
        public static string TextSerial = "0 0 0";
        public static bool GetPlatformCE = false;
        public static bool NewEcatNVRAM = true;
        public static bool EnableMOPlogs = false;
        public static bool EnabledMOPSendClick = true;
        public static FormClassEnum EditorFormClass = FormClassEnum.EDITOR;
        public static NumberFormatInfo DirNumberFormat = CultureInfo.InvariantCulture.NumberFormat;

        /// <summary>The number of HMI windows open.</summary>
        public static int CountOfOpenWindows
        {
            get
            {
                int count = 0;
                foreach (Form form in Application.OpenForms)
                    if (form is VELRETORFormBase)
                        count++;
                return count;
            }
        }

        /// <summary>Whether GetMemoryData can be read.</summary>
        public static bool GetMemoryDataStatus
        {
            get { return File.Exists("/proc/meminfo"); }
        }

        /// <summary>Total and available physical memory, from /proc/meminfo.</summary>
        public static MemoryData GetMemoryData
        {
            get
            {
                MemoryData data = new MemoryData();
                if (!GetMemoryDataStatus)
                    return data;
                foreach (string line in File.ReadAllLines("/proc/meminfo"))
                {
                    string[] parts = line.Split(new char[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts[0] == "MemTotal")
                        data.dwTotalPhys = ulong.Parse(parts[1]) * 1024;
                    else if (parts[0] == "MemAvailable")
                        data.dwAvailPhys = ulong.Parse(parts[1]) * 1024;
                }
                return data;
            }
        }

        /// <summary>Creates the folder when it does not exist yet.</summary>
        public static void DirCreate(string path)
        {
            Directory.CreateDirectory(path);
        }

        /// <summary>The text logged for an exception, with the inner exception's message.</summary>
        public static string GetMemoryException(Exception exc)
        {
            string text = exc.Message;
            if (exc.InnerException != null)
                text += " - " + exc.InnerException.Message;
            return text;
        }
    }
}
