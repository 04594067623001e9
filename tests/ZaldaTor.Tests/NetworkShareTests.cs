using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace ZaldaTor.Tests
{
    /// <summary>
    /// The Network Share Browser's lists (networkShareBrowserWMI) of a stand-in computer: the shares come
    /// from WMI after NetShareEnum, the sessions and open files from NetSessionEnum and NetFileEnum of
    /// the netapi32 stand-in (stubs/netapi32), which read a copy of stubs/network. The code asks only
    /// for the sessions and files of the user it logs on with: SERVER-01 has one of each for him.
    /// </summary>
    [Collection("Stand-in network")]
    public class NetworkShareTests : IDisposable
    {
        readonly string network = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public NetworkShareTests()
        {
            Repo.CopyNetwork(network);
            Environment.SetEnvironmentVariable("ZALDATOR_NETWORK", network);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ZALDATOR_NETWORK", null);
            Directory.Delete(network, true);
        }

        static void LogOn(string computer)
        {
            new computerDetails().assignComputerDetails("CORP", "domain", "dc", "Administrator", "Passw0rd!", computer, 1);
        }

        static string[] Row(DataTable table, int i)
        {
            return table.Rows[i].ItemArray.Select(v => v.ToString()).ToArray();
        }

        [Fact]
        public void SharedFoldersListTheSharesWithTheirTypes()
        {
            LogOn("SERVER-01");

            DataTable shares = new networkShareBrowserWMI().remoteSharedFolders();

            Assert.Equal(8, shares.Rows.Count);
            Assert.Equal(new[] { "ADMIN$", @"C:\Windows", "Remote Admin" }, Row(shares, 0));
            Assert.Equal(new[] { "IPC$", "", "IPC Admin" }, Row(shares, 3));
            Assert.Equal(new[] { "Data", @"D:\Data", "Disk Drive" }, Row(shares, 4));
            Assert.Equal(new[] { "HP-LaserJet-2F", "S(HP-LaserJet-2F),LocalsplOnly", "Print queue" }, Row(shares, 7));
            // NetShareEnum, whose answer the list does not use, walks the same shares.
            Assert.Equal(shares.Rows.Cast<DataRow>().Select(r => (string)r["Share Name"]),
                new GetNetShares().EnumNetShares(@"\\SERVER-01").Select(s => s.shi1_netname));
        }

        [Fact]
        public void ActiveSessionsListTheUsersSessionsWithClientAndTime()
        {
            LogOn("SERVER-01");

            DataTable sessions = new networkShareBrowserWMI().activeSessions();

            Assert.Equal(1, sessions.Rows.Count);
            Assert.Equal(new[] { "10.77.0.1", "Administrator", "--", "13m:40s" }, Row(sessions, 0));
        }

        [Fact]
        public void AccessedFilesListTheUsersOpenFilesWithPermissions()
        {
            LogOn("SERVER-01");

            DataTable files = new networkShareBrowserWMI().accessedFiles();

            Assert.Equal(1, files.Rows.Count);
            Assert.Equal(new[] { @"D:\Public\notes.txt", "Administrator", "3" }, Row(files, 0));
        }

        [Fact]
        public void AnUnreachableComputerGivesNoLists()
        {
            LogOn("DESKTOP-02");
            var browser = new networkShareBrowserWMI();

            Assert.Equal("ERROR=53", new GetNetShares().EnumNetShares("DESKTOP-02").Single().shi1_netname);
            Assert.Null(browser.remoteSharedFolders());
            Assert.Equal(0, browser.activeSessions().Rows.Count);
            Assert.Equal(0, browser.accessedFiles().Rows.Count);
        }
    }
}
