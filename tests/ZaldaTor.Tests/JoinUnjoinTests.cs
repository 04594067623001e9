using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using Xunit;
using static ZaldaTor.Tests.UI;

namespace ZaldaTor.Tests
{
    /// <summary>
    /// Join/Unjoin (JoinOrUnjoin) moving the stand-in computer DESKTOP-01 from the domain CORP to a
    /// workgroup and back through the JoinUnjoinComputerAgent agent; the store is a temp one
    /// (StoreDomain of DataBaseTests).
    /// </summary>
    [Collection("Stand-in network")]
    public class JoinUnjoinTests : StandInShares
    {
        /// <summary>
        /// Writes a ManagedDomains row straight into the store and returns its random id, which
        /// keys domainComputers below. Only a type 1 row gets a controller address; a type 0 row
        /// stores an empty one.
        /// </summary>
        static int Domain(string name, int type, string user, string password)
        {
            int id = RandomNumberGeneration.RandomCards();
            new SQLiteImplementaion().Insert("ManagedDomains", new Dictionary<string, object>
            {
                { "DOMAIN_ID", id }, { "DOMAIN_NAME", name }, { "DOMAIN_TYPE", type },
                { "DOMAIN_CONTROLLER", type == 1 ? "127.0.0.1:3389" : "" }, { "USER_NAME", user }, { "PASSWORD", password }
            });
            return id;
        }

        /// <summary>Sets the page as a user does (target in the list, its kind, the DNS server) and clicks Move Computer.</summary>
        static JoinOrUnjoin Move(string target, bool toDomain, bool restart)
        {
            JoinOrUnjoin page = Shown(new JoinOrUnjoin());
            ComboBox targets = Field<ComboBox>(page, "targetList");
            // The target must be one the page listed: IndexOf gives -1 otherwise, and nothing is
            // selected.
            targets.SelectedIndex = targets.Items.IndexOf(target);
            Field<RadioButton>(page, toDomain ? "domain" : "workgroup").Checked = true;
            Field<TextBox>(page, "dnsServer").Text = "10.77.0.1";
            Field<CheckBox>(page, "restartAfterChkBox").Checked = restart;
            // The handler is called directly with a null sender, the same way for every page in
            // these tests.
            Call(page, "moveComputerButton_Click", null, EventArgs.Empty);
            return page;
        }

        static ManagementBaseObject ComputerSystem(string domain, string user, string password)
        {
            ManagementScope scope = new ConnectionHandler(domain, user, password, "DESKTOP-01").Connect();
            return new ManagementObjectSearcher(scope, new ObjectQuery("SELECT * FROM Win32_ComputerSystem")).Get().Cast<ManagementBaseObject>().Single();
        }

        static object BootTime()
        {
            return new ManagementObjectSearcher(computerDetails.connectScope, new ObjectQuery("SELECT * FROM Win32_OperatingSystem")).Get().Cast<ManagementBaseObject>().Single()["LastBootUpTime"];
        }

        [Fact]
        public void MovesAComputerFromTheDomainToAWorkgroupAndBack()
        {
            using (StoreDomain store = new StoreDomain())
            {
                store.Run(() =>
                {
                    int corp = Domain("corp.local", 1, "administrator", "Passw0rd!");
                    int workgroup = Domain("WORKGROUP", 0, "Administrator", "Desk01!Local");
                    // Each stored domain id gets an empty computer list before the page is built.
                    PersistentUIObjects.domainComputers = new Dictionary<int, List<int>> { { corp, new List<int>() }, { workgroup, new List<int>() } };

                    // The first move starts from a domain member, so it logs on as the domain
                    // administrator through the controller.
                    new computerDetails().assignComputerDetails("corp.local", "domain", "127.0.0.1:3389", "administrator", "Passw0rd!", "DESKTOP-01", 1);
                    JoinOrUnjoin toWorkgroup = Move("WORKGROUP", false, false);

                    Assert.Equal("\"DESKTOP-01\" Successfully joined to the \"WORKGROUP\" Workgroup", Field<Label>(toWorkgroup, "remarksValue").Text);
                    Assert.Equal("Successfully moved the computer", Application.OpenForms.OfType<timerInfo>().Single().text);
                    // Now a workgroup computer: reached with its own Administrator through the workgroup's name.
                    ManagementBaseObject system = ComputerSystem("WORKGROUP", "Administrator", "Desk01!Local");
                    // After leaving the domain, Domain reports the workgroup's name as well.
                    Assert.Equal(new object[] { false, "WORKGROUP", "WORKGROUP" }, new[] { system["PartOfDomain"], system["Workgroup"], system["Domain"] });
                    object bootTime = BootTime();

                    // The computer is no longer in the domain, so the second move logs on with the
                    // workgroup's local account.
                    new computerDetails().assignComputerDetails("WORKGROUP", "workgroup", "", "Administrator", "Desk01!Local", "DESKTOP-01", 1);
                    JoinOrUnjoin toDomain = Move("corp.local", true, true);

                    Assert.Equal("\"DESKTOP-01\" Successfully joined to the \"corp.local\" Domain", Field<Label>(toDomain, "remarksValue").Text);
                    // Connects through "CORP" though the join named "corp.local"; Workgroup reads
                    // null once PartOfDomain is true.
                    system = ComputerSystem("CORP", "administrator", "Passw0rd!");
                    Assert.Equal(new object[] { true, null, "corp.local" }, new[] { system["PartOfDomain"], system["Workgroup"], system["Domain"] });
                    Assert.NotEqual(bootTime, BootTime());
                });
            }
        }

        [Fact]
        public void RefusesAMoveWithoutTargetKindAndDnsServer()
        {
            PersistentUIObjects.domainComputers = new Dictionary<int, List<int>>();
            JoinOrUnjoin page = Shown(new JoinOrUnjoin());

            // No target, no kind and no DNS server: the handler refuses with an alert and leaves
            // the status label hidden.
            Call(page, "moveComputerButton_Click", null, EventArgs.Empty);

            Assert.Equal("Please do all the settings", Application.OpenForms.OfType<ErrorAndAlerts>().Single().contentMsg);
            Assert.False(Field<Label>(page, "statusLabel").Visible);
        }
    }
}
