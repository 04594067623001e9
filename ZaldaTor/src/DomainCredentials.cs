using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// Adds a domain or workgroup to the store (table ManagedDomains), or with wantToEdit updates
    /// the one whose id is domainToEdit. The string members fill the dialog's boxes on Load. A
    /// domain needs its name, domain controller, user name and password; a workgroup only its
    /// name. After a save clearAfterInsert is true and the dialog closes, so ShowDialog returns
    /// Cancel like a plain close, and the caller rebuilds its pages.
    /// </summary>
    public partial class DomainCredentials : dialogForm
    {
        public string domainNameTextBox = "";
        public string domainControllerNameTextBox = "";
        public string userNameTextBox = "";
        public string passWordTextBox = "";
        /// <summary>
        /// "domain" or "workgroup".
        /// </summary>
        public string domainTypeOption = "domain";
        /// <summary>
        /// The DOMAIN_ID of the record to update, as text.
        /// </summary>
        public string domainToEdit = "";
        public bool wantToEdit = false;
        /// <summary>
        /// Set by Join/Unjoin, which shows this dialog without waiting: after a save the dialog
        /// itself rebuilds the pages that list the domains.
        /// </summary>
        public bool joinUnjoinAddDomain = false;
        /// <summary>
        /// True once a domain was saved.
        /// </summary>
        public bool clearAfterInsert = false;

        public DomainCredentials()
        {
            InitializeComponent();
        }

        private void DomainCredentials_Load(object sender, EventArgs e)
        {
            if (wantToEdit)
            {
                titleLabel.Text = "Edit Domain";
            }
            if (domainTypeOption != null && domainTypeOption.Equals("workgroup"))
            {
                workgroupRadioButton.Checked = true;
            }
            else
            {
                domainRadioButton.Checked = true;
            }
            domainNameBox.Text = domainNameTextBox;
            domainControllerNameBox.Text = domainControllerNameTextBox;
            userNameBox.Text = userNameTextBox;
            passWordBox.Text = passWordTextBox;
            typeRadioButton_CheckedChanged(domainRadioButton, EventArgs.Empty);
        }

        /// <summary>
        /// A workgroup has no domain controller.
        /// </summary>
        private void typeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            bool isDomain = domainRadioButton.Checked;
            domainControllerNameBox.Enabled = isDomain;
            domainNameLabel.Text = isDomain ? "Domain Name :" : "Workgroup Name :";
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            bool isDomain = domainRadioButton.Checked;
            domainNameTextBox = domainNameBox.Text.Trim();
            domainControllerNameTextBox = isDomain ? domainControllerNameBox.Text.Trim() : "";
            userNameTextBox = userNameBox.Text.Trim();
            passWordTextBox = passWordBox.Text;
            domainTypeOption = isDomain ? "domain" : "workgroup";

            string missing = null;
            if (domainNameTextBox.Length == 0)
            {
                missing = isDomain ? "Please enter the Domain Name" : "Please enter the Workgroup Name";
            }
            else if (isDomain && domainControllerNameTextBox.Length == 0)
            {
                missing = "Please enter the Domain Controller Name";
            }
            else if (isDomain && userNameTextBox.Length == 0)
            {
                missing = "Please enter the User Name";
            }
            else if (isDomain && passWordTextBox.Length == 0)
            {
                missing = "Please enter the Password";
            }
            if (missing != null)
            {
                new ErrorAndAlerts { contentMsg = missing }.Show();
                return;
            }

            Dictionary<String, Object> dic = new Dictionary<string, object>();
            dic.Add("DOMAIN_NAME", domainNameTextBox);
            dic.Add("DOMAIN_TYPE", isDomain ? 1 : 0);
            dic.Add("DOMAIN_CONTROLLER", domainControllerNameTextBox);
            dic.Add("USER_NAME", userNameTextBox);
            dic.Add("PASSWORD", passWordTextBox);
            SQLiteImplementaion sqlite = new SQLiteImplementaion();
            bool saved;
            if (wantToEdit)
            {
                Dictionary<String, Object> condition = new Dictionary<string, object>();
                condition.Add("DOMAIN_ID", Int32.Parse(domainToEdit));
                saved = sqlite.updateWithCriteria("ManagedDomains", dic, condition);
            }
            else
            {
                dic.Add("DOMAIN_ID", RandomNumberGeneration.RandomCards());
                saved = sqlite.Insert("ManagedDomains", dic);
            }
            if (!saved)
            {
                new ErrorAndAlerts { contentMsg = "Cannot save the domain " + domainNameTextBox }.Show();
                return;
            }

            clearAfterInsert = true;
            if (joinUnjoinAddDomain)
            {
                // The Join/Unjoin page was replaced by a new Manage Computers page when this dialog
                // opened; both pages that list domains are built again with the new one.
                DomainSettingsPage domainSettingsPage = new DomainSettingsPage();
                PersistentUIObjects.domainSettingsPage = domainSettingsPage;
                toolsAndView toolsAndView = new toolsAndView();
                PersistentUIObjects.toolsAndViewPage = toolsAndView;
                PersistentUIObjects.mainContentPanel.Controls.Clear();
                PersistentUIObjects.mainContentPanel.Controls.Add(PersistentUIObjects.toolsAndViewPage);
            }
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
