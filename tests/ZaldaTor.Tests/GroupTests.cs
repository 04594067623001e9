using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static ZaldaTor.Tests.UI;

namespace ZaldaTor.Tests
{
    /// <summary>
    /// Custom groups as a user runs them from Settings → Group Settings of the main window: a click
    /// is the handler its designer wires to it, a dialog the page opens is answered by a timer. The
    /// store is a temp one (StoreDomain of DataBaseTests) holding the domain CORP and its computers.
    /// </summary>
    public class GroupTests
    {
        static T Shown<T>() where T : Control
        {
            // Pending messages are handled first so the new page is in the panel; Single fails
            // when there is none or more than one.
            Application.DoEvents();
            return All(PersistentUIObjects.mainContentPanel).OfType<T>().Single();
        }

        // Runs a click that opens modal dialogs: a confirmation is answered Yes, a message closed.
        // Returns what the dialogs said.
        static List<string> Answering(Action click)
        {
            List<string> said = new List<string>();
            // The click blocks until its modal dialogs close, so a timer answers them; disposing
            // it stops it once the click returns.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Only modal forms that are showing; the list is copied because closing
                    // changes OpenForms.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        UserConfirmation confirmation = dialog as UserConfirmation;
                        if (confirmation != null)
                        {
                            said.Add(Field<Label>(confirmation, "questionLabel").Text);
                            Click(confirmation, "yesButton_Click");
                        }
                        else
                        {
                            // Any modal form other than UserConfirmation has to be a timerInfo or
                            // an ErrorAndAlerts, or the cast throws.
                            said.Add(dialog is timerInfo ? ((timerInfo)dialog).text : ((ErrorAndAlerts)dialog).contentMsg);
                            dialog.Close();
                        }
                    }
                };
                timer.Start();
                click();
            }
            return said;
        }

        // CORP with DESKTOP-01, DESKTOP-02, LAPTOP-01 and SERVER-01, and the group Lab, whose
        // members are given, with a task of each group tool (100, 101, 102).
        static int Store(params string[] labMembers)
        {
            DataBase db = new DataBase();
            int corp = RandomNumberGeneration.RandomCards();
            new SQLiteImplementaion().Insert("ManagedDomains", new Dictionary<string, object>
            {
                { "DOMAIN_ID", corp }, { "DOMAIN_NAME", "CORP" }, { "DOMAIN_TYPE", 1 },
                { "DOMAIN_CONTROLLER", "corp.local" }, { "USER_NAME", "administrator" }, { "PASSWORD", "Passw0rd!" }
            });
            // A fresh store has no Lab, so the id comes back positive.
            int lab = db.insertIntoResourceTable("Lab", "Custom_Group", 4, 1, 1);
            db.insertIntoCustomGroup(lab, 1, "customGroup", 1);
            foreach (string name in new[] { "DESKTOP-01", "DESKTOP-02", "LAPTOP-01", "SERVER-01" })
            {
                int id = Math.Abs(db.insertIntoResourceTable(name, "CORP", 3, 1, 1));
                db.insertIntoManagedComputerTable(id, name, 1, "Success");
                db.insertIntoDomainToComputerTable(corp, id);
                if (labMembers.Contains(name))
                {
                    db.insertIntoCustomGroupToMemberRel(lab, id);
                }
            }
            foreach (int tool in new[] { 100, 101, 102 })
            {
                // Each tool's task is linked to Lab and recorded as its recent one, so removing
                // Lab has tasks to remove.
                int task = db.insertIntoTask("Task " + tool, 1, "");
                db.insertIntoTaskToGroup(task, lab, 1, 1, 0, 0);
                db.insertIntoRecentTaskGroupRel(task, lab, tool);
            }
            return lab;
        }

        static int GroupId(string name)
        {
            // An existing group comes back negated and Math.Abs gives its id; a name with no row
            // is inserted, which gives a new id.
            return Math.Abs(new DataBase().insertIntoResourceTable(name, "Custom_Group", 4, 1, 1));
        }

        static string[] Members(string group)
        {
            // Sorted so the test doesn't depend on the store's order.
            return new DataBase().getcustomGroupMembersTable(GroupId(group)).Rows.Cast<DataRow>().Select(r => r["Computer Name"].ToString()).OrderBy(n => n).ToArray();
        }

        // The main window on Settings → Group Settings.
        static groupSettings GroupSettings()
        {
            // global:: because the class ZaldaTor shares its name with the namespace.
            global::ZaldaTor.ZaldaTor main = new global::ZaldaTor.ZaldaTor();
            main.Show();
            Click(main, "DomainSettings_Click", Field<Panel>(main, "settingsPanel"));
            DomainSettingsPage page = Shown<DomainSettingsPage>();
            Click(page, "menuButton_Click", Field<Panel>(page, "groupSettingsMenu"));
            return Shown<groupSettings>();
        }

        // The rows of the groups list: name and the count it shows.
        static string[] Listed()
        {
            Application.DoEvents();
            // The count shows two digits, e.g. Lab with one member is "Lab 01".
            return All(PersistentUIObjects.mainContentPanel).OfType<groupDesignEach>().Select(r => r.groupNameVal + " " + Field<LinkLabel>(r, "computerCount").Text).ToArray();
        }

        static groupDesignEach Row(string name)
        {
            Application.DoEvents();
            return All(PersistentUIObjects.mainContentPanel).OfType<groupDesignEach>().Single(r => r.groupNameVal == name);
        }

        // Picks CORP in the page's domain box and waits for its computers.
        static TreeView PickCorp(createGroup page)
        {
            MetroFramework.Controls.MetroComboBox domains = Field<MetroFramework.Controls.MetroComboBox>(page, "domainListComboBox");
            // These stores have CORP at index 1.
            domains.SelectedIndex = 1;
            TreeView tree = Field<TreeView>(page, "domainAndComputersTreeView");
            // Loading is done when the box is enabled again and the tree has one domain with its
            // four computers.
            Until(() => domains.Enabled && tree.Nodes.Count == 1 && tree.Nodes[0].Nodes.Count == 4);
            return tree;
        }

        static void Create(createGroup page, params string[] said)
        {
            // The dialogs' texts are compared in the order they came.
            Assert.Equal(said, Answering(() => Click(page, "createGroup_Click")));
        }

        [Fact]
        public void CreateGroupTakesComputersFromTheTreeAndTheListAndListsTheGroup()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    Store("DESKTOP-01");
                    Click(GroupSettings(), "createGroupButton_Click");
                    createGroup page = Shown<createGroup>();
                    TreeView tree = PickCorp(page);
                    // Nodes are looked up by their key, the computer's name.
                    tree.Nodes[0].Nodes["DESKTOP-02"].Checked = true;
                    tree.Nodes[0].Nodes["LAPTOP-01"].Checked = true;

                    Click(page, "tab2Click", Field<Label>(page, "ListTab"));
                    LinkLabel letterS = All(page).OfType<LinkLabel>().Single(l => l.Text == "S");
                    // The letter link filters the list to names starting with S.
                    Call(page, "alphabaticLink_LinkClicked", letterS, null);
                    ListBox list = Field<ListBox>(page, "domainAndComputersListView");
                    Assert.Equal(new object[] { "SERVER-01" }, list.Items.Cast<object>().ToArray());
                    // Selecting SERVER-01 in the list is enough for it to be added.
                    list.SelectedIndex = 0;

                    Field<TextBox>(page, "groupNameTextBox").Text = "Web";
                    Create(page, "Group \"Web\" created successfully");
                    Assert.Equal(new[] { "DESKTOP-02", "LAPTOP-01", "SERVER-01" }, Members("Web"));
                    Shown<groupSettings>();
                    // Default Group holds all four computers, so "Default Group 04".
                    Assert.Equal(new[] { "Default Group 04", "Lab 01", "Web 03" }, Listed().OrderBy(r => r).ToArray());
                });
            }
        }

        [Fact]
        public void CreateGroupRefusesAnEmptyNameNoComputersAndAnExistingName()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    Store("DESKTOP-01");
                    Click(GroupSettings(), "createGroupButton_Click");
                    createGroup page = Shown<createGroup>();
                    Create(page, "Please enter the group Name");
                    Field<TextBox>(page, "groupNameTextBox").Text = "Lab";
                    Create(page, "Please add computers to this group");
                    PickCorp(page).Nodes[0].Nodes["SERVER-01"].Checked = true;
                    Create(page, "Group \"Lab\" already exists !");

                    // A refused create leaves the page open.
                    Assert.Same(page, Shown<createGroup>());
                    Assert.Equal(new[] { "DESKTOP-01" }, Members("Lab"));
                });
            }
        }

        [Fact]
        public void EditIconShowsTheMembersToRemoveAndAddButNotForTheDefaultGroup()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    Store("DESKTOP-01", "DESKTOP-02");
                    GroupSettings();
                    // The Default Group's edit icon opens no page.
                    Click(Row("Default Group"), "editPanel_Click");
                    Assert.Empty(All(PersistentUIObjects.mainContentPanel).OfType<createGroup>());

                    Click(Row("Lab"), "editPanel_Click");
                    createGroup page = Shown<createGroup>();
                    ListBox selected = Field<ListBox>(page, "groupComputers");
                    Assert.Equal(new object[] { "DESKTOP-01", "DESKTOP-02" }, selected.Items.Cast<object>().OrderBy(n => n).ToArray());
                    // A refused edit leaves the group as it was.
                    Field<TextBox>(page, "groupNameTextBox").Text = "";
                    Create(page, "Please enter the group Name");
                    Assert.Equal(new[] { "DESKTOP-01", "DESKTOP-02" }, Members("Lab"));
                    Field<TextBox>(page, "groupNameTextBox").Text = "Lab";
                    selected.SelectedItem = "DESKTOP-02";
                    // Removes the member selected just above.
                    Call(page, "removeLink_LinkClicked", null, null);
                    PickCorp(page).Nodes[0].Nodes["LAPTOP-01"].Checked = true;
                    Create(page, "Group \"Lab\" created successfully");

                    Assert.Equal(new[] { "DESKTOP-01", "LAPTOP-01" }, Members("Lab"));
                    Shown<groupSettings>();
                    // DESKTOP-01 and LAPTOP-01, so the count is 02.
                    Assert.Contains("Lab 02", Listed());
                });
            }
        }

        [Fact]
        public void RemoveGroupRemovesTheTickedGroupsAndTheirTasksDeleteIconItsOwnButNeverTheDefaultGroup()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    int lab = Store("DESKTOP-01");
                    DataBase db = new DataBase();
                    // The task ids are read before the group, and its links, are removed.
                    int[] labTasks = new[] { 100, 101, 102 }.Select(tool => Convert.ToInt32(db.getRecentTaskGroupRel(lab, tool).Rows[0][0])).ToArray();
                    foreach (string name in new[] { "Temp", "Old" })
                    {
                        int id = db.insertIntoResourceTable(name, "Custom_Group", 4, 1, 1);
                        db.insertIntoCustomGroup(id, 1, "customGroup", 1);
                    }
                    groupSettings groups = GroupSettings();
                    const string noneTicked = "Please select atleast one group to remove";
                    Assert.Equal(new[] { noneTicked }, Answering(() => Click(groups, "removeGroupButton_Click")));

                    Row("Lab").setCheckBoxTrue();
                    Row("Default Group").setCheckBoxTrue();
                    // One confirmation covers both ticks; Lab is removed and the Default Group
                    // refused.
                    Assert.Equal(new[] { "Do you want to remove the selected groups ?", "Cannot delete \"Default Group\"" },
                        Answering(() => Click(groups, "removeGroupButton_Click")));
                    Assert.False(db.checkCustomGroupEntry(lab));
                    Assert.All(labTasks, task => Assert.Null(db.getTask(task)));
                    // The last three characters are the count, e.g. "Old 00" gives "Old".
                    Assert.Equal(new[] { "Default Group", "Old", "Temp" }, Listed().Select(r => r.Substring(0, r.Length - 3)).OrderBy(n => n).ToArray());
                    // The rows of the new list are unticked: nothing is removed without a tick.
                    Assert.Equal(new[] { noneTicked }, Answering(() => Click(groups, "removeGroupButton_Click")));

                    Assert.Equal(new[] { "Do you want to remove the group \"Temp\" ?" }, Answering(() => Click(Row("Temp"), "removeGroup_Click")));
                    // GroupId only supplies Temp's resource id; it is Temp's custom group entry
                    // that has to be gone.
                    Assert.False(db.checkCustomGroupEntry(GroupId("Temp")));
                    Assert.Equal(new[] { "Do you want to remove the group \"Default Group\" ?", "Cannot delete The \"Default group\" " },
                        Answering(() => Click(Row("Default Group"), "removeGroup_Click")));
                    Assert.Equal(new[] { "Default Group", "Old" }, Listed().Select(r => r.Substring(0, r.Length - 3)).OrderBy(n => n).ToArray());
                    // Only the Default Group and Old are left.
                    Assert.Equal(2, db.getCustomGroup().Rows.Count);
                });
            }
        }

        [Fact]
        public void CountLinkListsTheMembersToSearchAndRemoveByTickAndByAction()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    Store("DESKTOP-01", "DESKTOP-02", "LAPTOP-01");
                    GroupSettings();
                    Call(Row("Lab"), "computerCount_LinkClicked", null, null);
                    CustomGroupComputersDGView view = Shown<CustomGroupComputersDGView>();
                    DataGridView grid = Field<RemoteToolsDetailsDataView>(view, "remoteToolsDataGridView").remoteDetails;
                    // The grid is ready once it is attached and has the Action column.
                    Until(() => grid.Parent != null && grid.Columns.Contains("Action"));
                    Func<string[]> rows = () => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Computer Name"].Value + " " + r.Cells["Domain Name"].Value).OrderBy(n => n).ToArray();
                    Func<string, int> row = name => grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Computer Name"].Value.ToString() == name).Index;
                    Assert.Equal(new[] { "DESKTOP-01 CORP", "DESKTOP-02 CORP", "LAPTOP-01 CORP" }, rows());

                    Control search = Field<Control>(view, "searchTextBox");
                    search.Text = "lap";
                    Assert.Equal(new[] { "LAPTOP-01 CORP" }, rows());
                    search.Text = "";

                    // A refresh drops the ticks: the remove icon then asks for one.
                    Call(view, "remoteDetails_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns[""].Index, row("LAPTOP-01")));
                    Click(view, "refresh_Click");
                    // A refresh builds a new grid, so it is looked up again.
                    grid = Field<RemoteToolsDetailsDataView>(view, "remoteToolsDataGridView").remoteDetails;
                    Until(() => grid.Parent != null && grid.Columns.Contains("Action"));
                    Assert.Equal(new[] { "Please select atleast one computer to remove" }, Answering(() => Click(view, "removeGroupButtonImage_Click")));
                    Assert.Equal(new[] { "DESKTOP-01", "DESKTOP-02", "LAPTOP-01" }, Members("Lab"));

                    Call(view, "remoteDetails_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns[""].Index, row("DESKTOP-02")));
                    Assert.Equal(new[] { "Do you want to remove the selected computers from this group ?" }, Answering(() => Click(view, "removeGroupButtonImage_Click")));
                    Until(() => grid.Rows.Count == 2);
                    // The Action cell removes only that one computer, after a confirmation.
                    Answering(() => Call(view, "remoteDetails_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["Action"].Index, row("LAPTOP-01"))));
                    Until(() => grid.Rows.Count == 1);

                    Assert.Equal(new[] { "DESKTOP-01 CORP" }, rows());
                    Assert.Equal(new[] { "DESKTOP-01" }, Members("Lab"));
                    // What Export As writes (CSV and TXT): the table the grid shows.
                    Assert.Equal(new[] { "DESKTOP-01" }, Field<DataTable>(view, "dataBuffer").Rows.Cast<DataRow>().Select(r => r["Computer Name"].ToString()).ToArray());
                });
            }
        }
    }
}
