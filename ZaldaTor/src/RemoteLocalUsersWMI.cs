/*
 * Reads the local user accounts of a computer over WMI and turns them into a DataTable for
 * display. remoteLocalUsers takes the shared scope and computer name from computerDetails and
 * calls GetUsers twice to learn who belongs to the Administrators and Users groups. It then
 * queries Win32_UserAccount and, for each account, Win32_UserProfile to find when the profile was
 * last used. Group membership is read from Win32_GroupUser association objects by parsing the
 * object paths they carry. The two private helpers query the default local scope rather than the
 * shared one, and the public methods do not call them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.DirectoryServices;
using System.Management;

namespace ZaldaTor
{
    public class RemoteLocalUsersWMI
    {
        #region others
        /// <summary>
        /// Collects the names of the groups the account belongs to as one string, each name
        /// followed by a comma and a space. Paths are parsed the same way as in GetUsers.
        /// </summary>
        private string GetGroupsForUser(string UserName, string domain)
        {
            System.Management.ManagementObjectSearcher mos =
                new System.Management.ManagementObjectSearcher("select * from Win32_GroupUser where PartComponent=\"" + "Win32_UserAccount.Domain='" + domain + "',Name='" + UserName + "'\"");
               
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            foreach (System.Management.ManagementObject mo in mos.Get())
            {
                System.Management.ManagementPath mp = new System.Management.ManagementPath(mo["GroupComponent"].ToString());
                if (mp.ClassName == "Win32_Group")
                {
                    string[] groupStrings = mp.RelativePath.Split(',');
                    sb.Append(groupStrings[1].Substring(groupStrings[1].IndexOf("=") + 1).Replace('"', ' ').Trim() + ", ");
                }
            }
            return sb.ToString();
        }
        private void GetGroups()
        {
            // Filters Win32_GroupUser associations on GroupComponent with a LIKE pattern and shows
            // each comma-separated segment of every member path in a message box.
            System.Management.ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher("select * from Win32_GroupUser where GroupComponent like \"" + "*Administrators*" + "\"");

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            foreach (System.Management.ManagementObject mo in mos.Get())
            {
                
                System.Management.ManagementPath mp = new System.Management.ManagementPath(mo["PartComponent"].ToString());
                string[] groupStrings = mp.RelativePath.Split(',');
                foreach (string strings in groupStrings)
                {
                    MessageBox.Show(strings);
                }
                sb.Append(groupStrings[1].Substring(groupStrings[1].IndexOf("=") + 1).Replace('"', ' ').Trim() + ", ");
            }
        }

        /// <summary>
        /// Returns the names of the accounts that are direct members of GroupName in DomainName,
        /// queried through the shared scope. Any query error is swallowed, so the caller gets an
        /// empty or partial list instead of an exception.
        /// </summary>
        public List<string> GetUsers(string DomainName, string GroupName)
        {
            List<string> dtt = new List<string>();
            //Define the full ManagementPath
            System.Text.StringBuilder fqgn = new System.Text.StringBuilder("GroupComponent=");

            // For PC1 and Users the condition becomes
            // GroupComponent="Win32_Group.Domain='PC1',Name='Users'", which matches the
            // association's reference to that group.
            fqgn.Append('"');
            fqgn.Append("Win32_Group.Domain=");
            fqgn.Append("'");
            fqgn.Append(DomainName);
            fqgn.Append("'");
            fqgn.Append(",Name=");
            fqgn.Append("'");
            fqgn.Append(GroupName);
            fqgn.Append("'");
            fqgn.Append('"');
            //Define the path to query
            System.Management.SelectQuery sq = new System.Management.SelectQuery("Win32_GroupUser", fqgn.ToString());

            try
            {
                //Query the groups users
                System.Management.ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher(computerDetails.connectScope, sq);

                //Loop from all groups and get the user accounts
                foreach (System.Management.ManagementObject mo in mos.Get())
                {
                    System.Management.ManagementPath mp = new System.Management.ManagementPath(mo["PartComponent"].ToString());

                    // Members that are themselves groups are skipped, so accounts reached only
                    // through a nested group are not listed.
                    if (mp.ClassName == "Win32_UserAccount")
                    {
                        string[] groupStrings = mp.RelativePath.Split(',');


                        // A member path Win32_UserAccount.Domain="PC1",Name="Alice" splits on the
                        // comma into Name="Alice". The text after '=' has its quotes turned into
                        // spaces and is then trimmed, which yields Alice.
                        dtt.Add(groupStrings[1].Substring(groupStrings[1].IndexOf("=") + 1).Replace('"', ' ').Trim());
                    }
                }
            }
            catch (Exception)
            {
            }
            return dtt;
        }
        #endregion
        #region UserName
        /// <summary>
        /// Builds one row for each local account. It returns null when the scope is null or when an
        /// exception escapes outside the per-profile lookup, for example when ToString is called on
        /// a property that is null.
        /// </summary>
        public DataTable remoteLocalUsers()
        {
            try
            {
               //定义本地连接
                ManagementScope connectionScope = computerDetails.connectScope;

                if (connectionScope != null)
                {
                    #region 定义表



                    DataTable dt1 = new DataTable();
                    dt1.Columns.Add(new DataColumn("Computer Name", typeof(string)));
                    dt1.Columns.Add(new DataColumn("User Name", typeof(string)));
                    dt1.Columns.Add(new DataColumn("FullName", typeof(string)));
                    dt1.Columns.Add(new DataColumn("Domain", typeof(string)));
                    dt1.Columns.Add(new DataColumn("Caption", typeof(string)));
                    dt1.Columns.Add(new DataColumn("Description", typeof(string)));
                    dt1.Columns.Add(new DataColumn("PasswordChangeable", typeof(string)));
                    dt1.Columns.Add(new DataColumn("Status", typeof(string)));
                    dt1.Columns.Add(new DataColumn("DateTime", typeof(string)));
                    dt1.Columns.Add(new DataColumn("Disabled", typeof(string)));
                    dt1.Columns.Add(new DataColumn("PasswordRequired", typeof(string)));
                    dt1.Columns.Add(new DataColumn("UserType", typeof(string)));
                    #endregion

                    //获得计算机名
                    string computerName = computerDetails.computerName;

                    //获得系统管理员列表
                    List<string> Administratorslist = GetUsers(computerName, "Administrators");

                    //获得标准用户列表
                    List<string> Userslist = GetUsers(computerName, "Users");

                    //查询计算机所有用户
                    ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_UserAccount WHERE LocalAccount =" + true);
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher(connectionScope, query);
                    ManagementObjectCollection managementObject = searcher.Get();
                    foreach (ManagementObject o in managementObject)
                    {
                        DataRow row = dt1.NewRow();
                        row["Computer Name"] = computerName;
                        row["User Name"] = o["Name"].ToString();
                        row["FullName"] = o["FullName"].ToString();
                        string domain = o["Domain"].ToString();
                        row["Domain"] = domain;
                        row["Caption"] = o["Caption"].ToString();
                        row["Description"] = o["Description"].ToString();
                        row["PasswordChangeable"] = o["PasswordChangeable"].ToString();
                        row["Status"] = o["Status"].ToString();
                        string sidd = o["SID"].ToString();
                        row["Disabled"] = o["Disabled"].ToString();
                        row["PasswordRequired"] = o["PasswordRequired"].ToString();
                        //判断用户类型
                        if (Administratorslist.Contains(row["User Name"].ToString()) && !Userslist.Contains(row["User Name"].ToString()))
                        {
                            row["UserType"] = "Administrators";
                        }
                        else if (!Administratorslist.Contains(row["User Name"].ToString()) && Userslist.Contains(row["User Name"].ToString()))
                        {
                            row["UserType"] = "Standard Users";
                        }
                        else
                        {
                            row["UserType"] = "others";
                        }
                        //获得用户文件目录的最后使用时间
                        try
                        {
                            ObjectQuery queryu = new ObjectQuery("SELECT * FROM Win32_UserProfile WHERE SID =\"" + sidd + "\"");
                            ManagementObjectSearcher searcheru = new ManagementObjectSearcher(connectionScope, queryu);
                            // "--" remains when no profile exists for the SID or when the lookup
                            // throws, because the catch leaves the row as it is.
                            row["DateTime"] = "--";
                            ManagementObjectCollection managementObjectu = searcheru.Get();
                            // If several profiles match the SID, the last one with a non-null
                            // LastUseTime decides the value.
                            foreach (ManagementObject ou in managementObjectu)
                            {
                                object data = ou["LastUseTime"];
                                if (data != null)
                                {
                                    string s = (string)data;
                                    s.Remove(s.Length - 4, 4);
                                    // LastUseTime is a DMTF datetime string. The converter turns
                                    // it into a local DateTime, which is then written as a short
                                    // date and time in the current culture.
                                    DateTime dt = ManagementDateTimeConverter.ToDateTime(s);
                                    row["DateTime"] = (dt.ToShortDateString() + " " + dt.ToShortTimeString());
                                }
                            }

                        }
                        catch (Exception)
                        {
                        }


                        // The row is added even when the profile lookup failed, so every account
                        // returned by the query appears in the table.
                        dt1.Rows.Add(row);
                    }

                    return dt1;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
        #endregion

    }
}
