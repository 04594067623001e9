extern alias sds;
using System;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;
using Xunit;

namespace ZaldaTor.Tests
{
    /// <summary>
    /// A domain's computers listed as listComputersBox lists them: ZaldaTor's Domain stand-in and
    /// Mono's DirectorySearcher against the stand-in domain controller (stubs/ldap, started by
    /// stubs/setup.sh).
    /// </summary>
    public class DirectoryTests
    {
        const string DomainController = "127.0.0.1:3389";

        static DirectoryContext Context(string user, string password)
        {
            return new DirectoryContext(DirectoryContextType.DirectoryServer, DomainController, user, password);
        }

        [Fact]
        public void ListsTheDomainsComputers()
        {
            var names = new List<string>();
            using (Domain domain = Domain.GetDomain(Context("Administrator", "Passw0rd!")))
            using (var searcher = new sds::System.DirectoryServices.DirectorySearcher(domain.GetDirectoryEntry()))
            {
                searcher.Filter = "(objectClass=computer)";
                searcher.SizeLimit = int.MaxValue;
                searcher.PageSize = int.MaxValue;
                foreach (sds::System.DirectoryServices.SearchResult result in searcher.FindAll())
                {
                    string name = result.GetDirectoryEntry().Name;
                    if (name.StartsWith("CN="))
                    {
                        names.Add(name.Remove(0, "CN=".Length));
                    }
                }
            }
            names.Sort();
            Assert.Equal(new[] { "DESKTOP-01", "DESKTOP-02", "LAPTOP-01", "SERVER-01" }, names);
        }

        [Fact]
        public void WrongPasswordFailsWithTheDirectorysError()
        {
            Exception error = Assert.ThrowsAny<Exception>(() => Domain.GetDomain(Context("Administrator", "wrong")));
            Assert.Equal("Invalid Credentials", error.Message);
        }
    }
}
