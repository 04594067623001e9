using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static ZaldaTor.Tests.UI;

namespace ZaldaTor.Tests
{
    /// <summary>
    /// The per-computer tools of Manage Computers on the stand-in computers (a copy of stubs/network
    /// named by ZALDATOR_NETWORK): each through its page or reader, the service and end-process
    /// actions, and the page's answer for a computer it cannot reach. Forms left open by earlier
    /// tests are closed first.
    /// </summary>
    [Collection("Stand-in network")]
    public class ComputerToolsTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own copy of the network
        /// in a fresh temp folder, deleted again in Dispose. The shared collection keeps these
        /// tests from running at once, as they all set the same process-wide ZALDATOR_NETWORK.
        /// </summary>
        readonly string network = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public ComputerToolsTests()
        {
            // The copy is made before the variable is set, so nothing reads the folder
            // half-filled.
            Repo.CopyNetwork(network);
            Environment.SetEnvironmentVariable("ZALDATOR_NETWORK", network);
            // Only forms of this thread are closed; closing one owned by another thread from here
            // would be a cross-thread call.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                form.Close();
        }

        public void Dispose()
        {
            // Cleared before the folder goes, so nothing after this test reads a deleted network.
            Environment.SetEnvironmentVariable("ZALDATOR_NETWORK", null);
            Directory.Delete(network, true);
        }

        static void Connect(string computer)
        {
            // WMI readers and pages made after this work on the named computer, as the switch from
            // DESKTOP-01 to SERVER-01 in the logged-on test shows.
            new computerDetails().assignComputerDetails("CORP", "domain", "corp.local", "administrator", "Passw0rd!", computer, 1);
        }

        // A user's click on a grid cell: the grid raises CellClick to its handlers.
        static void ClickCell(DataGridView grid, string column, string keyColumn, string key)
        {
            int row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[keyColumn].Value == key).Index;
            // OnCellClick is protected, so reflection calls it; the handlers run as for a click
            // without any mouse input.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
        }

        // Runs a click that opens modal dialogs: ServicesAction is answered with the link named, a
        // confirmation with Yes, any other dialog closed. Returns the texts each dialog showed.
        static List<string> Answering(Action click, string servicesLink = null)
        {
            List<string> said = new List<string>();
            // A Windows Forms timer ticks on this thread's message loop, and a modal dialog's loop
            // pumps it too. So ticks go on while click() waits in ShowDialog; without them the
            // call would never return. Disposing the timer after the click stops the ticks.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The list is copied because closing a dialog changes OpenForms during the
                    // loop.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        // Empty labels are dropped and the rest joined with "|", so each dialog
                        // gives one string.
                        said.Add(string.Join("|", All(dialog).OfType<Label>().Select(l => l.Text).Where(t => t != "")));
                        if (dialog is ServicesAction)
                            Call(dialog, "service_ActionClick", Field<LinkLabel>(dialog, servicesLink), EventArgs.Empty);
                        else if (dialog is UserConfirmation)
                            Call(dialog, "yesButton_Click", null, EventArgs.Empty);
                        else
                            dialog.Close();
                    }
                };
                timer.Start();
                click();
            }
            return said;
        }

        static string Value(DataTable propertyValue, string property)
        {
            // Single throws if the property is missing or listed twice, which fails the test.
            return (string)propertyValue.Rows.Cast<DataRow>().Single(r => (string)r["PROPERTY"] == property)["VALUE"];
        }

        // Device Information on DESKTOP-01: it opens on Summary; tab names another tab to pick.
        static DeviceInforamationTool DeviceInformation(string tab)
        {
            Connect("DESKTOP-01");
            DeviceInforamationTool tool = Shown(new DeviceInforamationTool());
            // The summary view gets a parent only once it is loaded.
            Until(() => Field<deviceInfoSummary>(tool, "summaryView")?.Parent != null);
            if (tab != null)
                Call(tool, "toolButton_Click", Field<Panel>(tool, tab), EventArgs.Empty);
            return tool;
        }

        // The System view's grid once a table other than the one given is shown.
        static DataGridView Grid(deviceInfoSystem system, DataGridView shown = null)
        {
            DataGridView grid = null;
            // The old grid stays in the panel until its replacement is built, so the wait also
            // needs a grid other than the one given.
            Until(() => (grid = Field<Panel>(system, "datagridPanel").Controls.OfType<CustomDataGridView>().FirstOrDefault()) != null && grid != shown);
            return grid;
        }

        static string[] Column(DataGridView grid, string column)
        {
            // A null cell throws here, so every cell of the column must have a value.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        [Fact]
        public void SummaryShowsTheComputerSystemAndOperatingSystem()
        {
            DeviceInforamationTool tool = DeviceInformation(null);
            deviceInfoSummary summary = Field<deviceInfoSummary>(tool, "summaryView");
            DataTable computer = Field<DataTable>(summary, "csInfoTable"), system = Field<DataTable>(summary, "osInfoTable");

            Assert.Equal("DESKTOP-01", Value(computer, "System Name"));
            Assert.Equal("8093.74609375 MB", Value(computer, "Total Physical Memory"));
            Assert.Equal("Member Workstation", Value(computer, "Domain Role"));
            Assert.Equal("1hrs 0mins ahead of UTC", Value(computer, "Current Time Zone"));
            Assert.Equal("10.0.19045", Value(system, "Version"));
            Assert.Equal("4023.76171875 MB", Value(system, "Free Physical memory"));
            DataGridView grid = Field<RemoteToolsDetailsDataView>(summary, "osInfoTableDataGridView").remoteDetails;
            // At least 2 and at most the grid's width: the columns are sized and do not run past
            // the grid.
            Assert.InRange(grid.Columns.Cast<DataGridViewColumn>().Sum(c => c.Width), 2, grid.Width);
            // The view's menus belong to the UI thread, which handles their clicks.
            Assert.False(Field<ContextMenuStrip>(summary, "exportContextMenu").InvokeRequired);
        }

        [Fact]
        public void SystemShowsEachTableAndItsColumnChooserAndSearch()
        {
            DeviceInforamationTool tool = DeviceInformation("systemPanel");
            deviceInfoSystem system = null;
            Until(() => (system = Field<deviceInfoSystem>(tool, "systemView")) != null);
            DataGridView grid = Grid(system);
            Assert.Equal(new[] { "Spooler", "wuauserv", "W32Time", "WinRM", "RemoteRegistry" }, Column(grid, "Service Name"));
            Assert.False(Field<ContextMenuStrip>(system, "searchByColumnMenu").InvokeRequired);

            ContextMenuStrip chooser = Field<ContextMenuStrip>(system, "columnChooser");
            ((CheckBox)((ToolStripControlHost)chooser.Items[2]).Control).Checked = false;
            Call(system, "columnChooser_SaveClick", null, EventArgs.Empty);
            Assert.False(grid.Columns["Display Name"].Visible);
            Assert.True(grid.Columns["State"].Visible);

            ContextMenuStrip searchBy = Field<ContextMenuStrip>(system, "searchByColumnMenu");
            Call(system, "searchByColumnMenu_ItemClicked", searchBy, new ToolStripItemClickedEventArgs(searchBy.Items.Cast<ToolStripItem>().Single(i => i.Text == "State")));
            Field<TextBox>(system, "SearchTextBox").Text = "Stopped";
            // The search applies as the text is set; no button is clicked.
            Assert.Equal(new[] { "wuauserv", "RemoteRegistry" }, Column(grid, "Service Name"));

            TreeView tree = Field<TreeView>(system, "deviceInfoSystemTreeView");
            // Each table: its row count and first cell.
            foreach (string[] table in new[] { new[] { "Users", "5 Administrator" }, new[] { "Groups", "7 Administrators" }, new[] { "Shares", "4 ADMIN$" },
                new[] { "Environment", "4 ComSpec" }, new[] { "Updates", "2 Security Update" }, new[] { "Startup Items", "2 OneDrive" } })
            {
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == table[0]);
                grid = Grid(system, grid);
                // Both sides begin with the table name, so a failure shows which table was wrong.
                Assert.Equal(table[0] + " " + table[1], table[0] + " " + grid.Rows.Count + " " + grid.Rows[0].Cells[0].Value);
            }
        }

        [Fact]
        public void HardwareShowsTheProcessorBiosAndDisks()
        {
            deviceInfoHardware hardware = null;
            // No message box pops up on the way.
            Assert.Empty(Answering(() =>
            {
                DeviceInforamationTool tool = DeviceInformation("hardwarePanel");
                Until(() => (hardware = Field<deviceInfoHardware>(tool, "hardwareview")) != null && All(hardware).OfType<DataGridView>().Count() == 3);
            }));
            // In order: processor, BIOS, disks.
            DataTable[] tables = All(hardware).OfType<DataGridView>().Select(g => (DataTable)g.DataSource).ToArray();

            Assert.Equal("Intel(R) Core(TM) i5-10500 CPU @ 3.10GHz", Value(tables[0], "Name"));
            // The BIOS reports no install date, as Windows usually does.
            Assert.Equal(new object[] { "1.14.0", "7H2K9Q3", "Dell Inc.", DBNull.Value }, tables[1].Rows.Cast<DataRow>().Single().ItemArray);
            Assert.Equal(new object[] { "C:", 236.89, 110.27 }, new[] { "Drive", "Size", "FreeSpace" }.Select(c => tables[2].Rows[0][c]));
        }

        [Fact]
        public void ServiceActionsChangeTheServicesAndTheRefreshedGridShowsThem()
        {
            Connect("DESKTOP-01");
            deviceInfoSystem system = Shown(new deviceInfoSystem());
            DataGridView grid = Grid(system);
            // Each call reads the service again through WMI, not from the grid, so the waits below
            // see the description file as it is now.
            Func<string, string, string> service = (name, column) => new deviceInfoSystemWMI().ServicesInfo().Rows.Cast<DataRow>().Single(r => (string)r["Service Name"] == name)[column].ToString();
            string file = Path.Combine(network, "DESKTOP-01.txt");

            Answering(() => ClickCell(grid, "Action", "Service Name", "wuauserv"), "startService");
            Until(() => service("wuauserv", "State") == "Running");
            Answering(() => ClickCell(grid, "Action", "Service Name", "Spooler"), "stopService");
            Until(() => service("Spooler", "State") == "Stopped");
            Answering(() => ClickCell(grid, "Action", "Service Name", "RemoteRegistry"), "manualStart");
            Until(() => service("RemoteRegistry", "Start Mode") == "Manual");
            // A restart stops the running service and starts it again: the file is written and the
            // service ends running.
            File.SetLastWriteTimeUtc(file, new DateTime(2000, 1, 1));
            Answering(() => ClickCell(grid, "Action", "Service Name", "W32Time"), "restartService");
            Until(() => File.GetLastWriteTimeUtc(file).Year > 2000 && service("W32Time", "State") == "Running");

            Call(system, "refreshTheView_Click", null, EventArgs.Empty);
            grid = Grid(system, grid);
            // Rows in the order Spooler, wuauserv, W32Time, WinRM, RemoteRegistry.
            Assert.Equal(new[] { "Stopped", "Running", "Running", "Running", "Stopped" }, Column(grid, "State"));
            Assert.Equal(new[] { "Auto", "Manual", "Manual", "Auto", "Manual" }, Column(grid, "Start Mode"));
        }

        [Fact]
        public void LocalUsersAndGroupsShowsTheCardsMembersAndDescriptions()
        {
            Connect("DESKTOP-01");
            LocalUsersAndGroups page = Shown(new LocalUsersAndGroups());
            List<localuserDesignUnique> users = All(page).OfType<localuserDesignUnique>().ToList();
            Assert.Equal(new[] { "Administrator", "Guest", "DefaultAccount", "helpdesk" }, users.Select(u => u.userName));
            // Single: the click opens exactly one dialog.
            string described = Answering(() => Call(users[3], "description_Click", null, EventArgs.Empty)).Single();
            Assert.Contains("Help Desk", described);
            Assert.Contains("Local support account", described);

            Call(page, "toolButton_Click", Field<Panel>(page, "groupsPanel"), EventArgs.Empty);
            List<localGroupDesignUnique> groups = All(page).OfType<localGroupDesignUnique>().ToList();
            // Each card as its group name and member count.
            Assert.Equal(new[] { "Administrators 1", "Users 1", "Guests 1", "Remote Desktop Users 1" }, groups.Select(g => g.groupName + " " + g.usersCount));
            Assert.Contains("jdoe", Answering(() => Call(groups[3], "userDetails_Click", null, EventArgs.Empty)).Single());
            Assert.Contains("Guests have the same access", Answering(() => Call(groups[2], "descriptionPanel_Click", null, EventArgs.Empty)).Single());
        }

        [Fact]
        public void LoggedOnUsersListsTheInteractiveUserOrTheDesktopsOwner()
        {
            Connect("DESKTOP-01");
            // The second column, the logon time, is left out of the check.
            Assert.Equal(new object[] { "jdoe", "CORP" }, new currentlyLoggedOnUserWMI().remoteLoggedOnUser().Rows.Cast<DataRow>().Single().ItemArray.Where((v, i) => i != 1));
            // No interactive logon session: the owner of explorer.exe, with no logon time.
            Connect("SERVER-01");
            Assert.Equal(new object[] { "Administrator", "--", "CORP" }, new currentlyLoggedOnUserWMI().remoteLoggedOnUser().Rows.Cast<DataRow>().Single().ItemArray);
        }

        [Fact]
        public void LaptopBatteryShowsTheLaptopsBatteryAndNothingForADesktop()
        {
            Connect("LAPTOP-01");
            DataTable battery = new LaptopBatteryPowerMonitorWMI().remoteBatteryMonitor();
            Assert.Equal("87", Value(battery, "Remaining Power"));
            Assert.Equal("11-v", Value(battery, "Design Voltage"));
            Assert.Equal("NA", Value(battery, "Estimated Run Time"));
            Connect("DESKTOP-01");
            Assert.Equal(0, new LaptopBatteryPowerMonitorWMI().remoteBatteryMonitor().Rows.Count);
        }

        // The Manage Computers page on a temp store with CORP and its four computers, the given
        // tool chosen (nothing to capture: StoreDomain runs its body in another AppDomain).
        static toolsAndView ManageComputers(string tool)
        {
            DataBase db = new DataBase();
            int corp = RandomNumberGeneration.RandomCards();
            new SQLiteImplementaion().Insert("ManagedDomains", new Dictionary<string, object>
            {
                { "DOMAIN_ID", corp }, { "DOMAIN_NAME", "CORP" }, { "DOMAIN_TYPE", 1 },
                { "DOMAIN_CONTROLLER", "corp.local" }, { "USER_NAME", "administrator" }, { "PASSWORD", "Passw0rd!" }
            });
            foreach (string name in new[] { "DESKTOP-01", "DESKTOP-02", "LAPTOP-01", "SERVER-01" })
            {
                // Each computer gets a resource, a managed-computer row and a link to CORP's id.
                int id = db.insertIntoResourceTable(name, "CORP", 3, 1, 1);
                db.insertIntoManagedComputerTable(id, name, 1, "Success");
                db.insertIntoDomainToComputerTable(corp, id);
            }
            toolsAndView page = Shown(new toolsAndView());
            // Clicking a tool's panel picks that tool for the computer selected next.
            Call(page, "toolButton_Click", Field<Panel>(page, tool), EventArgs.Empty);
            return page;
        }

        // Selects the computer (null: clicks the chosen tool again) and waits until the page has
        // shown the tool or its error.
        static Panel Load(toolsAndView page, string computer)
        {
            TreeView tree = Field<TreeView>(page, "domainTreeView");
            if (computer == null)
                Call(page, "toolButton_Click", Field<Panel>(page, "lastClickPanel"), EventArgs.Empty);
            else
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == computer);
            Panel view = Field<Panel>(page, "toolViewPanel");
            PictureBox wait = Field<PictureBox>(page, "waitGif");
            // The wait image leaves the view panel once the tool or its error is shown.
            Until(() => !view.Controls.Contains(wait));
            return view;
        }

        [Fact]
        public void HardDiskSpaceShowsABarForEachDriveWithASize()
        {
            using (StoreDomain store = new StoreDomain())
            {
                // The lambda builds all it uses inside, as it runs in the store's other AppDomain.
                store.Run(() =>
                {
                    Panel view = Load(ManageComputers("hardDiskSpace"), "DESKTOP-01");
                    ProgressBar drive = All(view).OfType<ProgressBar>().Single();
                    Assert.Equal(new[] { "C:", "110.27 GB free of 236.89 GB" }, new[] { drive.driveletter, drive.driveSpace });
                    // Used 126.62 of 236.89 GB is 53.45%, shown as 53.
                    Assert.Equal(53, drive.pbComplete);
                });
            }
        }

        [Fact]
        public void TaskManagerEndsTheConfirmedProcessAndItIsGoneOnReload()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    toolsAndView page = ManageComputers("taskManager");
                    DataGridView grid = All(Load(page, "DESKTOP-01")).OfType<DataGridView>().Single();
                    Assert.Contains("explorer.exe jdoe", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Process Name"].Value + " " + r.Cells["User Name"].Value));

                    Assert.Contains("Do you want to end the process \"notepad.exe\" ?", Answering(() => ClickCell(grid, "Action", "Process Name", "notepad.exe")).Single());
                    // The timer form reports whether ending the process succeeded.
                    Assert.True(Application.OpenForms.OfType<timerInfo>().Single().success);

                    // A reload reads the processes again, so the ended one must be gone from the
                    // computer, not just from the grid.
                    grid = All(Load(page, null)).OfType<DataGridView>().Single();
                    Assert.Equal(7, grid.Rows.Count);
                    Assert.DoesNotContain("notepad.exe", Column(grid, "Process Name"));
                });
            }
        }

        [Fact]
        public void ASleepingComputerShowsTheConnectionError()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    toolsAndView page = ManageComputers("deviceInformation");
                    // DESKTOP-02 cannot be reached, so the page shows this error text in place of
                    // the tool.
                    Assert.Equal("The RPC server is unavailable. ", Load(page, "DESKTOP-02").Controls.OfType<Label>().Single().Text);
                });
            }
        }
    }
}
