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
    /// Manage Network's Shutdown / Restart (tool 100) and Gpo Update (tool 101) on the group "Office"
    /// of DESKTOP-01, DESKTOP-02 (asleep, so unreachable) and LAPTOP-01, on a copy of stubs/network:
    /// a run on the whole group from its row (the code after the row's confirmation) and a run on
    /// ticked computers from the per-computer view, in a store of the test's own (StoreDomain).
    /// </summary>
    [Collection("Stand-in network")]
    public class GroupTaskTests : IDisposable
    {
        readonly string network = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Created per test, so each test runs on an empty store.
        /// </summary>
        readonly StoreDomain store = new StoreDomain();

        public GroupTaskTests()
        {
            Repo.CopyNetwork(network);
            Environment.SetEnvironmentVariable("ZALDATOR_NETWORK", network);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ZALDATOR_NETWORK", null);
            // The store goes first; the network copy is removed after it.
            store.Dispose();
            Directory.Delete(network, true);
        }

        // The domain CORP with the stand-in computers' administrator, and the group Office.
        static int Office()
        {
            DataBase db = new DataBase();
            int domain = RandomNumberGeneration.RandomCards();
            new SQLiteImplementaion().Insert("ManagedDomains", new Dictionary<string, object>
            {
                { "DOMAIN_ID", domain }, { "DOMAIN_NAME", "CORP" }, { "DOMAIN_TYPE", 1 },
                { "DOMAIN_CONTROLLER", "dc.corp.local" }, { "USER_NAME", "administrator" }, { "PASSWORD", "Passw0rd!" }
            });
            // The store is fresh and has no Office yet, so the id comes back positive and is used
            // as is.
            int group = db.insertIntoResourceTable("Office", "Custom_Group", 4, 1, 1);
            db.insertIntoCustomGroup(group, 1, "customGroup", 1);
            foreach (string name in new[] { "DESKTOP-01", "DESKTOP-02", "LAPTOP-01" })
            {
                // Math.Abs gives the id whether the row is new or already there.
                int id = Math.Abs(db.insertIntoResourceTable(name, "CORP", 3, 1, 1));
                db.insertIntoManagedComputerTable(id, name, 1, "Success");
                db.insertIntoDomainToComputerTable(domain, id);
                db.insertIntoCustomGroupToMemberRel(group, id);
            }
            return group;
        }

        // The task's name and status, then each computer's result on it (remarks of failures).
        static string[] Task(int taskId)
        {
            DataBase db = new DataBase();
            DataRow task = db.getTask(taskId).Rows[0];
            DataTable results = new SQLiteImplementaion().selectWithCriteria("TaskToResources", new Dictionary<string, object> { { "TASK_ID", taskId } });
            // The first entry is the task's name and status; the results are sorted so the order
            // of the run doesn't matter, and a remark is added only when the status isn't 1.
            return new[] { task[1] + " " + task[3] }.Concat(results.Rows.Cast<DataRow>()
                .Select(r => db.getThisComputer(Convert.ToInt32(r["RESOURCE_ID"])).Rows[0][1] + " " + r["STATUS"] + (r["STATUS"].ToString() == "1" ? "" : " " + r["REMARKS"]))
                .OrderBy(s => s)).ToArray();
        }

        static string State(string computer)
        {
            string file = Path.Combine(Environment.GetEnvironmentVariable("ZALDATOR_NETWORK"), computer + ".txt");
            // The value after '=' on the first State line, e.g. "State = asleep" gives "asleep".
            return File.ReadAllLines(file).First(l => l.StartsWith("State")).Split('=')[1].Trim();
        }

        static void GroupRun(Control row, Action run, string taskName)
        {
            // The row is passed as a Control, so its public fields are read by reflection.
            int group = (int)row.GetType().GetField("groupResourceId").GetValue(row);
            run();
            // Only direct children are searched.
            Control status = row.Controls.Find("ExecutionStatus", false).Single();
            Control lastOperation = row.Controls.Find("lastOperation", false).Single();
            // The row shows "In Progress" until the last member is done, then the task's status and name.
            Until(() => status.Text == "Exeuted" && lastOperation.Text == taskName);

            int taskId = (int)row.GetType().GetField("taskId").GetValue(row);
            // DESKTOP-02 is asleep, so it fails with the RPC remark and the task's status is -1.
            Assert.Equal(new[] { taskName + " -1", "DESKTOP-01 1", "DESKTOP-02 -1 The RPC server is unavailable. ", "LAPTOP-01 1" }, Task(taskId));
            // The group's most recent task for the tool (101 for Gpo Update, 100 otherwise) has to
            // be this run's.
            Assert.Equal(taskId, Convert.ToInt32(new DataBase().getRecentTaskGroupRel(group, row is GpoUpdateMultiTargetUnique ? 101 : 100).Rows[0][0]));
        }

        [Fact]
        public void ShutdownOfAGroupPutsItsMembersToSleepAndRecordsTheRun()
        {
            store.Run(() =>
            {
                shutdownOrRestartMultiTargetUnique row = Shown(new shutdownOrRestartMultiTargetUnique { groupResourceId = Office(), groupNameVal = "Office" });
                GroupRun(row, () => row.applyOperation(0), "Shutdown");
                Assert.Equal("asleep", State("LAPTOP-01"));
            });
        }

        [Fact]
        public void GpoUpdateOfAGroupRecordsEachMembersResult()
        {
            store.Run(() =>
            {
                GpoUpdateMultiTargetUnique row = Shown(new GpoUpdateMultiTargetUnique { groupResourceId = Office(), groupNameVal = "Office" });
                // The Action dialog, painted, then answered Wait with its seconds.
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };
                // The timer ticks on the UI thread inside the dialog's modal loop, which is how
                // the dialog gets answered while the click is still running.
                answer.Tick += (sender, e) =>
                {
                    foreach (GpoUpdateMoreOptions options in Application.OpenForms.OfType<GpoUpdateMoreOptions>().ToList())
                    {
                        options.Refresh();
                        Field<TextBox>(options, "waitSecTextBox").Text = "30";
                        Call(options, "optionClick", Field<Label>(options, "option5"), EventArgs.Empty);
                    }
                };
                answer.Start();
                GroupRun(row, () => Call(row, "action_Click", null, EventArgs.Empty), "Wait GpoUpdate");
                // Stopped so it answers no later dialog.
                answer.Stop();
            });
        }

        // Ticks DESKTOP-01 and DESKTOP-02 in the view of a group without a task and clicks the first
        // button (Shutdown or Force), answering Yes to the confirmation.
        static void TickedRun(int toolId, string taskName)
        {
            int group = Office();
            TaskGroupComputersDGView view = Shown(new TaskGroupComputersDGView { toolId = toolId, groupId = group, groupName = "Office" });
            DataGridView grid = null;
            // The grid is assigned inside the wait; it is ready once it exists and has the Action
            // column.
            Until(() => (grid = All(view).OfType<DataGridView>().FirstOrDefault()) != null && grid.Columns.Contains("Action"));
            Func<string, DataGridViewRow> row = name => grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Computer Name"].Value == name);
            foreach (string name in new[] { "DESKTOP-01", "DESKTOP-02" })
                Call(view, "remoteDetails_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns[""].Index, row(name).Index));

            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += (sender, e) =>
            {
                foreach (UserConfirmation confirmation in Application.OpenForms.OfType<UserConfirmation>().ToList())
                    Call(confirmation, "yesButton_Click", null, EventArgs.Empty);
            };
            answer.Start();
            Call(view, "shutDownTool_Click", null, EventArgs.Empty);
            DataBase db = new DataBase();
            // The run is done once a task is recorded for the group and tool.
            Until(() => db.getRecentTaskGroupRel(group, toolId).Rows.Count > 0);
            answer.Stop();

            Assert.Equal(new[] { taskName + " -1", "DESKTOP-01 1", "DESKTOP-02 -1 The RPC server is unavailable. " },
                Task(Convert.ToInt32(db.getRecentTaskGroupRel(group, toolId).Rows[0][0])));
            // LAPTOP-01 wasn't ticked, so its status stays empty.
            Assert.Equal(new[] { "Success", "Failed", "" }, new[] { "DESKTOP-01", "DESKTOP-02", "LAPTOP-01" }.Select(n => row(n).Cells["Status"].Value.ToString()));
            Assert.Equal("The RPC server is unavailable. ", row("DESKTOP-02").Cells["Remarks"].Value);
        }

        [Fact]
        public void ShutdownOfTickedComputersRecordsTheirResultsOnOneTask()
        {
            store.Run(() =>
            {
                TickedRun(100, "Shutdown");
                Assert.Equal("asleep", State("DESKTOP-01"));
                // Not ticked, so not shut down.
                Assert.Equal("awake", State("LAPTOP-01"));
            });
        }

        [Fact]
        public void ForceGpoUpdateOfTickedComputersRecordsTheirResultsOnOneTask()
        {
            store.Run(() => TickedRun(101, "Force GpoUpdate"));
        }
    }
}
