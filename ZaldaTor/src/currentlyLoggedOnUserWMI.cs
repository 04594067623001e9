/*
 * Reads which users are logged on to the computer reached through computerDetails.connectScope,
 * using WMI, and returns them as a DataTable with User, LogonTime and Domain columns.
 * remoteLoggedOnUser lists interactive logon sessions and follows each one to its account to get
 * the session start time. If that finds nobody, it falls back to remoteLoggedOnUserTwoColumns,
 * which uses the owners of explorer.exe processes and has no logon time. Both methods keep one row
 * per user name. The static helpers parse WMI object path text with regular expressions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Management;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ZaldaTor
{
    public class currentlyLoggedOnUserWMI
    {
        /// <summary>
        /// Maps logon session ID to user, querying the local default WMI scope because no scope is
        /// passed. Antecedent and Dependent are object path strings, parsed by GetUser and
        /// GetLogonID. Dictionary.Add throws ArgumentException if two entries produce the same ID,
        /// and that includes two paths with no LogonId, since both give "".
        /// </summary>
        private static Dictionary<string, string> GetLoggedOnUsersTable()
        {
            string query = "Select * From Win32_LoggedOnUser";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
            ManagementObjectCollection collection = searcher.Get();
            Dictionary<string, string> table = new Dictionary<string, string>(collection.Count);
            foreach (ManagementObject mo in collection)
            {
                string user = GetUser((string)mo["Antecedent"]);
                string id = GetLogonID((string)mo["Dependent"]);
                table.Add(id, user);
            }
            return table;
        }

        /// <summary>
        /// Fallback source of users: owners of explorer.exe processes on the remote scope.
        /// </summary>
        public DataTable remoteLoggedOnUserTwoColumns()
        {
            if (computerDetails.connectScope != null)
            {
                ManagementObjectCollection moc = null;
                DataTable dTable = new DataTable();

                dTable.Columns.Add(new DataColumn("User", typeof(string)));
                dTable.Columns.Add(new DataColumn("LogonTime", typeof(string)));
                dTable.Columns.Add(new DataColumn("Domain", typeof(string)));

                List<String> listtemp = new List<string>();

                ObjectQuery query = new ObjectQuery("select * from Win32_Process where name='explorer.exe'");
                ManagementObjectSearcher mangementObjectSearcher = new ManagementObjectSearcher(computerDetails.connectScope, query);
                moc = mangementObjectSearcher.Get();

                foreach (ManagementObject instance in moc)
                {
                    DataRow newRow = dTable.NewRow();
                    // GetOwner writes its out parameters into this array, with the user at index 0
                    // and the domain at index 1.
                    object[] argList = new object[] { string.Empty, string.Empty };
                    // A return value of 0 means the owner was found. Any other value produces the
                    // placeholder row below.
                    int returnVal = Convert.ToInt32(instance.InvokeMethod("GetOwner", argList));
                    if (returnVal == 0)
                    {
                        newRow["User"] = argList[0];
                        newRow["Domain"] = argList[1];
                        // Process ownership gives no logon time, so a dash string fills the
                        // column.
                        newRow["LogonTime"] = "--";
                    }
                    else
                    {
                        newRow["User"] = "No Owner";
                        newRow["Domain"] = "No domain";
                        newRow["LogonTime"] = "--";
                    }

                    // Rows are deduplicated on the User text alone. The same name under two
                    // domains keeps only the first, and the "No Owner" row appears at most once.
                    if (!(listtemp.Contains(newRow["User"].ToString())))
                    {
                        listtemp.Add(newRow["User"].ToString());
                        dTable.Rows.Add(newRow);
                    }

                }
                return dTable;
            }
            // Null when there is no scope, so callers must check for it.
            return null;
        }


        private static string GetLogonID(string propertyText)
        {
            // Takes only the digits inside the quotes. For example, a path ending in LogonId="999"
            // gives "999", and no match gives "".
            string pattern = "LogonId=\"(?<id>\\d+)\"";
            Match m = Regex.Match(propertyText, pattern);
            if (m.Success)
                return m.Groups["id"].Value;
            return "";
        }

        private static string GetUser(string propertyText)
        {
            // For a path containing Domain="CORP",Name="admin", this returns CORP\admin. Name
            // allows whitespace but Domain does not, and any value with other characters, such as
            // a dot, does not match and stays empty.
            string pattern = "Domain=\"(?<domain>[A-Za-z\\d_-]+)\"|Name=\"(?<name>[A-Za-z\\d\\s_-]+)\"";
            string domain = "", username = "";
            foreach (Match m in Regex.Matches(propertyText, pattern))
            {
                // Group 0 is the whole match, so its prefix shows which alternative matched.
                string property = m.Groups[0].Value;
                if (property.StartsWith("Domain"))
                    domain = m.Groups["domain"].Value;
                else
                    username = m.Groups["name"].Value;

            }
            if (domain.Length == 0)
                return username;
            return domain + "\\" + username;
        }

        /// <summary>
        /// Keeps the text before the first '.', dropping the fraction and UTC offset of a WMI
        /// datetime, and parses the rest as yyyyMMddHHmmss. Null gives DateTime.MinValue.
        /// </summary>
        private static DateTime ConvertFileTime(string time)
        {
            if (time != null)
            {
                time = time.Substring(0, time.IndexOf("."));
                return DateTime.ParseExact(time, "yyyyMMddHHmmss", null);
            }
            else
                return DateTime.MinValue;
        }
        /// <summary>
        /// Any exception is caught, shown in an ErrorAndAlerts window, and turned into a null
        /// result.
        /// </summary>
        public DataTable remoteLoggedOnUser()
        {
            try
            {
                ManagementScope scope = computerDetails.connectScope;
                if (scope != null)
                {
                    DataTable dTable = new DataTable();

                    dTable.Columns.Add(new DataColumn("User", typeof(string)));
                    dTable.Columns.Add(new DataColumn("LogonTime", typeof(string)));
                    dTable.Columns.Add(new DataColumn("Domain", typeof(string)));

                    List<String> listtemp = new List<string>();

                    // LogonType 2 is an interactive logon.
                    var sessionQuery = new ObjectQuery("SELECT * FROM Win32_LogonSession WHERE LogonType = 2");
                    var sessionSearcher = new ManagementObjectSearcher(scope, sessionQuery);
                    var sessionCollection = sessionSearcher.Get();

                    foreach (ManagementObject sessionObject in sessionCollection)
                    {
                        // Backslashes and single quotes are escaped so the ID can sit inside the
                        // single-quoted key of the ASSOCIATORS OF path.
                        var LogonId = sessionObject["LogonId"].ToString().Replace("\\", "\\\\").Replace("'", "\\'");
                        // With the session in the Dependent role, the query returns the account
                        // objects linked through Win32_LoggedOnUser.
                        var userQuery = new RelatedObjectQuery("ASSOCIATORS OF " +
                            "{Win32_LogonSession.LogonId='" + LogonId + "'} " +
                            "WHERE AssocClass = Win32_LoggedOnUser " +
                            "Role = Dependent");
                        var userSearcher = new ManagementObjectSearcher(scope, userQuery);
                        var userCollection = userSearcher.Get();

                        foreach (ManagementObject userObject in userCollection)
                        {
                            // Only the first session seen for a name is kept, so its StartTime
                            // becomes the logon time shown.
                            if (!(listtemp.Contains(userObject["Name"].ToString())))
                            {
                                DataRow newRow = dTable.NewRow();
                                bool localaccount = (bool)userObject["LocalAccount"];
                                DateTime mylogontime = ManagementDateTimeConverter.ToDateTime(sessionObject["StartTime"].ToString());

                                listtemp.Add(userObject["Name"].ToString());
                                newRow["User"] = userObject["Name"].ToString();
                                newRow["LogonTime"] = mylogontime.ToString();
                                newRow["Domain"] = userObject["Domain"].ToString();

                                dTable.Rows.Add(newRow);
                            }
                        }
                    }

                    // dTable is never null here, so this branch runs only when no interactive
                    // sessions produced rows.
                    if ((dTable == null) || (dTable.Rows.Count == 0))
                        dTable = remoteLoggedOnUserTwoColumns();
                    return dTable;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                ErrorAndAlerts newMsg = new ErrorAndAlerts();
                newMsg.contentMsg = ex.Message.ToString();
                newMsg.Show();
            }
            return null;
        }
    }
}
