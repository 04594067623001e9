using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// The Groups list of Local Users and Groups: one localGroupDesignUnique card per local group
    /// of the computer in computerDetails with its user members, read through
    /// RemoteLocalGroupsWMI.
    /// </summary>
    public partial class localGroupDesign : UserControl
    {
        public localGroupDesign()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registered where the cards find the list to refresh after their dialogs. An unreachable
        /// computer gives no table and the list stays empty.
        /// </summary>
        private void localGroupDesign_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            localGroupDesignControl.localGroupDesign = this;
            localGroupDesignControl.groupListPanel = groupListPanel;

            RemoteLocalGroupsWMI localGroups = new RemoteLocalGroupsWMI();
            DataTable groupsTable = localGroups.remoteGroups();
            if (groupsTable != null)
            {
                foreach (DataRow row in groupsTable.Rows)
                {
                    localGroupDesignUnique group = new localGroupDesignUnique();
                    group.groupName = row["Group Name"].ToString();
                    group.caption = row["Caption"].ToString();
                    group.Description = row["Description"].ToString();
                    group.activeStatus = row["Status"].ToString();
                    // remoteGroups records the members of every group it lists.
                    List<string> members = localGroups.groupUsers[group.groupName];
                    group.usersList = members;
                    group.usersCount = members.Count;
                    groupListPanel.Controls.Add(group);
                }
            }
        }
    }
}
