/*
 * Lists the local groups of the computer behind computerDetails.connectScope as rows of a
 * DataTable and, as a side effect, fills groupUsers with the user accounts in each group.
 * remoteGroups queries Win32_Group for local accounts and calls GetUsers for each group before
 * finishing its row, so groupUsers is filled in the same order as the table rows. GetUsers follows
 * Win32_GroupUser associations and keeps only members that are user accounts.
 */
using System.Collections.Generic;
using System.Data;
using System.Management;
using System.Text;
using System.Windows.Forms;

namespace ZaldaTor
{
    
        public class RemoteLocalGroupsWMI
        {
            /// <summary>
            /// Keyed by group name; reading the same group again on one instance, for example by
            /// calling remoteGroups again, replaces its list.
            /// </summary>
            public  Dictionary<string, List<string>> groupUsers = new Dictionary<string, List<string>>();//declaring public variable to access locally
            
            //when you want to get the users of the local groups
            public void GetUsers(string DomainName, string GroupName)
            {
                List<string> usersList = new List<string>();
                // Builds the WHERE text of the association query. Domain "PC1" and group "Users"
                // give GroupComponent="Win32_Group.Domain='PC1',Name='Users'", with both names
                // placed inside single quotes as given.
                StringBuilder criteria = new StringBuilder("GroupComponent=");
                criteria.Append('\"');
                criteria.Append("Win32_Group.Domain=");
                criteria.Append("\'");
                criteria.Append(DomainName);
                criteria.Append("\'");
                criteria.Append(",Name=");
                criteria.Append("\'");
                criteria.Append(GroupName);
                criteria.Append("\'");
                criteria.Append('\"');
                string relatedClass = "Win32_GroupUser";
                SelectQuery query = new SelectQuery(relatedClass, criteria.ToString());
                try
                {
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher(computerDetails.connectScope, query);
                    foreach (ManagementObject userGpMember in searcher.Get())
                    {
                        // PartComponent holds the member's object path; members that are groups or
                        // of any other class are skipped.
                        ManagementPath pathToMember = new ManagementPath(userGpMember["PartComponent"].ToString());
                        if (pathToMember.ClassName == "Win32_UserAccount")
                        {
                            string[] userInfo = pathToMember.RelativePath.Split(',');
                            // Takes the second comma-separated part of the relative path, so
                            // Win32_UserAccount.Domain="PC1",Name="user1" gives Name="user1". It
                            // then keeps what follows '=' and strips the quotes and spaces,
                            // leaving user1.
                            usersList.Add(userInfo[1].Substring(userInfo[1].IndexOf("=") + 1).Replace('"', ' ').Trim());
                        }
                    }
                    
                }
                catch (System.Exception ex)
                {
                    // On failure the full exception is shown, and the users gathered so far are
                    // still stored below.
                    MessageBox.Show(ex.ToString());
                }
                groupUsers[GroupName] = usersList;
            }

            public DataTable remoteGroups()
            {
                try
                {
                    ManagementScope scope = computerDetails.connectScope;
                    if (scope != null)
                    {
                        DataTable DT = new DataTable();
                        DT.Columns.Add(new DataColumn("Computer Name", typeof(string)));
                        DT.Columns.Add(new DataColumn("Group Name", typeof(string)));
                        DT.Columns.Add(new DataColumn("Caption", typeof(string)));
                        DT.Columns.Add(new DataColumn("Description", typeof(string)));
                        DT.Columns.Add(new DataColumn("Status", typeof(string)));
                        // Concatenating true yields the text True, so the query reads WHERE
                        // LocalAccount =True.
                        ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_Group WHERE LocalAccount =" + true);
                        ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
                        ManagementObjectCollection objects = searcher.Get();
                        foreach (ManagementObject mobj in objects)
                        {
                            DataRow DR = DT.NewRow();
                            DR["Computer Name"] = computerDetails.computerName;
                            DR["Group Name"] = mobj["Name"].ToString();
                            // The computer name is passed as the domain, so only groups whose
                            // Domain equals that name match. GetUsers catches its own errors, so a
                            // failed member lookup does not stop the table from being built.
                            GetUsers(computerDetails.computerName, DR["Group Name"].ToString());//to get user names of the local user group
                            DR["Caption"] = mobj["Caption"].ToString();
                            DR["Description"] = mobj["Description"].ToString();
                            DR["Status"] = mobj["Status"].ToString();

                            DT.Rows.Add(DR);

                        }
                        return DT;
                    }
                }
                catch (System.Exception ex)
                {

                    ErrorAndAlerts error = new ErrorAndAlerts();
                    error.contentMsg = ex.Message.ToString();
                    error.Show();   
                }
                // Reached for a null scope or after an exception. In both cases any rows built so
                // far are dropped, though groupUsers keeps what was already read.
                return null;

            }
        }

}
