using System;
using JallaVo;
using NCTlib;
using RtServerStub;
using Xunit;

namespace NCT200.Tests
{
    /// <summary>Every test class shares one RT: the client takes its port only once per process.</summary>
    [CollectionDefinition("RT")]
    public class RtCollection : ICollectionFixture<RtServerFixture>
    {
    }

    /// <summary>
    /// Starts the RT stand-in on a free loopback port and does the host's part: client mode, the
    /// port, channel 0, axis 0 and spindle 0 in use, then connects.
    /// </summary>
    public sealed class RtServerFixture : IDisposable
    {
        public readonly RtServer Server = new RtServer(0);

        public RtServerFixture()
        {
            Server.Start();
            Config.HMIClientMode = true;
            Config.RtServerPort = Server.Port;
            RtInterface.ArrayChannelsUsed[0] = true;
            RtInterface.ArrayAxisUsed[0] = true;
            RtInterface.ArraySpindlesUsed[0] = true;
            NCTrtClient.Client.Init_Tcp();
        }

        /// <summary>How many calls reached the RT while the action ran.</summary>
        public int Calls(Action action)
        {
            int before = Server.Calls;
            action();
            return Server.Calls - before;
        }

        public void Dispose()
        {
            NCTrtClient.CloseAll();
            Server.Stop();
        }
    }
}
