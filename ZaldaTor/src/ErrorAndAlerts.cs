using System;

namespace ZaldaTor
{
    /// <summary>
    /// An alert with one message and an OK button. Callers show it with Show, with ShowDialog
    /// (closing it returns Cancel) or on a worker thread with Application.Run.
    /// </summary>
    public partial class ErrorAndAlerts : dialogForm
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
    }
}
