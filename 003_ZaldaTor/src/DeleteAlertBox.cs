using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// Asks before removing domains. Yes removes the domain whose id is deleteDomainId, or with
    /// deleteMany every domain whose id is in PersistentUIObjects.retList, together with the
    /// computers managed in it, and then builds the Settings and Manage Computers pages again.
    /// </summary>
    public partial class DeleteAlertBox : MetroForm
    {
        public bool deleteMany = false;
        /// <summary>
        /// The DOMAIN_ID to remove, as text.
        /// </summary>
        public string deleteDomainId = "";

        public DeleteAlertBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Removes the domains ticked in the grid (PersistentUIObjects.retList) instead of one.
        /// </summary>
        public void deleteAll()
        {
            deleteMany = true;
        }

        private void DeleteAlertBox_Load(object sender, EventArgs e)
        {
            if (deleteMany)
            {
                questionLabel.Text = "Do you want to remove the selected domains and their computers ?";
            }
            else
            {
                questionLabel.Text = "Do you want to remove this domain and its computers ?";
            }
        }

        private void yesButton_Click(object sender, EventArgs e)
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

        private void noButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolButton_MouseEnter(object sender, EventArgs e)
        {
            Control control = sender as Control;
            Panel panel = control as Panel ?? control.Parent as Panel;
            Color color;
            if (panel.Name.Equals("yesButtonPanel"))
            {
                color = ColorTranslator.FromHtml("#7ace2f");
            }
            else
            {
                color = ColorTranslator.FromHtml("#f4f4f4");
                noButtonLabel.ForeColor = Color.Black;
            }
            panel.BackColor = color;
            foreach (Control item in panel.Controls)
            {
                item.BackColor = color;
            }
        }

        private void toolButton_MouseLeave(object sender, EventArgs e)
        {
            Control control = sender as Control;
            Panel panel = control as Panel ?? control.Parent as Panel;
            Color color;
            if (panel.Name.Equals("yesButtonPanel"))
            {
                color = ColorTranslator.FromHtml("#62ae2c");
            }
            else
            {
                color = ColorTranslator.FromHtml("#c5c5c5");
                noButtonLabel.ForeColor = Color.White;
            }
            panel.BackColor = color;
            foreach (Control item in panel.Controls)
            {
                item.BackColor = color;
            }
        }

        private void closeMouse_Enter(object sender, EventArgs e)
        {
            closePanel.BackColor = ColorTranslator.FromHtml("#ededed");
        }

        private void closeMouse_Leave(object sender, EventArgs e)
        {
            closePanel.BackColor = ColorTranslator.FromHtml("#ffffff");
        }
    }
}
