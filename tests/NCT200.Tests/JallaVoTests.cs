using JallaVo;
using JallaVo.ZalvaRen;
using NCTlib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NCT200.Tests
{
    public class JallaVoTests
    {
        [Fact]
        public void ProgramChangeRefusedWhileThePlcLocksTheMode()
        {
            string error = "";
            RtInterface.NCAccessProtect.IntNumber = 1 << 8;
            try
            {
                Assert.False(RtInterface.SetProgramNameToRT(null, true, 0, "", ref error));
                Assert.Equal(CommonText.TextAccessPlc + "\r\n" + CommonText.TextAccessPlcRUNAUT, error);

                error = "";
                RtInterface.NCAccessProtect.IntNumber = 1 << 9;
                Assert.False(RtInterface.SetProgramNameToRT(null, false, 0, "", ref error));
                Assert.Equal(CommonText.TextAccessPlc + "\r\n" + CommonText.TextAccessPlcRUNMDI, error);
            }
            finally
            {
                RtInterface.NCAccessProtect.IntNumber = 0;
            }
        }

        [Fact]
        public void RemoteCallWithoutServerReturnsItsFallback()
        {
            Config.HMIClientMode = true;
            Assert.False(NCTrtClient.Connected);
            Assert.Equal(0, RtInterface.GetNcKbReady());
        }
    }
}
