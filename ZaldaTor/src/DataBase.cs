using System;
using System.Collections.Generic;
using System.Data;

namespace ZaldaTor
{
    /// <summary>
    /// The pages' view of the local store (tables in DataDictionary.xml). Every method goes through a
    /// SQLiteImplementaion of its own, so pool threads that share one DataBase never share a
    /// connection. Lookups of one record (getThisComputer, getThisDomain, getParticulerResource,
    /// getTask) return null when there is no such record, because their callers read Rows[0] of any
    /// table they get; list queries return a table, empty when nothing matches.
    /// </summary>
    class DataBase
    {
        /// <summary>
        /// Drawing a free id and inserting its row happen under this lock, so parallel inserts (the
        /// computers added by listComputersBox on pool threads) neither share the not thread-safe
        /// Random of RandomNumberGeneration nor take the same id.
        /// </summary>
        private static readonly object idLock = new object();

        public DataBase()
        {
        }

        private static Dictionary<String, Object> criteria(string column, object value)
        {
            Dictionary<String, Object> dic = new Dictionary<string, object>();
            dic.Add(column, value);
            return dic;
        }

        private static Dictionary<String, Object> criteria(string column1, object value1, string column2, object value2)
        {
            Dictionary<String, Object> dic = criteria(column1, value1);
            dic.Add(column2, value2);
            return dic;
        }

        private static DataTable oneRecord(DataTable dt)
        {
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt;
            }
            return null;
        }

        private static bool hasRows(DataTable dt)
        {
            return dt != null && dt.Rows.Count > 0;
        }

        #region Resources

        /// <summary>
        /// Returns the new resource id, the existing id negated when a resource of the same name,
        /// category and type exists (callers take Math.Abs), or -1 when the insert fails.
        /// resourceCategory is the domain name for a computer and "Custom_Group" for a group;
        /// resourceType is 3 for a computer and 4 for a group.
        /// </summary>
        public int insertIntoResourceTable(string resourceName, string resourceCategory, int resourceType, int isNew, int isEnabled)
        {
            SQLiteImplementaion sqlite = new SQLiteImplementaion();
            lock (idLock)
            {
                Dictionary<String, Object> dic = criteria("RESOURCE_NAME", resourceName, "RESOURCE_CATEGORY", resourceCategory);
                dic.Add("RESOURCE_TYPE", resourceType);
                DataTable existing = sqlite.selectWithCriteria("Resources", dic);
                if (hasRows(existing))
                {
                    return -Convert.ToInt32(existing.Rows[0]["RESOURCE_ID"]);
                }
                int resourceId = RandomNumberGeneration.RandomCards();
                dic.Add("RESOURCE_ID", resourceId);
                dic.Add("IS_NEW", isNew);
                dic.Add("IS_ENABLED", isEnabled);
                if (sqlite.Insert("Resources", dic))
                {
                    return resourceId;
                }
                return -1;
            }
        }

        public void updateResourceTable(int resourceId, string resourceName, string resourceCategory, int resourceType, int isNew, int isEnabled)
        {
            Dictionary<String, Object> dic = criteria("RESOURCE_NAME", resourceName, "RESOURCE_CATEGORY", resourceCategory);
            dic.Add("RESOURCE_TYPE", resourceType);
            dic.Add("IS_NEW", isNew);
            dic.Add("IS_ENABLED", isEnabled);
            new SQLiteImplementaion().updateWithCriteria("Resources", dic, criteria("RESOURCE_ID", resourceId));
        }

        /// <summary>
        /// Column 1 is the resource name.
        /// </summary>
        public DataTable getParticulerResource(int resourceId)
        {
            return oneRecord(new SQLiteImplementaion().selectWithCriteria("Resources", criteria("RESOURCE_ID", resourceId)));
        }

        /// <summary>
        /// Extension rows (Wake-on-LAN addresses): column 2 is the MAC address, column 3 the IP
        /// address.
        /// </summary>
        public DataTable getResourceExtn(int resourceId)
        {
            return new SQLiteImplementaion().selectWithCriteria("ResourceExtn", criteria("RESOURCE_ID", resourceId));
        }

        public void insertIntoResourceExtn(int resourceId, int extnType, string ipAddress, string macAddress, string description)
        {
            Dictionary<String, Object> dic = criteria("RESOURCE_ID", resourceId, "EXTN_TYPE", extnType);
            dic.Add("MAC_ADDRESS", macAddress);
            dic.Add("IP_ADDRESS", ipAddress);
            dic.Add("DESCRIPTION", description);
            new SQLiteImplementaion().Insert("ResourceExtn", dic);
        }

        public bool updateResourceExtnIpAddress(int resourceId, int extnType, string ipAddress, string description)
        {
            return new SQLiteImplementaion().updateWithCriteria("ResourceExtn", criteria("IP_ADDRESS", ipAddress, "DESCRIPTION", description),
                criteria("RESOURCE_ID", resourceId, "EXTN_TYPE", extnType));
        }

        public bool updateResourceExtnMacAddress(int resourceId, int extnType, string macAddress, string description)
        {
            return new SQLiteImplementaion().updateWithCriteria("ResourceExtn", criteria("MAC_ADDRESS", macAddress, "DESCRIPTION", description),
                criteria("RESOURCE_ID", resourceId, "EXTN_TYPE", extnType));
        }

        #endregion

        #region Domains and computers

        /// <summary>
        /// Every column of every managed domain.
        /// </summary>
        public DataTable getManagedDomains()
        {
            return new SQLiteImplementaion().selectWithCriteria("ManagedDomains", new Dictionary<string, object>());
        }

        /// <summary>
        /// The domains grid: id, name, type, domain controller, user name (no password).
        /// </summary>
        public DataTable getManagedDomainTable()
        {
            DataTable dt = getManagedDomains();
            if (dt != null && dt.Columns.Contains("PASSWORD"))
            {
                dt.Columns.Remove("PASSWORD");
            }
            return dt;
        }

        /// <summary>
        /// 0 name, 1 type (1 = domain, else workgroup), 2 domain controller, 3 user, 4 password.
        /// </summary>
        public DataTable getThisDomain(int domainId)
        {
            DataTable dt = oneRecord(new SQLiteImplementaion().selectWithCriteria("ManagedDomains", criteria("DOMAIN_ID", domainId)));
            if (dt != null)
            {
                dt.PrimaryKey = null;
                dt.Columns.Remove("DOMAIN_ID");
            }
            return dt;
        }

        public DataTable getManagedComputers()
        {
            return new SQLiteImplementaion().selectWithCriteria("ManagedComputers", new Dictionary<string, object>());
        }

        /// <summary>
        /// Column 1 is the computer name.
        /// </summary>
        public DataTable getThisComputer(int computerId)
        {
            return oneRecord(new SQLiteImplementaion().selectWithCriteria("ManagedComputers", criteria("RESOURCE_ID", computerId)));
        }

        public bool checkManagedComputerTableEntry(int computerId)
        {
            return hasRows(new SQLiteImplementaion().selectWithCriteria("ManagedComputers", criteria("RESOURCE_ID", computerId)));
        }

        /// <summary>
        /// A managed computer is also a member of the Default Group, which holds every managed
        /// computer (its members cannot be removed one by one).
        /// </summary>
        public void insertIntoManagedComputerTable(int computerId, string computerName, int isManaged, string status)
        {
            Dictionary<String, Object> dic = criteria("RESOURCE_ID", computerId, "COMPUTER_NAME", computerName);
            dic.Add("IS_MANAGED", isManaged);
            dic.Add("STATUS", status);
            if (new SQLiteImplementaion().Insert("ManagedComputers", dic))
            {
                int defaultGroupId = Math.Abs(insertIntoResourceTable("Default Group", "Custom_Group", 4, 1, 1));
                insertIntoCustomGroupToMemberRel(defaultGroupId, computerId);
            }
        }

        public void insertIntoDomainToComputerTable(int domainId, int computerId)
        {
            new SQLiteImplementaion().Insert("DomainToComputerRel", criteria("DOMAIN_ID", domainId, "RESOURCE_ID", computerId));
        }

        public List<int> getDomainIdFromComputerId(int computerId)
        {
            List<int> domainIds = new List<int>();
            DataTable dt = new SQLiteImplementaion().selectWithCriteria("DomainToComputerRel", criteria("RESOURCE_ID", computerId));
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    domainIds.Add(Convert.ToInt32(row["DOMAIN_ID"]));
                }
            }
            return domainIds;
        }

        /// <summary>
        /// Ids of the managed computers of a domain (toolsAndView fills
        /// PersistentUIObjects.domainComputers with them).
        /// </summary>
        public List<int> getComputersOfDomain(int domainId)
        {
            List<int> computerIds = new List<int>();
            DataTable dt = new SQLiteImplementaion().selectWithCriteria("DomainToComputerRel", criteria("DOMAIN_ID", domainId));
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    computerIds.Add(Convert.ToInt32(row["RESOURCE_ID"]));
                }
            }
            return computerIds;
        }

        /// <summary>
        /// Deletes the computer's resource row; the foreign keys remove its managed entry, domain
        /// links, group memberships, task results and addresses with it.
        /// </summary>
        public void removeThisComputer(int computerId)
        {
            new SQLiteImplementaion().deleteWithCriteria("Resources", criteria("RESOURCE_ID", computerId));
        }

        #endregion

        #region Custom groups

        /// <summary>
        /// Column 0 is the group's resource id.
        /// </summary>
        public DataTable getCustomGroup()
        {
            return new SQLiteImplementaion().selectWithCriteria("CustomGroups", new Dictionary<string, object>());
        }

        /// <summary>
        /// Every custom group with its resource row: column 0 is the group's resource id, column 1
        /// its name.
        /// </summary>
        public DataTable customGroupResourceMergeTable()
        {
            return new SQLiteImplementaion().selectWithJoin("SELECT c.GROUP_ID, r.RESOURCE_NAME, c.GROUP_TYPE, c.GROUP_CATEGORY, c.IS_EDITABLE"
                + " FROM CustomGroups c JOIN Resources r ON r.RESOURCE_ID = c.GROUP_ID;");
        }

        public bool checkCustomGroupEntry(int groupId)
        {
            return hasRows(new SQLiteImplementaion().selectWithCriteria("CustomGroups", criteria("GROUP_ID", groupId)));
        }

        /// <summary>
        /// isEditable is 0 for the Default Group, 1 for the groups users create.
        /// </summary>
        public bool insertIntoCustomGroup(int groupId, int groupType, string groupCategory, int isEditable)
        {
            Dictionary<String, Object> dic = criteria("GROUP_ID", groupId, "GROUP_TYPE", groupType);
            dic.Add("GROUP_CATEGORY", groupCategory);
            dic.Add("IS_EDITABLE", isEditable);
            return new SQLiteImplementaion().Insert("CustomGroups", dic);
        }

        /// <summary>
        /// Removes the group and its member list; its resource row stays, so the same name finds
        /// the same id again.
        /// </summary>
        public bool removeThisCustomGroup(int groupId)
        {
            return new SQLiteImplementaion().deleteWithCriteria("CustomGroups", criteria("GROUP_ID", groupId));
        }

        /// <summary>
        /// Column 0 is the group id, column 1 the member computer's id.
        /// </summary>
        public DataTable getCustomGroupToMemberRel(int groupId)
        {
            return new SQLiteImplementaion().selectWithCriteria("CustomGroupToMemberRel", criteria("GROUP_ID", groupId));
        }

        public bool checkCustomGroupToMemberRelEntry(int groupId, int computerId)
        {
            return hasRows(new SQLiteImplementaion().selectWithCriteria("CustomGroupToMemberRel", criteria("GROUP_ID", groupId, "MEMBER_ID", computerId)));
        }

        public void insertIntoCustomGroupToMemberRel(int groupId, int computerId)
        {
            new SQLiteImplementaion().Insert("CustomGroupToMemberRel", criteria("GROUP_ID", groupId, "MEMBER_ID", computerId));
        }

        public bool deleteCustomGroupToMemberRelEntry(int groupId, int computerId)
        {
            return new SQLiteImplementaion().deleteWithCriteria("CustomGroupToMemberRel", criteria("GROUP_ID", groupId, "MEMBER_ID", computerId));
        }

        /// <summary>
        /// The group's members: RESOURCE_ID, "Computer Name", "Domain Name".
        /// </summary>
        public DataTable getcustomGroupMembersTable(int groupId)
        {
            return new SQLiteImplementaion().selectWithJoin("SELECT m.RESOURCE_ID AS RESOURCE_ID, m.COMPUTER_NAME AS \"Computer Name\", r.RESOURCE_CATEGORY AS \"Domain Name\""
                + " FROM CustomGroupToMemberRel g JOIN ManagedComputers m ON m.RESOURCE_ID = g.MEMBER_ID"
                + " JOIN Resources r ON r.RESOURCE_ID = g.MEMBER_ID"
                + " WHERE g.GROUP_ID = @groupId;", criteria("@groupId", groupId));
        }

        #endregion

        #region Tasks

        /// <summary>
        /// Returns the new task's id (-1 when the insert fails); its initiated time is now.
        /// </summary>
        public int insertIntoTask(string taskName, int status, string description)
        {
            SQLiteImplementaion sqlite = new SQLiteImplementaion();
            lock (idLock)
            {
                int taskId = RandomNumberGeneration.RandomCards();
                Dictionary<String, Object> dic = criteria("TASK_ID", taskId, "TASK_NAME", taskName);
                dic.Add("INITIATED_TIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                dic.Add("STATUS", status);
                dic.Add("DESCRIPTION", description);
                if (sqlite.Insert("Tasks", dic))
                {
                    return taskId;
                }
                return -1;
            }
        }

        /// <summary>
        /// 0 id, 1 name, 2 initiated time, 3 status (1 done, -1 failed, 0 in progress),
        /// 4 description.
        /// </summary>
        public DataTable getTask(int taskId)
        {
            return oneRecord(new SQLiteImplementaion().selectWithCriteria("Tasks", criteria("TASK_ID", taskId)));
        }

        public void updateATask(int taskId, string taskName, int status)
        {
            new SQLiteImplementaion().updateWithCriteria("Tasks", criteria("TASK_NAME", taskName, "STATUS", status), criteria("TASK_ID", taskId));
        }

        public void updateATaskInitiatedTime(int taskId)
        {
            new SQLiteImplementaion().updateWithCriteria("Tasks", criteria("INITIATED_TIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), criteria("TASK_ID", taskId));
        }

        /// <summary>
        /// The foreign keys remove the task's group and computer results and recent-task links.
        /// </summary>
        public void deleteThisTask(int taskId)
        {
            new SQLiteImplementaion().deleteWithCriteria("Tasks", criteria("TASK_ID", taskId));
        }

        private static Dictionary<String, Object> taskCounts(int total, int success, int failure, int notApplicable)
        {
            Dictionary<String, Object> dic = criteria("TOTAL_COUNT", total, "SUCCESS_COUNT", success);
            dic.Add("FAILURE_COUNT", failure);
            dic.Add("NOT_APPLICABLE_COUNT", notApplicable);
            return dic;
        }

        /// <summary>
        /// A task records its counts for a group once; a second insert for the same task and group
        /// (the final counts) updates that row.
        /// </summary>
        public void insertIntoTaskToGroup(int taskId, int groupId, int total, int success, int failure, int notApplicable)
        {
            Dictionary<String, Object> dic = criteria("TASK_ID", taskId, "GROUP_ID", groupId);
            foreach (KeyValuePair<string, object> count in taskCounts(total, success, failure, notApplicable))
            {
                dic.Add(count.Key, count.Value);
            }
            if (!new SQLiteImplementaion().Insert("TaskToGroup", dic))
            {
                updateTaskToGroup(taskId, groupId, total, success, failure, notApplicable);
            }
        }

        public void updateTaskToGroup(int taskId, int groupId, int total, int success, int failure, int notApplicable)
        {
            new SQLiteImplementaion().updateWithCriteria("TaskToGroup", taskCounts(total, success, failure, notApplicable), criteria("TASK_ID", taskId, "GROUP_ID", groupId));
        }

        /// <summary>
        /// status is 1 (done), -1 (failed) or 0 (in progress).
        /// </summary>
        public bool insertIntoTaskToResources(int taskId, int computerId, string taskName, int status, string remarks)
        {
            Dictionary<String, Object> dic = criteria("TASK_ID", taskId, "RESOURCE_ID", computerId);
            dic.Add("TASK_NAME", taskName);
            dic.Add("STATUS", status);
            dic.Add("REMARKS", remarks);
            return new SQLiteImplementaion().Insert("TaskToResources", dic);
        }

        public void updateTaskToResources(int taskId, int computerId, string taskName, int status, string remarks)
        {
            Dictionary<String, Object> dic = criteria("TASK_NAME", taskName, "STATUS", status);
            dic.Add("REMARKS", remarks);
            new SQLiteImplementaion().updateWithCriteria("TaskToResources", dic, criteria("TASK_ID", taskId, "RESOURCE_ID", computerId));
        }

        public DataTable getTaskToParticularResource(int taskId, int computerId)
        {
            return new SQLiteImplementaion().selectWithCriteria("TaskToResources", criteria("TASK_ID", taskId, "RESOURCE_ID", computerId));
        }

        /// <summary>
        /// One row per member of the group with the result of its latest task of this tool:
        /// RESOURCE_ID, "Computer Name", "Last Operation", "Status" ('Success', 'Failed',
        /// 'In Progress', empty before any task), "Remarks", and for Wake-on-LAN (102) also
        /// "IP Address" and "MAC Address".
        /// </summary>
        public DataTable getTaskToResourceTable(int groupId, int toolId)
        {
            string query = "SELECT m.RESOURCE_ID AS RESOURCE_ID, m.COMPUTER_NAME AS \"Computer Name\","
                + " IFNULL(t.TASK_NAME, '') AS \"Last Operation\","
                + " CASE t.STATUS WHEN 1 THEN 'Success' WHEN -1 THEN 'Failed' WHEN 0 THEN 'In Progress' ELSE '' END AS \"Status\","
                + " IFNULL(t.REMARKS, '') AS \"Remarks\"";
            if (toolId == 102)
            {
                query += ", IFNULL(e.IP_ADDRESS, '') AS \"IP Address\", IFNULL(e.MAC_ADDRESS, '') AS \"MAC Address\"";
            }
            query += " FROM CustomGroupToMemberRel g JOIN ManagedComputers m ON m.RESOURCE_ID = g.MEMBER_ID"
                + " LEFT JOIN RecentTaskResourceRel rt ON rt.RESOURCE_ID = g.MEMBER_ID AND rt.TOOL_ID = @toolId"
                + " LEFT JOIN TaskToResources t ON t.TASK_ID = rt.TASK_ID AND t.RESOURCE_ID = g.MEMBER_ID";
            if (toolId == 102)
            {
                query += " LEFT JOIN ResourceExtn e ON e.RESOURCE_ID = g.MEMBER_ID AND e.EXTN_TYPE = 1";
            }
            query += " WHERE g.GROUP_ID = @groupId ORDER BY m.COMPUTER_NAME;";
            return new SQLiteImplementaion().selectWithJoin(query, criteria("@groupId", groupId, "@toolId", toolId));
        }

        #endregion

        #region Recent tasks

        /// <summary>
        /// Column 0 is the id of the group's latest task of this tool.
        /// </summary>
        public DataTable getRecentTaskGroupRel(int groupId, int toolId)
        {
            return new SQLiteImplementaion().selectWithCriteria("RecentTaskGroupRel", criteria("GROUP_ID", groupId, "TOOL_ID", toolId));
        }

        public void insertIntoRecentTaskGroupRel(int taskId, int groupId, int toolId)
        {
            Dictionary<String, Object> dic = criteria("TASK_ID", taskId, "GROUP_ID", groupId);
            dic.Add("TOOL_ID", toolId);
            new SQLiteImplementaion().Insert("RecentTaskGroupRel", dic);
        }

        public void deleteRecentTaskGroupRel(int groupId, int toolId)
        {
            new SQLiteImplementaion().deleteWithCriteria("RecentTaskGroupRel", criteria("GROUP_ID", groupId, "TOOL_ID", toolId));
        }

        public void insertIntoRecentTaskResourceRel(int taskId, int computerId, int toolId)
        {
            Dictionary<String, Object> dic = criteria("TASK_ID", taskId, "RESOURCE_ID", computerId);
            dic.Add("TOOL_ID", toolId);
            new SQLiteImplementaion().Insert("RecentTaskResourceRel", dic);
        }

        public void deleteRecentTaskResourceRel(int computerId, int toolId)
        {
            new SQLiteImplementaion().deleteWithCriteria("RecentTaskResourceRel", criteria("RESOURCE_ID", computerId, "TOOL_ID", toolId));
        }

        #endregion

        #region Statistics

        /// <summary>
        /// The statistics row (FreeAdminTools_DradaVik), read by position by FreeAdminTools_ME_Task.
        /// </summary>
        public DataTable getDradaVikTable()
        {
            return new SQLiteImplementaion().selectWithCriteria("FreeAdminTools_DradaVik", new Dictionary<string, object>());
        }

        /// <summary>
        /// Writes this run's productDetails into the statistics row, keeping its CUST_ID. With no
        /// row nothing is written: FreeAdminTools_ME_Task creates it with the id the service gives.
        /// </summary>
        public void insertIntoFreeAdminTools_DradaVik()
        {
            if (!hasRows(getDradaVikTable()))
            {
                return;
            }
            Dictionary<String, Object> dic = new Dictionary<string, object>();
            dic.Add("OS_PLATFORM", productDetails.osName);
            dic.Add("BUILD_NO", productDetails.buildNo);
            dic.Add("DOMAIN_COUNT", productDetails.domainCount);
            dic.Add("COMPUTERS_COUNT", productDetails.computersCount);
            dic.Add("CUSTOM_GROUPS_COUNT", productDetails.customGroupsCount);
            dic.Add("SoftwareInventoryCount", productDetails.SoftwareInventoryCount);
            dic.Add("RemoteTaskManagerCount", productDetails.RemoteTaskManagerCount);
            dic.Add("DeviceInformationCount", productDetails.DeviceInformationCount);
            dic.Add("DeviceManagerCount", productDetails.DeviceManagerCount);
            dic.Add("HardDiskSpaceDetectorCount", productDetails.HardDiskSpaceDetectorCount);
            dic.Add("NetworkShareBrowserCount", productDetails.NetworkShareBrowserCount);
            dic.Add("LocalUsersAndGroupsCount", productDetails.LocalUsersAndGroupsCount);
            dic.Add("currentlyLoggedOnUsersCount", productDetails.currentlyLoggedOnUsersCount);
            dic.Add("LaptopBatteryMonitorCount", productDetails.LaptopBatteryMonitorCount);
            dic.Add("ShutdownOrRestartCount", productDetails.ShutdownOrRestartCount);
            dic.Add("WakeOnLanCount", productDetails.WakeOnLanCount);
            dic.Add("RemoteCommandPromptCount", productDetails.RemoteCommandPromptCount);
            dic.Add("GPOUpdateCount", productDetails.GPOUpdateCount);
            dic.Add("JoinUnjoinCount", productDetails.JoinUnjoinCount);
            dic.Add("ShutdownRestartGroupCount", productDetails.ShutdownRestartGroupCount);
            dic.Add("GPOUpdateGroupCount", productDetails.GPOUpdateGroupCount);
            dic.Add("WakeOnLanGroupCount", productDetails.WakeOnLanGroupCount);
            dic.Add("CommunityCount", productDetails.communityCount);

            // No condition: the table holds the one statistics row.
            new SQLiteImplementaion().updateWithCriteria("FreeAdminTools_DradaVik", dic, new Dictionary<string, object>());
        }

        #endregion
    }
}
