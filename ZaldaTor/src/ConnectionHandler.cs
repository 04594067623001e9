/*
 * Builds a WMI connection to the root\cimv2 namespace of a named computer and returns the
 * connected ManagementScope, or null. The constructor only stores the four values, and Connect
 * needs all four to be non-empty. For a name other than this machine's, the stored domain, user
 * and password are sent as credentials. For this machine's own name, the scope is opened without
 * them. A failed connect returns null and leaves a shortened error text in
 * PersistentUIObjects.errorToshow.
 */
using System.Management;
using System.Security.Principal;

namespace ZaldaTor
{
    class ConnectionHandler
    {
        private string domainName;
        private string user;
        private string password;
        private string computerName;

        public ConnectionHandler(string domain, string username, string pwd, string computer)
        {
            this.domainName = domain;
            this.user = username;
            this.password = pwd;
            this.computerName = computer;
        }

        public ManagementScope Connect()
        {
            ManagementScope mgmtScope = null;
            ConnectionOptions options = new ConnectionOptions();
            options.Username = this.domainName + "\\" + this.user;
            options.Password = this.password;
            options.EnablePrivileges = true;
            options.Impersonation = ImpersonationLevel.Impersonate;

            // If any of the four values is null or empty, the else branch returns null without
            // trying to connect and without setting errorToshow.
            if (!string.IsNullOrEmpty(computerName) && !string.IsNullOrEmpty(domainName) && !string.IsNullOrEmpty(user) && !string.IsNullOrEmpty(password))
            {
                // The comparison ignores case under the current culture, so "pc01" matches a
                // machine named "PC01". Only a mismatch takes this credentialed path. Both of its
                // exits return, so the code after this block runs only for the local machine.
                if (!computerName.Equals(System.Environment.MachineName, System.StringComparison.CurrentCultureIgnoreCase))
                {
                    try
                    {
                        mgmtScope = new ManagementScope(@"\\"+computerName+@"\root\cimv2", options);
                        mgmtScope.Connect();
                        return mgmtScope;
                    }
                    catch (System.Exception ex)
                    {
                        // Keeps only the text before the first '(' of the message. For "Access is
                        // denied. (details)" the stored text is "Access is denied. ", with its
                        // trailing space.
                        if (ex.Message.ToString().Contains("("))
                        {
                            PersistentUIObjects.errorToshow = ex.Message.Substring(0, ex.Message.IndexOf('('));
                        }
                        else
                        {
                            PersistentUIObjects.errorToshow = ex.Message.ToString();
                        }
                        mgmtScope = null;
                        return mgmtScope;
                    }
                }
                    try
                    {
                        // Same path without options, so the stored credentials, impersonation and
                        // privilege settings are not applied to the local connection.
                        mgmtScope = new ManagementScope(@"\\" + computerName + @"\root\cimv2");
                        mgmtScope.Connect();
                        return mgmtScope;
                    }
                    catch (System.Exception ex1)
                    {
                        if (ex1.Message.ToString().Contains("("))
                        {
                            PersistentUIObjects.errorToshow = ex1.Message.Substring(0, ex1.Message.IndexOf('('));
                        }
                        else
                        {
                            PersistentUIObjects.errorToshow = ex1.Message.ToString();
                        }
                        mgmtScope = null;
                        return mgmtScope;
                    }

            }
            else
            {
                return mgmtScope;
            }
        }
    }
}
