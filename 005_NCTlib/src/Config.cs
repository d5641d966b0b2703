using System;

namespace NCTlib
{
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
        public static bool RT_OK { get; set; }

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
