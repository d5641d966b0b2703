/*
 * Holds no state or logic; only a parameterless constructor exists.
 */
using System.Linq;
using NCTlib;

namespace JallaVo
{
    public class EventsOfSpindle
    {
        #region WM_NCU - Messages from NCK Hal
        public EventsOfSpindle() { }

        #endregion
    }
}
