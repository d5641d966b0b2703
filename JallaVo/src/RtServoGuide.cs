/*
 * Routes servo guide start, stop, next-position and difference queries either over the network to
 * NCTrtRemote or to the local NCTrtDLL, choosing by NCTlib.Config.HMIClientMode on each call;
 * arguments and results pass through unchanged.
 */
using System;
using JallaVo.ZalvaRen;

namespace JallaVo
{
  public class RtServoGuide
  {

    /// <summary>
    /// A 5000-slot buffer created with each instance; the static methods here neither read nor fill
    /// it.
    /// </summary>
    public ServoPos[] servoPos = new ServoPos[5000];

    //--------------------------------------------------------------
    public static void ServoGStart()
    {
      // The flag is read on every call, so a change of mode applies from the next call on.
      if (NCTlib.Config.HMIClientMode)
      {
        // Network Call
        NCTrtRemote.ServoGStart();
      }
      else
      {
        NCTrtDLL.ServoGStart();
      }
    }
    //--------------------------------------------------------------
    public static void ServoGStop()
    {
      if (NCTlib.Config.HMIClientMode)
      {
        // Network Call
        NCTrtRemote.ServoGStop();
      }
      else
      {
        NCTrtDLL.ServoGStop();
      }
    }

    //--------------------------------------------------------------
    public static Byte ServoGGetNextPos(ref ServoPos servPos)
    {
      if (NCTlib.Config.HMIClientMode)
      {
        // Network Call
        return NCTrtRemote.ServoGGetNextPos(ref servPos);
      }
      else
      {
        return NCTrtDLL.ServoGGetNextPos(ref servPos);
      }
    }

    //--------------------------------------------------------------
    /// <summary>
    /// angezeigte ungenauigkeit der SWW in UPM
    /// </summary>
    public static Int32 ServoAskDiff()
    {
      if (NCTlib.Config.HMIClientMode)
      {
        // Network Call
        return NCTrtRemote.ServoAskDiff();
      }
      else
      {
        return NCTrtDLL.ServoAskDiff();
      }
    }
  }
}
