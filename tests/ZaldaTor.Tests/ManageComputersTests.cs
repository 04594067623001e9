using System;
using System.Collections.Generic;
using System.Drawing;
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
    /// Manage Computers' dialogs through their own handlers, on a temp store (StoreDomain of
    /// DataBaseTests): Add Computers lists a domain's computers from the stand-in domain controller
    /// (stubs/ldap, started by stubs/setup.sh) and adds the ticked and typed ones; Remove Computers
    /// removes the ticked ones. Either ends with a new Manage Computers page, built from the store,
    /// in the main panel.
    /// </summary>
    public class ManageComputersTests
    {
        static int AddDomain(string name, string password)
        {
            int id = RandomNumberGeneration.RandomCards();
            new SQLiteImplementaion().Insert("ManagedDomains", new Dictionary<string, object>
            {
                { "DOMAIN_ID", id }, { "DOMAIN_NAME", name }, { "DOMAIN_TYPE", 1 },
                { "DOMAIN_CONTROLLER", "127.0.0.1:3389" }, { "USER_NAME", "Administrator" }, { "PASSWORD", password }
            });
            return id;
        }

        // CORP and OTHER (a wrong password) on the stand-in domain controller, so the dialogs open
        // on "Select"; the main window's panel shows the Manage Computers page.
        static Panel MainPanel()
        {
            // A plain Form holds the panel. mainContentPanel must point at it before a dialog is
            // shown, since the dialogs put their new page there.
            Form main = new Form();
            Panel panel = new Panel();
            main.Controls.Add(panel);
            main.Show();
            PersistentUIObjects.mainContentPanel = panel;
            // The Manage Computers page starts in the panel as the page a dialog replaces.
            panel.Controls.Add(PersistentUIObjects.toolsAndViewPage = new toolsAndView());
            return panel;
        }

        static string[] ComputersOnThePage(Panel main, string domain)
        {
            // Single requires the dialog to leave exactly one page in the panel, the newly built
            // one.
            TreeView tree = Field<TreeView>(main.Controls.OfType<toolsAndView>().Single(), "domainTreeView");
            // Sorted, so the asserts do not depend on the tree's order.
            return tree.Nodes.Cast<TreeNode>().Single(n => n.Text == domain).Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(s => s).ToArray();
        }

        static void Pick(Form dialog, string domain)
        {
            ComboBox combo = Field<ComboBox>(dialog, "domainListComboBox");
            combo.SelectedIndex = combo.Items.IndexOf(domain);
            // The asserts that follow rely on the listing being finished once the combo is enabled
            // again.
            Until(() => combo.Enabled);
        }

        [Fact]
        public void AddsTheTickedAndTypedComputersToTheDomain()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    AddDomain("CORP", "Passw0rd!");
                    AddDomain("OTHER", "wrong");
                    Panel main = MainPanel();
                    listComputersBox add = new listComputersBox();
                    add.Show();
                    Pick(add, "CORP");
                    CheckedListBox listed = Field<CheckedListBox>(add, "computersCheckedListBox");
                    // The directory's four CORP computers, in this order.
                    Assert.Equal(new[] { "DESKTOP-01", "DESKTOP-02", "LAPTOP-01", "SERVER-01" }, listed.Items.Cast<string>());
                    // Selecting items 0 and 2 (DESKTOP-01, LAPTOP-01) plus the typed PC-99 gives
                    // the three computers expected.
                    listed.SelectedIndex = 0;
                    listed.SelectedIndex = 2;
                    // A trailing comma adds nothing: the empty piece after it makes no fourth
                    // computer, as the count of 3 shows.
                    Field<TextBox>(add, "addMoreTextBox").Text = "PC-99,";
                    Click(add, "addButton_Click");
                    // The dialog disposes itself when it is done, so this waits for the new page.
                    Until(() => add.IsDisposed);

                    Assert.Equal(new[] { "DESKTOP-01", "LAPTOP-01", "PC-99" }, ComputersOnThePage(main, "CORP"));
                    Assert.Equal(3, new DataBase().getManagedComputers().Rows.Count);
                });
            }
        }

        [Fact]
        public void ListsTheWorkgroupsComputersOfTheNetwork()
        {
            // A private copy of the network files, so the edits below touch only this test's
            // folder.
            string network = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Repo.CopyNetwork(network);
            // SERVER-01 in the workgroup OFFICE (named in another case), LAPTOP-01 in HOME.
            foreach (var move in new[] { new[] { "SERVER-01", "office" }, new[] { "LAPTOP-01", "HOME" } })
            {
                string file = Path.Combine(network, move[0] + ".txt");
                File.WriteAllText(file, File.ReadAllText(file).Replace("PartOfDomain = True", "PartOfDomain = False").Replace("Workgroup =", "Workgroup = " + move[1]));
            }
            // Points the code at the copy. The finally block clears it and deletes the folder even
            // when an assert fails.
            Environment.SetEnvironmentVariable("ZALDATOR_NETWORK", network);
            try
            {
                using (StoreDomain store = new StoreDomain())
                {
                    store.Run(() =>
                    {
                        // Type 0 with no controller: the members come from the network files.
                        // EMPTY has none.
                        foreach (string workgroup in new[] { "OFFICE", "EMPTY" })
                            new SQLiteImplementaion().Insert("ManagedDomains", new Dictionary<string, object>
                            {
                                { "DOMAIN_ID", RandomNumberGeneration.RandomCards() }, { "DOMAIN_NAME", workgroup }, { "DOMAIN_TYPE", 0 },
                                { "DOMAIN_CONTROLLER", "" }, { "USER_NAME", "Administrator" }, { "PASSWORD", "Passw0rd!" }
                            });
                        MainPanel();
                        listComputersBox add = new listComputersBox();
                        add.Show();
                        // Read once and reused for both picks: the second pick replaces the list
                        // rather than adding to it.
                        CheckedListBox listed = Field<CheckedListBox>(add, "computersCheckedListBox");
                        Pick(add, "OFFICE");
                        Assert.Equal(new[] { "SERVER-01" }, listed.Items.Cast<string>());
                        Pick(add, "EMPTY");
                        Assert.Empty(listed.Items);
                        // An empty workgroup is not an error, so the message box stays blank.
                        Assert.Equal("", Field<TextBox>(add, "waitWhileInsert").Text);
                    });
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("ZALDATOR_NETWORK", null);
                Directory.Delete(network, true);
            }
        }

        [Fact]
        public void RemovesTheTickedComputers()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    int corp = AddDomain("CORP", "Passw0rd!");
                    AddDomain("OTHER", "wrong");
                    DataBase db = new DataBase();
                    foreach (string name in new[] { "PC-1", "PC-2", "PC-3" })
                    {
                        // The resource row's id is the key of the managed row and of the link to
                        // CORP.
                        int id = db.insertIntoResourceTable(name, "CORP", 3, 1, 1);
                        db.insertIntoManagedComputerTable(id, name, 1, "Success");
                        db.insertIntoDomainToComputerTable(corp, id);
                    }
                    Panel main = MainPanel();
                    RemoveComputersBox remove = new RemoveComputersBox();
                    remove.Show();
                    Pick(remove, "CORP");
                    CheckedListBox listed = Field<CheckedListBox>(remove, "computersCheckedListBox");
                    // Selected by name, so the order the dialog lists them in does not matter.
                    listed.SelectedIndex = listed.Items.IndexOf("PC-1");
                    listed.SelectedIndex = listed.Items.IndexOf("PC-3");
                    Click(remove, "removeButton_Click");
                    Until(() => remove.IsDisposed);

                    Assert.Equal(new[] { "PC-2" }, ComputersOnThePage(main, "CORP"));
                    // Only PC-2's link to CORP remains.
                    Assert.Equal(1, db.getComputersOfDomain(corp).Count);
                });
            }
        }

        [Fact]
        public void AsksForADomainAndShowsTheDirectorysError()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    AddDomain("CORP", "Passw0rd!");
                    AddDomain("OTHER", "wrong");
                    MainPanel();
                    listComputersBox add = new listComputersBox();
                    add.Show();
                    Field<TextBox>(add, "addMoreTextBox").Text = "PC-99,";
                    // A typed computer with no domain chosen is refused, and the dialog stays open
                    // for the pick below.
                    Click(add, "addButton_Click");
                    Assert.Equal("Select any Option", Application.OpenForms.OfType<ErrorAndAlerts>().Single().contentMsg);

                    // The directory refuses OTHER's password: the message shows in red, nothing is
                    // listed and nothing is stored.
                    Pick(add, "OTHER");
                    TextBox message = Field<TextBox>(add, "waitWhileInsert");
                    Assert.Equal("Invalid Credentials", message.Text);
                    Assert.Equal(ColorTranslator.FromHtml("#fd5e5c"), message.ForeColor);
                    Assert.Empty(Field<CheckedListBox>(add, "computersCheckedListBox").Items);
                    Assert.Equal(0, new DataBase().getManagedComputers().Rows.Count);
                });
            }
        }
    }
}
