using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace ZaldaTor.Tests
{
    /// <summary>
    /// ZaldaTor reaching the stand-in computers through the WMI stand-in (stubs/Wmi), on a copy of
    /// stubs/network named by ZALDATOR_NETWORK. Tests that use the stand-in network share this
    /// collection, since the variable and computerDetails are process-wide.
    /// </summary>
    [Collection("Stand-in network")]
    public class WmiTests : IDisposable
    {
        readonly string network = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public WmiTests()
        {
            Repo.CopyNetwork(network);
            Environment.SetEnvironmentVariable("ZALDATOR_NETWORK", network);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ZALDATOR_NETWORK", null);
            Directory.Delete(network, true);
        }

        [Theory]
        [InlineData("CORP", "DESKTOP-01")]
        [InlineData("corp.local", "LAPTOP-01")]
        [InlineData("CORP", "server-01")]
        public void ConnectReachesAComputerWithItsCredentials(string domain, string computer)
        {
            var scope = new ConnectionHandler(domain, "administrator", "Passw0rd!", computer).Connect();

            Assert.NotNull(scope);
            Assert.True(scope.IsConnected);
        }

        [Theory]
        [InlineData("DESKTOP-01", "wrong", "Access is denied. ")]
        [InlineData("DESKTOP-02", "Passw0rd!", "The RPC server is unavailable. ")]
        [InlineData("NO-SUCH-PC", "Passw0rd!", "The RPC server is unavailable. ")]
        public void ConnectFailsLikeWindows(string computer, string password, string error)
        {
            PersistentUIObjects.errorToshow = null;

            Assert.Null(new ConnectionHandler("CORP", "administrator", password, computer).Connect());
            Assert.Equal(error, PersistentUIObjects.errorToshow);
        }

        [Fact]
        public void TaskManagerListsTheComputersProcessesWithTheirOwners()
        {
            new computerDetails().assignComputerDetails("CORP", "Domain", "dc", "administrator", "Passw0rd!", "DESKTOP-01", 1);

            DataTable processes = new RemoteTaskManagerWMI().remoteProcess();

            DataRow explorer = processes.Rows.Cast<DataRow>().Single(r => (string)r["Process Name"] == "explorer.exe");
            Assert.Equal("4412", explorer["Process Id"]);
            Assert.Equal("jdoe", explorer["User Name"]);
            Assert.Equal("102400 KB", explorer["Memory Usage"]);
            Assert.Equal(8, processes.Rows.Count);
        }
    }
}
