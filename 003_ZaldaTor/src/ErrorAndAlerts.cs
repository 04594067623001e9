using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// An alert with one message and an OK button. Callers show it with Show, with ShowDialog
    /// (closing it returns Cancel) or on a worker thread with Application.Run.
    /// </summary>
    public partial class ErrorAndAlerts : MetroForm
    {
        /// <summary>
        /// Read in Load, so it must be set before the alert is shown.
        /// </summary>
        public string contentMsg = "";

        public ErrorAndAlerts()
        {
            InitializeComponent();
        }

        private void ErrorAndAlerts_Load(object sender, EventArgs e)
        {
            messageLabel.Text = contentMsg;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void okButton_MouseEnter(object sender, EventArgs e)
        {
            Color color = ColorTranslator.FromHtml("#7ace2f");
            okButtonPanel.BackColor = color;
            okButtonLabel.BackColor = color;
        }

        private void okButton_MouseLeave(object sender, EventArgs e)
        {
            Color color = ColorTranslator.FromHtml("#62ae2c");
            okButtonPanel.BackColor = color;
            okButtonLabel.BackColor = color;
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
