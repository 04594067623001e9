using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    /// The Settings page and the main window's own jobs, run from the main window as a user runs
    /// them: a click is the handler its designer wires to it. The store is a temp one (StoreDomain
    /// of DataBaseTests).
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// First match in All's order, or null when there is none.
        /// </summary>
        static T Find<T>(Control root) where T : Control
        {
            return All(root).OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// An empty controller makes a workgroup row (type 0); any other makes a domain row (type
        /// 1).
        /// </summary>
        static int AddDomain(string name, string controller, string user)
        {
            int id = RandomNumberGeneration.RandomCards();
            new SQLiteImplementaion().Insert("ManagedDomains", new Dictionary<string, object>
            {
                { "DOMAIN_ID", id }, { "DOMAIN_NAME", name }, { "DOMAIN_TYPE", controller == "" ? 0 : 1 },
                { "DOMAIN_CONTROLLER", controller }, { "USER_NAME", user }, { "PASSWORD", "Passw0rd!" }
            });
            return id;
        }

        static string[] StoredNames()
        {
            // Ordinal order puts "WORKGROUP" before "corp.local", as the asserts expect.
            return new DataBase().getManagedDomainTable().Rows.Cast<DataRow>().Select(r => r["DOMAIN_NAME"].ToString()).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        static global::ZaldaTor.ZaldaTor MainWindow()
        {
            global::ZaldaTor.ZaldaTor main = new global::ZaldaTor.ZaldaTor();
            main.Show();
            return main;
        }

        // Settings in the menu bar; the domain view of the page now shown.
        static domainSettingsMenuControl Settings(global::ZaldaTor.ZaldaTor main)
        {
            // The settings panel is passed as sender, as a click on it would pass it.
            Call(main, "DomainSettings_Click", Field<Panel>(main, "settingsPanel"), EventArgs.Empty);
            return Shown();
        }

        static domainSettingsMenuControl Shown()
        {
            // Looked up on every call, because the page in the content panel can change after a
            // save or a delete.
            return Find<domainSettingsMenuControl>(PersistentUIObjects.mainContentPanel);
        }

        static DataGridView Grid(domainSettingsMenuControl settings)
        {
            return Field<DomainDetailsDataGrid>(settings, "loadDataGridView").domainDetails;
        }

        static string[] Column(DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        static int Row(DataGridView grid, string domainName)
        {
            // Single requires domain names to be unique in the grid.
            return grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["DOMAIN_NAME"].Value.ToString() == domainName).Index;
        }

        // The Action icons as the user sees them, left to right: edit, delete.
        static DataGridViewColumn Icon(DataGridView grid, int position)
        {
            // Ordered by DisplayIndex, not Index, because left to right on screen is the display
            // order.
            return grid.Columns.OfType<DataGridViewImageColumn>().OrderBy(c => c.DisplayIndex).ElementAt(position);
        }

        static void ClickCell(DataGridView grid, DataGridViewColumn column, string domainName)
        {
            // Raises CellClick as a mouse click does: the column's real Index, and the row found
            // by name.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(column.Index, Row(grid, domainName)) });
        }

        // Acts on the first open form that matches once it is shown: the click that opens a modal
        // dialog returns only when the dialog closes.
        static void WhenShown(Func<Form, bool> which, Action<Form> act)
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires inside a modal
            // dialog's message loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // Visible, so a form that is not yet shown is not acted on.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && which(f));
                if (form != null)
                {
                    // Disposed before act runs, so act runs once even if act itself opens a modal
                    // dialog.
                    timer.Dispose();
                    act(form);
                }
            };
            timer.Start();
        }

        static void FillAndSave(Form dialog, bool workgroup, string name, string controller, string user)
        {
            // The kind is set first because it decides which fields are required.
            Field<RadioButton>(dialog, workgroup ? "workgroupRadioButton" : "domainRadioButton").Checked = true;
            Field<Control>(dialog, "domainNameBox").Text = name;
            Field<Control>(dialog, "domainControllerNameBox").Text = controller;
            Field<Control>(dialog, "userNameBox").Text = user;
            Field<Control>(dialog, "passWordBox").Text = "Passw0rd!";
            Call(dialog, "saveButton_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void AddedDomainAndWorkgroupShowInTheGridAndInManageComputers()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    global::ZaldaTor.ZaldaTor main = MainWindow();
                    // Registered before the click, because AddDomain_Click returns only when the
                    // dialog closes.
                    WhenShown(f => f is DomainCredentials, f => FillAndSave(f, false, "corp.local", "127.0.0.1", "administrator"));
                    Call(Settings(main), "AddDomain_Click", null, EventArgs.Empty);
                    WhenShown(f => f is DomainCredentials, f => FillAndSave(f, true, "WORKGROUP", "", ""));
                    // Shown() again: the first save may have put a new page in the panel.
                    Call(Shown(), "AddDomain_Click", null, EventArgs.Empty);

                    Assert.Equal(new[] { "WORKGROUP", "corp.local" }, Column(Grid(Shown()), "DOMAIN_NAME"));
                    Call(main, "manageComputers_Click", Field<Panel>(main, "manageComputersButton"), EventArgs.Empty);
                    TreeView domains = Find<TreeView>(PersistentUIObjects.mainContentPanel);
                    Assert.Equal(new[] { "WORKGROUP", "corp.local" }, domains.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(n => n, StringComparer.Ordinal).ToArray());
                });
            }
        }

        [Fact]
        public void EditIconEditsItsRowDeleteIconDeletesItANameCellDoesNeither()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    int corp = AddDomain("corp.local", "127.0.0.1", "administrator");
                    AddDomain("WORKGROUP", "", "");
                    DataGridView grid = Grid(Settings(MainWindow()));

                    // A click on a name cell opens neither the editor nor the delete prompt.
                    ClickCell(grid, grid.Columns["DOMAIN_NAME"], "corp.local");
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is DeleteAlertBox || f is DomainCredentials);

                    WhenShown(f => f is DomainCredentials, f => FillAndSave(f, false, "corp.local", "127.0.0.1", "CORP\\operator"));
                    ClickCell(grid, Icon(grid, 0), "corp.local");
                    Assert.Equal("CORP\\operator", new DataBase().getThisDomain(corp).Rows[0][3]);
                    grid = Grid(Shown());
                    // Only corp.local's user changed; the workgroup's stays empty.
                    Assert.Equal(new[] { "", "CORP\\operator" }, Column(grid, "USER_NAME"));

                    ClickCell(grid, Icon(grid, 1), "WORKGROUP");
                    // Deleting asks first; Yes confirms.
                    Call(Application.OpenForms.OfType<DeleteAlertBox>().Single(), "yesButton_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "corp.local" }, StoredNames());
                    Assert.Equal(new[] { "corp.local" }, Column(Grid(Shown()), "DOMAIN_NAME"));
                });
            }
        }

        [Fact]
        public void RemoveDomainRemovesTheTickedRowsAndAsksForOneWhenNoneIsTicked()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    int[] ids = new[] { "one", "two", "kept" }.Select(name => AddDomain(name, "", "")).ToArray();
                    // A domain goes with its computers.
                    DataBase db = new DataBase();
                    int computer = Math.Abs(db.insertIntoResourceTable("PC-1", "two", 3, 1, 1));
                    db.insertIntoManagedComputerTable(computer, "PC-1", 1, "Success");
                    db.insertIntoDomainToComputerTable(ids[1], computer);
                    domainSettingsMenuControl settings = Settings(MainWindow());
                    // With nothing ticked there is only the alert, no confirmation box.
                    Call(settings, "RemoveDomain_Click", null, EventArgs.Empty);
                    Assert.Equal("Please Select any domain ", Application.OpenForms.OfType<ErrorAndAlerts>().Single().contentMsg);
                    Assert.Empty(Application.OpenForms.OfType<DeleteAlertBox>());

                    DataGridView grid = Grid(settings);
                    foreach (var click in new[] { Tuple.Create("one", true), Tuple.Create("two", true), Tuple.Create("kept", true), Tuple.Create("kept", false) })
                    {
                        // A click on a row's box makes it the current cell and ticks or unticks it:
                        // "kept" is ticked, then unticked.
                        string name = click.Item1;
                        // Clearing CurrentCell first ends the previous box's edit, so each click
                        // starts afresh, even the second click on "kept".
                        grid.CurrentCell = null;
                        grid.CurrentCell = grid[0, Row(grid, name)];
                        ((DataGridViewCheckBoxCell)grid.CurrentCell).EditingCellFormattedValue = click.Item2;
                        // The content click comes after the value is set, as on a real click on
                        // the box.
                        typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, Row(grid, name)) });
                    }
                    Call(settings, "RemoveDomain_Click", null, EventArgs.Empty);
                    Call(Application.OpenForms.OfType<DeleteAlertBox>().Single(), "yesButton_Click", null, EventArgs.Empty);
                    // "kept" was ticked and then unticked, so it stays; "two" goes.
                    Assert.Equal(new[] { "kept" }, StoredNames());
                    // Removing "two" also removed its computer PC-1.
                    Assert.Null(db.getThisComputer(computer));
                });
            }
        }

        [Fact]
        public void DomainCredentialsRefusesAnEmptyRequiredField()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    // A domain needs its password, a workgroup its name.
                    DomainCredentials noPassword = new DomainCredentials { domainNameTextBox = "corp.example", domainControllerNameTextBox = "dc1.corp.example", userNameTextBox = "administrator" };
                    noPassword.Show();
                    Click(noPassword, "saveButton_Click");
                    // The first dialog is a domain with no password; this one is a workgroup with
                    // no name.
                    DomainCredentials noName = new DomainCredentials { domainTypeOption = "workgroup" };
                    noName.Show();
                    Click(noName, "saveButton_Click");

                    // Neither dialog inserted or closed. The alerts appear in click order.
                    Assert.False(noPassword.clearAfterInsert || noName.clearAfterInsert);
                    Assert.True(noPassword.Visible && noName.Visible);
                    Assert.Equal(new[] { "Please enter the Password", "Please enter the Workgroup Name" }, Application.OpenForms.OfType<ErrorAndAlerts>().Select(a => a.contentMsg).ToArray());
                    Assert.Equal(0, new DataBase().getManagedDomainTable().Rows.Count);
                });
            }
        }

        [Fact]
        public void SearchFiltersTheGridByTheChosenColumnAndClearingShowsAll()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    AddDomain("corp.local", "127.0.0.1", "administrator");
                    AddDomain("WORKGROUP", "", "");
                    domainSettingsMenuControl settings = Settings(MainWindow());
                    ContextMenuStrip columns = Field<ContextMenuStrip>(settings, "searchByColumnMenu");
                    ToolStripItem controller = columns.Items.Cast<ToolStripItem>().Single(i => i.Text == "DOMAIN_CONTROLLER");
                    // The search column is picked from the context menu, as a user picks it.
                    Call(settings, "searchByColumnMenu_ItemClicked", columns, new ToolStripItemClickedEventArgs(controller));
                    Control search = Field<Control>(settings, "searchTextBox");

                    // "127" matches only corp.local's controller; the workgroup's controller is
                    // empty.
                    search.Text = "127";
                    Assert.Equal(new[] { "corp.local" }, Column(Grid(settings), "DOMAIN_NAME"));
                    // An empty search shows every row again.
                    search.Text = "";
                    Assert.Equal(new[] { "WORKGROUP", "corp.local" }, Column(Grid(settings), "DOMAIN_NAME"));
                });
            }
        }

        [Fact]
        public void ExportWritesTheGridToCsvAndTxt()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    int id = AddDomain("corp.local", "127.0.0.1", "administrator");
                    domainSettingsMenuControl settings = Settings(MainWindow());
                    // Both files are written beside the entry assembly, where the asserts read
                    // them.
                    string folder = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
                    foreach (string type in new[] { "csv", "txt" })
                    {
                        // The save dialog: a full path in its file name box, then Save.
                        WhenShown(f => f.GetType().Namespace == "System.Windows.Forms", f =>
                        {
                            // The file name box is the ComboBox that opens with "DomainDetails";
                            // it gets a full path.
                            All(f).OfType<ComboBox>().First(c => c.Text == "DomainDetails").Text = Path.Combine(folder, "DomainDetails." + type);
                            All(f).OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
                        });
                        // The handler for the save dialog is registered before this call, because
                        // the dialog is modal.
                        Call(settings, type == "csv" ? "cSVToolStripMenuItem_Click" : "tXTToolStripMenuItem_Click", null, EventArgs.Empty);
                    }

                    // A header and one row: the export leaves out PASSWORD.
                    Assert.Equal(new[] { "DOMAIN_ID,DOMAIN_NAME,DOMAIN_TYPE,DOMAIN_CONTROLLER,USER_NAME", id + ",corp.local,1,127.0.0.1,administrator" },
                        File.ReadAllLines(Path.Combine(folder, "DomainDetails.csv")));
                    // Text layout: a "Serial No" heading, 25 dashes, then serial 1, the id, and
                    // the other columns in brackets.
                    Assert.Equal(new[] { "Serial No      DOMAIN_ID", "-------------------------", "1      " + id + "[DOMAIN_NAME:corp.local,DOMAIN_TYPE:1,DOMAIN_CONTROLLER:127.0.0.1,USER_NAME:administrator]" },
                        File.ReadAllLines(Path.Combine(folder, "DomainDetails.txt")));
                });
            }
        }

        [Fact]
        public void ArrowsAndTimerRotateTheBannersBothWays()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    global::ZaldaTor.ZaldaTor main = MainWindow();
                    PictureBox ad = Field<PictureBox>(main, "ad");
                    // Three rights go 2, 3, then wrap to 1. A tick steps forward like right. Three
                    // lefts wrap back from 1 to 3, then 2.
                    string[] clicks = { "rightArrow_Click", "rightArrow_Click", "rightArrow_Click", "imageMarqueeTimer_Tick", "leftArrow_Click", "leftArrow_Click", "leftArrow_Click" };
                    string[] shown = clicks.Select(click =>
                    {
                        // The image's Tag names the banner shown.
                        object before = ad.Image.Tag;
                        Call(main, click, null, EventArgs.Empty);
                        // The banner changes on a thread of its own.
                        SpinWait.SpinUntil(() => ad.Image.Tag is string tag && !tag.Equals(before), 5000);
                        return (string)ad.Image.Tag;
                    }).ToArray();
                    Assert.Equal(new[] { "banner2", "banner3", "banner1", "banner2", "banner1", "banner3", "banner2" }, shown);
                });
            }
        }

        [Fact]
        public void CommunityShowsTheForumPageAndCountsEachClick()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    global::ZaldaTor.ZaldaTor main = MainWindow();
                    // The count is static and shared across tests, so only the change is checked.
                    int before = productDetails.communityCount;
                    for (int i = 0; i < 2; i++)
                    {
                        try
                        {
                            // Both clicks count even where opening the browser fails.
                            Call(main, "forum_Click", Field<Label>(main, "forumLabel"), EventArgs.Empty);
                        }
                        catch (TargetInvocationException e) when (e.InnerException is Win32Exception)
                        {
                            // Mono cannot open the community URL in a browser here.
                        }
                    }
                    Assert.Equal(before + 2, productDetails.communityCount);
                    // Two clicks still leave a single control in the panel: the page kept in
                    // ForumWebPage.
                    Assert.Same(PersistentUIObjects.ForumWebPage, PersistentUIObjects.mainContentPanel.Controls.Cast<Control>().Single());
                    Assert.IsType<ForumPage>(PersistentUIObjects.ForumWebPage);
                });
            }
        }
    }
}
