using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// The Manage Computers page: the managed computers of each domain, the per-computer tools, and
    /// the chosen tool for the chosen computer.
    /// </summary>
    public partial class toolsAndView : UserControl
    {
        /// <summary>
        /// Domain ids in the order of PersistentUIObjects.domainComputers, which is the order the
        /// Add and Remove Computers dialogs list them in.
        /// </summary>
        private List<int> domainIds = new List<int>();
        /// <summary>
        /// The tool button whose tool is shown; it keeps the selected colour on mouse leave.
        /// </summary>
        private Panel lastClickPanel;
        /// <summary>
        /// Counts the tool loads started; a load shows its tool only if no later one began.
        /// </summary>
        private int loadCount;

        public toolsAndView()
        {
            InitializeComponent();
            // No tool is chosen until a tool button is clicked, and loadTool shows the prompt
            // while this is null.
            lastClickPanel = null;
            // Built here rather than on Load: the dialogs and createGroup read domainComputers from
            // a page that has been made but not shown yet.
            getDomainsAndComputers();
            // With no managed domain the page's own controls are dropped for the add-domain page,
            // but Load still sets Dock to Fill.
            if (domainIds.Count == 0)
            {
                this.Controls.Clear();
                this.Controls.Add(new AddDomainButtonPage());
            }
        }

        private void toolsAndView_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Fills PersistentUIObjects.domainComputers (domain id to its computer ids) and the tree
        /// (a node per domain, under it a node per computer) from the store.
        /// </summary>
        private void getDomainsAndComputers()
        {
            // A new map replaces PersistentUIObjects.domainComputers as a whole, so ids of domains
            // no longer stored do not linger.
            Dictionary<int, List<int>> domainComputers = new Dictionary<int, List<int>>();
            DataBase db = new DataBase();
            DataTable domainTable = db.getManagedDomainTable();
            if (domainTable != null)
            {
                foreach (DataRow domainRow in domainTable.Rows)
                {
                    // Column 0 must hold an integer id; any other text throws FormatException and
                    // the page is not built.
                    int domainId = int.Parse(domainRow[0].ToString());
                    // All ids are kept in domainComputers, even those whose computer row is
                    // missing and so get no tree node.
                    List<int> computerIds = db.getComputersOfDomain(domainId);
                    TreeNode domainNode = new TreeNode(domainRow[1].ToString());
                    domainNode.Tag = domainId;
                    foreach (int computerId in computerIds)
                    {
                        DataTable computerTable = db.getThisComputer(computerId);
                        if (computerTable != null && computerTable.Rows.Count > 0)
                        {
                            TreeNode computerNode = new TreeNode(computerTable.Rows[0][1].ToString());
                            computerNode.Tag = computerId;
                            domainNode.Nodes.Add(computerNode);
                        }
                    }
                    // Dictionary.Add throws ArgumentException on a duplicate domain id. domainIds
                    // and the tree are filled in the same order, so index i in both is the same
                    // domain.
                    domainComputers.Add(domainId, computerIds);
                    domainIds.Add(domainId);
                    domainTreeView.Nodes.Add(domainNode);
                }
            }
            domainTreeView.ExpandAll();
            PersistentUIObjects.domainComputers = domainComputers;
        }

        #region add and remove computers

        // Index of the selected node's domain among the listed domains, -1 when none is selected.
        private int selectedDomainIndex()
        {
            TreeNode node = domainTreeView.SelectedNode;
            if (node == null)
            {
                return -1;
            }
            // The tree has two levels, so one step up from a computer node reaches its domain.
            if (node.Parent != null)
            {
                node = node.Parent;
            }
            // The Tag of a domain node is always the int added with it, so this is -1 only when no
            // node is selected.
            return domainIds.IndexOf((int)node.Tag);
        }

        private string selectedDomainName()
        {
            TreeNode node = domainTreeView.SelectedNode;
            if (node == null)
            {
                // With nothing selected the dialogs get -1 and an empty name.
                return "";
            }
            return node.Parent != null ? node.Parent.Text : node.Text;
        }

        // The dialogs put a new page with the changed computers into the main panel themselves.
        private void addComputers_Click(object sender, EventArgs e)
        {
            listComputersBox addComputersBox = new listComputersBox();
            addComputersBox.domainIdGlobIndex = selectedDomainIndex();
            addComputersBox.domainNameGlob = selectedDomainName();
            addComputersBox.ShowDialog();
        }

        private void removeComputers_Click(object sender, EventArgs e)
        {
            RemoveComputersBox removeComputersBox = new RemoveComputersBox();
            removeComputersBox.domainIdGlobIndex = selectedDomainIndex();
            removeComputersBox.domainNameGlob = selectedDomainName();
            removeComputersBox.ShowDialog();
        }

        private void buttonBorder_OnPaint(object sender, PaintEventArgs e)
        {
            Pen pen = new Pen(ColorTranslator.FromHtml("#e4e4e4"));
            // DrawRectangle draws width + 1 by height + 1 pixels, so 1 is taken off to keep the
            // right and bottom lines inside the area.
            e.Graphics.DrawRectangle(pen, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1);
            base.OnPaint(e);
        }

        private void addOrRemove_MouseEnter(object sender, EventArgs e)
        {
            Control control = sender as Control;
            // The sender is either a button panel directly in computersPanel or a control directly
            // inside one. Anything nested deeper gives null here.
            Panel button = control.Parent == computersPanel ? control as Panel : control.Parent as Panel;
            button.BackColor = ColorTranslator.FromHtml("#f8f8f8");
        }

        private void addOrRemove_MouseLeave(object sender, EventArgs e)
        {
            Control control = sender as Control;
            Panel button = control.Parent == computersPanel ? control as Panel : control.Parent as Panel;
            button.BackColor = ColorTranslator.FromHtml("#ededed");
        }

        #endregion

        #region tools

        // The strip and the label pass their events on to the tool button that holds them.
        private Panel toolButtonOf(object sender)
        {
            Control control = sender as Control;
            if (control.Parent == toolsPanel)
            {
                return control as Panel;
            }
            return control.Parent as Panel;
        }

        private void colorToolButton(Panel button, bool selected)
        {
            // Hover and the selected state share one colour, so a selected button looks hovered.
            Color backColor = ColorTranslator.FromHtml(selected ? colorConstants.toolsHoverColor : colorConstants.whiteColor);
            button.BackColor = backColor;
            foreach (Control control in button.Controls)
            {
                // The type must match exactly: a subclass of Label gets the back colour instead.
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

        private void toolButton_MouseEnter(object sender, EventArgs e)
        {
            colorToolButton(toolButtonOf(sender), true);
        }

        private void toolButton_MouseLeave(object sender, EventArgs e)
        {
            Panel button = toolButtonOf(sender);
            // The selected button keeps its colour until another one is clicked.
            if (button != lastClickPanel)
            {
                colorToolButton(button, false);
            }
        }

        private void toolButton_Click(object sender, EventArgs e)
        {
            Panel button = toolButtonOf(sender);
            // The old button is reset before the new one is coloured. Clicking the selected button
            // again resets it, colours it again and reloads the tool.
            if (lastClickPanel != null)
            {
                colorToolButton(lastClickPanel, false);
            }
            colorToolButton(button, true);
            lastClickPanel = button;
            loadTool();
        }

        // Choosing another computer shows the chosen tool for it.
        private void domainTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a domain node only shows the prompt, since loadTool needs a computer node.
            loadTool();
        }

        private void showText(string text, Color color)
        {
            // Clear removes selectToolText without disposing it, so it can be added again.
            toolViewPanel.Controls.Clear();
            selectToolText.Text = text;
            selectToolText.ForeColor = color;
            toolViewPanel.Controls.Add(selectToolText);
        }

        /// <summary>
        /// Connects to the selected computer with its domain's stored credentials
        /// (computerDetails.assignComputerDetails) on a worker thread, reads what the chosen tool
        /// shows, and shows the tool on the UI thread.
        /// </summary>
        private void loadTool()
        {
            TreeNode node = domainTreeView.SelectedNode;
            if (lastClickPanel == null || node == null || node.Parent == null)
            {
                showText("Please select a computer and a tool to show the information", Color.DarkGray);
                return;
            }
            // The panel's Name is the tool key that countTool, readToolData and showTool switch
            // on. Renaming a button in the designer leaves its tool unmatched.
            string toolName = lastClickPanel.Name;
            int computerId = (int)node.Tag;
            int domainId = (int)node.Parent.Tag;
            string computerName = node.Text;
            // Each load counts as one use, even when the connection then fails.
            countTool(toolName);
            // loadCount is only changed and read on the UI thread. Example: if load 1 ends after
            // load 2 began, 1 != 2 and load 1 is dropped.
            int thisLoad = ++loadCount;
            toolViewPanel.Controls.Clear();
            toolViewPanel.Controls.Add(waitGif);
            waitGif.Visible = true;
            Thread loadToolThread = new Thread(delegate ()
            {
                DataTable domainTable = new DataBase().getThisDomain(domainId);
                bool connected = false;
                DataTable toolData = null;
                // errorToshow is static. This default stays unless assignComputerDetails sets
                // another message.
                PersistentUIObjects.errorToshow = "Unable to connect to " + computerName;
                if (domainTable != null && domainTable.Rows.Count > 0)
                {
                    // Domain row: 0 name, 1 type ("1" a domain), 2 domain controller, 3 user,
                    // 4 password.
                    DataRow domainRow = domainTable.Rows[0];
                    // Any type other than "1" is treated as a workgroup.
                    string type = domainRow[1].ToString().Equals("1") ? "domain" : "workgroup";
                    new computerDetails().assignComputerDetails(domainRow[0].ToString(), type, domainRow[2].ToString(), domainRow[3].ToString(), domainRow[4].ToString(), computerName, computerId);
                    // Whether the connection worked is judged only by the static connectScope
                    // being set after the call.
                    connected = computerDetails.connectScope != null;
                }
                // The message is read before the tool is read, so the text shown is the
                // connection's.
                string error = PersistentUIObjects.errorToshow;
                if (connected)
                {
                    toolData = readToolData(toolName);
                }
                // Invoke runs on the UI thread and blocks this worker until it is done.
                toolViewPanel.Invoke((MethodInvoker)delegate ()
                {
                    if (thisLoad == loadCount)
                    {
                        showTool(toolName, computerId, connected, toolData, error);
                    }
                });
            });
            // As a background thread, a slow connection does not keep the program from exiting.
            loadToolThread.IsBackground = true;
            loadToolThread.Start();
        }

        /// <summary>
        /// A tool name not listed here counts nothing.
        /// </summary>
        private void countTool(string toolName)
        {
            switch (toolName)
            {
                case "deviceInformation":
                    productDetails.DeviceInformationCount++;
                    break;
                case "deviceManager":
                    productDetails.DeviceManagerCount++;
                    break;
                case "hardDiskSpace":
                    productDetails.HardDiskSpaceDetectorCount++;
                    break;
                case "networkShareBrowser":
                    productDetails.NetworkShareBrowserCount++;
                    break;
                case "localUsersAndGroups":
                    productDetails.LocalUsersAndGroupsCount++;
                    break;
                case "loggedOnUsers":
                    productDetails.currentlyLoggedOnUsersCount++;
                    break;
                case "laptopBattery":
                    productDetails.LaptopBatteryMonitorCount++;
                    break;
                case "taskManager":
                    productDetails.RemoteTaskManagerCount++;
                    break;
                case "joinOrUnjoin":
                    productDetails.JoinUnjoinCount++;
                    break;
                case "wakeOnLan":
                    productDetails.WakeOnLanCount++;
                    break;
            }
        }

        // The tools that are readers are read on the worker thread; the others read on their own.
        private DataTable readToolData(string toolName)
        {
            switch (toolName)
            {
                case "hardDiskSpace":
                    return new HardDiskSpaceWMI().remoteHardDiskDetails();
                case "loggedOnUsers":
                    return new currentlyLoggedOnUserWMI().remoteLoggedOnUser();
                case "laptopBattery":
                    return new LaptopBatteryPowerMonitorWMI().remoteBatteryMonitor();
                case "taskManager":
                    return new RemoteTaskManagerWMI().remoteProcess();
            }
            return null;
        }

        private void showTool(string toolName, int computerId, bool connected, DataTable toolData, string error)
        {
            waitGif.Visible = false;
            // Wake on LAN is for a computer that is not running, so it opens without a connection.
            if (!connected && !toolName.Equals("wakeOnLan"))
            {
                showText(error, ColorTranslator.FromHtml(colorConstants.errorColor));
                return;
            }
            // A tool name missing from the switch leaves the panel empty.
            toolViewPanel.Controls.Clear();
            switch (toolName)
            {
                case "deviceInformation":
                    toolViewPanel.Controls.Add(new DeviceInforamationTool());
                    break;
                case "deviceManager":
                    toolViewPanel.Controls.Add(new RemoteDeviceManager());
                    break;
                case "hardDiskSpace":
                    showHardDiskSpace(toolData);
                    break;
                case "networkShareBrowser":
                    toolViewPanel.Controls.Add(new NetworkShareBrowser());
                    break;
                case "localUsersAndGroups":
                    toolViewPanel.Controls.Add(new LocalUsersAndGroups());
                    break;
                case "loggedOnUsers":
                case "laptopBattery":
                case "taskManager":
                    showToolGrid(toolName, toolData);
                    break;
                case "joinOrUnjoin":
                    toolViewPanel.Controls.Add(new JoinOrUnjoin());
                    break;
                case "wakeOnLan":
                    WakeOnLan wakeOnLanTool = new WakeOnLan();
                    wakeOnLanTool.computerResourceId = computerId;
                    toolViewPanel.Controls.Add(wakeOnLanTool);
                    break;
            }
        }

        /// <summary>
        /// One ProgressBar per drive with a size: used share of the drive, red below 10% free.
        /// </summary>
        private void showHardDiskSpace(DataTable hardDiskTable)
        {
            int y = 20;
            if (hardDiskTable != null)
            {
                foreach (DataRow drive in hardDiskTable.Rows)
                {
                    // Rows without Size or FreeSpace, or with a Size of zero or less, are skipped;
                    // this also keeps the division below off zero. Both columns must hold doubles,
                    // or the casts throw InvalidCastException.
                    if (drive["Size"] == DBNull.Value || drive["FreeSpace"] == DBNull.Value || (double)drive["Size"] <= 0)
                    {
                        continue;
                    }
                    double totalSize = (double)drive["Size"];
                    double freeSpace = (double)drive["FreeSpace"];
                    ProgressBar driveBar = new ProgressBar();
                    driveBar.driveName = drive["VolumeName"].ToString();
                    driveBar.driveletter = drive["Drive"].ToString();
                    driveBar.driveDetails = drive["FileSystem"].ToString();
                    // The values are shown as they come, taken to be in GB already.
                    driveBar.driveSpace = freeSpace + " GB free of " + totalSize + " GB";
                    driveBar.numerator = freeSpace;
                    driveBar.denominator = totalSize;
                    // Example: 8 free of 100 gives 0.08, which shows the error colour; 10 of 100
                    // gives 0.1, which does not.
                    driveBar.colorCode = freeSpace / totalSize < 0.1 ? colorConstants.errorColor : colorConstants.tabColor;
                    Panel drivePanel = new Panel();
                    drivePanel.Location = new Point(40, y);
                    drivePanel.Size = new Size(657, 101);
                    drivePanel.Controls.Add(driveBar);
                    toolViewPanel.Controls.Add(drivePanel);
                    // A step of 111 is the panel's height of 101 plus a gap of 10, so drives sit
                    // at y 20, 131, 242.
                    y += 111;
                }
            }
            // y is still 20 only when no drive was shown.
            if (y == 20)
            {
                showText("No data available", Color.DarkGray);
            }
        }

        /// <summary>
        /// The readers' tables in the tools grid. For the task manager each row gets an Action
        /// icon, which RemoteToolsDetailsDataView turns into ending that process.
        /// </summary>
        private void showToolGrid(string toolName, DataTable toolData)
        {
            if (toolData == null || toolData.Rows.Count == 0)
            {
                showText("No data available", Color.DarkGray);
                return;
            }
            RemoteToolsDetailsDataView toolGrid = new RemoteToolsDetailsDataView();
            toolGrid.designDataGrid();
            toolGrid.remoteDetails.Dock = DockStyle.Fill;
            toolGrid.remoteDetails.ReadOnly = true;
            toolGrid.remoteDetails.DataSource = toolData;
            toolViewPanel.Controls.Add(toolGrid.remoteDetails);
            if (toolName.Equals("taskManager"))
            {
                toolGrid.senderToolName = "Task Manager";
                // The column is added after DataSource is set, so it comes after the table's
                // columns.
                DataGridViewImageColumn image = new DataGridViewImageColumn();
                image.HeaderText = "Action";
                image.Name = "Action";
                image.Width = 60;
                image.ToolTipText = "End Process";
                image.Image = new Bitmap(Properties.Resources.delete_icon, 18, 18);
                image.ImageLayout = DataGridViewImageCellLayout.Normal;
                image.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                toolGrid.remoteDetails.Columns.Add(image);
            }
            // This keeps the first row from showing as selected when the grid opens.
            toolGrid.remoteDetails.ClearSelection();
        }

        #endregion
    }
}
