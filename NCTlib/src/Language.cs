using System.Globalization;
using System.Threading;
using Microsoft.Win32;

namespace NCTlib
{
    /// <summary>The language of the HMI's texts.</summary>
    public static class Language
    {
        public static CultureInfo Culture = CultureInfo.CurrentUICulture;

        /// <summary>How dates and times are shown in lists.</summary>
        public static string GetDateTimeFormat
        {
            get { return Culture.DateTimeFormat.ShortDatePattern + " " + Culture.DateTimeFormat.LongTimePattern; }
        }

        /// <summary>
        /// Takes the language the settings dialog stored (value "Language" under
        /// Config.RkeyMain\registryPath); without one the current culture stays.
        /// </summary>
        public static void SetProgramLanguage(string pathConfig, string registryPath)
        {
            try
            {
                using (RegistryKey key = Config.RkeyMain.OpenSubKey(registryPath))
                {
                    string name = key == null ? null : key.GetValue("Language") as string;
                    if (!string.IsNullOrEmpty(name))
                        Culture = new CultureInfo(name);
                }
            }
            catch (CultureNotFoundException)
            {
            }
            Thread.CurrentThread.CurrentUICulture = Culture;
        }
    }
}
