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
            // The program's first start, from another folder: the store is created from the
            // DataDictionary.xml beside its exe.
            Run(() =>
            {
                string current = Environment.CurrentDirectory;
                Environment.CurrentDirectory = Path.GetPathRoot(current);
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
                Assert.Equal(5, grid.Columns.Count);
                Assert.DoesNotContain("secret", grid.Select("DOMAIN_ID = " + corp)[0].ItemArray.Select(v => v.ToString()));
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
                Assert.Equal(new[] { corp }, db.getDomainIdFromComputerId(pc));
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
