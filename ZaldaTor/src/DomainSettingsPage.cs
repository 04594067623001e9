using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// The Settings page: a menu of Domain Settings (domainSettingsMenuControl) and Group Settings
    /// (groupSettings), and beside it the view that option picks.
    /// </summary>
    public partial class DomainSettingsPage : UserControl
    {
        /// <summary>
        /// Unset: the domains. 2: the groups list. 4: a new group.
        /// FWTLibrary.domainSettingsOptions.groupEditClick: the group groupResourceId / groupNameVal
        /// in createGroup; computerCountClick: its members in CustomGroupComputersDGView.
        /// </summary>
        public int option;
        public int groupResourceId = -1;
        public string groupNameVal = "";

        /// <summary>
        /// The menu button whose view is shown; it keeps the selected colour on mouse leave.
        /// </summary>
        private Panel lastClickPanel;

        public DomainSettingsPage()
        {
            InitializeComponent();
            lastClickPanel = null;
        }

        private void DomainSettingsPage_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            if (option == (int)FWTLibrary.domainSettingsOptions.groupEditClick)
            {
                selectMenu(groupSettingsMenu);
                showView(new createGroup() { groupResourceId = groupResourceId, existGroupName = groupNameVal });
            }
            else if (option == (int)FWTLibrary.domainSettingsOptions.computerCountClick)
            {
                selectMenu(groupSettingsMenu);
                showView(new CustomGroupComputersDGView() { groupId = groupResourceId, groupName = groupNameVal });
            }
            else if (option == 4)
            {
                selectMenu(groupSettingsMenu);
                showView(new createGroup());
            }
            else if (option == 2)
            {
                selectMenu(groupSettingsMenu);
                showView(new groupSettings());
            }
            else
            {
                selectMenu(domainSettingsMenu);
                showView(new domainSettingsMenuControl());
            }
        }

        private void showView(Control view)
        {
            settingsViewPanel.Controls.Clear();
            settingsViewPanel.Controls.Add(view);
        }

        // The strip and the label pass their events on to the menu button that holds them.
        private Panel menuButton(object sender)
        {
            Control control = sender as Control;
            if (control.Parent == DomainSettingsMenuPanel)
            {
                return control as Panel;
            }
            return control.Parent as Panel;
        }

        private void colorMenu(Panel button, bool selected)
        {
            Color backColor = ColorTranslator.FromHtml(selected ? "#90a388" : "#ffffff");
            button.BackColor = backColor;
            foreach (Control control in button.Controls)
            {
                if (control.GetType() == typeof(Label))
                {
                    control.ForeColor = selected ? Color.White : Color.Black;
                }
                else
                {
                    control.BackColor = backColor;
                }
            }
        }

        private void selectMenu(Panel button)
        {
            if (lastClickPanel != null)
            {
                colorMenu(lastClickPanel, false);
            }
            colorMenu(button, true);
            lastClickPanel = button;
        }

        private void menuButton_MouseEnter(object sender, EventArgs e)
        {
            colorMenu(menuButton(sender), true);
        }

        private void menuButton_MouseLeave(object sender, EventArgs e)
        {
            Panel button = menuButton(sender);
            if (button != lastClickPanel)
            {
                colorMenu(button, false);
            }
        }

        private void menuButton_Click(object sender, EventArgs e)
        {
            Panel button = menuButton(sender);
            selectMenu(button);
            if (button == groupSettingsMenu)
            {
                showView(new groupSettings());
            }
            else
            {
                showView(new domainSettingsMenuControl());
            }
        }
    }
}
