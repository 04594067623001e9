using System;
using System.Data;
using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// The Users list of Local Users and Groups: one localuserDesignUnique card per local account
    /// of the computer in computerDetails, read through RemoteLocalUsersWMI.
    /// </summary>
    public partial class localUsersDesign : UserControl
    {
        public localUsersDesign()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registered where the cards find the list to refresh after their dialogs. An unreachable
        /// computer gives no table and the list stays empty.
        /// </summary>
        private void localUsersDesign_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            localUsersDesignControl.localUserDesign = this;
            localUsersDesignControl.usersListPanel = usersListPanel;

            RemoteLocalUsersWMI localUsers = new RemoteLocalUsersWMI();
            DataTable usersTable = localUsers.remoteLocalUsers();
            if (usersTable != null)
            {
                foreach (DataRow row in usersTable.Rows)
                {
                    localuserDesignUnique user = new localuserDesignUnique();
                    user.userName = row["User Name"].ToString();
                    user.fullName = row["FullName"].ToString();
                    user.activeStatus = row["Status"].ToString();
                    user.passwordchangable = row["PasswordChangeable"].ToString();
                    user.passwordRequired = row["PasswordRequired"].ToString();
                    user.descriptionText = row["Description"].ToString();
                    user.lastTime = row["DateTime"].ToString();
                    usersListPanel.Controls.Add(user);
                }
            }
        }
    }
}
