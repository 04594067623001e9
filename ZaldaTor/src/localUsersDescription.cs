using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// The details of one local user. The fields are read in Load, so they are set before the
    /// dialog is shown; closing it returns Cancel.
    /// </summary>
    public class localUsersDescription : descriptionDialog
    {
        public string fullName = "";
        public string userName = "";
        public string passwordChangeable = "";
        public string activeStatus = "";
        public string lastUseTime = "";
        public string desc = "";

        private Label fullNameValue;
        private Label passwordChangeableValue;
        private Label activeStatusValue;
        private Label lastUseTimeValue;
        private Label descriptionValue;

        public localUsersDescription()
        {
            Name = "localUsersDescription";
            Load += localUsersDescription_Load;
        }

        protected override void addRows()
        {
            fullNameValue = addRow("Full Name :");
            passwordChangeableValue = addRow("Password Changeable :");
            activeStatusValue = addRow("Status :");
            lastUseTimeValue = addRow("Last Use Time :");
            descriptionValue = addDescriptionRow("Description :");
        }

        private void localUsersDescription_Load(object sender, EventArgs e)
        {
            titleName.Text = userName;
            fullNameValue.Text = fullName;
            passwordChangeableValue.Text = passwordChangeable;
            lastUseTimeValue.Text = lastUseTime;
            descriptionValue.Text = desc;
            // The same reading as the user's card: "OK" is shown as "Active" in green, any other
            // status as it is in red.
            if (activeStatus != null && activeStatus.Equals("OK"))
            {
                activeStatusValue.ForeColor = ColorTranslator.FromHtml("#74c538");
                activeStatusValue.Text = "Active";
            }
            else
            {
                activeStatusValue.ForeColor = ColorTranslator.FromHtml("#fe5d5d");
                activeStatusValue.Text = activeStatus;
            }
        }
    }
}
