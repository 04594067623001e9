using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using static ZaldaTor.Tests.UI;

namespace ZaldaTor.Tests
{
    /// <summary>
    /// Wake on LAN against the stand-in LAN (stubs/lan, made by stubs/setup.sh): DESKTOP-02 at 10.77.0.2
    /// sleeps until its magic packet comes. The sleeper watches the network folder named in
    /// /tmp/zt-lan/network, so each test points it (and ZALDATOR_NETWORK) at a copy of DESKTOP-02.txt.
    /// The store's copy of ZaldaTor.exe.config points WakeOnLanBroadcast at the stand-in LAN's 10.77.0.255.
    /// </summary>
    [Collection("Stand-in network")]
    public class WakeOnLanTests : IDisposable
    {
        /// <summary>
        /// Every test rewrites this single file, which is why Dispose must restore it.
        /// </summary>
        const string Pointer = "/tmp/zt-lan/network";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own randomly named
        /// folder under the temp path.
        /// </summary>
        readonly string network = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Holds the folder the sleeper watched before this test; it is read at construction, and
        /// construction fails if the pointer file is missing.
        /// </summary>
        readonly string watched = File.ReadAllText(Pointer);
        /// <summary>
        /// Owns the folder whose config is edited below and runs each test body through Run; it is
        /// disposed before the temp folder is deleted.
        /// </summary>
        readonly StoreDomain store = new StoreDomain();

        public WakeOnLanTests()
        {
            string config = Path.Combine(store.Folder, "StoreEntry.exe.config");
            XDocument settings = XDocument.Load(config);
            // Single throws unless the config holds exactly one add element keyed
            // WakeOnLanBroadcast, so a duplicate or missing key fails every test here.
            settings.Descendants("add").Single(a => (string)a.Attribute("key") == "WakeOnLanBroadcast").SetAttributeValue("value", "10.77.0.255");
            // The file is saved before the check below reads the setting through
            // ConfigurationManager inside the store.
            settings.Save(config);
            // Nothing may go to 255.255.255.255 from here.
            store.Run(() => Assert.Equal("10.77.0.255", ConfigurationManager.AppSettings["WakeOnLanBroadcast"]));

            Directory.CreateDirectory(network);
            // DESKTOP-02.txt is in place before the pointer names the folder, so the sleeper never
            // watches a folder without it.
            File.Copy(Path.Combine(Repo.Root, "stubs", "network", "DESKTOP-02.txt"), Path.Combine(network, "DESKTOP-02.txt"));
            File.WriteAllText(Pointer, network);
            // State() and the code under test find the folder through this variable.
            Environment.SetEnvironmentVariable("ZALDATOR_NETWORK", network);
            // The sleeper reads the pointer every 0.2 s.
            Thread.Sleep(500);
        }

        public void Dispose()
        {
            // The pointer is restored before the folder is deleted, so the sleeper is moved back
            // before the folder it watched disappears.
            File.WriteAllText(Pointer, watched);
            Environment.SetEnvironmentVariable("ZALDATOR_NETWORK", null);
            store.Dispose();
            Directory.Delete(network, true);
        }

        /// <summary>
        /// Reads the first line starting with "State" and returns the text between its first and
        /// second '=', trimmed. For example, "State = awake" gives "awake". It throws if there is
        /// no such line or no '='.
        /// </summary>
        static string State()
        {
            string file = Path.Combine(Environment.GetEnvironmentVariable("ZALDATOR_NETWORK"), "DESKTOP-02.txt");
            return File.ReadAllLines(file).First(l => l.StartsWith("State")).Split('=')[1].Trim();
        }

        /// <summary>
        /// Adds a resource in corp.local with type 3 and takes the absolute value of the returned
        /// id. It then registers that id as a managed computer with status "Success" and returns
        /// the id for the other DataBase calls.
        /// </summary>
        static int Computer(DataBase db, string name)
        {
            int id = Math.Abs(db.insertIntoResourceTable(name, "corp.local", 3, 1, 1));
            db.insertIntoManagedComputerTable(id, name, 1, "Success");
            return id;
        }

        /// <summary>
        /// Creates one custom group resource named "Warehouse" and links each given id to it; with
        /// no members the group is empty, and an int[] can be passed straight in.
        /// </summary>
        static int Group(DataBase db, params int[] members)
        {
            int id = db.insertIntoResourceTable("Warehouse", "Custom_Group", 4, 1, 1);
            db.insertIntoCustomGroup(id, 1, "customGroup", 1);
            foreach (int member in members)
                db.insertIntoCustomGroupToMemberRel(id, member);
            return id;
        }

        // Clicks a cell of the grid as the mouse does: the cell becomes current (which commits an
        // open edit), then the view's CellClick or CellContentClick handler runs.
        static void ClickCell(Control view, DataGridView grid, string handler, string column, int row)
        {
            grid.CurrentCell = grid[column, row];
            // The handler is found by name among non-public instance methods and invoked directly
            // with a cell event built from the column's index.
            view.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
        }

        [Fact]
        public void TheWakeOnLanPageWakesTheSleepingComputerAndThenFindsItRunning()
        {
            // The first click must succeed, store the addresses and wake the host. The second
            // click, with the host now awake, must fail with "System is already running".
            store.Run(() =>
            {
                DataBase db = new DataBase();
                int desktop = Computer(db, "DESKTOP-02");
                WakeOnLan page = Shown(new WakeOnLan { computerResourceId = desktop });
                Field<TextBox>(page, "macAddress").Text = "00-15-5D-0A-00-02";
                Field<TextBox>(page, "ipAddess").Text = "10.77.0.2";

                Click(page, "wakeUpButton_Click");
                Assert.Equal("Success", Field<Label>(page, "status").Text);
                // Skip(2).Take(2) picks the third and fourth columns of the first extension row,
                // which hold the MAC and then the IP address.
                Assert.Equal("00-15-5D-0A-00-02 10.77.0.2", string.Join(" ", db.getResourceExtn(desktop).Rows[0].ItemArray.Skip(2).Take(2)));
                // Until polls the state file, because the host wakes some time after the packet is
                // sent.
                Until(() => State() == "awake");
                Assert.NotNull(new ConnectionHandler("CORP", "administrator", "Passw0rd!", "DESKTOP-02").Connect());

                Click(page, "wakeUpButton_Click");
                Assert.Equal("Failed", Field<Label>(page, "status").Text);
                Assert.Equal("System is already running", Field<Label>(page, "remarks").Text);
            });
        }

        [Fact]
        public void TheWakeOnLanPageRefusesMissingOrBadAddresses()
        {
            store.Run(() =>
            {
                DataBase db = new DataBase();
                int desktop = Computer(db, "DESKTOP-02");
                WakeOnLan page = Shown(new WakeOnLan { computerResourceId = desktop });
                // Three bad inputs are tried: an empty MAC address, a MAC address with five
                // groups, and an IP address with an octet of 256.
                foreach (string[] entry in new[] { new[] { "", "10.77.0.2" }, new[] { "00-15-5D-0A-00", "10.77.0.2" }, new[] { "00-15-5D-0A-00-02", "10.77.0.256" } })
                {
                    Field<TextBox>(page, "macAddress").Text = entry[0];
                    Field<TextBox>(page, "ipAddess").Text = entry[1];
                    Click(page, "wakeUpButton_Click");
                }

                // Each click leaves one ErrorAndAlerts form open, in click order. The missing
                // value gets its own message, and both malformed values share the other.
                Assert.Equal(new[] { "Please enter all The Details", "Please enter valid Details", "Please enter valid Details" },
                    Application.OpenForms.OfType<ErrorAndAlerts>().Select(a => a.contentMsg));
                // A result of " " means both address columns are empty, so none of the rejected
                // input was saved; Rows[0] still requires the row itself to exist.
                Assert.Equal(" ", string.Join(" ", db.getResourceExtn(desktop).Rows[0].ItemArray.Skip(2).Take(2)));
            });
        }

        [Fact]
        public void AGroupWakeWakesTheMembersWithAddressesAndFailsTheOthers()
        {
            store.Run(() =>
            {
                DataBase db = new DataBase();
                int desktop = Computer(db, "DESKTOP-02");
                int laptop = Computer(db, "LAPTOP-01");
                // Only the desktop gets addresses, so the laptop is expected to fail with "Invalid
                // MACAddress or IPAddress".
                db.insertIntoResourceExtn(desktop, 1, "10.77.0.2", "00-15-5D-0A-00-02", "");
                int group = Group(db, desktop, laptop);
                WakeOnLanMultiTargetUnique row = Shown(new WakeOnLanMultiTargetUnique { groupResourceId = group, groupNameVal = "Warehouse", computerCountVal = 2 });

                row.applyOperation();
                // The run is asynchronous, so the test waits for the status label to read
                // "Exeuted" before reading the task rows.
                Until(() => Field<Label>(row, "ExecutionStatus").Text == "Exeuted");
                // OrderBy makes the comparison independent of the order the table returns rows in.
                Assert.Equal(new[] { "DESKTOP-02 Success Magic packets sent successfully", "LAPTOP-01 Failed Invalid MACAddress or IPAddress" },
                    db.getTaskToResourceTable(group, 102).Rows.Cast<DataRow>().Select(r => r["Computer Name"] + " " + r["Status"] + " " + r["Remarks"]).OrderBy(s => s));
                Assert.Equal("-1", db.getTask(row.taskId).Rows[0][3].ToString());
                Until(() => State() == "awake");
            });
        }

        [Fact]
        public void AWakeOfTickedComputersUsesTheAddressesEditedInTheGrid()
        {
            store.Run(() =>
            {
                DataBase db = new DataBase();
                int desktop = Computer(db, "DESKTOP-02");
                int group = Group(db, desktop, Computer(db, "LAPTOP-01"));
                TaskGroupComputersWOLDGView view = Shown(new TaskGroupComputersWOLDGView { toolId = 102, groupId = group, groupName = "Warehouse" });
                DataGridView grid = null;
                // Each poll fetches the grid again and stops once the actionImg column exists,
                // which marks the grid as loaded.
                Until(() => (grid = Field<RemoteToolsDetailsDataView>(view, "remoteToolsDataGridView").remoteDetails).Columns.Contains("actionImg"));
                int row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Computer Name"].Value == "DESKTOP-02").Index;
                // Each edit clicks the cell to open its editor, types into the editing control,
                // and clicks the same cell again to commit the value, which is written to the
                // database as checked below.
                foreach (string[] edit in new[] { new[] { "ipCorrect", "10.77.0.2" }, new[] { "macCorrect", "00-15-5D-0A-00-02" } })
                {
                    ClickCell(view, grid, "remoteDetails_CellClick", edit[0], row);
                    grid.EditingControl.Text = edit[1];
                    ClickCell(view, grid, "remoteDetails_CellClick", edit[0], row);
                }
                Assert.Equal("00-15-5D-0A-00-02 10.77.0.2", string.Join(" ", db.getResourceExtn(desktop).Rows[0].ItemArray.Skip(2).Take(2)));

                // This content click, in the column whose name is the empty string, marks the
                // desktop's row for the run.
                ClickCell(view, grid, "remoteDetails_CellContentClick", "", row);
                // The click below opens UserConfirmation forms before it returns. This timer's
                // ticks run on the UI thread during the click and answer each open confirmation
                // with yes every 100 ms.
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };
                answer.Tick += (sender, e) =>
                {
                    foreach (UserConfirmation confirmation in Application.OpenForms.OfType<UserConfirmation>().ToList())
                        Click(confirmation, "yesButton_Click");
                };
                answer.Start();
                Click(view, "shutDownTool_Click");
                answer.Stop();
                Until(() => (string)grid["Status", row].Value == "Success");
                Until(() => State() == "awake");
                // The laptop was not marked, so its status and remarks stay empty and it reads
                // "LAPTOP-01  ".
                Assert.Equal(new[] { "DESKTOP-02 Success Magic packets sent successfully", "LAPTOP-01  " },
                    db.getTaskToResourceTable(group, 102).Rows.Cast<DataRow>().Select(r => r["Computer Name"] + " " + r["Status"] + " " + r["Remarks"]).OrderBy(s => s));
                // The group had no task: the run gets one, which the group's recent link names.
                Until(() => db.getRecentTaskGroupRel(group, 102).Rows.Count == 1);
                // The first column of the recent link holds the new task's id, whose fourth column
                // must read "1".
                Assert.Equal("1", db.getTask(Convert.ToInt32(db.getRecentTaskGroupRel(group, 102).Rows[0][0])).Rows[0][3].ToString());
            });
        }

        [Fact]
        public void ImportingTheSampleCsvSetsTheAddressesOfTheComputersItNames()
        {
            store.Run(() =>
            {
                DataBase db = new DataBase();
                // The domain id is random, and it links the three computers to CORP below.
                int corp = RandomNumberGeneration.RandomCards();
                new SQLiteImplementaion().Insert("ManagedDomains", new Dictionary<string, object>
                {
                    { "DOMAIN_ID", corp }, { "DOMAIN_NAME", "CORP" }, { "DOMAIN_TYPE", 1 },
                    { "DOMAIN_CONTROLLER", "127.0.0.1" }, { "USER_NAME", "administrator" }, { "PASSWORD", "Passw0rd!" }
                });
                int[] computers = { Computer(db, "DESKTOP-02"), Computer(db, "DESKTOP-01"), Computer(db, "LAPTOP-01") };
                foreach (int computer in computers)
                    db.insertIntoDomainToComputerTable(corp, computer);
                int group = Group(db, computers);
                // The sample that "Refer this" opens, and rows of the test's own: another domain's
                // computer of the same name is not this one.
                string csv = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "wake.csv");
                // DESKTOP-02's addresses come from the sample alone. DESKTOP-01's row names the
                // domain as lowercase "corp", and the expected result shows it is still applied to
                // CORP's computer. LAPTOP-01's row under other.example must be ignored.
                File.WriteAllText(csv, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WolSettings.csv"))
                    + "DESKTOP-01,corp,10.77.0.11,00-15-5D-0A-00-0B\r\nLAPTOP-01,other.example,10.77.0.12,00-15-5D-0A-00-0C\r\n");

                TaskGroupComputersWOLDGView view = Shown(new TaskGroupComputersWOLDGView { toolId = 102, groupId = group, groupName = "Warehouse" });
                Until(() => Field<RemoteToolsDetailsDataView>(view, "remoteToolsDataGridView").remoteDetails.Columns.Contains("actionImg"));
                importWakeOnLanSettings imported = null;
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };
                // On the first tick that finds an import form, the timer stops itself, sets the
                // chosen file on the form's label and clicks import.
                answer.Tick += (sender, e) =>
                {
                    foreach (importWakeOnLanSettings import in Application.OpenForms.OfType<importWakeOnLanSettings>().ToList())
                    {
                        answer.Stop();
                        imported = import;
                        Field<Label>(import, "choosedFile").Text = csv;
                        Click(import, "import_Click");
                    }
                };
                answer.Start();
                Click(view, "importWOL_Click");
                answer.Stop();
                // This throws if the import form never opened, and it fails if the import left the
                // form visible.
                Assert.False(imported.Visible);

                // The view reloads into one new grid.
                DataGridView grid = null;
                Until(() => (grid = Field<RemoteToolsDetailsDataView>(view, "remoteToolsDataGridView").remoteDetails).Columns.Contains("actionImg"));
                // The panel must hold only the new grid, so a reload that leaves the old grid
                // behind fails here.
                Assert.Equal(new[] { grid }, Field<Panel>(view, "taskGroupComputersPanel").Controls.OfType<DataGridView>());
                Assert.Equal(new[] { "DESKTOP-01 10.77.0.11 00-15-5D-0A-00-0B", "DESKTOP-02 10.77.0.2 00-15-5D-0A-00-02", "LAPTOP-01  " },
                    db.getTaskToResourceTable(group, 102).Rows.Cast<DataRow>().Select(r => r["Computer Name"] + " " + r["IP Address"] + " " + r["MAC Address"]).OrderBy(s => s));
            });
        }
    }
}
