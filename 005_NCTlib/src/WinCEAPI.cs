using System.Diagnostics;

namespace NCTlib
{
    /// <summary>
    /// The system calls the HMI uses, done in managed code so that they work on every platform.
    /// </summary>
    public static class WinCEAPI
    {
        public static bool QueryPerformanceFrequency(ref long frequency)
        {
            frequency = Stopwatch.Frequency;
            return true;
        }

        public static bool QueryPerformanceCounter(ref long count)
        {
            count = Stopwatch.GetTimestamp();
            return true;
        }
    }
}
