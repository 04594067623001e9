/*
 * Keeps the current remote target and its connection in static fields that the rest of the program
 * reads, such as RemoteTaskManagerWMI.remoteProcess. assignComputerDetails stores the trimmed
 * login values and builds the ManagementScope through ConnectionHandler. GetRemotePath then uses
 * that scope to set location to the user's profile folder and is32Bit from the processor's address
 * width. It must therefore run after assignComputerDetails. If the first attempt throws, it builds
 * the path from the Windows directory instead.
 */
using ZaldaTor.Core;
using System;
using System.Management;
using System.Net.NetworkInformation;
using System.Text;

namespace ZaldaTor
{
    public class computerDetails
    {
        public static string domainName;
        public static string type;
        public static string domainControllerName;
        public static string userName;
        public static string passWord;
        public static string computerName;
        public static int computerResourceId;
        public static string location;
        /// <summary>
        /// Stays false until GetRemotePath reads a processor whose AddressWidth is "32".
        /// </summary>
        public static bool is32Bit = false;
        /// <summary>
        /// Null until assignComputerDetails runs; WMI queries elsewhere depend on this scope.
        /// </summary>
        public static ManagementScope connectScope;
        /// <summary>
        /// Trims domain, user, pass and computer but stores getType and dcName as given; a null in
        /// one of the four throws at its Trim, leaving the fields assigned before it already
        /// changed.
        /// </summary>
        public void assignComputerDetails(string domain, string getType, string dcName, string user, string pass, string computer, int computerId)
        {
            domainName = domain.Trim();
            type = getType;
            domainControllerName = dcName;
            userName = user.Trim();
            passWord = pass.Trim();
            computerName = computer.Trim();
            computerResourceId = computerId;
            // The scope returned by Connect replaces connectScope for every later query, including
            // those in GetRemotePath.
            ConnectionHandler conHandler = new ConnectionHandler(domainName, userName, passWord, computerName);
            connectScope = conHandler.Connect();
        }
        public static void GetRemotePath()
        {
            try
            {
                // Searches every Win32_UserProfile on the remote machine for the folder that
                // matches userName.
                ObjectQuery oQuery = new System.Management.SelectQuery("Win32_UserProfile");
                ManagementObjectSearcher oSearcher = new System.Management.ManagementObjectSearcher(connectScope, oQuery);
                ManagementObjectCollection oReturnCollection = oSearcher.Get();
                foreach (ManagementBaseObject oReturn in oReturnCollection)
                {
                    // Matches the first profile whose folder name equals the user name, ignoring
                    // case. If none matches, location keeps its earlier value.
                    if (string.Equals(System.IO.Path.GetFileName(oReturn["LocalPath"].ToString().TrimEnd('\\')), userName, StringComparison.OrdinalIgnoreCase))
                    {
                        location = oReturn["LocalPath"].ToString();
                        break;
                    }
                }

                //--------------------------------------------------------------------------------------------------------
                // Windows 64 or 32 bit

                oQuery = new ObjectQuery("Select * from Win32_Processor");
                // Only the first processor returned is read; an AddressWidth of "32" sets is32Bit
                // true, and any other value, such as "64", sets it false.
                oSearcher = new ManagementObjectSearcher(connectScope, oQuery);
                foreach (ManagementObject oReturn in oSearcher.Get())
                {
                    is32Bit = (oReturn["AddressWidth"].ToString().Equals("32"));
                    break;
                }
            }
            catch 
            {
                // Reached when any step above throws, including the processor query, so a profile
                // path already found is overwritten here.
                try
                {
                    ObjectQuery oQuery = new System.Management.SelectQuery(@"Select * from Win32_OperatingSystem");
                    ManagementObjectSearcher oSearcher = new System.Management.ManagementObjectSearcher(connectScope, oQuery);
                    foreach (ManagementObject oReturn in oSearcher.Get())
                    {
                        location = oReturn["WindowsDirectory"].ToString();
                        break;
                    }
                    StringBuilder sb = new StringBuilder(location);
                    // Keeps the first three characters of the Windows directory, e.g. "C:\WINDOWS"
                    // gives "C:\", and the next line yields "C:\Documents and Settings\" followed
                    // by userName.
                    string path = sb.ToString(0, 3);
                    // If location has fewer than three characters, the ToString above throws, the
                    // inner catch ends the method, and location keeps the Windows directory value
                    // or its earlier value.
                    path = path + "Documents and Settings\\" + userName;
                    location = path;

                    //--------------------------------------------------------------------------------------------------------
                    // Windows 64 or 32 bit
                    oQuery = new ObjectQuery("Select * from Win32_Processor");
                    oSearcher = new System.Management.ManagementObjectSearcher(connectScope, oQuery);
                    foreach (ManagementObject oReturn in oSearcher.Get())
                    {
                        is32Bit = (oReturn["AddressWidth"].ToString().Equals("32"));
                        break;
                    }
                }
                catch (Exception) { }
            }
        }
    }
}
