using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZaldaTor.Tests
{
    /// <summary>
    /// The dialogs' own rules: what DomainCredentials saves or refuses, what DeleteAlertBox
    /// removes, and the DialogResult UserConfirmation gives the callers that compare it.
    /// The store is a temp one (StoreDomain of DataBaseTests).
    /// </summary>
    public class DialogTests
    {
        // A click on one of the dialog's buttons: the handler its designer wires to it.
        static void Click(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static DataRow StoredDomain(string name)
        {
            return new DataBase().getManagedDomainTable().Rows.Cast<DataRow>().SingleOrDefault(r => r["DOMAIN_NAME"].ToString() == name);
        }

        [Fact]
        public void DomainCredentialsSavesADomainAndAWorkgroupAndEditsOne()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    DomainCredentials add = new DomainCredentials { domainNameTextBox = "corp.example", domainControllerNameTextBox = "dc1.corp.example", userNameTextBox = "administrator", passWordTextBox = "Passw0rd!" };
                    add.Show();
                    Click(add, "saveButton_Click");
                    Assert.True(add.clearAfterInsert);
                    Assert.True(add.IsDisposed);

                    DomainCredentials workgroup = new DomainCredentials { domainNameTextBox = "WORKGROUP", domainTypeOption = "workgroup" };
                    workgroup.Show();
                    Click(workgroup, "saveButton_Click");
                    Assert.True(workgroup.clearAfterInsert);

                    DataRow domain = StoredDomain("corp.example");
                    Assert.Equal(new object[] { "corp.example", "1", "dc1.corp.example", "administrator" }, domain.ItemArray.Skip(1).Select(v => (object)v.ToString()).ToArray());
                    Assert.Equal("0", StoredDomain("WORKGROUP")["DOMAIN_TYPE"].ToString());
                    int domainId = Convert.ToInt32(domain["DOMAIN_ID"]);
                    Assert.Equal("Passw0rd!", new DataBase().getThisDomain(domainId).Rows[0][4]);

                    DomainCredentials edit = new DomainCredentials { domainNameTextBox = "corp.example", domainControllerNameTextBox = "dc1.corp.example", userNameTextBox = "CORP\\operator", passWordTextBox = "Secret1", domainToEdit = domainId.ToString(), wantToEdit = true };
                    edit.Show();
                    Click(edit, "saveButton_Click");
                    Assert.Equal(new object[] { "corp.example", "1", "dc1.corp.example", "CORP\\operator", "Secret1" }, new DataBase().getThisDomain(domainId).Rows[0].ItemArray.Select(v => (object)v.ToString()).ToArray());
                    Assert.Equal(2, new DataBase().getManagedDomainTable().Rows.Count);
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
                    DomainCredentials noName = new DomainCredentials { domainTypeOption = "workgroup" };
                    noName.Show();
                    Click(noName, "saveButton_Click");

                    Assert.False(noPassword.clearAfterInsert || noName.clearAfterInsert);
                    Assert.True(noPassword.Visible && noName.Visible);
                    Assert.Equal(new[] { "Please enter the Password", "Please enter the Workgroup Name" }, Application.OpenForms.OfType<ErrorAndAlerts>().Select(a => a.contentMsg).ToArray());
                    Assert.Equal(0, new DataBase().getManagedDomainTable().Rows.Count);
                });
            }
        }

        [Fact]
        public void DeleteAlertBoxRemovesOneDomainOrTheTickedOnesWithTheirComputers()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    foreach (string name in new[] { "one.example", "two.example", "three.example", "kept.example" })
                    {
                        DomainCredentials add = new DomainCredentials { domainNameTextBox = name, domainTypeOption = "workgroup" };
                        add.Show();
                        Click(add, "saveButton_Click");
                    }
                    Func<string, string> id = name => StoredDomain(name)["DOMAIN_ID"].ToString();
                    DataBase db = new DataBase();
                    int computerId = Math.Abs(db.insertIntoResourceTable("PC-1", "two.example", 3, 1, 1));
                    db.insertIntoManagedComputerTable(computerId, "PC-1", 1, "Success");
                    db.insertIntoDomainToComputerTable(Convert.ToInt32(id("two.example")), computerId);
                    PersistentUIObjects.mainContentPanel = new Panel();

                    DeleteAlertBox deleteOne = new DeleteAlertBox { deleteMany = false, deleteDomainId = id("one.example") };
                    deleteOne.Show();
                    Click(deleteOne, "yesButton_Click");
                    Assert.Null(StoredDomain("one.example"));
                    Assert.Equal(3, db.getManagedDomainTable().Rows.Count);

                    PersistentUIObjects.retList.Add(id("two.example"));
                    PersistentUIObjects.retList.Add(id("three.example"));
                    DeleteAlertBox deleteTicked = new DeleteAlertBox();
                    deleteTicked.deleteAll();
                    deleteTicked.Show();
                    Click(deleteTicked, "yesButton_Click");

                    Assert.Equal(new[] { "kept.example" }, db.getManagedDomainTable().Rows.Cast<DataRow>().Select(r => r["DOMAIN_NAME"].ToString()).ToArray());
                    Assert.Null(db.getThisComputer(computerId));
                    Assert.Empty(PersistentUIObjects.retList);
                    Assert.IsType<DomainSettingsPage>(PersistentUIObjects.mainContentPanel.Controls.Cast<Control>().Single());
                    Assert.True(deleteTicked.IsDisposed);
                });
            }
        }

        // What RemoteDeviceManager and the group tasks compare: uninstalling a device goes on only
        // on OK, enabling one on anything but Cancel, a shutdown only on Yes.
        [Theory]
        [InlineData(4, 4, "yesButton_Click", DialogResult.OK)]
        [InlineData(4, 1, "noButton_Click", DialogResult.Cancel)]
        [InlineData(7, 1, "yesButton_Click", DialogResult.Yes)]
        public void UserConfirmationAnswersWhatItsCallerCompares(int tool, int subOperation, string button, DialogResult expected)
        {
            using (UserConfirmation confirmation = new UserConfirmation { tool = tool, subOperation = subOperation })
            {
                confirmation.Shown += (sender, e) => Click(confirmation, button);
                Assert.Equal(expected, confirmation.ShowDialog());
            }
        }
    }
}
