using System.Globalization;

namespace NCTlib
{
    /// <summary>The language of the HMI's texts.</summary>
    public static class Language
    {
        public static CultureInfo Culture = CultureInfo.CurrentUICulture;
    }
}
