using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Xunit;

namespace ZaldaTor.Tests
{
    /// <summary>
    /// A store of its own for a test. SQLiteImplementaion keeps its store beside the entry assembly
    /// and reads DataDictionary.xml from the current folder, but under `dotnet test` the tests run
    /// in an AppDomain that has no entry assembly. So this makes an AppDomain whose entry assembly
    /// is an empty exe in a temp folder (Mono sets it on ExecuteAssembly) and runs the test's code
    /// there: the project's code runs as is, on a store in that folder.
    /// </summary>
    sealed class StoreDomain : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly AppDomain domain;

        public StoreDomain()
        {
            Directory.CreateDirectory(Folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataDictionary.xml"), Path.Combine(Folder, "DataDictionary.xml"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZaldaTor.exe.config"), Path.Combine(Folder, "StoreEntry.exe.config"));
            AssemblyBuilder entry = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("StoreEntry"), AssemblyBuilderAccess.Save, Folder);
            TypeBuilder program = entry.DefineDynamicModule("StoreEntry", "StoreEntry.exe").DefineType("Program", TypeAttributes.Public);
            MethodBuilder main = program.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static, typeof(void), Type.EmptyTypes);
            main.GetILGenerator().Emit(OpCodes.Ret);
            program.CreateType();
            entry.SetEntryPoint(main, PEFileKinds.ConsoleApplication);
            entry.Save("StoreEntry.exe");

            domain = AppDomain.CreateDomain(Folder, null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = Path.Combine(Folder, "StoreEntry.exe.config") });
            domain.ExecuteAssembly(Path.Combine(Folder, "StoreEntry.exe"));
            // The program's first start: the store is created from the folder's DataDictionary.xml.
            Run(() =>
            {
                string current = Environment.CurrentDirectory;
                Environment.CurrentDirectory = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
                try
                {
                    new SQLiteImplementaion();
                }
                finally
                {
                    Environment.CurrentDirectory = current;
                }
            });
        }

        /// <summary>
        /// Runs body (a lambda that captures nothing) in the store's AppDomain; a failure comes back
        /// as an Exception carrying its text.
        /// </summary>
        public void Run(Action body)
        {
            domain.DoCallBack(new Guarded(body).Run);
        }

        [Serializable]
        sealed class Guarded
        {
            readonly Action body;

            public Guarded(Action body)
            {
                this.body = body;
            }

            public void Run()
            {
                try
                {
                    body();
                }
                catch (Exception e)
                {
                    throw new Exception(e.ToString());
                }
            }
        }

        public void Dispose()
        {
            AppDomain.Unload(domain);
            Directory.Delete(Folder, true);
        }
    }

    public class DataBaseTests : IDisposable
    {
        readonly StoreDomain store = new StoreDomain();

        public void Dispose()
        {
            store.Dispose();
        }

        static int Domain(string name, int type, string controller, string user, string password)
        {
            int id = RandomNumberGeneration.RandomCards();
            new SQLiteImplementaion().Insert("ManagedDomains", new Dictionary<string, object>
            {
                { "DOMAIN_ID", id }, { "DOMAIN_NAME", name }, { "DOMAIN_TYPE", type },
                { "DOMAIN_CONTROLLER", controller }, { "USER_NAME", user }, { "PASSWORD", password }
            });
            return id;
        }

        // A managed computer of a domain, added as listComputersBox adds it.
        static int Computer(DataBase db, string name, int domainId)
        {
            int id = Math.Abs(db.insertIntoResourceTable(name, "corp.example", 3, 1, 1));
            db.insertIntoManagedComputerTable(id, name, 1, "Success");
            db.insertIntoDomainToComputerTable(domainId, id);
            return id;
        }

        static int Group(DataBase db, string name, params int[] members)
        {
            int id = db.insertIntoResourceTable(name, "Custom_Group", 4, 1, 1);
            db.insertIntoCustomGroup(id, 1, "customGroup", 1);
            foreach (int member in members)
                db.insertIntoCustomGroupToMemberRel(id, member);
            return id;
        }

        [Fact]
        public void FirstStartCreatesTheStoreWithToolsAndDefaultGroup()
        {
            Assert.True(File.Exists(Path.Combine(store.Folder, "FreeWindowsAdminTools.db")));
            store.Run(() =>
            {
                DataTable tools = new SQLiteImplementaion().selectWithCriteria("Tools", new Dictionary<string, object>());
                Assert.Equal(new[] { "100 ShutdownOrRestart", "101 GpoUpdate", "102 WakeOnLan" },
                    tools.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]).OrderBy(s => s));

                DataBase db = new DataBase();
                DataTable groups = db.getCustomGroup();
                Assert.Equal(1, groups.Rows.Count);
                int defaultGroupId = Convert.ToInt32(groups.Rows[0][0]);
                Assert.Equal("Default Group", db.getParticulerResource(defaultGroupId).Rows[0][1]);
                // Asking for the Default Group again gives its id negated, as the group pages expect.
                Assert.Equal(-defaultGroupId, db.insertIntoResourceTable("Default Group", "Custom_Group", 4, 1, 1));
            });
        }

        [Fact]
        public void DomainsAreReadInTheOrderTheCallersUse()
        {
            store.Run(() =>
            {
                int corp = Domain("corp.example", 1, "dc01.corp.example", "admin", "secret");
                Domain("WORKGROUP", 2, "", "", "");
                DataBase db = new DataBase();

                Assert.Equal(new[] { "corp.example", "1", "dc01.corp.example", "admin", "secret" },
                    db.getThisDomain(corp).Rows[0].ItemArray.Select(v => v.ToString()));
                Assert.Null(db.getThisDomain(corp + 1));

                DataTable grid = db.getManagedDomainTable();
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(5, grid.Columns.Count);
                Assert.DoesNotContain("secret", grid.Select("DOMAIN_ID = " + corp)[0].ItemArray.Select(v => v.ToString()));
                Assert.Equal(2, db.getManagedDomains().Rows.Count);
            });
        }

        [Fact]
        public void ComputersAreAddedOnceLinkedToTheirDomainAndRemovedWithTheirLinks()
        {
            store.Run(() =>
            {
                DataBase db = new DataBase();
                int corp = Domain("corp.example", 1, "dc01", "admin", "secret");
                int pc = db.insertIntoResourceTable("PC01", "corp.example", 3, 1, 1);
                Assert.True(pc > 1);
                Assert.Equal(-pc, db.insertIntoResourceTable("PC01", "corp.example", 3, 1, 1));
                Assert.False(db.checkManagedComputerTableEntry(pc));

                db.insertIntoManagedComputerTable(pc, "PC01", 1, "Success");
                db.insertIntoDomainToComputerTable(corp, pc);
                Assert.True(db.checkManagedComputerTableEntry(pc));
                Assert.Equal("PC01", db.getThisComputer(pc).Rows[0][1]);
                Assert.Equal(new[] { corp }, db.getDomainIdFromComputerId(pc));
                Assert.Equal(new[] { pc }, db.getComputersOfDomain(corp));
                Assert.Equal(1, db.getManagedComputers().Rows.Count);
                // Every managed computer is in the Default Group.
                int defaultGroupId = Math.Abs(db.insertIntoResourceTable("Default Group", "Custom_Group", 4, 1, 1));
                Assert.True(db.checkCustomGroupToMemberRelEntry(defaultGroupId, pc));

                db.removeThisComputer(pc);
                Assert.Null(db.getThisComputer(pc));
                Assert.Empty(db.getDomainIdFromComputerId(pc));
                Assert.False(db.checkCustomGroupToMemberRelEntry(defaultGroupId, pc));
                Assert.Null(db.getParticulerResource(pc));

                new SQLiteImplementaion().Execute("CREATE TRIGGER refuse BEFORE INSERT ON Resources BEGIN SELECT RAISE(ABORT, 'refused'); END;");
                Assert.Equal(-1, db.insertIntoResourceTable("PC02", "corp.example", 3, 1, 1));
            });
        }

        [Fact]
        public void GroupsKeepTheirMembersUntilRemoved()
        {
            store.Run(() =>
            {
                DataBase db = new DataBase();
                int corp = Domain("corp.example", 1, "dc01", "admin", "secret");
                int pc1 = Computer(db, "PC01", corp);
                int pc2 = Computer(db, "PC02", corp);

                int group = db.insertIntoResourceTable("Servers", "Custom_Group", 4, 1, 1);
                Assert.False(db.checkCustomGroupEntry(group));
                Assert.True(db.insertIntoCustomGroup(group, 1, "customGroup", 1));
                Assert.False(db.insertIntoCustomGroup(group, 1, "customGroup", 1));
                Assert.True(db.checkCustomGroupEntry(group));
                db.insertIntoCustomGroupToMemberRel(group, pc1);
                db.insertIntoCustomGroupToMemberRel(group, pc2);
                Assert.True(db.checkCustomGroupToMemberRelEntry(group, pc1));

                Assert.Equal(new[] { pc1, pc2 }.OrderBy(i => i), db.getCustomGroupToMemberRel(group).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[1])).OrderBy(i => i));
                DataTable members = db.getcustomGroupMembersTable(group);
                Assert.Equal(new[] { "PC01 corp.example", "PC02 corp.example" },
                    members.Rows.Cast<DataRow>().Select(r => r["Computer Name"] + " " + r["Domain Name"]).OrderBy(s => s));
                Assert.Equal(pc1, Convert.ToInt32(members.Select("[Computer Name] = 'PC01'")[0]["RESOURCE_ID"]));
                Assert.Contains(group, db.customGroupResourceMergeTable().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));

                db.updateResourceTable(group, "Web Servers", "Custom_Group", 4, 0, 1);
                Assert.Equal("Web Servers", db.getParticulerResource(group).Rows[0][1]);

                Assert.True(db.deleteCustomGroupToMemberRelEntry(group, pc2));
                Assert.False(db.checkCustomGroupToMemberRelEntry(group, pc2));

                Assert.True(db.removeThisCustomGroup(group));
                Assert.False(db.checkCustomGroupEntry(group));
                Assert.Equal(0, db.getCustomGroupToMemberRel(group).Rows.Count);
                // The resource stays: the name finds the same id again.
                Assert.Equal(-group, db.insertIntoResourceTable("Web Servers", "Custom_Group", 4, 1, 1));
            });
        }

        [Fact]
        public void TasksRecordTheirResultsPerGroupAndComputer()
        {
            store.Run(() =>
            {
                DataBase db = new DataBase();
                int corp = Domain("corp.example", 1, "dc01", "admin", "secret");
                int pc1 = Computer(db, "PC01", corp);
                int pc2 = Computer(db, "PC02", corp);
                int pc3 = Computer(db, "PC03", corp);
                int group = Group(db, "Servers", pc1, pc2, pc3);

                int task = db.insertIntoTask("Force GpoUpdate", 0, "call gpUpdate");
                DataRow row = db.getTask(task).Rows[0];
                Assert.Equal("Force GpoUpdate", row[1]);
                Assert.False(string.IsNullOrEmpty(row[2].ToString()));
                Assert.Equal("0", row[3].ToString());
                Assert.Null(db.getTask(task + 1));

                db.insertIntoRecentTaskGroupRel(task, group, 101);
                Assert.Equal(task, Convert.ToInt32(db.getRecentTaskGroupRel(group, 101).Rows[0][0]));
                Assert.Equal(0, db.getRecentTaskGroupRel(group, 100).Rows.Count);

                Assert.True(db.insertIntoTaskToResources(task, pc1, "Force GpoUpdate", 1, "done"));
                Assert.False(db.insertIntoTaskToResources(task, pc1, "Force GpoUpdate", 1, "done"));
                Assert.False(db.insertIntoTaskToResources(task + 1, pc1, "Force GpoUpdate", 1, "no such task"));
                Assert.True(db.insertIntoTaskToResources(task, pc2, "Force GpoUpdate", 0, "started"));
                db.updateTaskToResources(task, pc2, "Force GpoUpdate", -1, "RPC server unavailable");
                Assert.Equal(1, db.getTaskToParticularResource(task, pc2).Rows.Count);
                Assert.Equal(0, db.getTaskToParticularResource(task, pc3).Rows.Count);
                foreach (int pc in new[] { pc1, pc2 })
                {
                    db.deleteRecentTaskResourceRel(pc, 101);
                    db.insertIntoRecentTaskResourceRel(task, pc, 101);
                }

                DataTable results = db.getTaskToResourceTable(group, 101);
                Assert.Equal(new[] { "RESOURCE_ID", "Computer Name", "Last Operation", "Status", "Remarks" },
                    results.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(new[] { "PC01 Force GpoUpdate Success done", "PC02 Force GpoUpdate Failed RPC server unavailable", "PC03   " },
                    results.Rows.Cast<DataRow>().Select(r => r[1] + " " + r[2] + " " + r[3] + " " + r[4]).OrderBy(s => s));
                Assert.Single(new DataView(results) { RowFilter = "Status = 'Failed'" });
                Assert.Empty(db.getTaskToResourceTable(group, 100).Select("Status <> ''"));

                db.insertIntoTaskToGroup(task, group, 3, 0, 0, 0);
                db.insertIntoTaskToGroup(task, group, 3, 1, 1, 1);
                db.updateATask(task, "Force GpoUpdate", -1);
                db.updateATaskInitiatedTime(task);
                Assert.Equal("-1", db.getTask(task).Rows[0][3].ToString());
                DataTable counts = new SQLiteImplementaion().selectWithCriteria("TaskToGroup", new Dictionary<string, object> { { "TASK_ID", task } });
                Assert.Equal("3 1 1 1", string.Join(" ", counts.Rows.Cast<DataRow>().Single().ItemArray.Skip(2)));
                db.updateTaskToGroup(task, group, 3, 2, 1, 0);
                counts = new SQLiteImplementaion().selectWithCriteria("TaskToGroup", new Dictionary<string, object> { { "TASK_ID", task } });
                Assert.Equal("3 2 1 0", string.Join(" ", counts.Rows[0].ItemArray.Skip(2)));

                db.deleteRecentTaskGroupRel(group, 101);
                Assert.Equal(0, db.getRecentTaskGroupRel(group, 101).Rows.Count);
                db.insertIntoRecentTaskGroupRel(task, group, 101);
                db.deleteThisTask(task);
                Assert.Null(db.getTask(task));
                Assert.Equal(0, db.getRecentTaskGroupRel(group, 101).Rows.Count);
                Assert.Equal(0, db.getTaskToParticularResource(task, pc1).Rows.Count);
            });
        }

        [Fact]
        public void WakeOnLanAddressesAreStoredMacBeforeIp()
        {
            store.Run(() =>
            {
                DataBase db = new DataBase();
                int corp = Domain("corp.example", 1, "dc01", "admin", "secret");
                int pc1 = Computer(db, "PC01", corp);
                int pc2 = Computer(db, "PC02", corp);
                int group = Group(db, "Wake", pc1, pc2);

                Assert.Equal(0, db.getResourceExtn(pc1).Rows.Count);
                db.insertIntoResourceExtn(pc1, 1, "10.77.0.2", "5C-A9-E2-00-D2-19", "");
                DataRow extn = db.getResourceExtn(pc1).Rows[0];
                Assert.Equal("5C-A9-E2-00-D2-19", extn[2]);
                Assert.Equal("10.77.0.2", extn[3]);

                db.insertIntoResourceExtn(pc2, 1, "", "", "");
                Assert.True(db.updateResourceExtnIpAddress(pc2, 1, "10.77.0.3", ""));
                Assert.True(db.updateResourceExtnMacAddress(pc2, 1, "79-B3-C7-19-3C-79", ""));
                extn = db.getResourceExtn(pc2).Rows[0];
                Assert.Equal("79-B3-C7-19-3C-79 10.77.0.3", extn[2] + " " + extn[3]);

                DataTable wol = db.getTaskToResourceTable(group, 102);
                Assert.Equal(7, wol.Columns.Count);
                Assert.Equal(new[] { "PC01 10.77.0.2 5C-A9-E2-00-D2-19", "PC02 10.77.0.3 79-B3-C7-19-3C-79" },
                    wol.Rows.Cast<DataRow>().Select(r => r["Computer Name"] + " " + r["IP Address"] + " " + r["MAC Address"]).OrderBy(s => s));
            });
        }

        [Fact]
        public void StatisticsRowKeepsItsCustomerIdAndComesBackAtStart()
        {
            store.Run(() =>
            {
                DataBase db = new DataBase();
                productDetails.osName = "Debian GNU/Linux 12";
                productDetails.computersCount = 3;
                productDetails.WakeOnLanGroupCount = 5;
                productDetails.communityCount = 4;
                // The row is the helper's to create, with the customer id it gets back.
                db.insertIntoFreeAdminTools_DradaVik();
                Assert.Equal(0, db.getDradaVikTable().Rows.Count);
                new SQLiteImplementaion().Insert("FreeAdminTools_DradaVik", new Dictionary<string, object> { { "CUST_ID", "3000007" } });

                db.insertIntoFreeAdminTools_DradaVik();
                DataTable row = db.getDradaVikTable();
                Assert.Equal(1, row.Rows.Count);
                // In the order the helper reads them: 0 CUST_ID, 1 OS, 4 computers, 22 WakeOnLanGroupCount, 23 CommunityCount.
                Assert.Equal("3000007|Debian GNU/Linux 12|3|5|4", string.Join("|", new[] { 0, 1, 4, 22, 23 }.Select(i => row.Rows[0][i])));

                productDetails.communityCount = 0;
                productDetails.WakeOnLanGroupCount = 0;
                productDetails.osName = "";
                DradaVikingData.dradavikDetails();
                Assert.Equal(4, productDetails.communityCount);
                Assert.Equal(5, productDetails.WakeOnLanGroupCount);
                Assert.Equal("Debian GNU/Linux 12", productDetails.osName);
            });
        }
    }
}
