using System;
using System.Drawing;
using MetroFramework.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// The details of one local user. The fields are read in Load, so they are set before the
    /// dialog is shown; closing it returns Cancel.
    /// </summary>
    public partial class localUsersDescription : MetroForm
    {
        public string fullName = "";
        public string userName = "";
        public string passwordChangeable = "";
        public string activeStatus = "";
        public string lastUseTime = "";
        public string desc = "";

        public localUsersDescription()
        {
            InitializeComponent();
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

        private void closePanel_MouseEnter(object sender, EventArgs e)
        {
            closePanel.BackColor = ColorTranslator.FromHtml("#ededed");
        }

        private void closePanel_MouseLeave(object sender, EventArgs e)
        {
            closePanel.BackColor = ColorTranslator.FromHtml("#ffffff");
        }

        private void closePanel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
