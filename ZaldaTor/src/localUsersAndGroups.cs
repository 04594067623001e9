/*
 * Runs a two-tab bar, Users and Groups, above a content panel and swaps the matching child control
 * into that panel. Each tab is a white Panel holding a Label and a thin strip Panel, with hover
 * and click handlers wired on all three parts. Every handler first finds the tab, either the
 * sender or its Parent, and then paints the strip green (#74c538) or white. The field
 * lastClickPanel holds the selected tab: leave handlers repaint it after clearing, and click
 * handlers clear the old one, store the new one and call ClickEvent with the tab's label text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldaTor
{
    public partial class LocalUsersAndGroups : UserControl
    {
        /// <summary>
        /// Tab currently selected, null until Load's simulated click. Leave handlers pass it to
        /// MouseEnterOperation so its green strip returns after a hover clears it.
        /// </summary>
        private Panel lastClickPanel;
        /// <summary>
        /// Content controls created once in Load and reused; ClickEvent moves one into
        /// localUsersAndGroupsPanel and the other out, rather than building new ones per click.
        /// </summary>
        localUsersDesign users;
        localGroupDesign groups;
        public LocalUsersAndGroups()
        {
            InitializeComponent();
            lastClickPanel = null;
        }

        private void LocalUsersAndGroups_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            // When PersistentUIObjects.sliderClick is set, the width grows by
            // PersistentUIObjects.widthToIncrease, e.g. a width of 1109 with an increase of 200
            // becomes 1309.
            if (PersistentUIObjects.sliderClick)
            {
                this.Width = this.Width + PersistentUIObjects.widthToIncrease;
            }

            // Both content controls must exist before the simulated click below, because
            // ClickEvent adds one of them to the content panel.
            users = new localUsersDesign();
            groups = new localGroupDesign();

            // Simulates a click on the Users tab with null event args, which the handler never
            // reads, so the control opens with Users selected, its strip green and lastClickPanel
            // set.
            toolButton_Click(usersPanel, null);
        }
        /// <summary>
        /// Hover on a tab's own area paints its strip green and keeps the label black and the
        /// background white. The checks are exact GetType matches, so only children whose type is
        /// exactly Panel or Label are touched.
        /// </summary>
        private void toolButton_MouseEnter(object sender, EventArgs e)
        {
            Panel toolButton = sender as Panel;
            Color mouse_enter_panel = ColorTranslator.FromHtml("#74c538");
            foreach (Control i in toolButton.Controls)
            {
                if (i.GetType() == typeof(Panel))
                {
                    Panel toolButtonStrip = i as Panel;
                    toolButtonStrip.BackColor = mouse_enter_panel;
                }
                else if (i.GetType() == typeof(Label))
                {
                    Label toolButtonLabel = i as Label;
                    toolButtonLabel.ForeColor = Color.Black;
                }
            }
            mouse_enter_panel = ColorTranslator.FromHtml("#ffffff");
            toolButton.BackColor = mouse_enter_panel;
        }

        /// <summary>
        /// Same painting as toolButton_MouseEnter but callable without event args; the leave
        /// handlers use it to restore the selected tab's highlight.
        /// </summary>
        private void MouseEnterOperation(object sender)
        {
            Panel toolButton = sender as Panel;
            Color mouse_enter_panel = ColorTranslator.FromHtml("#74c538");
            foreach (Control i in toolButton.Controls)
            {
                if (i.GetType() == typeof(Panel))
                {
                    Panel toolButtonStrip = i as Panel;
                    toolButtonStrip.BackColor = mouse_enter_panel;
                }
                else if (i.GetType() == typeof(Label))
                {
                    Label toolButtonLabel = i as Label;
                    toolButtonLabel.ForeColor = Color.Black;
                }
            }
            mouse_enter_panel = ColorTranslator.FromHtml("#ffffff");
            toolButton.BackColor = mouse_enter_panel;
        }

        /// <summary>
        /// Resets a tab to a white strip and background; click handlers call it on the previously
        /// selected tab before storing the new one.
        /// </summary>
        private void MouseLeaveOperation(object sender)
        {
            Panel toolButton = sender as Panel;
            Color mouse_leave_panel = ColorTranslator.FromHtml("#ffffff");

            foreach (Control i in toolButton.Controls)
            {
                if (i.GetType() == typeof(Panel))
                {
                    Panel toolButtonStrip = i as Panel;
                    toolButtonStrip.BackColor = mouse_leave_panel;
                }
                else if (i.GetType() == typeof(Label))
                {
                    Label toolButtonLabel = i as Label;
                    toolButtonLabel.ForeColor = Color.Black;
                }
            }
            toolButton.BackColor = mouse_leave_panel;
        }
        /// <summary>
        /// Clears the tab being left and then re-highlights lastClickPanel, so leaving the selected
        /// tab keeps its strip green while leaving another tab leaves that tab white.
        /// </summary>
        private void toolButton_MouseLeave(object sender, EventArgs e)
        {
            Panel toolButton = sender as Panel;
            Color mouse_leave_panel = ColorTranslator.FromHtml("#ffffff");

            foreach (Control i in toolButton.Controls)
            {
                if (i.GetType() == typeof(Panel))
                {
                    Panel toolButtonStrip = i as Panel;
                    toolButtonStrip.BackColor = mouse_leave_panel;
                }
                else if (i.GetType() == typeof(Label))
                {
                    Label toolButtonLabel = i as Label;
                    toolButtonLabel.ForeColor = Color.Black;
                }
            }
            toolButton.BackColor = mouse_leave_panel;

            if (lastClickPanel != null)
            {
                MouseEnterOperation(lastClickPanel);
            }
        }

        /// <summary>
        /// The sender here is the strip, so the tab is reached through Parent and only its Label
        /// children are visited; the strip itself is painted directly.
        /// </summary>
        private void toolButtonStrip_MouseEnter(object sender, EventArgs e)
        {
            Panel toolButtonStrip = sender as Panel;
            Color mouse_enter_strip = ColorTranslator.FromHtml("#74c538");
            toolButtonStrip.BackColor = mouse_enter_strip;
            Control toolButton = toolButtonStrip.Parent;
            foreach (Control i in toolButton.Controls)
            {
                if (i.GetType() == typeof(Label))
                {
                    Label toolButtonLabel = i as Label;
                    toolButtonLabel.ForeColor = Color.Black;
                }
            }
            mouse_enter_strip = ColorTranslator.FromHtml("#ffffff");
            toolButton.BackColor = mouse_enter_strip;
        }

        /// <summary>
        /// The strip and its tab go white, then lastClickPanel is repainted, so a strip belonging
        /// to the selected tab turns green again at once.
        /// </summary>
        private void toolButtonStrip_MouseLeave(object sender, EventArgs e)
        {
            Panel toolButtonStrip = sender as Panel;
            Color mouse_leave_panel = ColorTranslator.FromHtml("#ffffff");
            toolButtonStrip.BackColor = mouse_leave_panel;
            Control toolButton = toolButtonStrip.Parent;
            toolButton.BackColor = mouse_leave_panel;

            foreach (Control i in toolButton.Controls)
            {
                if (i.GetType() == typeof(Label))
                {
                    Label toolButtonLabel = i as Label;
                    toolButtonLabel.ForeColor = Color.Black;
                }
            }

            if (lastClickPanel != null)
            {
                MouseEnterOperation(lastClickPanel);
            }
        }

        /// <summary>
        /// The tab is the label's Parent, and each child of exact type Panel, here the single
        /// strip, turns green.
        /// </summary>
        private void toolButtonLabel_MouseEnter(object sender, EventArgs e)
        {
            Label toolButtonLabel = sender as Label;
            Control toolButton = toolButtonLabel.Parent;
            Color mouse_enter_label = ColorTranslator.FromHtml("#74c538");
            toolButtonLabel.ForeColor = Color.Black;
            foreach (Control i in toolButton.Controls)
            {
                if (i.GetType() == typeof(Panel))
                {
                    Panel toolButtonStrip = i as Panel;
                    toolButtonStrip.BackColor = mouse_enter_label;
                }
            }
            mouse_enter_label = ColorTranslator.FromHtml("#ffffff");
            toolButton.BackColor = mouse_enter_label;

        }

        private void toolButtonLabel_MouseLeave(object sender, EventArgs e)
        {
            Label toolButtonLabel = sender as Label;
            toolButtonLabel.ForeColor = Color.Black;
            Control toolButton = toolButtonLabel.Parent;
            Color mouse_enter_label = ColorTranslator.FromHtml("#ffffff");

            foreach (Control i in toolButton.Controls)
            {
                if (i.GetType() == typeof(Panel))
                {
                    Panel toolButtonStrip = i as Panel;
                    toolButtonStrip.BackColor = mouse_enter_label;
                }
            }
            toolButton.BackColor = mouse_enter_label;


            if (lastClickPanel != null)
            {
                MouseEnterOperation(lastClickPanel);
            }
        }

        /// <summary>
        /// A strip click paints the strip, reads the text of the tab's Label (the last one found if
        /// there were several), clears the old selection, records the parent tab and switches
        /// content by that text.
        /// </summary>
        private void toolButtonStrip_Click(object sender, EventArgs e)
        {
            Panel toolButtonStrip = sender as Panel;
            Color panel_click_strip = ColorTranslator.FromHtml("#74c538");
            toolButtonStrip.BackColor = panel_click_strip;

            Control toolButton = toolButtonStrip.Parent;
            // Stays empty if the tab has no Label, in which case ClickEvent takes its Groups
            // branch.
            string tool_button_click_label = "";
            foreach (Control i in toolButton.Controls)
            {
                if (i.GetType() == typeof(Label))
                {
                    Label toolButtonLabel = i as Label;
                    toolButtonLabel.ForeColor = Color.Black;
                    tool_button_click_label = toolButtonLabel.Text;
                }
            }
            panel_click_strip = ColorTranslator.FromHtml("#ffffff");
            toolButton.BackColor = panel_click_strip;
            // The old selection is cleared before lastClickPanel is overwritten; in the reverse
            // order the reference to it would be lost.
            if (lastClickPanel != null)
            {
                MouseLeaveOperation(lastClickPanel);
            }
            lastClickPanel = toolButton as Panel;
            ClickEvent(tool_button_click_label);
        }
        /// <summary>
        /// A label click passes the label's own text on, and its tab is the label's Parent.
        /// </summary>
        private void toolButtonLabel_Click(object sender, EventArgs e)
        {
            Label toolButtonLabel = sender as Label;
            Control toolButton = toolButtonLabel.Parent;
            Color toolButtonLabel_click = ColorTranslator.FromHtml("#74c538");
            toolButtonLabel.ForeColor = Color.Black;

            foreach (Control i in toolButton.Controls)
            {
                if (i.GetType() == typeof(Panel))
                {
                    Panel toolButtonStrip = i as Panel;
                    toolButtonStrip.BackColor = toolButtonLabel_click;
                }
            }

            toolButtonLabel_click = ColorTranslator.FromHtml("#ffffff");
            toolButton.BackColor = toolButtonLabel_click;



            if (lastClickPanel != null)
            {
                MouseLeaveOperation(lastClickPanel);
            }
            lastClickPanel = toolButton as Panel;
            ClickEvent(toolButtonLabel.Text);
        }
        /// <summary>
        /// Click on a tab's own area, also called from Load; it collects the label text while
        /// painting the children, then follows the same clear, record and switch steps.
        /// </summary>
        private void toolButton_Click(object sender, EventArgs e)
        {
            Panel toolButton = sender as Panel;
            Color panel_click = ColorTranslator.FromHtml("#74c538");
            string tool_button_click_label = "";
            foreach (Control i in toolButton.Controls)
            {
                if (i.GetType() == typeof(Panel))
                {
                    Panel toolButtonStrip = i as Panel;
                    toolButtonStrip.BackColor = panel_click;
                }
                else if (i.GetType() == typeof(Label))
                {
                    Label toolButtonLabel = i as Label;
                    toolButtonLabel.ForeColor = Color.Black;
                    tool_button_click_label = toolButtonLabel.Text;
                }
            }

            panel_click = ColorTranslator.FromHtml("#ffffff");
            toolButton.BackColor = panel_click;
            if (lastClickPanel != null)
            {
                MouseLeaveOperation(lastClickPanel);
            }
            lastClickPanel = toolButton;
            ClickEvent(tool_button_click_label);
        }

        /// <summary>
        /// Chooses content by an exact, case-sensitive comparison with "Users"; any other text,
        /// including an empty string, shows the Groups control. The other control is removed first,
        /// so only the chosen one sits in localUsersAndGroupsPanel.
        /// </summary>
        private void ClickEvent(string tool)
        {
            if (tool.Equals("Users"))
            {
                this.localUsersAndGroupsPanel.Controls.Remove(groups);
                localUsersAndGroupsPanel.Controls.Add(users);
            }
            else
            {
                localUsersAndGroupsPanel.Controls.Remove(users);
                this.localUsersAndGroupsPanel.Controls.Add(groups);

            }
        }
    }
}
