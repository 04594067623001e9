// Stand-in for System.DirectoryServices.ActiveDirectory.Domain (Mono's throws
// NotImplementedException), handing on to Mono's DirectoryEntry. GetDomain reads the domain's
// naming context from the domain controller's root DSE (readable by anyone, as on Active
// Directory), then binds with the context's user and password, so a wrong password throws the
// directory's error. A user name "user" or "DOMAIN\user" binds as CN=user,CN=Users,<naming context>.
namespace System.DirectoryServices.ActiveDirectory
{
    public class Domain : IDisposable
    {
        private readonly string path;
        private readonly string bindDn;
        private readonly string password;
        private readonly DirectoryEntry entry;

        private Domain(string path, string bindDn, string password)
        {
            this.path = path;
            this.bindDn = bindDn;
            this.password = password;
            entry = GetDirectoryEntry();
            // Mono binds when the entry's name is first read.
            string name = entry.Name;
        }

        public static Domain GetDomain(DirectoryContext context)
        {
            string namingContext;
            using (DirectoryEntry rootDse = new DirectoryEntry("LDAP://" + context.Name + "/RootDSE"))
            {
                // Mono loads the root DSE's properties when its name is first read.
                string name = rootDse.Name;
                namingContext = (string)rootDse.Properties["defaultNamingContext"].Value;
            }
            string user = context.UserName.Substring(context.UserName.LastIndexOf('\\') + 1);
            return new Domain("LDAP://" + context.Name + "/" + namingContext, "CN=" + user + ",CN=Users," + namingContext, context.password);
        }

        public DirectoryEntry GetDirectoryEntry()
        {
            return new DirectoryEntry(path, bindDn, password);
        }

        public void Dispose()
        {
            entry.Dispose();
        }
    }
}
