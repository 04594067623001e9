using System;
using System.Collections.Generic;

namespace ZaldaTor
{
    /// <summary>
    /// Asks before removing domains, in UserConfirmation's layout. Yes removes the domain whose id
    /// is deleteDomainId, or with deleteMany every domain whose id is in PersistentUIObjects.retList,
    /// together with the computers managed in it, and then builds the Settings and Manage Computers
    /// pages again.
    /// </summary>
    public class DeleteAlertBox : UserConfirmation
    {
        public bool deleteMany = false;
        /// <summary>
        /// The DOMAIN_ID to remove, as text.
        /// </summary>
        public string deleteDomainId = "";

        public DeleteAlertBox()
        {
            titleLabel.Text = "Remove Domain";
            Name = "DeleteAlertBox";
        }

        /// <summary>
        /// Removes the domains ticked in the grid (PersistentUIObjects.retList) instead of one.
        /// </summary>
        public void deleteAll()
        {
            deleteMany = true;
        }

        protected override string question()
        {
            if (deleteMany)
            {
                return "Do you want to remove the selected domains and their computers ?";
            }
            return "Do you want to remove this domain and its computers ?";
        }

        protected override void yesButton_Click(object sender, EventArgs e)
        {
            List<string> domainIds = new List<string>();
            if (deleteMany)
            {
                domainIds.AddRange(PersistentUIObjects.retList);
            }
            else
            {
                domainIds.Add(deleteDomainId);
            }
            foreach (string domainId in domainIds)
            {
                deleteDomain(Int32.Parse(domainId));
            }
            // The ticked ids are gone with their rows.
            PersistentUIObjects.retList.Clear();

            DomainSettingsPage domainSettingsPage = new DomainSettingsPage();
            PersistentUIObjects.domainSettingsPage = domainSettingsPage;
            PersistentUIObjects.mainContentPanel.Controls.Clear();
            PersistentUIObjects.mainContentPanel.Controls.Add(PersistentUIObjects.domainSettingsPage);
            toolsAndView toolsAndView = new toolsAndView();
            PersistentUIObjects.toolsAndViewPage = toolsAndView;
            this.Close();
        }

        /// <summary>
        /// The domain's computers go first (their resource rows take their group memberships,
        /// tasks and addresses with them), then the domain record, whose links to them cascade.
        /// </summary>
        private void deleteDomain(int domainId)
        {
            DataBase db = new DataBase();
            foreach (int computerId in db.getComputersOfDomain(domainId))
            {
                db.removeThisComputer(computerId);
            }
            Dictionary<String, Object> condition = new Dictionary<string, object>();
            condition.Add("DOMAIN_ID", domainId);
            new SQLiteImplementaion().deleteWithCriteria("ManagedDomains", condition);
        }
    }
}
