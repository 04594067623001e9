/*
 * Builds the DataTables for three views of a machine: shared folders, active sessions and open
 * files. Shares come from a WMI Win32_Share query over computerDetails.connectScope. Sessions and
 * files come from GetNetSSession and netFile. Each of those two methods creates its columns before
 * the helper runs, because the helpers write rows by column name.
 */
using System;
using System.Management;
using System.Data;

namespace ZaldaTor
{
    class networkShareBrowserWMI
    {
        /// <summary>
        /// Returns null when computerDetails has no WMI scope, or when the query or row building
        /// throws after the error has been shown.
        /// </summary>
        public DataTable remoteSharedFolders()
        {
            GetNetShares gns = new GetNetShares();
            gns.Info(computerDetails.computerName);

            var connectScope = computerDetails.connectScope;

            if (connectScope != null)
            {
                try
                {
                    DataTable results = new DataTable();
                    results.Columns.Add(new DataColumn("Share Name", typeof(string)));
                    results.Columns.Add(new DataColumn("Share Path", typeof(string)));
                    results.Columns.Add(new DataColumn("Share Type", typeof(string)));

                    // A SelectQuery on the class name alone returns every property of every
                    // Win32_Share instance.
                    SelectQuery sQuery = new SelectQuery("Win32_Share");
                    ManagementObjectSearcher mgmtObjSearcher = new ManagementObjectSearcher(connectScope, sQuery);
                    ManagementObjectCollection managementObjectCollection = mgmtObjSearcher.Get();

                    foreach (ManagementObject mbo in managementObjectCollection)
                    {
                        DataRow row = results.NewRow();

                        row["Share Name"] = mbo["Name"].ToString();
                        row["Share Path"] = mbo["Path"].ToString();
                        // Type is the numeric share type, matched on its decimal text. 2147483648
                        // is the special flag 0x80000000, and adding 1, 2 or 3 marks special
                        // print, device or IPC shares. For example, 2147483651 is 0x80000000 | 3.
                        switch (mbo["Type"].ToString())
                        {
                            case "0":
                                row["Share Type"] = "Disk Drive";
                                break;
                            case "1":
                                row["Share Type"] = "Print queue";
                                break;
                            case "2":
                                row["Share Type"] = "Remote Device";
                                break;
                            case "3":
                                row["Share Type"] = "Remote IPC";
                                break;
                            case "2147483648":
                                // Among special disk shares, only ADMIN$ gets its own label.
                                if(mbo["Name"].Equals("ADMIN$")){
                                    row["Share Type"] = "Remote Admin";
                                }else{
                                    row["Share Type"] = "Default Share";
                                }
                                
                                break;
                            case "2147483651":
                                row["Share Type"] = "IPC Admin";
                                break;
                            case "2147483649":
                                row["Share Type"] = "Print queue Admin";
                                break;
                            case "2147483650":
                                row["Share Type"] = "Device Admin";
                                break;
                            // Any type value not listed above is labeled as IPC.
                            default:
                                row["Share Type"] = "Remote IPC";
                                break;
                        }
                        results.Rows.Add(row);
                    }

                    return results;
                }catch(Exception e){
                    ErrorAndAlerts eAndA = new ErrorAndAlerts();
                    eAndA.contentMsg = e.Message.ToString();
                    eAndA.Show();
                }
            }
            return null;
        }
        public DataTable activeSessions()
        {
            DataTable results = new DataTable();
            results.Columns.Add(new DataColumn("Remote Host", typeof(string)));
            results.Columns.Add(new DataColumn("User Name", typeof(string)));
            results.Columns.Add(new DataColumn("File Count", typeof(string)));
            results.Columns.Add(new DataColumn("Time", typeof(string)));

            GetNetSSession getNetSSession = new GetNetSSession();
            // computerName is the name that EnumSessions sends to NetSessionEnum as the server,
            // and userName filters the sessions.
            results = getNetSSession.Info(computerDetails.domainName, computerDetails.computerName, computerDetails.userName, results);
            return results;
        }

        public DataTable accessedFiles()
        {
            DataTable results = new DataTable();
            results.Columns.Add(new DataColumn("Path Name", typeof(string)));
            results.Columns.Add(new DataColumn("User Name", typeof(string)));
            results.Columns.Add(new DataColumn("User Permission", typeof(string)));

            netFile getnetfile = new netFile();
            // Lists files open on computerName, limited to those opened by userName.
            results = getnetfile.getFileInfo(computerDetails.computerName, computerDetails.userName, results);

            return results;
        }

    }
}
