using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace ZaldaTor
{
    public partial class NetworkShareBrowser : UserControl
    {
        DataGridViewTools sharedFolders;
        DataGridViewTools activeSessions;
        DataGridViewTools accessedPages;

        /// <summary>
        /// The button panel currently marked as selected. It is null until the first click, and
        /// while null the leave handlers restore no selection.
        /// </summary>
        Panel lastClickPanel;


        public NetworkShareBrowser()
        {
            InitializeComponent();
            lastClickPanel = null;
        }

        // NetworkShareBrowser LoadEvent
        private void NetworkShareBrowser_Load(object sender, EventArgs e)
        {
            // Set parent UserControl's Dock style
            this.Dock = DockStyle.Fill;

            // Generate data grid view
            sharedFolders = new DataGridViewTools("SharedFolders");
            activeSessions = new DataGridViewTools("ActiveSessions");
            accessedPages = new DataGridViewTools("AccessedPages");

            // Must run after the three grids are built, because ClickEvent adds them to the
            // content area. This marks Shared Folders as the starting selection.
            toolButton_Click(sharedFoldersPanel, null);
        }


        private void toolButton_MouseEnter(object sender, EventArgs e)
        {
            // The sender must be a Panel. Any other sender gives null here, and the loop below
            // then throws.
            Panel panel = sender as Panel;
            Color c = ColorTranslator.FromHtml("#74c538");

            // Set the childlren control's back color
            foreach (Control subControl in panel.Controls)
            {
                // This is an exact type match, so every direct child that is a plain Panel turns
                // green. Controls derived from Panel are skipped.
                if (subControl.GetType() == typeof(Panel))
                {
                    Panel stripPanel = subControl as Panel;
                    stripPanel.BackColor = c;
                }
                else if (subControl.GetType() == typeof(Label))
                {
                    Label subLabel = subControl as Label;
                    subLabel.ForeColor = System.Drawing.Color.Black;
                }
            }

            // Set the panel's back color
            c = ColorTranslator.FromHtml("#ffffff");
            panel.BackColor = c;
        }

        /// <summary>
        /// Same styling as toolButton_MouseEnter. It takes a plain object so a remembered panel can
        /// be restyled without a mouse event.
        /// </summary>
        private void MouseEnterOperation(object sender)
        {
            Panel panel = sender as Panel;
            Color c = ColorTranslator.FromHtml("#74c538");

            // Set the childlren control's back color
            foreach (Control subControl in panel.Controls)
            {
                if (subControl.GetType() == typeof(Panel))
                {
                    Panel stripPanel = subControl as Panel;
                    stripPanel.BackColor = c;
                }
                else if (subControl.GetType() == typeof(Label))
                {
                    Label subLabel = subControl as Label;
                    subLabel.ForeColor = System.Drawing.Color.Black;
                }
            }

            // Set the panel's back color
            c = ColorTranslator.FromHtml("#ffffff");
            panel.BackColor = c;
        }

        /// <summary>
        /// Same styling as toolButton_MouseLeave, but without restoring the selection. Click
        /// handlers use it to unmark the previous button.
        /// </summary>
        private void MouseLeaveOperation(object sender)
        {
            Panel panel = sender as Panel;
            Color c = ColorTranslator.FromHtml("#ffffff");

            // Set the childlren control's back color
            foreach (Control subControl in panel.Controls)
            {
                if (subControl.GetType() == typeof(Panel))
                {
                    Panel stripPanel = subControl as Panel;
                    stripPanel.BackColor = c;
                }
                else if (subControl.GetType() == typeof(Label))
                {
                    Label subLabel = subControl as Label;
                    subLabel.ForeColor = System.Drawing.Color.Black;
                }
            }

            // Set the panel's back color
            panel.BackColor = c;
        }

        /// <summary>
        /// Leaving a button clears its highlight and then repaints the remembered selection.
        /// Otherwise, leaving the selected button would unmark it.
        /// </summary>
        private void toolButton_MouseLeave(object sender, EventArgs e)
        {
            // Cast sender to panel
            Panel panel = sender as Panel;
            Color c = ColorTranslator.FromHtml("#ffffff");

            // Set the childlren control's back color
            foreach (Control subControl in panel.Controls)
            {
                if (subControl.GetType() == typeof(Panel))
                {
                    Panel stripPanel = subControl as Panel;
                    stripPanel.BackColor = c;
                }
                else if (subControl.GetType() == typeof(Label))
                {
                    Label subLabel = subControl as Label;
                    subLabel.ForeColor = System.Drawing.Color.Black;
                }
            }

            // Set the panel's back color
            panel.BackColor = c;

            // Check if last click panel exists
            if (lastClickPanel != null)
            {
                // Runs after the reset above, so the selected button ends up green even when it
                // was the one just left.
                MouseEnterOperation(lastClickPanel);
            }


        }

        // Function to capture mouse enter
        private void toolButtonStrip_MouseEnter(object sender, EventArgs e)
        {
            // Cast sender to panel
            Panel panel = sender as Panel;
            Color c = ColorTranslator.FromHtml("#74c538");

            // Set the panel's back color
            panel.BackColor = c;

            // Set the parent control's back color
            Control parent = panel.Parent;
            // Moving from a button onto its strip or label fires the button's MouseLeave first.
            // The strip and label handlers therefore restyle their parent so the hover stays
            // visible.
            foreach (Control subControl in parent.Controls)
            {
                if (subControl.GetType() == typeof(Label))
                {
                    Label subLabel = subControl as Label;
                    subLabel.ForeColor = System.Drawing.Color.Black;
                }
            }

            c = ColorTranslator.FromHtml("#ffffff");
            parent.BackColor = c;

        }

        // Function to Capture mouse leave
        private void toolButtonStrip_MouseLeave(object sender, EventArgs e)
        {
            // Cast sender to panel
            Panel panel = sender as Panel;
            Color c = ColorTranslator.FromHtml("#ffffff");

            // Set the panel's back color
            panel.BackColor = c;

            // Set the parent control's back color
            Control parent = panel.Parent;

            parent.BackColor = c;

            foreach (Control subControl in parent.Controls)
            {
                if (subControl.GetType() == typeof(Label))
                {
                    Label subLabel = subControl as Label;
                    subLabel.ForeColor = System.Drawing.Color.Black;
                }
            }

            // Check if last click panel exists
            if (lastClickPanel != null)
            {
                MouseEnterOperation(lastClickPanel);
            }
        }

        // Function to capture mouse enter
        private void toolButtonLabel_MouseEnter(object sender, EventArgs e)
        {
            // Cast sender to label
            Label label = sender as Label;
            // The label must sit directly inside a button panel. Its sibling panels are the ones
            // recolored.
            Control parent = label.Parent;
            Color c = ColorTranslator.FromHtml("#74c538");

            // Set the label's fore color
            label.ForeColor = System.Drawing.Color.Black;


            // Set the strip panels' back color
            foreach (Control subControl in parent.Controls)
            {
                if (subControl.GetType() == typeof(Panel))
                {
                    Panel panel = subControl as Panel;
                    panel.BackColor = c;
                }
            }

            c = ColorTranslator.FromHtml("#ffffff");
            parent.BackColor = c;

        }

        // Function to capture leave event
        private void toolButtonLabel_MouseLeave(object sender, EventArgs e)
        {
            // Cast sender to label
            Label label = sender as Label;

            label.ForeColor = System.Drawing.Color.Black;
            Control parent = label.Parent;
            Color c = ColorTranslator.FromHtml("#ffffff");

            // Set the strip panels' back color
            foreach (Control subControl in parent.Controls)
            {
                if (subControl.GetType() == typeof(Panel))
                {
                    Panel panel = subControl as Panel;
                    panel.BackColor = c;
                }

            }

            parent.BackColor = c;

            // Check if last click panel exists
            if (lastClickPanel != null)
            {
                MouseEnterOperation(lastClickPanel);
            }
        }

        // Function to capture Click event
        private void toolButtonStrip_Click(object sender, EventArgs e)
        {
            // Cast sender to panel
            Panel panel = sender as Panel;
            Color c = ColorTranslator.FromHtml("#74c538");

            // Set the panel's back color
            panel.BackColor = c;

            // Set the parent control's back color
            Control parent = panel.Parent;
            // If the button has no label, tool stays empty and ClickEvent falls through to the
            // accessed-files grid.
            string tool = "";
            foreach (Control subControl in parent.Controls)
            {
                if (subControl.GetType() == typeof(Label))
                {
                    Label subLabel = subControl as Label;
                    subLabel.ForeColor = System.Drawing.Color.Black;
                    // If there were several labels, the last one in Controls order would decide
                    // the tool.
                    tool = subLabel.Text;
                }
            }

            c = ColorTranslator.FromHtml("#ffffff");
            parent.BackColor = c;

            // Check if last click panel exists
            if (lastClickPanel != null)
            {
                MouseLeaveOperation(lastClickPanel);
            }

            // Stores the enclosing button panel, not the strip, so later leave and click handlers
            // restyle the whole button.
            lastClickPanel = parent as Panel;
            ClickEvent(tool);
        }

        // Function to capture label click event
        private void toolButtonLabel_Click(object sender, EventArgs e)
        {
            // Cast sender to label
            Label label = sender as Label;

            label.ForeColor = System.Drawing.Color.Black;
            Control parent = label.Parent;
            Color c = ColorTranslator.FromHtml("#74c538");

            // Set the strip panels' back color
            foreach (Control subControl in parent.Controls)
            {
                if (subControl.GetType() == typeof(Panel))
                {
                    Panel panel = subControl as Panel;
                    panel.BackColor = c;
                }

            }

            c = ColorTranslator.FromHtml("#ffffff");
            parent.BackColor = c;

            // Check if last click panel exists
            if (lastClickPanel != null)
            {
                MouseLeaveOperation(lastClickPanel);
            }

            lastClickPanel = parent as Panel;
            // The label's own text selects the grid, just as in the strip and panel click paths.
            ClickEvent(label.Text);
        }

        // Function to handle toolButton stuff
        private void toolButton_Click(object sender, EventArgs e)
        {
            // Cast sender to panel
            Panel panel = sender as Panel;
            Color c = ColorTranslator.FromHtml("#74c538");
            string tool = "";

            // Set the childlren control's back color
            foreach (Control subControl in panel.Controls)
            {
                if (subControl.GetType() == typeof(Panel))
                {
                    Panel stripPanel = subControl as Panel;
                    stripPanel.BackColor = c;
                }
                else if (subControl.GetType() == typeof(Label))
                {
                    Label subLabel = subControl as Label;
                    subLabel.ForeColor = System.Drawing.Color.Black;
                    tool = subLabel.Text;
                }
            }

            // Set the panel's back color
            c = ColorTranslator.FromHtml("#ffffff");
            panel.BackColor = c;

            // Check if last click panel exists
            if (lastClickPanel != null)
            {
                // The previous selection is unmarked before lastClickPanel is overwritten. After
                // the assignment, the old panel can no longer be reached.
                MouseLeaveOperation(lastClickPanel);
            }

            // Set the last click panel
            lastClickPanel = panel;
            ClickEvent(tool);
        }



        /// <summary>
        /// Puts exactly one of the three grids into networkInformationPanel, chosen by the button's
        /// label text.
        /// </summary>
        private void ClickEvent(string tool)
        {
            // Routing depends on the exact label text. Only "Shared Folders" and "Active Sessions"
            // are matched, and any other text, including "Accessed Files" or an empty string,
            // shows the accessed-files grid. Renaming a label in the designer changes which grid
            // it opens.
            if (tool.Equals("Shared Folders"))
            {
                // Clear only detaches the current grid and does not dispose it. The three grids
                // live in fields and are re-added, so each keeps its state across switches.
                networkInformationPanel.Controls.Clear();
                networkInformationPanel.Controls.Add(sharedFolders);
            }
            else if (tool.Equals("Active Sessions"))
            {
                networkInformationPanel.Controls.Clear();
                networkInformationPanel.Controls.Add(activeSessions);
            }
            else
            {
                networkInformationPanel.Controls.Clear();
                networkInformationPanel.Controls.Add(accessedPages);
            }
        }

        private void sharedFoldersPanel_Paint(object sender, PaintEventArgs e)
        {

        }







    }
}
