/*
 * Reads inventory data from a Windows machine over WMI and manages its services, using the
 * ManagementScope held in the static computerDetails.connectScope, which must be set before any
 * method here is called. Each read method builds a DataTable of string columns, runs one WQL query
 * against that scope and adds one row per returned object. It returns an empty table with no
 * columns when the scope is null, and null when anything throws. Most read methods first show the
 * exception text in an ErrorAndAlerts form run with Application.Run, which blocks the calling
 * thread until that form closes. The service methods queue their work on the thread pool, invoke a
 * Win32_Service method, and report its return code through a timerInfo form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.DirectoryServices;
using System.Management;

namespace ZaldaTor
{
    /// <summary>
    /// Holds no state of its own; every method reads computerDetails.connectScope at call time, so
    /// replacing that scope sends later calls to whatever machine it is connected to.
    /// </summary>
    public class deviceInfoSystemWMI
    {
        /// <summary>
        /// Lists services whose Name contains PAExec and whose State is Stopped. Unlike the other
        /// read methods, a failure here returns null without showing any message, so callers must
        /// check for null themselves.
        /// </summary>
        public DataTable paExecServicesInfo()
        {
            try {
                //Get current ManagementScope object from computerDetails class
                ManagementScope scope = computerDetails.connectScope;

                DataTable tppAnt = new DataTable();
                // Without a scope the table comes back with no columns and no rows, so a caller
                // can tell a missing scope (empty table) from a failure (null).
                if (scope != null)
                {
                    tppAnt.Columns.Add(new DataColumn("Service Name", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Display Name", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("State", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Start Mode", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Account", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("File Name", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Description", typeof(string)));

                    // The % wildcards in LIKE match any text on either side, so any service with
                    // PAExec anywhere in its Name qualifies; only those whose State is exactly
                    // Stopped are kept.
                    ObjectQuery query = new ObjectQuery("select * from Win32_Service where Name like '%PAExec%' and State='Stopped'");
                    ManagementObjectSearcher deviceInfo = new ManagementObjectSearcher(scope, query);
                    // Get runs the query against the remote scope; connection or access errors
                    // surface here or while enumerating, and land in the catch block.
                    ManagementObjectCollection queryCollection = deviceInfo.Get();
                    foreach (ManagementObject mo in queryCollection)
                    {
                        // Values must stay in the same order as the columns added above, because
                        // Rows.Add assigns array items to columns by position.
                        string[] Device = new string[] {
                            (string)mo["Name"],
                            (string)mo["DisplayName"],
                            (string)mo["State"],
                            (string)mo["StartMode"],
                            (string)mo["StartName"],
                            (string)mo["PathName"],
                            (string)mo["Description"]
                        };
                        tppAnt.Rows.Add(Device);
                    }

                }
                return tppAnt;
            }
            catch (Exception) {
                return null;
            }
    }
        /// <summary>
        /// Lists every service on the target with the same seven columns as paExecServicesInfo, but
        /// reports a failure to the user before returning null.
        /// </summary>
        public DataTable ServicesInfo()
        {
            try {
                //Get current ManagementScope object from computerDetails class
                ManagementScope scope = computerDetails.connectScope;

                DataTable tppAnt = new DataTable();
                if (scope != null)
                {
                    tppAnt.Columns.Add(new DataColumn("Service Name", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Display Name", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("State", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Start Mode", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Account", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("File Name", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Description", typeof(string)));

                    ObjectQuery query = new ObjectQuery("select * from Win32_Service");
                    ManagementObjectSearcher deviceInfo = new ManagementObjectSearcher(scope, query);
                    ManagementObjectCollection queryCollection = deviceInfo.Get();
                    foreach (ManagementObject mo in queryCollection)
                    {
                        string[] Device = new string[] {
                            (string)mo["Name"],
                            (string)mo["DisplayName"],
                            (string)mo["State"],
                            (string)mo["StartMode"],
                            (string)mo["StartName"],
                            (string)mo["PathName"],
                            (string)mo["Description"]
                        };
                        tppAnt.Rows.Add(Device);
                    }
                   
                }
                return tppAnt;
            }
            catch (Exception e)
            {
                ErrorAndAlerts errMsg = new ErrorAndAlerts();
                // The exception text is cut just before its first '(' so any parenthesised detail
                // is left out of the alert; a message of the form "Text (detail)" is shown as
                // "Text ".
                if (e.Message.Contains("("))
                {
                    errMsg.contentMsg = e.Message.Substring(0, e.Message.IndexOf('('));
                }
                else
                {
                    errMsg.contentMsg = e.Message;
                }
                // Application.Run starts a message loop for the form on the current thread and
                // returns only after the form closes, so the null return waits on the user.
                Application.Run(errMsg);
                return null;
            }            
        }
        /// <summary>
        /// Lists user accounts from Win32_UserAccount, turning the numeric AccountType into a flag
        /// name where one is known.
        /// </summary>
        public DataTable UsersInfo()
        {
            try
            {
                ManagementScope scope = computerDetails.connectScope;

                DataTable tppAnt = new DataTable();
                if (scope != null)
                {
                    tppAnt.Columns.Add(new DataColumn("Name", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Account Type", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Description", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Domain", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("FullName", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("SID", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Status", typeof(string)));

                    // Convert to Dictionary<T,T>
                    string[] accountType = new string[] { "UF_TEMP_DUPLICATE_ACCOUNT", "UF_NORMAL_ACCOUNT", "UF_INTERDOMAIN_TRUST_ACCOUNT", "UF_WORKSTATION_TRUST_ACCOUNT", "UF_SERVER_TRUST_ACCOUNT" };
                    Dictionary<int, string> accntType = new Dictionary<int, string>();
                    int[] values = new int[] { 0x0100, 0x0200, 0x0800, 0x1000, 0x2000 };
                    // Keys and names are paired by index, so the two arrays must keep the same
                    // length and order; a duplicate key would make Add throw and send the method
                    // to its catch block.
                    for (int i = 0; i < values.Length; i++)
                    {
                        accntType.Add(values[i], accountType[i]);
                    }

                    ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_UserAccount");
                    ManagementObjectSearcher deviceInfo = new ManagementObjectSearcher(scope, query);
                    ManagementObjectCollection queryCollection = deviceInfo.Get();
                    foreach (ManagementObject mo in queryCollection)
                    {
                        // AccountType is looked up as an int: 0x0200 (512) becomes
                        // "UF_NORMAL_ACCOUNT", while a value with no entry, such as 513, is shown
                        // as its number. A null AccountType converts to 0, which has no entry, and
                        // Convert.ToString of null gives an empty string.
                        string[] device = new string[] { 
                        Convert.ToString(mo["Name"]),
                        accntType.ContainsKey(Convert.ToInt32(mo["AccountType"])) ? accntType[Convert.ToInt32(mo["AccountType"])] : Convert.ToString(mo["AccountType"]),
                        Convert.ToString(mo["Description"]),
                        Convert.ToString(mo["Domain"]),
                        Convert.ToString(mo["FullName"]),
                        Convert.ToString(mo["SID"]),
                        Convert.ToString(mo["Status"])};
                        tppAnt.Rows.Add(device);
                    }

                }
                return tppAnt;
            }
            catch (Exception e)
            {                
                ErrorAndAlerts errMsg = new ErrorAndAlerts();
                if (e.Message.Contains("("))
                {
                    errMsg.contentMsg = e.Message.Substring(0, e.Message.IndexOf('('));
                }
                else
                {
                    errMsg.contentMsg = e.Message;
                }
                Application.Run(errMsg);
                return null;
            }
        }
        /// <summary>
        /// Lists shares with their path, description, MaximumAllowed value and a readable share
        /// type.
        /// </summary>
        public DataTable SharesInfo()
        {
            try
            {
                ManagementScope scope = computerDetails.connectScope;

                DataTable tppAnt = new DataTable();
                if (scope != null)
                {
                    tppAnt.Columns.Add(new DataColumn("Name", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Path", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Description", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Connections", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Type", typeof(string)));

                    // Convert to Dictionary<T,T>
                    string[] accountType = new string[] { "Disk Drive", "Print Queue ", "Device ", "IPC", "Disk Drive Admin", "Print Queue Admin ", "Device Admin", "IPC Admin" };
                    // Keys are long because the admin types start at 0x80000000, which is
                    // 2147483648 and lies above int.MaxValue; Convert.ToInt64 below reads Type in
                    // the same width.
                    Dictionary<long, string> accntType = new Dictionary<long, string>();
                    long[] values = new long[] { 0, 1, 2, 3, 0x80000000, 0x80000001, 0x80000002, 0x80000003 };
                    for (int i = 0; i < values.Length; i++)
                    {
                        accntType.Add(values[i], accountType[i]);
                    }

                    ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_Share");
                    ManagementObjectSearcher deviceInfo = new ManagementObjectSearcher(scope, query);
                    ManagementObjectCollection queryCollection = deviceInfo.Get();
                    foreach (ManagementObject mo in queryCollection)
                    {
                        // The Connections column is filled from MaximumAllowed. A Type of
                        // 2147483649 (0x80000001) maps to the "Print Queue Admin " entry; an
                        // unknown value is shown as its number.
                        string[] device = new string[] {
                        Convert.ToString(mo["Name"]), 
                        Convert.ToString(mo["Path"]), 
                        Convert.ToString(mo["Description"]),
                        Convert.ToString(mo["MaximumAllowed"]),
                        accntType.ContainsKey(Convert.ToInt64(mo["Type"])) ? accntType[Convert.ToInt64(mo["Type"])] : Convert.ToString(mo["Type"])
                        };
                        tppAnt.Rows.Add(device);
                    }

                }
                return tppAnt;
            }
            catch (Exception e)
            {
                ErrorAndAlerts errMsg = new ErrorAndAlerts();
                if (e.Message.Contains("("))
                {
                    errMsg.contentMsg = e.Message.Substring(0, e.Message.IndexOf('('));
                }
                else
                {
                    errMsg.contentMsg = e.Message;
                }
                Application.Run(errMsg);
                return null;
            }
        }
        /// <summary>
        /// Lists every group with one row per member, all in one table; a group with no members
        /// adds no row.
        /// </summary>
        public DataTable GroupInfo()
        {
            try {
                ManagementScope scope = computerDetails.connectScope;

                DataTable tppAnt = new DataTable();
                if (scope != null)
                {
                    tppAnt.Columns.Add(new DataColumn("Name", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Members", typeof(string)));

                    ObjectQuery query = new ObjectQuery("select * from Win32_Group");
                    ManagementObjectSearcher deviceInfo = new ManagementObjectSearcher(scope, query);
                    ManagementObjectCollection queryCollection = deviceInfo.Get();
                    foreach (ManagementObject mo in queryCollection)
                    {
                        // The computer name becomes the Domain part of each group's object path in
                        // GroupMembers, so members are found only for groups whose Domain value
                        // equals that name.
                        string host = computerDetails.computerName;
                        // GroupMembers appends rows to the table it receives and returns that same
                        // table; on failure it shows an alert and returns null.
                        tppAnt = GroupMembers(host, (string)mo["Name"], scope, tppAnt);
                    }

                }
                return tppAnt;
            }
            catch (Exception e)
            {
                ErrorAndAlerts errMsg = new ErrorAndAlerts();
                if (e.Message.Contains("("))
                {
                    errMsg.contentMsg = e.Message.Substring(0, e.Message.IndexOf('('));
                }
                else
                {
                    errMsg.contentMsg = e.Message;
                } 
                Application.Run(errMsg);
                return null;
            }
        }
        /// <summary>
        /// Finds the members of one group through the Win32_GroupUser association and appends a row
        /// of group name and domain\name for each member to view, which must already have two
        /// string columns.
        /// </summary>
        public DataTable GroupMembers(string targethost, string groupname, ManagementScope scope, DataTable view)
        {
            try { 
            StringBuilder mq = new StringBuilder(); 
            // Builds a query such as SELECT PartComponent FROM Win32_GroupUser WHERE
            // GroupComponent = "Win32_Group.Domain='PC1',Name='Users'"; the double quotes wrap the
            // whole object path and the single quotes wrap each key value.
            mq.Append("SELECT PartComponent FROM Win32_GroupUser WHERE GroupComponent = \"Win32_Group.Domain='");        
            mq.Append(targethost);
            mq.Append("',Name='"); 
            mq.Append(groupname);
            mq.AppendLine("'\""); 
            ObjectQuery q = new ObjectQuery( mq.ToString() ); 
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, q); 
            ManagementObjectCollection collection = searcher.Get(); 
            foreach (ManagementObject result in collection) 
            { 
                // PartComponent holds an object path such as
                // \\PC1\root\cimv2:Win32_UserAccount.Domain="PC1",Name="user1"; RelativePath drops
                // the server and namespace, leaving Win32_UserAccount.Domain="PC1",Name="user1".
                ManagementPath path = new ManagementPath(result["PartComponent"].ToString()); 
                string[] r = path.RelativePath.Split(new char[] { ',' });
                string[] Device = new string[] {groupname,
                (r[0].Substring(r[0].IndexOf("=") + 1).Replace("\"", " ").Trim() +  "\\" + r[1].Substring(r[1].IndexOf("=") + 1).Replace("\"", " ").Trim()) };
                view.Rows.Add(Device);
            }
            return view;
            }
            catch (Exception e)
            {
                ErrorAndAlerts errMsg = new ErrorAndAlerts();
                if (e.Message.Contains("("))
                {
                    errMsg.contentMsg = e.Message.Substring(0, e.Message.IndexOf('('));
                }
                else
                {
                    errMsg.contentMsg = e.Message;
                }
                Application.Run(errMsg);
                return null;
            }
        } 
        /// <summary>
        /// Lists installed updates from Win32_QuickFixEngineering. Only the three properties used
        /// are requested, so reading any other property of mo inside the loop would throw.
        /// </summary>
        public DataTable WindowsUpdateInfo()
        {
            try
            {
                //Get current ManagementScope object from computerDetails class
                ManagementScope scope = computerDetails.connectScope;
                DataTable tppAnt = new DataTable();
                if (scope != null)
                {
                    tppAnt.Columns.Add(new DataColumn("Update Desc", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("HotFix ID", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Installed Date", typeof(string)));
                    ObjectQuery query = new ObjectQuery("select Description,hotfixid,InstalledOn from Win32_QuickFixEngineering ");
                    ManagementObjectSearcher deviceInfo = new ManagementObjectSearcher(scope, query);
                    ManagementObjectCollection queryCollection = deviceInfo.Get();
                    foreach (ManagementObject mo in queryCollection)
                    {
                        //Replacing blank fields with --
                        if (string.IsNullOrEmpty(Convert.ToString(mo["Description"]))) mo["Description"] = "--";
                        // Assigning to mo changes only the local copy of the returned object;
                        // nothing is written back to the target because Put is never called.
                        // Convert.ToString turns a null property into an empty string, so missing
                        // values also become "--".
                        if (string.IsNullOrEmpty(Convert.ToString(mo["hotfixid"]))) mo["hotfixid"] = "--";
                        if (string.IsNullOrEmpty(Convert.ToString(mo["InstalledOn"]))) mo["InstalledOn"] = "--";
                        string[] Device = new string[] {
                            Convert.ToString(mo["Description"]),
                            Convert.ToString(mo["hotfixid"]),
                            Convert.ToString(mo["InstalledOn"])
                        };
                        tppAnt.Rows.Add(Device);
                    }

                }
                return tppAnt;
            }
            catch (Exception e)
            {
                ErrorAndAlerts errMsg = new ErrorAndAlerts();
                if (e.Message.Contains("("))
                {
                    errMsg.contentMsg = e.Message.Substring(0, e.Message.IndexOf('('));
                }
                else
                {
                    errMsg.contentMsg = e.Message;
                }
                Application.Run(errMsg);
                return null;
            }
        }
        /// <summary>
        /// Lists programs registered to run at startup from Win32_StartupCommand, with blank fields
        /// shown as "--".
        /// </summary>
        public DataTable StartupInfo()
        {
            try
            {
                //Get current ManagementScope object from computerDetails class
                ManagementScope scope = computerDetails.connectScope;
                DataTable tppAnt = new DataTable();
                if (scope != null)
                {
                    tppAnt.Columns.Add(new DataColumn("Name", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Command", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Location", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("User", typeof(string)));
                    ObjectQuery query = new ObjectQuery("select * from Win32_StartupCommand");
                    ManagementObjectSearcher deviceInfo = new ManagementObjectSearcher(scope, query);
                    ManagementObjectCollection queryCollection = deviceInfo.Get();
                    foreach (ManagementObject mo in queryCollection)
                    {
                        //Replacing blank fields with --
                        if (string.IsNullOrEmpty(mo["Name"].ToString())) mo["Name"] = "--";
                        // As in WindowsUpdateInfo, these replacements change only the local object
                        // and are read back into the row below.
                        if (string.IsNullOrEmpty(mo["Command"].ToString())) mo["Command"] = "--";
                        if (string.IsNullOrEmpty(mo["Location"].ToString())) mo["Location"] = "--";
                        if (string.IsNullOrEmpty(mo["User"].ToString())) mo["User"] = "--";
                        string[] Device = new string[] {
                            Convert.ToString(mo["Name"]),
                            Convert.ToString(mo["Command"]),
                            Convert.ToString(mo["Location"]),
                            Convert.ToString(mo["User"])
                        };
                        tppAnt.Rows.Add(Device);
                    }

                }
                return tppAnt;
            }
            catch (Exception e)
            {
                ErrorAndAlerts errMsg = new ErrorAndAlerts();
                if (e.Message.Contains("("))
                {
                    errMsg.contentMsg = e.Message.Substring(0, e.Message.IndexOf('('));
                }
                else
                {
                    errMsg.contentMsg = e.Message;
                }
                Application.Run(errMsg);
                return null;
            }
        }
        /// <summary>
        /// Lists environment variables with their value, owning user name and whether each is a
        /// system or user variable.
        /// </summary>
        public DataTable EnvironmentInfo()
        {
            try
            {
                //Get current ManagementScope object from computerDetails class
                ManagementScope scope = computerDetails.connectScope;
                DataTable tppAnt = new DataTable();
                if (scope != null)
                {
                    tppAnt.Columns.Add(new DataColumn("Variable", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Value", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Username", typeof(string)));
                    tppAnt.Columns.Add(new DataColumn("Scope", typeof(string)));
                    ObjectQuery query = new ObjectQuery("select * from Win32_Environment");
                    ManagementObjectSearcher deviceInfo = new ManagementObjectSearcher(scope, query);
                    ManagementObjectCollection queryCollection = deviceInfo.Get();
                    foreach (ManagementObject mo in queryCollection)
                    {
                        string scopee;
                        // SystemVariable is unboxed straight to bool; true gives the Scope column
                        // "System" and false gives "User".
                        bool scopeVar = (bool)mo["SystemVariable"];
                        if (scopeVar.Equals(true))
                        { scopee = "System"; }
                        else
                        { scopee = "User"; }
                        //Replacing blank fields with --
                        if (string.IsNullOrEmpty(mo["Name"].ToString())) mo["Name"] = "--";
                        // Blank name, value or user name is shown as "--"; the scope text computed
                        // above is never blank.
                        if (string.IsNullOrEmpty(mo["VariableValue"].ToString())) mo["VariableValue"] = "--";
                        if (string.IsNullOrEmpty(mo["UserName"].ToString())) mo["UserName"] = "--";
                        string[] Device = new string[] {
                            Convert.ToString(mo["Name"]),
                            Convert.ToString(mo["VariableValue"]),
                            Convert.ToString(mo["UserName"]),
                            scopee
                        };
                        tppAnt.Rows.Add(Device);
                    }

                }
                return tppAnt;
            }
            catch (Exception e)
            {
                ErrorAndAlerts errMsg = new ErrorAndAlerts();
                if (e.Message.Contains("("))
                {
                    errMsg.contentMsg = e.Message.Substring(0, e.Message.IndexOf('('));
                }
                else
                {
                    errMsg.contentMsg = e.Message;
                }
                Application.Run(errMsg);
                return null;
            }
        }
        /// <summary>
        /// Escapes a value placed between single quotes in a WQL query or object path
        /// </summary>
        private static string escapeWqlValue(string value)
        {
            // Null passes through unchanged; when concatenated into a query string it adds
            // nothing.
            if (value == null) return value;
            // Backslashes are doubled before quotes are escaped; in the reverse order, the
            // backslash added before each quote would itself be doubled. For example a\b'c becomes
            // a\\b\'c.
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }
        /// <summary>
        /// To start the service
        /// </summary>
        /// <param name="serviceName">service to be modified</param>
        public void startThisService(string serviceName)
        {
            // Work runs on a thread-pool thread, so the caller returns at once and learns the
            // outcome only through the alert.
            ThreadPool.QueueUserWorkItem(o =>
            {
                // Default error code
                uint status = 100000;
                // The nonzero default also covers a name that matches nothing: the loop below
                // never runs, status stays 100000 and the failure alert is shown.
                try
                {
                    ManagementScope scope = computerDetails.connectScope;
                    // Query for services with name
                    SelectQuery SQuery = new SelectQuery("select * from Win32_Service where name = '" + escapeWqlValue(serviceName) + "'");
                    using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, SQuery))
                    {
                        // Run Query
                        ManagementObjectCollection queryService = searcher.Get();
                        // If more than one object matched, status would end up holding the last
                        // one's return code.
                        foreach (ManagementObject service in queryService)
                        {
                            // Invoke start with input parameters as null
                            ManagementBaseObject outputStop = service.InvokeMethod("StartService", null, null);
                            // Get the function return code
                            status = (uint)outputStop.Properties["ReturnValue"].Value;
                        }
                    }
                }
                catch (System.Exception)
                {
                    // Operation failed, set default error code
                    status = 100000;
                }
                string alertText = "";
                // Handle the exit code
                // Success
                if (status == 0)
                {
                    alertText = "Start service request initiated Successfully";
                }
                else
                {
                    alertText = " Operation failed!";
                }
                // showTimerAlert blocks this pool thread until the alert form closes.
                showTimerAlert(status, alertText);
            });
        }
        /// <summary>
        /// To stop the service
        /// </summary>
        /// <param name="serviceName">service to be modified</param>
        /// <param name="restart">start it again once the stop request has succeeded</param>
        public void stopThisService(string serviceName, bool restart = false)
        {
            // Runs on the thread pool like startThisService, but binds the service directly by its
            // key path instead of searching, so an unknown name makes the call throw and status
            // keeps its default.
            ThreadPool.QueueUserWorkItem(o =>
            {
                // Default error code
                uint status = 100000000;
                try
                {
                    // Build query to access service using given service name
                    ManagementPath path = new ManagementPath("Win32_Service.Name='" + escapeWqlValue(serviceName) + "'");
                    // Get service based on query
                    ManagementObject service = new ManagementObject(computerDetails.connectScope, path, new ObjectGetOptions());    //path
                    // Invoke stop with input parameters as null
                    ManagementBaseObject outputStop = service.InvokeMethod("StopService", null, null);
                    // Get the function return code
                    status = (uint)outputStop.Properties["ReturnValue"].Value;
                }
                catch (System.Exception)
                {
                    // Operation failed, set default error code
                    status = 100000000;
                }
                string alertText = "";
                // Handle the exit code
                // Success
                if (status == 0)
                {
                    alertText = "Stop service request initiated successfully";
                    // A restart is attempted only when StopService returned 0; startThisService
                    // queues its own work item, so the start runs alongside this stop alert
                    // instead of waiting for it to close.
                    if (restart)
                    {
                        startThisService(serviceName);
                    }
                }
                else
                {
                    alertText = " Operation failed!";
                }
                showTimerAlert(status, alertText);
            });
        }
        /// <summary>
        /// Marks the timerInfo form as a success only when returnCode is 0; Application.Run then
        /// blocks the calling thread until the form closes.
        /// </summary>
        private void showTimerAlert(uint returnCode, string alertMessage)
        {
            timerInfo alert =new timerInfo();
            // Check the return code to know whether the operation succeeded
            if (returnCode == 0)
            {
                // Success
                alert.success = true;
            }
            else
            {
                // Failed
                alert.success = false;
            }
            alert.text = alertMessage;
            // Start the alert
            Application.Run(alert);
        }
        /// <summary>
        /// To change service start mode
        /// </summary>
        /// <param name="serviceName">service to be modified</param>
        /// <param name="mode">Start-up mode values [Auto/Disabled/Manual]</param>
        public void changeMode(string serviceName, string mode)
        {
            // Runs on the thread pool; mode goes unchanged into the startmode parameter of
            // ChangeStartMode and into the success text, so it must be a value the target accepts.
            ThreadPool.QueueUserWorkItem(o =>
            {
                // Default error code
                uint status = 100000000;
                // If binding, GetMethodParameters or the call throws, status stays at its nonzero
                // default and the failure alert is shown.
                try
                {
                    // Build query to access service using given service name                    
                    ManagementPath path = new ManagementPath("Win32_Service.Name='" + escapeWqlValue(serviceName) + "'");
                    // Get service based on query
                    ManagementObject service = new ManagementObject(computerDetails.connectScope, path, new ObjectGetOptions());
                    // Get input parameters
                    ManagementBaseObject inputParams = service.GetMethodParameters("ChangeStartMode");
                    // Assign required value to input params [startmode]
                    //[Auto - Disabled - Manual]
                    inputParams["startmode"] = mode;
                    // Invoke mode change
                    ManagementBaseObject outModechange = service.InvokeMethod("ChangeStartMode", inputParams, null);
                    // Get the return value
                    status = (uint)outModechange.Properties["ReturnValue"].Value;
                }
                catch (System.Exception)
                {
                    // Operation failed, set default error code
                    status = 100000000;
                }
                string alertText = "";
                // Return code to know if the operation is success
                if (status == 0)
                {
                    // Reached only for a return code of 0; for example, mode "Manual" gives
                    // "Service changed to Manual mode successfully".
                    alertText = "Service changed to " + mode + " mode successfully";
                }
                else
                {
                    alertText = " Operation failed!";
                }
                showTimerAlert(status, alertText);
            });
        }       
    }
}
