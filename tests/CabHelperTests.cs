/*
 * Checks that, off Windows CE, installing and then uninstalling leaves the given file in place.
 */
using System.IO;
using Xunit;

namespace CommunicationServer.Protocols.Tests
{
    public class CabHelperTests
    {
        [Fact]
        public void OffWindowsCEInstallAndUninstallLeaveTheFile()
        {
            string path = Path.GetTempFileName();
            try
            {
                CabHelper.Install(path);
                CabHelper.Uninstall(path, "Device Tools");
                Assert.True(File.Exists(path));
            }
            finally
            {
                // The finally block removes the temporary file even when an assertion fails.
                File.Delete(path);
            }
        }
    }
}
