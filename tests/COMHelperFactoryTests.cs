/*
 * Checks that, off Windows CE, the COM helper factory returns a COMHelperPC that keeps the given
 * path unchanged.
 */
using Xunit;

namespace CommunicationServer.Protocols.Tests
{
    public class COMHelperFactoryTests
    {
        [Fact]
        public void OffWindowsCEGivesCOMHelperPCForTheFile()
        {
            COMHelperPC helper = Assert.IsType<COMHelperPC>(COMHelperFactory.CreateComHelper("/data/device.db"));
            Assert.Equal("/data/device.db", helper.FileWithPath);
        }
    }
}
