/*
 * Shows a small popup of service actions and reports which one the user picked. The caller sets
 * hideThisStartMode and hideThisType before showing the form. On load, the form opens at the mouse
 * pointer and disables the links that match the current state. Clicking a link sets DialogResult
 * to Yes and stores a numeric code in returnSelectedIndex, while the close icon returns Cancel.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace ZaldaTor
{
    public partial class ServicesAction : MetroForm
    {
        /// <summary>
        /// Stays -1 unless an action link is clicked; otherwise it holds a code from 1 to 6
        /// assigned in service_ActionClick.
        /// </summary>
        public int returnSelectedIndex = -1;
        /// <summary>
        /// Compared against "Auto", "Manual" and "Disabled"; any other value leaves all three mode
        /// links enabled.
        /// </summary>
        public string hideThisType = "";
        /// <summary>
        /// Compared against "Running" and "Stopped"; any other value leaves start, stop and restart
        /// all enabled.
        /// </summary>
        public string hideThisStartMode = "";
        public ServicesAction()
        {
            InitializeComponent();
        }

        private void ShutdownOrRestartMoreOptions_Load(object sender, EventArgs e)
        {
            // Puts the form's top-left corner at the pointer; this works because StartPosition is
            // Manual.
            this.Location = System.Windows.Forms.Cursor.Position;

            if (hideThisStartMode.Equals("Running"))
            {
                this.startService.Enabled = false;
                this.stopService.Enabled = true;
                this.restartService.Enabled = true;
            }
            else if (hideThisStartMode.Equals("Stopped"))
            {
                this.startService.Enabled = true;
                this.stopService.Enabled = false;
                this.restartService.Enabled = false;
            }

            if (hideThisType.Equals("Auto"))
            {
                this.Automatic.Enabled = false;
                this.manualStart.Enabled = true;
                this.disabled.Enabled = true;
            }
            else if (hideThisType.Equals("Manual"))
            {
                this.Automatic.Enabled = true;
                this.manualStart.Enabled = false;
                this.disabled.Enabled = true;
            }
            else if (hideThisType.Equals("Disabled"))
            {
                this.Automatic.Enabled = true;
                this.manualStart.Enabled = true;
                this.disabled.Enabled = false;
            }
        }

        private void closeIcon_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Shared Click handler for all six links, keyed on each control's Name; for example,
        /// clicking stopService yields 2. The case strings must match the designer names, or the
        /// index stays -1 while DialogResult is still Yes.
        /// </summary>
        private void service_ActionClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            var senderLink = sender as LinkLabel;
            string selectedButton = senderLink.Name;
            switch (selectedButton)
            {
                case "startService":
                    returnSelectedIndex = 1;
                    break;
                case "stopService":
                    returnSelectedIndex = 2;
                    break;
                case "restartService":
                    returnSelectedIndex = 3;
                    break;
                case "Automatic":
                    returnSelectedIndex = 4;
                    break;
                case "disabled":
                    returnSelectedIndex = 5;
                    break;
                case "manualStart":
                    returnSelectedIndex = 6;
                    break;
            }

            this.Close();
        }
        private void buttonMouseEnter(object sender, EventArgs e)
        {
            // Access object.
            var senderLink = sender as LinkLabel;
            // Hover highlight: a grey background with white text, which buttonMouseLeave reverses
            // to white and black.
            Color oldColor = System.Drawing.ColorTranslator.FromHtml("#c5c5c5");
            var bgcolor = oldColor;
            // Assign new color to button.

            senderLink.BackColor = bgcolor;
            // Set text on button to white.
            senderLink.ForeColor = System.Drawing.Color.White;
        }
        private void buttonMouseLeave(object sender, EventArgs e)
        {
            var senderLink = sender as LinkLabel;
            Color oldColor = System.Drawing.ColorTranslator.FromHtml("#ffffff");
            var bgcolor = oldColor;
            // Assign new color to button.

            senderLink.BackColor = bgcolor;
            // Set text on button to black.
            senderLink.ForeColor = System.Drawing.Color.Black;
        }

        private void manualStart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }
    }
}
