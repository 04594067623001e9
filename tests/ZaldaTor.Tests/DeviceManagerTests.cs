using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static ZaldaTor.Tests.UI;

namespace ZaldaTor.Tests
{
    /// <summary>
    /// What the pages that start an agent on a computer share: a copy of stubs/network named by
    /// ZALDATOR_NETWORK and the admin-share links /NAME pointed at its computers
    /// (stubs/agents/links.sh). The logs the pages bring back into the current folder are removed
    /// after the test. Forms left open by earlier tests are closed first, so the alerts seen are the
    /// test's own.
    /// </summary>
    public abstract class StandInShares : IDisposable
    {
        /// <summary>
        /// A network copy of its own per test, under a random temp folder.
        /// </summary>
        protected readonly string network = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        protected StandInShares()
        {
            Repo.CopyNetwork(network);
            // The variable is process-wide, so Dispose clears it before the folder is deleted.
            Environment.SetEnvironmentVariable("ZALDATOR_NETWORK", network);
            // Both paths are quoted so spaces in them pass as one argument; the wait makes sure
            // the links exist before the test starts.
            using (Process links = Process.Start("bash", "\"" + Path.Combine(Repo.Root, "stubs", "agents", "links.sh") + "\" \"" + network + "\""))
                links.WaitForExit();
            // The list is copied because closing a form changes OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ZALDATOR_NETWORK", null);
            Directory.Delete(network, true);
            // Relative paths: the files land in the current folder.
            File.Delete("Log.txt");
            File.Delete("result.log");
        }
    }

    /// <summary>
    /// Device Manager (RemoteDeviceManager) on the stand-in computer DESKTOP-01: its devices by
    /// category, a device's properties, and a change made by the DevExe agent.
    /// </summary>
    [Collection("Stand-in network")]
    public class DeviceManagerTests : StandInShares
    {
        const string Graphics = "Intel(R) UHD Graphics 630";

        static RemoteDeviceManager Open()
        {
            // The page works on the computer set here, so it is set before the page is created.
            new computerDetails().assignComputerDetails("CORP", "domain", "127.0.0.1:3389", "administrator", "Passw0rd!", "DESKTOP-01", 1);
            return Shown(new RemoteDeviceManager());
        }

        static TreeView Tree(RemoteDeviceManager page)
        {
            return Field<TreeView>(page, "deviceManagerTreeView");
        }

        static void ClickDevice(RemoteDeviceManager page, string category, string device)
        {
            TreeNode node = Tree(page).Nodes.Cast<TreeNode>().Single(c => c.Text == category).Nodes.Cast<TreeNode>().Single(d => d.Text == device);
            // The handler gets the same arguments a left click on the node would give it.
            Call(page, "deviceManagertreeView_NodeMouseClick", Tree(page), new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
        }

        /// <summary>The properties grid: field name to value.</summary>
        static string Property(RemoteDeviceManager page, string name)
        {
            DataGridView grid = Field<RemoteToolsDetailsDataView>(page, "remoteDeviceManagerDataGridView").remoteDetails;
            // Cell 0 is the field name and cell 1 its value; Single throws on a missing or
            // repeated name.
            return grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == name).Cells[1].Value.ToString();
        }

        [Fact]
        public void ListsTheDevicesByCategoryAndShowsTheClickedOnesProperties()
        {
            RemoteDeviceManager page = Open();

            Assert.Equal(new[] { "Computer", "Disk Drives", "Display Adapter", "Keyboard", "Mice and other pointing devices", "Monitor", "Network Adapter", "Processor", "Sound, video and game controllers", "USB Controllers" },
                Tree(page).Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
            Assert.Equal("Total Number of Hardwares : 10", Field<Label>(page, "hardwareCountLabelName").Text);
            ClickDevice(page, "Sound, video and game controllers", "Realtek High Definition Audio");
            Assert.Equal("Error", Property(page, "Status"));
            Assert.Equal("22", Property(page, "ConfigManagerErrorCode"));
            Assert.Equal("Realtek", Property(page, "Manufacturer"));
        }

        [Fact]
        public void DisablesADeviceAndEnablesItAgain()
        {
            RemoteDeviceManager page = Open();
            ClickDevice(page, "Display Adapter", Graphics);

            page.Disable();

            // The last timerInfo is the newest alert; forms from earlier tests were closed in the
            // constructor.
            Assert.Equal("Successfully Disabled", Application.OpenForms.OfType<timerInfo>().Last().text);
            Assert.Equal(Graphics, Tree(page).SelectedNode.Text);
            Assert.Equal("Error", Property(page, "Status"));
            Assert.Equal("22", Property(page, "ConfigManagerErrorCode"));
            // The agent writes the change into the computer's file in the network copy.
            Assert.Contains("Status = Error", File.ReadAllText(Path.Combine(network, "DESKTOP-01.txt")));

            ClickDevice(page, "Display Adapter", Graphics);
            page.Enable();

            Assert.Equal("Successfully enabled", Application.OpenForms.OfType<timerInfo>().Last().text);
            Assert.Equal("OK", Property(page, "Status"));
            Assert.Equal("0", Property(page, "ConfigManagerErrorCode"));
        }

        [Fact]
        public void AComputerThatFellAsleepShowsNoDevices()
        {
            new computerDetails().assignComputerDetails("CORP", "domain", "127.0.0.1:3389", "administrator", "Passw0rd!", "DESKTOP-01", 1);
            string file = Path.Combine(network, "DESKTOP-01.txt");
            // The state is changed before the page opens, since opening is when the page reads the
            // computer.
            File.WriteAllText(file, File.ReadAllText(file).Replace("State = awake", "State = asleep"));

            RemoteDeviceManager page = Shown(new RemoteDeviceManager());

            Assert.Equal(new[] { "No data available" }, Tree(page).Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
            Assert.Equal("Error", Application.OpenForms.OfType<ErrorAndAlerts>().Last().contentMsg);
        }
    }
}
