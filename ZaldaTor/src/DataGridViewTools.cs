using System;
using System.Data;
using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// One list of the Network Share Browser for the computer in computerDetails, shown in a grid:
    /// "SharedFolders" (its shares), "ActiveSessions" (the sessions on it) or "AccessedPages" (the
    /// files opened on it through the network).
    /// </summary>
    public partial class DataGridViewTools : UserControl
    {
        private string toolName;
        RemoteToolsDetailsDataView remoteToolsDataGridView;

        public DataGridViewTools(string toolName)
        {
            InitializeComponent();
            this.toolName = toolName;
            remoteToolsDataGridView = new RemoteToolsDetailsDataView();
        }

        /// <summary>
        /// Load runs once, when the view is first shown, so the list is read once per view; the
        /// browser keeps the three views while its buttons swap them.
        /// </summary>
        private void DataGridViewTools_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            remoteToolsDataGridView.designDataGrid();

            networkShareBrowserWMI shareBrowser = new networkShareBrowserWMI();
            DataTable dt = null;
            if (toolName.Equals("SharedFolders"))
            {
                dt = shareBrowser.remoteSharedFolders();
            }
            else if (toolName.Equals("ActiveSessions"))
            {
                dt = shareBrowser.activeSessions();
            }
            else if (toolName.Equals("AccessedPages"))
            {
                dt = shareBrowser.accessedFiles();
            }

            // The columns share the grid's width, which follows the view's.
            remoteToolsDataGridView.remoteDetails.Dock = DockStyle.Fill;
            remoteToolsDataGridView.remoteDetails.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            datagridPanel.Controls.Add(remoteToolsDataGridView.remoteDetails);
            // Columns exist only once the grid, now in the panel, is bound.
            if (dt != null)
            {
                remoteToolsDataGridView.remoteDetails.DataSource = dt;
                foreach (DataGridViewColumn column in remoteToolsDataGridView.remoteDetails.Columns)
                {
                    column.ReadOnly = true;
                }
                remoteToolsDataGridView.remoteDetails.ClearSelection();
            }
            noDataPresentLabel.Visible = (dt == null || dt.Rows.Count == 0);
        }
    }
}
