// Stand-in for System.DirectoryServices.ActiveDirectory.DirectoryContext (Mono's throws
// NotImplementedException): the domain controller ("host" or "host:port") and the credentials that
// Domain.GetDomain hands on to Mono's DirectoryEntry.
namespace System.DirectoryServices.ActiveDirectory
{
    public class DirectoryContext
    {
        internal readonly string password;

        public DirectoryContext(DirectoryContextType contextType, string name, string username, string password)
        {
            Name = name;
            UserName = username;
            this.password = password;
        }

        public string Name { get; }

        public string UserName { get; }
    }
}
