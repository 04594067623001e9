/*
 * Shows one of seven system information categories as a grid, chosen from a tree, and adds column
 * search, an advanced filter dialog, a column chooser and CSV/TXT export. Selecting a root node
 * starts a background thread that queries deviceInfoSystemWMI. The thread then marshals back to
 * the UI thread to bind the table, build the search menu and the column chooser, and add an Action
 * column for Services. The loaded table is kept in dataBuffer. Every text search, advanced filter,
 * reset and clear sets a RowFilter on its DefaultView and rebinds it, so each one replaces the
 * previous filter. The search, chooser and export handlers depend on state that a completed load
 * builds: lastSearchItem, the grid and the chooser items.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;

namespace ZaldaTor
{
    public partial class deviceInfoSystem : UserControl
    {
        /// <summary>
        /// Windows message constants for horizontal scrolling and for scrolling to the far left,
        /// paired with the user32 SendMessage import below, which sends a message straight to a
        /// window handle.
        /// </summary>
        private const int WM_HSCROLL = 276;
        private const int SB_LEFT = 6;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Category name of the table currently bound. It is set on the UI thread only when a load
        /// finishes, and it is compared with "Services" to choose the fixed 170-pixel column width
        /// and the Action column.
        /// </summary>
        string searchTool = "";
        /// <summary>
        /// Grid built by the most recent selection. Besides holding the displayed grid, it is the
        /// token a background load compares against, so that an older, slower load cannot overwrite
        /// a newer one.
        /// </summary>
        RemoteToolsDetailsDataView remoteToolsDataGridView;
        /// <summary>
        /// Unfiltered table from the last completed load; every filter is applied to its
        /// DefaultView. It is null until the first load completes, so export before then receives
        /// null.
        /// </summary>
        DataTable dataBuffer;
        /// <summary>
        /// Search menu item whose text names the column being searched. It stays null until the
        /// first load builds the menu, and the text search handlers skip searching while it is
        /// null.
        /// </summary>
        ToolStripItem lastSearchItem;
        /// <summary>
        /// After a load this menu holds a title label at index 0, one checkbox host per data
        /// column, and the Save button host last. The loops from index 1 to count - 2 rely on that
        /// layout.
        /// </summary>
        ContextMenuStrip columnChooser;

        public deviceInfoSystem()
        {
            InitializeComponent();
            dataBuffer = null;
            columnChooser = new ContextMenuStrip();
            columnChooser.ShowImageMargin = false;
            columnChooser.BackColor = System.Drawing.ColorTranslator.FromHtml("#ffffff");
        }

     

        /// <summary>
        /// Sets up the view once, then ends by selecting Services. That selection raises
        /// AfterSelect, so the first data load starts from here.
        /// </summary>
        private void deviceInfoSystem_Load(object sender, EventArgs e)
        {
            //search box
            if (PersistentUIObjects.fontType == 1)
            {
                // fontType values 1, 2 and 3 map to Small, Medium and Tall; any other value keeps
                // the Tall size set by the designer.
                SearchTextBox.FontSize = MetroTextBoxSize.Small;
            }
            else if (PersistentUIObjects.fontType == 2)
            {
                SearchTextBox.FontSize = MetroTextBoxSize.Medium;
            }
            else if (PersistentUIObjects.fontType == 3)
            {
                SearchTextBox.FontSize = MetroTextBoxSize.Tall;
            }
            // initially show the selection hint
            selectAnyDeviceText.Visible = true;
            this.Dock = DockStyle.Fill;
            //tool tip for exportAs columnchooser search
            ToolTip tt = new ToolTip();
            // Timings are in milliseconds: a tip appears after half a second and hides after three
            // seconds.
            tt.AutoPopDelay = 3000;
            tt.InitialDelay = 500;
            tt.ReshowDelay = 500;
            // Force the ToolTip text to be displayed whether or not the form is active.
            tt.ShowAlways = true;
            tt.SetToolTip(this.columnchooserImg, "Column Chooser");
            tt.SetToolTip(this.exportAs, "Export As");
            tt.SetToolTip(this.serachBox, "Search");

            loadingGif.Visible = false;
            clearAdvancedsearch.Visible = false;
            // Each root node has no children and no path separator, which is what Item_Select
            // requires before it loads anything. The node text is also the key matched in
            // Item_Select, so renaming a node here needs the same change there.
            TreeNode tworkstation_services = new TreeNode("Services");
            TreeNode tworkstation_users = new TreeNode("Users");
            TreeNode tworkstation_group = new TreeNode("Groups");
            TreeNode tworkstation_shares = new TreeNode("Shares");
            TreeNode tworkstation_enviroment = new TreeNode("Environment");
            TreeNode tworkstation_updates = new TreeNode("Updates");
            TreeNode tworkstation_applications = new TreeNode("Startup Items");
            TreeNode tworkstation_persistence = new TreeNode() { Name = "System", Text = "System" };
            deviceInfoSystemTreeView.Nodes.Add(tworkstation_services);
            deviceInfoSystemTreeView.Nodes.Add(tworkstation_users);
            deviceInfoSystemTreeView.Nodes.Add(tworkstation_group);
            deviceInfoSystemTreeView.Nodes.Add(tworkstation_shares);
            deviceInfoSystemTreeView.Nodes.Add(tworkstation_enviroment);
            deviceInfoSystemTreeView.Nodes.Add(tworkstation_updates);
            deviceInfoSystemTreeView.Nodes.Add(tworkstation_applications);
            // With OwnerDrawAll and 34-pixel rows, all painting goes through
            // deviceInfoSystemTreeView_DrawNode.
            deviceInfoSystemTreeView.ItemHeight = 34;
            deviceInfoSystemTreeView.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            deviceInfoSystemTreeView.DrawNode += new DrawTreeNodeEventHandler(deviceInfoSystemTreeView_DrawNode);

            // Setting SelectedNode raises AfterSelect, which calls Item_Select and starts loading
            // Services.
            deviceInfoSystemTreeView.SelectedNode = tworkstation_services;
        }

        

        /// <summary>
        /// A selected root node gets its whole row filled light green with centred black text, and
        /// an unselected root node is left to the default renderer. Non-root nodes get a plus or
        /// minus image to their left and centred grey text.
        /// </summary>
        private void deviceInfoSystemTreeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            // Any exception thrown while painting is caught and ignored, so a failed draw leaves
            // the node partly painted rather than escaping the DrawNode event.
            try
            {
                TreeNodeStates state = e.State;
                Rectangle imageRect;
                Point p;
                Image expandimage;
                Graphics gfx;
                global::System.Drawing.Color color;
                Font font;

                if ((e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected && e.Node != null)
                {
                    Graphics graphics = e.Graphics;
                    Font nt = GetTreeNodeFont(e.Node);
                    Color c = System.Drawing.ColorTranslator.FromHtml("#000000");
                    Color c1 = System.Drawing.ColorTranslator.FromHtml("#d1decb");
                    Rectangle bounds = e.Node.Bounds;
                    // Because FullRowSelect is set, e.Bounds spans the full row, while the text
                    // rectangle is the node bounds widened by 4 pixels.
                    if (e.Node.Level == 0)
                    {
                        using (SolidBrush brush = new SolidBrush(c1))
                        {
                            e.Graphics.FillRectangle(brush, e.Bounds);
                        }
                        TextRenderer.DrawText(e.Graphics, e.Node.Text, nt, new Rectangle(e.Node.Bounds.X, e.Node.Bounds.Y, e.Node.Bounds.Width + 4, e.Node.Bounds.Height), c, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);

                    }
                    else
                    {
                        imageRect = e.Node.Bounds;
                        p = new Point(imageRect.Location.X - 23, imageRect.Location.Y + 10);
                        expandimage = null;
                        // Minus is shown for expanded nodes and for nodes without children alike;
                        // plus appears only for a collapsed node that has children.
                        if ((e.Node.IsExpanded) || (e.Node.Nodes.Count < 1))
                        {
                            expandimage = global::ZaldaTor.Properties.Resources.minus;
                        }
                        else
                        {
                            expandimage = global::ZaldaTor.Properties.Resources.plus;
                        }
                        gfx = Graphics.FromImage(expandimage);
                        IntPtr hdc = gfx.GetHdc();
                        gfx.ReleaseHdc();
                        e.Graphics.DrawImage(expandimage, p.X, p.Y, 16, 14);
                        // The 16x14 image is placed 23 pixels left of the node bounds, so it ends
                        // before them, and this white fill over the bounds does not cover it.
                        using (SolidBrush brush = new SolidBrush(Color.White))
                        {
                            e.Graphics.FillRectangle(brush, e.Node.Bounds);
                        }
                        c = System.Drawing.ColorTranslator.FromHtml("#757575");
                        TextRenderer.DrawText(e.Graphics, e.Node.Text, nt, new Rectangle(e.Node.Bounds.X, e.Node.Bounds.Y, e.Node.Bounds.Width + 2, e.Node.Bounds.Height), c, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
                    }
                }
                else
                {
                    imageRect = e.Node.Bounds;
                    p = new Point(imageRect.Location.X - 23, imageRect.Location.Y + 10);
                    expandimage = null;
                    if ((e.Node.IsExpanded) || (e.Node.Nodes.Count < 1))
                    {
                        expandimage = global::ZaldaTor.Properties.Resources.minus;
                    }
                    else
                    {
                        expandimage = global::ZaldaTor.Properties.Resources.plus;
                    }
                    gfx = Graphics.FromImage(expandimage);
                    IntPtr hdc = gfx.GetHdc();
                    gfx.ReleaseHdc();
                    if (e.Node.Level == 0)
                    {
                        // Lets the TreeView paint an unselected root node itself.
                        e.DrawDefault = true;
                    }
                    else
                    {
                        color = ColorTranslator.FromHtml("#757575");
                        e.Graphics.DrawImage(expandimage, p.X, p.Y, 16, 14);
                        font = GetTreeNodeFont(e.Node);
                        TextRenderer.DrawText(e.Graphics, e.Node.Text, font, new Rectangle(e.Node.Bounds.X, e.Node.Bounds.Y, e.Node.Bounds.Width + 2, e.Node.Bounds.Height), color, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
                    }
                }
            }
            catch (Exception e1)
            {

            }
        }

        /// <summary>
        /// Returns the node's own font, or the control's font when NodeFont is null, which it is
        /// for the nodes created in deviceInfoSystem_Load.
        /// </summary>
        private Font GetTreeNodeFont(TreeNode node)
        
        {
            Font font = node.NodeFont;
            // Use default font if none found
            if (font == null)
                font = this.Font;

            return font;
        }

        /// <summary>
        /// A selected node is always black. Otherwise the node's ForeColor is used, and only a
        /// value equal to Color.Black is replaced by the control's ForeColor; any other value is
        /// returned unchanged.
        /// </summary>
        private Color GetTreeNodeForeColor(TreeNode node, TreeNodeStates nodeState)
        {
            Color foreColor = Color.Black;
            if ((nodeState & TreeNodeStates.Selected) == TreeNodeStates.Selected)
                foreColor = Color.FromKnownColor(KnownColor.Black);
            else
            {
                foreColor = node.ForeColor;
                // Use default foreground color if none set
                if (foreColor == Color.Black)
                    foreColor = this.ForeColor;
            }
            return foreColor;
        }

        /// <summary>
        /// Ignores sender and e and works from SelectedNode, so refreshTheView_Click can call it
        /// with nulls to reload the current category. It loads only when the node has no
        /// descendants at any depth (GetNodeCount(true)) and its FullPath has no backslash, that
        /// is, a root node without children.
        /// </summary>
        private void Item_Select(object sender, TreeViewEventArgs e)
        {
            // Display table based on selection
            selectAnyDeviceText.Visible = false;
            int childCount = deviceInfoSystemTreeView.SelectedNode.GetNodeCount(true);
            string path = deviceInfoSystemTreeView.SelectedNode.FullPath;
            DataTable dt = null;
            if (  (childCount == 0) && (path.Contains("\\") == false))
            {
                // A fresh grid is built for each selection. Assigning it to the field makes any
                // earlier load that is still running stale, because that load's captured grid no
                // longer matches.
                remoteToolsDataGridView = new RemoteToolsDetailsDataView();
                remoteToolsDataGridView.designDataGrid();
                remoteToolsDataGridView.remoteDetails.Dock = DockStyle.Fill;
                remoteToolsDataGridView.senderToolName = "DeviceInformation_System";
                // Emptied now so the chooser does not offer the previous category's columns during
                // loading; it is rebuilt when the data arrives.
                columnChooser.Items.Clear();
                deviceInfoSystemWMI deviceInfo = new deviceInfoSystemWMI();
                // The first path segment is the root node's text, which is matched against the
                // category names below.
                String[] parseItems = deviceInfoSystemTreeView.SelectedNode.FullPath.Split('\\');
                string searchItem = parseItems[0];
                // Local copy captured by the thread's closures; comparing it with the field on the
                // UI thread tells whether a newer selection happened in the meantime.
                RemoteToolsDetailsDataView grid = remoteToolsDataGridView;
                new Thread(() =>
                {
                    // The panel is swapped to the loading indicator on the UI thread, and only
                    // while this request is still the current one.
                    if (datagridPanel.InvokeRequired)
                    {
                        datagridPanel.Invoke(new MethodInvoker(delegate
                        {
                            if (grid != remoteToolsDataGridView)
                                return;
                            datagridPanel.Controls.Clear();
                            loadingGif.Visible = true;
                            datagridPanel.Controls.Add(loadingGif);
                        }));
                    }
                    // The query runs on the background thread. A root name that matches none of
                    // the branches leaves dt null.
                    if (searchItem.Equals("Services"))
                    {
                        // Services
                        dt = deviceInfo.ServicesInfo();
                    }
                    else if (searchItem.Equals("Users"))
                    {
                        //user info 
                        dt = deviceInfo.UsersInfo();
                    }
                    else if (searchItem.Equals("Shares"))
                    {
                        dt = deviceInfo.SharesInfo();
                    }
                    else if (searchItem.Equals("Groups"))
                    {
                        dt = deviceInfo.GroupInfo();
                    }
                    else if (searchItem.Equals("Updates"))
                    {
                        dt = deviceInfo.WindowsUpdateInfo();
                    }
                    else if (searchItem.Equals("Startup Items"))
                    {
                        dt = deviceInfo.StartupInfo();
                    }
                    else if (searchItem.Equals("Environment"))
                    {
                        dt = deviceInfo.EnvironmentInfo();
                    }
                    // When dt is null nothing further happens on this path, and the loading
                    // indicator placed above stays in the panel.
                    if (dt != null)
                    {
                        if (grid.remoteDetails.InvokeRequired)
                        {
                            grid.remoteDetails.Invoke(new MethodInvoker(delegate
                            {
                                // Only the most recent selection updates the shared fields and the panel.
                                if (grid != remoteToolsDataGridView)
                                    return;
                                // searchTool is set here, before the column widths below read it.
                                searchTool = searchItem;
                                // Stored before binding so that export, search and chooser
                                // handlers all read the table now shown.
                                dataBuffer = dt;

                                loadingGif.Visible = false;
                                remoteToolsDataGridView.remoteDetails.DataSource = dataBuffer;
                                remoteToolsDataGridView.remoteDetails.PerformLayout();
                                // The grid replaces the loading indicator as the panel's only
                                // control.
                                datagridPanel.Controls.Clear();
                                datagridPanel.Controls.Add(remoteToolsDataGridView.remoteDetails);
                                columnChooser.Items.Clear();
                                searchByColumnMenu.Items.Clear();
                                // Counted before the Action column is added, so the chooser and
                                // the search menu list only the data columns.
                                int columnCount = remoteToolsDataGridView.remoteDetails.Columns.Count;
                                columnChooser.Items.Insert(0, new ToolStripLabel("Column Chooser"));
                                columnChooser.Items[0].ForeColor = Color.Gray;
                                for (int columnNo = 0; columnNo < columnCount; columnNo++)
                                {
                                    CheckBox checkBox = new CheckBox();
                                    checkBox.Text = remoteToolsDataGridView.remoteDetails.Columns[columnNo].HeaderText;
                                    ToolStripControlHost host = new ToolStripControlHost(checkBox);
                                    // Each search menu item's text equals the column header, and
                                    // searchThisValueInParticularColumn later uses that text as
                                    // the column name in the filter.
                                    searchByColumnMenu.Items.Add(checkBox.Text);

                                    columnChooser.Items.Add(host);
                                    remoteToolsDataGridView.remoteDetails.Columns[columnNo].ReadOnly = true;

                                    // Services columns are fixed at 170 pixels. Other categories
                                    // share the panel width: an 813-pixel panel with 5 columns
                                    // gives 162 each, since integer division drops the remainder.
                                    if (searchTool.Equals("Services"))
                                        remoteToolsDataGridView.remoteDetails.Columns[columnNo].Width = 170;
                                    else
                                        remoteToolsDataGridView.remoteDetails.Columns[columnNo].Width = datagridPanel.Width / columnCount;
                                }
                                // The separator and "Advanced Search" are always the last two
                                // items; searchByColumnMenu_ItemClicked checks exactly those two
                                // positions.
                                searchByColumnMenu.Items.Add("-");
                                searchByColumnMenu.Items.Add("Advanced Search");
                                // The first data column becomes the default search column, shown
                                // in bold and named in the watermark.
                                lastSearchItem = searchByColumnMenu.Items[0];
                                lastSearchItem.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                                SearchTextBox.WaterMark = "Search by " + lastSearchItem.Text;
                                // add action column at the end
                                if (searchTool.Equals("Services"))
                                {
                                    // Added after the loops, so it gets no chooser checkbox and no
                                    // search entry. DisplayIndex 1 shows it second even though it
                                    // is last in Columns, and its icon is scaled to 32x26.
                                    DataGridViewImageColumn buttonColumn = new DataGridViewImageColumn();
                                    buttonColumn.HeaderText = "Action";
                                    buttonColumn.Name = "Action";
                                    buttonColumn.Width = 40;
                                    buttonColumn.ReadOnly = false;
                                    Image img = global::ZaldaTor.Properties.Resources.more_icon_small;
                                    buttonColumn.Image = new Bitmap(img, new Size(32, 26));
                                    buttonColumn.ImageLayout = DataGridViewImageCellLayout.Normal;
                                    buttonColumn.ToolTipText = "Action";
                                    buttonColumn.DisplayIndex = 1;
                                    buttonColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                    buttonColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                    remoteToolsDataGridView.remoteDetails.Columns.Add(buttonColumn);
                                }
                                // add column chooser save button at the end
                                MetroTile saveButton = new MetroTile();
                                saveButton.Style = MetroFramework.MetroColorStyle.Silver;
                                saveButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                                saveButton.Text = "Save";
                                saveButton.Size = new Size(70, 30);
                                saveButton.Click += new EventHandler(columnChooser_SaveClick);
                                ToolStripControlHost saveHost = new ToolStripControlHost(saveButton);
                                saveHost.Padding = new Padding(60, 0, 0, 0);
                                columnChooser.Items.Add(saveHost);
                                // Starts each new table with every checkbox checked, every column
                                // visible, widths set and no row filter.
                                columnChooserCheckedState();
                            }));
                        }
                    }
                })
                { IsBackground = true }.Start();
            }

          
        }

        /// <summary>
        /// Resets the widths of the visible columns after Save, and does nothing when none are
        /// checked. The divisor is the total column count, hidden columns included: an 813-pixel
        /// panel with 6 columns, 2 of them hidden, gives each visible column 135 pixels.
        /// </summary>
        private void afterColumnChooser(int visibleCount)
        {
            if (visibleCount > 0)
            {
                int columnCount = remoteToolsDataGridView.remoteDetails.Columns.Count;
                for (int columnNo = 0; columnNo < columnCount; columnNo++)
                {
                    if ((remoteToolsDataGridView.remoteDetails.Columns[columnNo].Visible == true))
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[columnNo].ReadOnly = true;
                        if (searchTool.Equals("Services"))
                            remoteToolsDataGridView.remoteDetails.Columns[columnNo].Width = 170;
                        else
                            remoteToolsDataGridView.remoteDetails.Columns[columnNo].Width = datagridPanel.Width / columnCount;

                    }

                }
            }
        }


        /// <summary>
        /// Returns the chooser to all checked, shows every column and clears any row filter.
        /// </summary>
        private void refresh_Click(object sender, EventArgs e)
        {
            columnChooserCheckedState();
        }

        private void buttonBorder_OnPaint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Walks the checkbox hosts between the title label and the Save button, shows or hides the
        /// matching column, and counts the visible ones. The Action column has no checkbox, so Save
        /// never hides it.
        /// </summary>
        private void columnChooser_SaveClick(object sender, EventArgs e)
        {
            int count = columnChooser.Items.Count;
            Control sourceControl = columnChooser.SourceControl;
            int visibleCounter = 0;
            for (int columnNo = 1; columnNo < count - 1; columnNo++)
            {
                ToolStripControlHost toolBar = columnChooser.Items[columnNo] as ToolStripControlHost;
                CheckBox checkBox = toolBar.Control as CheckBox;
                if (checkBox.Checked == true)
                {
                    // Text on the host is the checkbox text, which is the header text (ToString
                    // gives it on .NET Framework, but "" on Mono). The column is looked up by
                    // Name, so this works only while the header text equals the column name.
                    remoteToolsDataGridView.remoteDetails.Columns[toolBar.Text].Visible = true;
                    visibleCounter++;
                }
                else
                {
                    remoteToolsDataGridView.remoteDetails.Columns[toolBar.Text].Visible = false;
                }
            }
            // Widths are recomputed for the new set of visible columns before the chooser is
            // closed.
            remoteToolsDataGridView.remoteDetails.PerformLayout();
            afterColumnChooser(visibleCounter);
            columnChooser.Close();

        }

        /// <summary>
        /// Casts sender to PictureBox, which holds because only the exportAs picture box is wired
        /// here. The menu opens at the picture box's bottom-left corner, computed as (0, Height) in
        /// control coordinates and converted with PointToScreen.
        /// </summary>
        private void exportAs_Click(object sender, EventArgs e)
        {
            // load tool name to save file name
            PersistentUIObjects.lastToolName = "Device Information System";
            PictureBox clickedControl = (PictureBox)sender;

            Point loc1 = new Point(0, clickedControl.Height);
            loc1 = clickedControl.PointToScreen(loc1);
            this.exportContextMenu.Show(loc1);
        }

        private void pdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportAs exportAs = new ExportAs();
        }

        /// <summary>
        /// Passes the whole table object, whose DefaultView may still carry the current search
        /// filter; it is null before the first load.
        /// </summary>
        private void cSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportAs exportAs = new ExportAs();
            exportAs.exportCSV(dataBuffer);
        }

        private void tXTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportAs exportAs = new ExportAs();
            exportAs.exportTxt(dataBuffer);
        }

        /// <summary>
        /// The search column menu opens at the mouse position.
        /// </summary>
        private void serachBox_Click(object sender, EventArgs e)
        {
            this.searchByColumnMenu.Show(Cursor.Position.X, Cursor.Position.Y);
        }


        /// <summary>
        /// The dialog receives every header text, including Action for Services. Its FilterString
        /// is applied only when ShowDialog returns Cancel and the string is non-empty. The string
        /// goes unchanged into RowFilter, replacing any text search filter, and the clear link is
        /// then shown.
        /// </summary>
        private void externalAdvancedSearch()
        {
            using (searchDataGridView dataGridSearch = new searchDataGridView())
            {

                int formCount, formIndex;
                // The loop header initialises both the count and the index, so the column count is
                // read once.
                for (formCount = remoteToolsDataGridView.remoteDetails.Columns.Count, formIndex = 0; formIndex < formCount; formIndex++)
                {
                    dataGridSearch.columnList.Add(remoteToolsDataGridView.remoteDetails.Columns[formIndex].HeaderText);
                }
                DialogResult res = dataGridSearch.ShowDialog();
                if (res == DialogResult.Cancel)
                {
                    string filterString = dataGridSearch.FilterString;
                    if (!string.IsNullOrEmpty(filterString))
                    {
                        DataTable dt = dataBuffer;
                        dt.DefaultView.RowFilter = (filterString);
                        remoteToolsDataGridView.remoteDetails.DataSource = dt;
                        clearAdvancedsearch.Visible = true;
                    }

                }
            }

        }

        /// <summary>
        /// Text of exactly one space is ignored. Any other text, empty included, is searched in
        /// lastSearchItem's column, and empty text gives the pattern '%%'. Exceptions from the
        /// search are caught and dropped.
        /// </summary>
        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (SearchTextBox.Text == " ")
                {
                    return;
                }
                if (lastSearchItem != null)
                {
                    string text = SearchTextBox.Text;
                    searchThisValueInParticularColumn(text);
                }
            }
            catch(Exception ex)
            {
            }
        }

        /// <summary>
        /// Escapes a value for a LIKE pattern in a DataColumn expression: [, ], * and % are each
        /// wrapped in brackets and a single quote is doubled. For example, "50%'s" becomes
        /// "50[%]''s", and null is treated as empty.
        /// </summary>
        private static string EscapeLikeValue(string val)
        {
            StringBuilder escaped = new StringBuilder();
            foreach (char ch in val ?? "")
            {
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                    escaped.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    escaped.Append("''");
                else
                    escaped.Append(ch);
            }
            return escaped.ToString();
        }

        /// <summary>
        /// Filters dataBuffer to rows whose value in the chosen column contains val. It then
        /// rebinds the grid, reapplies the Action position and column widths, and restripes the
        /// rows. For example, column "Name" with text "a*b" gives [Name] LIKE '%a[*]b%'.
        /// </summary>
        private void searchThisValueInParticularColumn(string val)
        {
            DataTable nt = null;
            // Clearing DataSource first means the assignment below is a change of source, so the
            // grid rebinds to the newly filtered view.
            remoteToolsDataGridView.remoteDetails.DataSource = nt;


            string ColumnName = lastSearchItem.Text;
            //Search in DataGridView
            remoteToolsDataGridView.remoteDetails.ReadOnly = true;

            string sFilter;
            // Brackets quote the column name, with ] escaped by a backslash so a header containing
            // ] stays inside the brackets. The escaped value is wrapped in % signs to match
            // anywhere in the text.
            sFilter = sFilter = string.Format("[{0}] LIKE '%{1}%'", ColumnName.Replace("]", "\\]"), EscapeLikeValue(val));

            DataTable nt1 = dataBuffer;
            nt1.DefaultView.RowFilter = sFilter;
            remoteToolsDataGridView.remoteDetails.DataSource = nt1;
            int columnCount = remoteToolsDataGridView.remoteDetails.Columns.Count;
            
            // The Action column exists only for Services, and its DisplayIndex is set back to 1
            // after the rebind.
            if (searchTool.Equals("Services"))
                remoteToolsDataGridView.remoteDetails.Columns["Action"].DisplayIndex = 1;
            for (int columnNo = 0; columnNo < columnCount; columnNo++)
            {
                if (searchTool.Equals("Services"))
                    remoteToolsDataGridView.remoteDetails.Columns[columnNo].Width = 170;
                else
                    remoteToolsDataGridView.remoteDetails.Columns[columnNo].Width = datagridPanel.Width / columnCount;
            }
            // Stripes every CustomDataGridView found in the panel. The counter is 1 for the first
            // row, so rows 1, 3 and 5 are white and rows 2, 4 and 6 are WhiteSmoke.
            foreach (Control c in datagridPanel.Controls)
            {
                if (c != null)
                {
                    if (c.GetType() == typeof(CustomDataGridView))
                    {
                        CustomDataGridView dg = (CustomDataGridView)c as CustomDataGridView;

                        int counter = 0;
                        foreach (DataGridViewRow row in dg.Rows)
                        {
                            counter++;
                            foreach (DataGridViewCell cell in row.Cells)
                            {
                                if (counter % 2 == 1)
                                {
                                    cell.Style.BackColor = Color.White;
                                }
                                else
                                    cell.Style.BackColor = Color.WhiteSmoke;
                            }
                        }
                    }

                }
            }
        }


        /// <summary>
        /// Items with empty text are ignored. The clicked item is set bold and items with other
        /// text regular; "Advanced Search" opens the dialog, and any other text item becomes the
        /// search column. Choosing a column does not rerun the search; the next edit of the search
        /// box does.
        /// </summary>
        private void searchByColumnMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripItem item = e.ClickedItem;
            if (!string.IsNullOrEmpty(item.Text))
            {
                item.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                for (int itemIndex = 0; itemIndex < searchByColumnMenu.Items.Count; itemIndex++)
                {
                    ToolStripItem item1 = searchByColumnMenu.Items[itemIndex];
                    if (!item1.Text.Equals(item.Text))
                    {
                        item1.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    }

                    // Only the last two positions are checked for "Advanced Search", which is
                    // where the load places the separator and that item.
                    if (itemIndex == searchByColumnMenu.Items.Count - 1 || itemIndex == searchByColumnMenu.Items.Count - 2)
                    {
                        if (item.Text.Equals(item1.Text) && item.Text.Equals("Advanced Search"))
                        {
                            // "Advanced Search" is not kept bold. Since it is the last item, the
                            // loop has already set every other item regular by now, so
                            // lastSearchItem is made bold again to keep marking the active column.
                            item.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                            externalAdvancedSearch();
                            if (lastSearchItem != null)
                                lastSearchItem.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        }

                    }
                }
                // The separator and "Advanced Search" never become the search column.
                if (!item.Text.Equals("-") && !item.Text.Equals("Advanced Search"))
                {
                    lastSearchItem = item;
                    SearchTextBox.WaterMark = "Search by " + lastSearchItem.Text;
                }
            }
        }


        private void columnchooserImg_Click(object sender, EventArgs e)
        {
            this.columnChooser.Show(Cursor.Position.X, Cursor.Position.Y);
        }


        /// <summary>
        /// Checks every chooser box, shows each matching column, sets the widths of the visible
        /// columns, then clears the row filter and rebinds. It runs at the end of each load and
        /// from refresh_Click.
        /// </summary>
        private void columnChooserCheckedState()
        {
            int count = columnChooser.Items.Count;
            for (int columnNo = 1; columnNo < count - 1; columnNo++)
            {
                ToolStripControlHost toolBar = columnChooser.Items[columnNo] as ToolStripControlHost;
                CheckBox checkBox = toolBar.Control as CheckBox;
                checkBox.Checked = true;
                // The column is found by the host's text, which holds only while the header text
                // equals the column name, as noted in columnChooser_SaveClick.
                remoteToolsDataGridView.remoteDetails.Columns[toolBar.Text].Visible = true;
            }
            int columnCount = remoteToolsDataGridView.remoteDetails.Columns.Count;
            for (int columnNo = 0; columnNo < columnCount; columnNo++)
            {
                if ((remoteToolsDataGridView.remoteDetails.Columns[columnNo].Visible == true))
                {
                    remoteToolsDataGridView.remoteDetails.Columns[columnNo].ReadOnly = true;
                    if (searchTool.Equals("Services"))
                        remoteToolsDataGridView.remoteDetails.Columns[columnNo].Width = 170;
                    else
                        remoteToolsDataGridView.remoteDetails.Columns[columnNo].Width = datagridPanel.Width / columnCount;
                }
            }
            DataTable dt = dataBuffer;
            // The filter is cleared only when a table has been loaded; otherwise DataSource is set
            // to null.
            if (dt != null)
                dt.DefaultView.RowFilter = ("");
            remoteToolsDataGridView.remoteDetails.DataSource = dt;
        }

        /// <summary>
        /// Clears whichever filter is on the DefaultView, from the advanced dialog or the text
        /// search, rebinds and hides the link. The search box text is left as it is.
        /// </summary>
        private void clearAdvancedsearch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataTable dt = dataBuffer;
            dt.DefaultView.RowFilter = ("");
            remoteToolsDataGridView.remoteDetails.DataSource = dt;
            clearAdvancedsearch.Visible = false;
        }

        private void SearchTextBox_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// KeyDown fires before the key's character reaches the box, so this searches with the
        /// previous text, and TextChanged then searches again with the new text. The single-space
        /// rule and the dropped exceptions are the same as in searchTextBox_TextChanged.
        /// </summary>
        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            try {
            if (SearchTextBox.Text == " ")
            {
                return;
            }
            if (lastSearchItem != null)
            {
                string text = SearchTextBox.Text;
                searchThisValueInParticularColumn(text);
            }
                }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reloads the category of the selected node; Item_Select ignores its arguments, so passing
        /// nulls works.
        /// </summary>
        private void refreshTheView_Click(object sender, EventArgs e)
        {
            Item_Select(null, null);
        }

        private void deviceInfoSystem_SizeChanged(object sender, EventArgs e)
        {
        }
    }
}
