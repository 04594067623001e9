/*
 * Shows one computer as a row in a group list and lets the user remove it from that group. On
 * Load, DataBase lookups turn the public computerId and groupId into the texts of the
 * computer-name and domain labels, so the parent must set those ids before the control loads. The
 * remove button checks groupNameVal, asks for confirmation, deletes the group-to-computer link and
 * then takes this control off the shared panel in PersistentUIObjects. The checkbox state is
 * copied into checkBoxStatus so the parent can read which rows are selected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;

namespace ZaldaTor
{
    public partial class groupComputerEach : UserControl
    {
        public bool checkBoxStatus = false;
        public int computerId = -1;
        public int groupId = -1;
        public string computerNameValue = "";
        public string groupNameVal = "";
        public groupComputerEach()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns every row of the domain's table into one list of its non-empty cell texts, in row
        /// then column order. For example, a row ("", "corp", "x") gives ["corp", "x"]. Returns
        /// null when getThisDomain returns null.
        /// </summary>
        private List<string> getdomainDetails(int domainId)
        {
            var domainDetailsValue = new List<string>();

            DataBase db = new DataBase();
            DataTable domainDetail = db.getThisDomain(domainId);
            if (domainDetail != null)
            {
                foreach (DataRow rowx in domainDetail.Rows)
                {
                    int countVarj = 0;
                    foreach (var item in rowx.ItemArray)
                    {
                        if(!string.IsNullOrEmpty(item.ToString()))
                        domainDetailsValue.Add(item.ToString());
                    }
                    countVarj++;
                }
                return domainDetailsValue;
            }
            else
                return null;
        }

        private void groupComputerEach_Load(object sender, EventArgs e)
        {
            DataBase db = new DataBase();            
            // The labels are filled only when checkCustomGroupEntry is true for groupId; otherwise
            // they stay empty.
            if (db.checkCustomGroupEntry(groupId))
            {
                DataTable computerDetail = db.getThisComputer(computerId);
                List<int> domainIds = db.getDomainIdFromComputerId(computerId);
                string domainNameValue = "";
                string computerNameValue = "";
                // The name comes from column 1 of the first row, so reading Rows[0] needs the
                // table to hold at least one row.
                if (computerDetail != null && !string.IsNullOrEmpty(computerDetail.Rows[0][1].ToString()))
                {
                    computerNameValue = computerDetail.Rows[0][1].ToString();
                    // The local variable hides the field, so the field is set here as well;
                    // removeIcon_Click shows it in the confirmation dialog.
                    this.computerNameValue = computerNameValue;
                }
                if(domainIds != null)
                {
                    // Each domain takes only the first non-empty cell of its details, because the
                    // inner loop breaks after one item. Each pass overwrites domainNameValue, so
                    // with ids [3, 7] the label shows the value for domain 7.
                    foreach (int eachDomain in domainIds)
                    {
                        List<string> domainDetailsValue = getdomainDetails(eachDomain);
                        int count = 0;
                        foreach(string item in domainDetailsValue)
                        {
                            if (count == 0)
                            {
                                domainNameValue = item;
                            }
                            count++;
                            break;
                        }
                    }
                }
                
                this.domainNameBox.Text = domainNameValue;
                this.computerName.Text = computerNameValue;
            }
        }

        /// <summary>
        /// Repaints the static panels of groupComputersUserControl, skipping any that are null.
        /// </summary>
        private void refreshControls()
        {
            if (groupComputersUserControl.allComputers != null)
            {
                groupComputersUserControl.allComputers.Refresh();
            }
            if (groupComputersUserControl.computerListPanelObj != null)
            {
                groupComputersUserControl.computerListPanelObj.Refresh();
            }
        }
        private void removeIcon_Click(object sender, EventArgs e)
        {
            // The match is exact and case-sensitive, so only "Default Group" is blocked. A null
            // group name also goes to the info dialog.
            if (this.groupNameVal != null && !this.groupNameVal.Equals("Default Group"))
            {
                UserConfirmation deleteConfirm = new UserConfirmation();
                deleteConfirm.tool = 6;
                deleteConfirm.subOperation = 2;
                deleteConfirm.textToShow = this.computerNameValue;
                DialogResult dialogResult = deleteConfirm.ShowDialog();
                if (dialogResult == DialogResult.Yes)
                {
                    DataBase db = new DataBase();
                    // This row is removed from the panel only when the delete succeeds. The other
                    // controls are refreshed either way.
                    bool dbOpSuccess = db.deleteCustomGroupToMemberRelEntry(this.groupId, this.computerId);
                    if (dbOpSuccess)
                    {
                        if (PersistentUIObjects.groupComputersListPanel != null)
                        {
                            PersistentUIObjects.groupComputersListPanel.Controls.Remove(this);
                            PersistentUIObjects.groupComputersListPanel.Refresh();
                        }
                    }
                    refreshControls();
                }
                else
                {
                    refreshControls();
                }
            }
            else
            {
                timerInfo timerInfoBox = new timerInfo();
                timerInfoBox.text = "Cannot remove Default Group computers";
                DialogResult dialogResult = timerInfoBox.ShowDialog();
                // Only a Cancel result from the info dialog triggers a refresh.
                if (dialogResult == DialogResult.Cancel)
                {
                    refreshControls();
                }
            }
        }

        /// <summary>
        /// The panel and the icon inside it share these handlers. Moving onto the icon raises the
        /// panel's MouseLeave, and the icon's MouseEnter then puts the hover colour back.
        /// </summary>
        private void actionPanel_MouseEnter(object sender, EventArgs e)
        {
            Color clicked = ColorTranslator.FromHtml("#ededed");
            this.removePanel.BackColor = clicked;
        }

        private void actionPanel_MouseLeave(object sender, EventArgs e)
        {
            Color clicked = ColorTranslator.FromHtml("#ffffff");
            this.removePanel.BackColor = clicked;
        }

        /// <summary>
        /// Setting Checked from setCheckBoxTrue or setCheckBoxFalse also raises this event when the
        /// value changes, so checkBoxStatus follows changes made in code as well as clicks.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBoxx = sender as CheckBox;
            if (checkBoxx.Checked)
            {
                this.checkBoxStatus = true;
            }
            else
            {
                this.checkBoxStatus = false;
            }
        }

        public void setCheckBoxTrue()
        {
            checkBox.Checked = true;
        }

        public void setCheckBoxFalse()
        {
            checkBox.Checked = false;
        }

        private void removePanel_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
