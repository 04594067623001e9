/*
 * Shows the computers of one group in a grid and sends wake-up packets to them, one at a time, to
 * ticked rows, to the whole group, or again to the failed rows. The Load handler starts a
 * background read into the shared dataBuffer table, then builds the grid's extra columns, the
 * column chooser and the search menu on the UI thread. Status chips, search text and the column
 * chooser all re-filter and lay out that same table. Each run queues one thread-pool work item per
 * computer through doThisTask, which writes task rows, pings the host, sends packets in doWakeUp
 * and updates the grid row. Each finished computer calls OnTaskComplete under a lock, and once
 * threadCount reaches the run size the task status and group totals are written. groupId and
 * toolId must be set before Load; taskId is created by the first run that needs it and reused
 * after that.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Management;
using System.Drawing.Text;
using System.Threading;
using System.Drawing.Drawing2D;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using MetroFramework.Controls;
using System.Data.SQLite;
using System.Data;

namespace ZaldaTor
{
    /// <summary>
    /// User control that lists the computers of one group for the wake-up tool. The rows come from
    /// dataBuffer, and every status filter and search is applied through that table's
    /// DefaultView.RowFilter, so the grid always shows a filtered view of one shared table.
    /// </summary>
    public class TaskGroupComputersWOLDGView : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// -1 means not set. taskId stays -1 until a whole-group run creates the group task.
        /// </summary>
        public int toolId = -1;
        /// <summary>
        /// Group whose rows the background load reads, and whose task link and recent-task link are
        /// written when a run finishes. It must be set before Load, because the read on the worker
        /// thread passes it to getTaskToResourceTable.
        /// </summary>
        public int groupId = -1;
        public int taskId = -1;

        /// <summary>
        /// Used only to build export file names, as in "WakeOnLan(Lab)". A null name adds nothing
        /// between the brackets, giving "WakeOnLan()".
        /// </summary>
        public string groupName;
        /// <summary>
        /// Number of finished computers in the current run. It is reset before queueing and
        /// compared with the run size in OnTaskComplete.
        /// </summary>
        private int threadCount;

        /// <summary>
        /// Slot positions captured once in Load from the layout as it stands then. frontX comes
        /// from the success chip's X but frontY from the failed panel's Y, so the failed panel
        /// moves only sideways when it is brought to the front.
        /// </summary>
        private int frontX;
        private int frontY;
        private int backX;
        private int backY;
        /// <summary>
        /// The success chip's own slots. Front is its starting spot and back is beside the failed
        /// panel, so the two chips never share a slot while both are placed.
        /// </summary>
        private int successFrontX;
        private int successFrontY;
        private int successBackX;
        private int successBackY;

        /// <summary>
        /// The one table behind the grid. The background load assigns it, filters and searches set
        /// its DefaultView.RowFilter, exports read it, and runs compare a selection with its row
        /// count to decide whether the run covers the whole group. exportAs_Click reassigns it from
        /// the grid's DataSource.
        /// </summary>
        private DataTable dataBuffer;
        /// <summary>
        /// Rebuilt on every load. Item 0 is the caption label, then there is one hosted check box
        /// per data column, then the Save tile. Every loop over it runs from 1 to Count-2 to reach
        /// only the check boxes.
        /// </summary>
        private ContextMenuStrip columnChooser;
        /// <summary>
        /// A new wrapper is created on every load, so handlers must always reach the current grid
        /// through this field rather than keep a reference to an older remoteDetails.
        /// </summary>
        private RemoteToolsDetailsDataView remoteToolsDataGridView;
        /// <summary>
        /// Menu item whose text names the searched column. It stays null until the first binding
        /// finishes, and searchTextBox_TextChanged ignores typing while it is null.
        /// </summary>
        private ToolStripItem lastSearchItem;

        /// <summary>
        /// Resource ids of ticked rows, with no duplicates. It is cleared on every reload and
        /// rebuilt by select-all.
        /// </summary>
        private List<int> checkedComputersList = new List<int>();

        /// <summary>
        /// Builds only the designer controls. Data, columns and menus are created later in the Load
        /// handler.
        /// </summary>
        public TaskGroupComputersWOLDGView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Has the same signature as SetControlPropertyThreadSafe, so that method can pass itself
        /// to Control.Invoke and run again on the UI thread.
        /// </summary>
        delegate void SetControlPropertyThreadSafeDelegate(Control control, string propertyName, object propertyValue);

        /// <summary>
        /// When called off the UI thread, Invoke runs the set on the UI thread and blocks until it
        /// is done. The property is set by reflection, so propertyName must be an exact public
        /// settable property.
        /// </summary>
        public static void SetControlPropertyThreadSafe(Control control, string propertyName, object propertyValue)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new SetControlPropertyThreadSafeDelegate(SetControlPropertyThreadSafe), new object[] { control, propertyName, propertyValue });
            }
            else
            {
                // InvokeMember with BindingFlags.SetProperty finds the property by name at run
                // time, so a misspelled name fails only when the call runs, not at compile time.
                control.GetType().InvokeMember(propertyName, BindingFlags.SetProperty, null, control, new object[] { propertyValue });
            }
        }
        /// <summary>
        /// Pads to two digits: 7 becomes "07", while 12 and 150 are shown as they are.
        /// </summary>
        private void updateStatusCount(int successCount, int inProgressCount, int failureCount)
        {
            string s = "", iP = "", f = "";
            if (successCount < 10)
            {
                s = "0" + successCount;
            }
            else
            {
                s = "" + successCount;
            }
            if (inProgressCount < 10)
            {
                iP = "0" + inProgressCount;
            }
            else
            {
                iP = "" + inProgressCount;
            }
            if (failureCount < 10)
            {
                f = "0" + failureCount;
            }
            else
            {
                f = "" + failureCount;
            }
            // From OnTaskComplete these calls run on pool threads, so each label is set through
            // Invoke, and the calling thread waits for each of the three sets in turn.
            SetControlPropertyThreadSafe(successCountLabel, "Text", s);
            SetControlPropertyThreadSafe(inProgressCountLabel, "Text", iP);
            SetControlPropertyThreadSafe(failedCountLabelCount, "Text", f);
        }

        /// <summary>
        /// Setup on first show. The search box font follows fontType 1–3; any other value keeps the
        /// designer's Tall size.
        /// </summary>
        private void TaskGroupComputersDGView_Load(object sender, EventArgs e)
        {
            // Exceptions from any step are caught and dropped, so the steps after a failing one
            // are skipped without a message.
            try
            {
                // Repaints the control and its panels before anything else is built.
                refreshControl();
                this.Dock = DockStyle.Fill;
               
               
               
                if (PersistentUIObjects.fontType == 1)
                {
                    searchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Small;
                }
                else if (PersistentUIObjects.fontType == 2)
                {
                    searchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Medium;
                }
                else if (PersistentUIObjects.fontType == 3)
                {
                    searchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
                }
                // Only tool 102 relabels the toolbar button, replacing its designer text
                // "Shutdown" with "Wake Up".
                if (toolId == 102)
                {
                    shutDownTool.Text = "Wake Up";
                    
                }
                // Positions captured once here are the slots successOrFailureFilterClick swaps the
                // filter chips between.
                frontX = successTypeFilterPanel.Location.X;
                frontY = failedPanel.Location.Y;
                backX = failedPanel.Location.X;
                backY = failedPanel.Location.Y;

                successFrontX = successTypeFilterPanel.Location.X;
                successFrontY = successTypeFilterPanel.Location.Y;
                // The success chip's parking spot is 100 px to the right of the failed panel's
                // starting position.
                successBackX = backX + 100;
                successBackY = successFrontY;

                Image filter = Properties.Resources.normal_close;
                // The close icons start dimmed to 30% opacity. MouseEnter shows them at full
                // opacity and MouseLeave dims them again.
                filter = SetImageOpacity(filter, 0.3F);
                innerClose1.Image = filter;
                innerCloseIcon.Image = filter;
                // Hidden here. The background load shows it again while reading and hides it when
                // the rows are bound.
                loadingGif.Visible = false;

                checkedComputersList.Clear();
               

               
                // Starts the background load and returns at once, so the width set next is taken
                // from the panel and not from a bound grid.
                getTakGroupComputersDetails();
                SetControlPropertyThreadSafe(topBorderPanel,"Width",taskGroupComputersPanel.Width);
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Rebuilds the chooser, the search-by menu and a new grid instance, then loads rows on a
        /// background thread. Every control access from that thread goes through Invoke.
        /// </summary>
        private void getTakGroupComputersDetails()
        {
            // A reload builds a fresh grid with no ticked boxes, so the list of ticked ids must
            // start empty too.
            checkedComputersList.Clear();
            // The search menu is refilled from the grid's columns only inside the binding
            // callback, so it stays empty until data has been bound.
            searchByColumnMenu.Items.Clear();


            columnChooser = new ContextMenuStrip();
            columnChooser.ShowImageMargin = false;
            // A new grid instance for each load. refresh_Click removes the previous one from the
            // panel before calling this method.
            remoteToolsDataGridView = new RemoteToolsDetailsDataView();
            columnChooser.BackColor = ColorTranslator.FromHtml("#ffffff");
            // The caption sits at index 0, which is why the loops in columnChooser_SaveClick and
            // columnChooserCheckedState start at 1.
            columnChooser.Items.Insert(0, new ToolStripLabel("Column Chooser"));
            Color gray = ColorTranslator.FromHtml("#c5c5c5");
            columnChooser.Items[0].ForeColor = Color.Gray;
            columnChooser.Items[0].Height = 40;
            
            // A new ToolTip is made on every load. It shows after half a second, stays for three
            // seconds, and appears even when the form is not active.
            ToolTip tt = new System.Windows.Forms.ToolTip();
            tt.AutoPopDelay = 3000;
            tt.InitialDelay = 500;
            tt.ReshowDelay = 500;
            tt.ShowAlways = true;
            tt.SetToolTip(this.columnchooserImg, "Column Chooser");
            tt.SetToolTip(this.exportAs, "Export As");
            tt.SetToolTip(this.serachBox, "Search");
            tt.SetToolTip(this.refresh, "Refresh");
           
            // senderToolName and designDataGrid configure the wrapper's grid before any data
            // arrives, so the binding below uses that styling.
            remoteToolsDataGridView.senderToolName = "MutipleTargetTool";
            remoteToolsDataGridView.designDataGrid();
            remoteToolsDataGridView.remoteDetails.Dock = DockStyle.Fill;
            // Captured by the thread delegate and by the UI-thread callback inside it; the worker
            // assigns it before the callback runs.
            DataTable datatable = null;

            
            // The database read runs off the UI thread, so the grid appears after Load returns.
            Thread t = new Thread(delegate ()
            {
                // From this thread InvokeRequired is true once the control has a handle, which is
                // already the case after Load.
                if (loadingGif.InvokeRequired) {
                    loadingGif.Invoke(
                      new MethodInvoker(
                        delegate () {
                            loadingGif.Visible = true;
                        }));
                }

                // The database read happens on this worker thread, which keeps the UI responsive
                // while the table loads.
                DataBase dtb = new DataBase();
                datatable = dtb.getTaskToResourceTable(groupId, toolId);
                // dataBuffer is assigned here, before binding. Filters, searches and exports all
                // work on this table.
                dataBuffer = datatable;
               
                // With a null table nothing is bound and the loading image is never hidden, while
                // the "No data available" label is shown below.
                if (datatable != null && remoteToolsDataGridView.remoteDetails.InvokeRequired)
                {
                    remoteToolsDataGridView.remoteDetails.Invoke(
                      new MethodInvoker(
                        delegate () {

                            loadingGif.Visible = false;
                            // Binding on the UI thread creates one grid column per table column,
                            // in table order, which the loop below reads by index.
                            remoteToolsDataGridView.remoteDetails.DataSource = datatable;

                            remoteToolsDataGridView.remoteDetails.PerformLayout();
                            // The grid is added to the panel only after its data is bound.
                            taskGroupComputersPanel.Controls.Add(remoteToolsDataGridView.remoteDetails);

                            // Counted before the check-box and image columns are added, so the
                            // loop below covers only the table's own columns.
                            int columnCount = remoteToolsDataGridView.remoteDetails.Columns.Count;
                            // Column 0 stays hidden and gets no chooser or search entry; the loop
                            // starts at 1.
                            remoteToolsDataGridView.remoteDetails.Columns[0].Visible = false;
                            for (int i = 1; i < columnCount; i++)
                            {
                                CheckBox ckB = new CheckBox();
                                // The check box text is the column's header text.
                                // columnChooser_SaveClick and columnChooserCheckedState later look
                                // columns up by this text.
                                ckB.Text = remoteToolsDataGridView.remoteDetails.Columns[i].HeaderText;
                                ToolStripControlHost tsc = new ToolStripControlHost(ckB);
                                tsc.Height = 40;
                                columnChooser.Items.Add(tsc);
                                // The search menu gets the same header texts in the same order, so
                                // its item 0 is the first data column after the hidden one.
                                searchByColumnMenu.Items.Add(ckB.Text);
                                // Provisional width, for example 1225 / 7 = 175.
                                // columnChooserCheckedState sets the final widths.
                                remoteToolsDataGridView.remoteDetails.Columns[i].Width = taskGroupComputersPanel.Width / columnCount;
                            }

                            // Added after binding, so it has no data field. Its values live only
                            // in the grid cells and are lost on the next load.
                            DataGridViewCheckBoxColumn ckBoxColumnTotal = new DataGridViewCheckBoxColumn();
                            // The empty Name is how CellContentClick and the select-all handler
                            // find this column.
                            ckBoxColumnTotal.Name = "";
                            // Placed first when added. columnChooserCheckedState does not give
                            // this column a DisplayIndex, so it keeps the place it has at that
                            // time.
                            ckBoxColumnTotal.DisplayIndex = 0;
                            ckBoxColumnTotal.ReadOnly = false;
                            ckBoxColumnTotal.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                            CheckBox ckAll = new CheckBox();
                            ckBoxColumnTotal.Width = 40;
                            remoteToolsDataGridView.remoteDetails.Columns.Add(ckBoxColumnTotal);
                            // Only the location of this rectangle is used, and both of its
                            // coordinates are overwritten next, so the header box always sits at
                            // (10, 13) in grid coordinates.
                            Rectangle tocheckAll = remoteToolsDataGridView.remoteDetails.GetCellDisplayRectangle(0, -1, true);
                            // ckbox header column text is starting 
                            tocheckAll.X = 10;
                            tocheckAll.Y = 13;

                            // A plain CheckBox floated over the header acts as the select-all
                            // control. Its CheckedChanged runs ckBox_CheckedChanged.
                            CheckBox checkBox = new CheckBox();
                            checkBox.Name = "";
                            checkBox.Size = new Size(17, 17);
                            checkBox.Location = tocheckAll.Location;
                            checkBox.CheckedChanged += new EventHandler(ckBox_CheckedChanged);

                            // Added as a child of the grid, so its location is measured from the
                            // grid's top-left corner, not from the panel.
                            remoteToolsDataGridView.remoteDetails.Controls.Add(checkBox);

                            // Four icon columns follow. ipCorrect and ipClear sit after IP Address
                            // at display slots 3 and 4, and macCorrect and macClear after MAC
                            // Address at 6 and 7. CellClick finds all of them by Name.
                            DataGridViewImageColumn editButtonColumn = new DataGridViewImageColumn();
                            editButtonColumn.HeaderText = "";
                            editButtonColumn.Name = "ipCorrect";
                            editButtonColumn.Width = 60;
                            editButtonColumn.ReadOnly = false;
                            editButtonColumn.ToolTipText = "edit";
                            Image editImgd = Properties.Resources.edit;
                            // 17x17 is required: CellClick compares this cell image with a new
                            // 17x17 edit or yes bitmap to decide its state.
                            editButtonColumn.Image = new Bitmap(editImgd, 17, 17);
                            editButtonColumn.ImageLayout = DataGridViewImageCellLayout.Normal;
                            editButtonColumn.DisplayIndex = 3;
                            editButtonColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            editButtonColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            remoteToolsDataGridView.remoteDetails.Columns.Add(editButtonColumn);

                            editButtonColumn = new DataGridViewImageColumn();
                            editButtonColumn.HeaderText = "";
                            editButtonColumn.Name = "ipClear";
                            editButtonColumn.Width = 60;
                            editButtonColumn.ReadOnly = false;
                            editButtonColumn.ToolTipText = "clear";
                            editImgd = Properties.Resources.remove;
                            editButtonColumn.Image = new Bitmap(editImgd, 17, 17);
                            editButtonColumn.ImageLayout = DataGridViewImageCellLayout.Normal;
                            editButtonColumn.DisplayIndex = 4;
                            editButtonColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            editButtonColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            remoteToolsDataGridView.remoteDetails.Columns.Add(editButtonColumn);

                            // The MAC edit column is built like the IP one, with the same 17x17
                            // edit icon, so the same image comparison works in CellClick.
                            DataGridViewImageColumn editButtonColumnCN = new DataGridViewImageColumn();
                            editButtonColumnCN.HeaderText = "";
                            editButtonColumnCN.Name = "macCorrect";
                            editButtonColumnCN.Width = 60;
                            editButtonColumnCN.ReadOnly = false;
                            editButtonColumnCN.ToolTipText = "edit";
                            editImgd = Properties.Resources.edit;
                            editButtonColumnCN.Image = new Bitmap(editImgd, 17, 17);
                            
                            editButtonColumnCN.ImageLayout = DataGridViewImageCellLayout.Normal;
                            editButtonColumnCN.DisplayIndex = 6;
                            editButtonColumnCN.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            editButtonColumnCN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            remoteToolsDataGridView.remoteDetails.Columns.Add(editButtonColumnCN);

                            editButtonColumnCN = new DataGridViewImageColumn();
                            editButtonColumnCN.HeaderText = "";
                            editButtonColumnCN.Name = "macClear";
                            editButtonColumnCN.Width = 60;
                            editButtonColumnCN.ReadOnly = false;
                            editButtonColumnCN.ToolTipText = "clear";
                            editImgd = Properties.Resources.remove;
                            editButtonColumnCN.Image = new Bitmap(editImgd, 15, 15);
                            
                            editButtonColumnCN.ImageLayout = DataGridViewImageCellLayout.Normal;
                            editButtonColumnCN.DisplayIndex = 7;
                            editButtonColumnCN.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            editButtonColumnCN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            remoteToolsDataGridView.remoteDetails.Columns.Add(editButtonColumnCN);

                            // The per-row wake-up column. Its header text "Action" makes
                            // columnChooserCheckedState size it through the header-text branch,
                            // not the Name branch.
                            editButtonColumnCN = new DataGridViewImageColumn();
                            editButtonColumnCN.HeaderText = "Action";
                            editButtonColumnCN.Name = "actionImg";
                            editButtonColumnCN.Width = 60;
                            editButtonColumnCN.ReadOnly = false;
                            editButtonColumnCN.ToolTipText = "WakeUp";
                            editImgd = Properties.Resources.wakeonlan;
                            editButtonColumnCN.Image = new Bitmap(editImgd, 18, 18);
                            
                            editButtonColumnCN.ImageLayout = DataGridViewImageCellLayout.Normal;
                            editButtonColumnCN.DisplayIndex = 10;
                            editButtonColumnCN.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            editButtonColumnCN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            remoteToolsDataGridView.remoteDetails.Columns.Add(editButtonColumnCN);

                            // The handlers are attached to this new grid instance, which gets
                            // exactly one set of them because every load creates a new grid.
                            remoteToolsDataGridView.remoteDetails.DataError += remoteDetails_DataError;
                            remoteToolsDataGridView.remoteDetails.CellClick += remoteDetails_CellClick;
                            remoteToolsDataGridView.remoteDetails.CellContentClick += remoteDetails_CellContentClick;
                            

                            // The first data column becomes the search column.
                            lastSearchItem = searchByColumnMenu.Items[0];
                            lastSearchItem.Font = new Font("Segoe UI Emoji", 10, FontStyle.Bold);
                            // The watermark names the search column, for example "Search by
                            // Computer Name" when that is the first data column.
                            searchTextBox.WaterMark = "Search by "+lastSearchItem.Text;

                           
                            // The Save tile is added last, after all the column check boxes; its
                            // click applies the ticks.
                            MetroTile metroTile1 = new MetroTile();
                            metroTile1.Style = MetroFramework.MetroColorStyle.Silver;
                            metroTile1.TextAlign = ContentAlignment.MiddleCenter;
                            metroTile1.Text = "Save";
                            metroTile1.Size = new Size(70, 30);
                            metroTile1.Click += new EventHandler(columnChooser_SaveClick);
                            ToolStripControlHost tscSave = new ToolStripControlHost(metroTile1);
                            // Left padding of 60 px moves the tile away from the menu's left edge.
                            tscSave.Padding = new Padding(60, 0, 0, 0);
                            columnChooser.Items.Add(tscSave);

                            // Called after the Save tile is added, so its Count-2 upper bound
                            // skips the Save tile.
                            columnChooserCheckedState(0);

                            // Clears the selection the grid makes when it binds, so no row looks
                            // selected.
                            remoteToolsDataGridView.remoteDetails.ClearSelection();
                            int totalComputersCount = 0;
                            // Taken after columnChooserCheckedState(0) has cleared the filter and
                            // rebound the table, so this is every row of dataBuffer.
                            totalComputersCount = remoteToolsDataGridView.remoteDetails.Rows.Count;
                            SetControlPropertyThreadSafe(topBorderPanel, "Width", taskGroupComputersPanel.Width);
                            SetControlPropertyThreadSafe(totalComputersLabel, "Text", totalComputersCount.ToString());

                            // The counts use a copy so that their RowFilters leave dataBuffer's
                            // DefaultView, which the grid shows, untouched. Status must equal
                            // exactly 'Success', 'Failed' or 'In Progress'.
                            DataTable copied = datatable.Copy();
                            DataView dvInclude = null;
                            DataView dvExclude = null;
                            DataView dv = null;
                            dvInclude = new DataView(copied);
                            dvExclude = new DataView(copied);
                            dv = new DataView(copied);
                            dvInclude.RowFilter = "Status = 'Success'";
                            // Set here without padding, so three successes show "3" until the
                            // first completion rewrites the label as "03" through
                            // updateStatusCount.
                            SetControlPropertyThreadSafe(successCountLabel, "Text", dvInclude.Count.ToString());
                             dvExclude.RowFilter = "Status = 'Failed'";
                            SetControlPropertyThreadSafe(failedCountLabelCount,"Text", dvExclude.Count.ToString());
                            dv.RowFilter = "Status = 'In Progress'";
                            SetControlPropertyThreadSafe(inProgressCountLabel, "Text", dv.Count.ToString());

                           

                        })
                        );
                }

                // Control.Invoke waits for each delegate to finish, so this check runs only after
                // the binding callback above has completed.
                if (noDataPresentLabel.InvokeRequired)
                {
                    noDataPresentLabel.Invoke(
                      new MethodInvoker(
                        delegate ()
                        {
                            if (dataBuffer != null && dataBuffer.Rows.Count > 0)
                            {
                                noDataPresentLabel.Visible = false;
                            }
                            else
                            {
                                noDataPresentLabel.Visible = true;
                            }
                        }));
                }

            });
            // A background thread, so it does not keep the process running if the window closes
            // while the read is still going on.
            t.IsBackground = true;
            t.Start();
        }
        
        /// <summary>
        /// Draws a 1 px border in #e4e4e4 inside the area being painted.
        /// </summary>
        private void buttonBorder_OnPaint(object sender, PaintEventArgs e)
        {
            // ClipRectangle is only the area being repainted, so a partial repaint draws the
            // border around that area rather than around the whole panel.
            Color borderCol = ColorTranslator.FromHtml("#e4e4e4");
            Pen bPen = new Pen(borderCol);
            Graphics g = e.Graphics;
            e.Graphics.DrawRectangle(bPen, e.ClipRectangle.Left, e.ClipRectangle.Top,
           e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1);
            base.OnPaint(e);
        }
        /// <summary>
        /// type 1 filters Success and any other value Failed, using LIKE '%…%'. For example, type 2
        /// gives "[Status] LIKE '%Failed%'".
        /// </summary>
        private void filterSuccessOrFailed(int type)
        {
            // dataBuffer is null until the first load has finished, and a click before then does
            // nothing.
            if (dataBuffer != null)
            {
                // Unbinding before the filter change makes the grid rebind to the filtered view.
                remoteToolsDataGridView.remoteDetails.DataSource = null;
                String strRowFilter = "";
                string column = "Status";
                string compareVal = "";
                if (type == 1)
                {
                    compareVal = "Success";
                }
                else
                {
                    compareVal = "Failed";
                }

                strRowFilter = string.Format("[{0}] LIKE '%{1}%'", column, compareVal);
                // dt and dataBuffer are the same object, so this filter stays on the shared table
                // until something clears it.
                DataTable dt = dataBuffer;
                dt.DefaultView.RowFilter = strRowFilter;
                remoteToolsDataGridView.remoteDetails.DataSource = dt;
                
                // Passing 1 keeps the filter just set.
                columnChooserCheckedState(1);
                remoteToolsDataGridView.remoteDetails.ClearSelection();
            }
        }
        /// <summary>
        /// Repaints this control and three of its panels synchronously. Handlers call it after
        /// menus open and after runs are queued.
        /// </summary>
        private void refreshControl()
        {
            this.Refresh();
            panel2.Refresh(); 
            taskGroupComputersPanel.Refresh();
            topBorderPanel.Refresh();
        }
        /// <summary>
        /// Resends to every row the grid currently shows. The caller applies the Failed filter
        /// first, so these are the failed computers.
        /// </summary>
        private void retryFailedComputers()
        {
            // Ids are read from the rows the grid shows, not from dataBuffer, so the current row
            // filter decides which computers are retried.
            List<int> toDoComputerList = new List<int>();
            string taskName = "WakeOnLan";
            int noOfRows = 0;
            if (remoteToolsDataGridView.remoteDetails != null)
            {
                noOfRows = remoteToolsDataGridView.remoteDetails.RowCount;
                for (int i = 0; i <= (noOfRows - 1); i++)
                {
                    // RESOURCE_ID is a bound column that is only hidden, so it can be found by
                    // name even though the user never sees it.
                    int columnIndex = remoteToolsDataGridView.remoteDetails.Columns["RESOURCE_ID"].Index;
                    DataGridViewRow row = remoteToolsDataGridView.remoteDetails.Rows[i];
                    DataGridViewCell cell = row.Cells[columnIndex];
                    // A row whose RESOURCE_ID is not an integer makes Int32.Parse throw and stops
                    // the whole retry.
                    string colVal = cell.Value.ToString();
                    toDoComputerList.Add(Int32.Parse(colVal));
                }
            }

            int toDoCount = toDoComputerList.Count;
            // With no rows shown, nothing is queued and no task is touched.
            if (toDoCount > 0)
            {
                
                    int succcessstatus = 0;
                    int failureStatus = 0;
                    int inProgressStatus = 0;
                    int notApplicableStatus = 0;
                    bool checkWhole = false;
                    DataBase dtb = new DataBase();
                    // Every shown row either adds an id or throws, so when this is reached the two
                    // counts are equal and a retry always takes the whole-group path.
                    if (noOfRows == toDoCount)
                    {
                        checkWhole = true;
                        if (this.taskId != -1)
                        {
                            dtb.updateATaskInitiatedTime(this.taskId);
                            // An existing group task is reused and reset to status 0. Without one,
                            // a task and group link are created with zero counts before any work
                            // is queued.
                            dtb.updateATask(this.taskId, taskName, 0);
                        }
                        else
                        {
                            this.taskId = dtb.insertIntoTask(taskName, 0, "");
                            dtb.insertIntoTaskToGroup(this.taskId, groupId, noOfRows, succcessstatus, failureStatus, notApplicableStatus);
                        }
                    }
                    // Reset before queueing, as in showGpoOrShutdownRestartOrWOL, so
                    // OnTaskComplete counts completions of this retry from zero.
                    this.threadCount = 0;

                    // The delegate object is also the lock for this retry's work items.
                    OnTaskCompleteDelegate callback = new OnTaskCompleteDelegate(OnTaskComplete);

                    int minThreads, maxThreads;

                    ThreadPool.GetMaxThreads(out minThreads, out maxThreads);//gets the current max,as defined by CLR
                    // The same read and write-back as in the main run, leaving the pool limits as
                    // they were.
                    ThreadPool.SetMaxThreads(minThreads, maxThreads);//sets the max to its default value
                    for (int i = 0; i < toDoCount; i++)
                    {
                        // Per-iteration copy so each queued delegate captures its own id rather
                        // than the shared loop variable.
                        int computerId = toDoComputerList[i];
                        ThreadPool.QueueUserWorkItem(delegate (object o)
                        {

                            // taskId here is the field, read when the work item runs, so it
                            // already holds the id set or created above.
                            int statusLetter = doThisTask(computerId, taskId, checkWhole);

                            // One completion at a time, so the last one sees every count.
                            lock (callback)
                            {
                                // doThisTask returns 1, 0 or -1. Any other value would be counted
                                // as not applicable.
                                if (statusLetter == 1)
                                {
                                succcessstatus = succcessstatus + 1;
                            }
                                else if (statusLetter == 0)
                                {
                                inProgressStatus = inProgressStatus + 1;
                            }
                                else if (statusLetter == -1)
                                {
                                failureStatus = failureStatus + 1;
                            }
                                else
                                {
                                notApplicableStatus = notApplicableStatus + 1;
                            }

                            // Passes noOfRows as the total, so OnTaskComplete finalises after exactly
                            // that many callbacks.
                            callback(taskId, groupId, noOfRows, succcessstatus, inProgressStatus, failureStatus, notApplicableStatus, taskName);
                            }
                        });
                    }
                }

           
        }
        /// <summary>
        /// Shared click handler for the Success/Failed counts and captions. Text "Retry" triggers a
        /// resend, a Success caption or a name containing "success" applies the Success filter, and
        /// anything else applies the Failed filter.
        /// </summary>
        private void successOrFailureFilterClick(object sender, EventArgs e)
        {
            topBorderPanel.Refresh();
            failedPanel.Refresh();
            // sender is one of the four designer-wired labels: successCountLabel, label7,
            // failedCountLabelCount or failedLabel. label7 has the text "Success" and
            // successCountLabel has "success" in its name, so both take the Success branch.
            Control control = sender as Control;
            // failedLabel changes its text to "Retry" while the mouse is over it, so a click on
            // that caption takes the retry branch.
            if (!control.Text.Equals("Retry"))
            {
                if (control.Text.Equals("Success") || control.Name.Contains("success"))
                {
                    // A disabled label raises no Click, so the active filter's own count and
                    // caption cannot be clicked again until its chip is closed or the other filter
                    // is chosen.
                    failedCountLabelCount.Enabled = true;
                    failedLabel.Enabled = true;
                    successCountLabel.Enabled = false;
                    label7.Enabled = false;
                    // The two filter chips swap places: the active one moves to the front position
                    // captured in Load, and the other is parked at its back position.
                    failedPanel.Location = new Point(backX, backY);
                    failedPanel.Visible = false;
                    successTypeFilterPanel.Location = new Point(successFrontX, successFrontY);
                    successTypeFilterPanel.Visible = true;
                    failedStatusFilterPanel.Visible = false;
                    filterSuccessOrFailed(1);
                }
                else
                {
                    successCountLabel.Enabled = true;
                    label7.Enabled = true;
                    failedCountLabelCount.Enabled = false;
                    // The caption reads "Retry" after the Failed filter is applied, so a click on
                    // it before the mouse leaves resends to the failed rows.
                    failedLabel.Text = "Retry";
                    successTypeFilterPanel.Location = new Point(successBackX, successBackY);
                    failedPanel.Location = new Point(frontX, frontY);
                    failedPanel.Visible = true;
                    successTypeFilterPanel.Visible = false;
                    failedStatusFilterPanel.Visible = true;
                    filterSuccessOrFailed(2);

                    Label lbl = failedLabel;
                    Image img = Properties.Resources.retry_redIcon;
                    lbl.Image = img;
                    lbl.ImageAlign = ContentAlignment.MiddleRight;
                    lbl.Text = "Retry";
                }
            }
            else
            {
                // The chips and labels are set exactly as in the Failed branch, then the Failed
                // filter is applied, then the retry runs.
                successCountLabel.Enabled = true;
                label7.Enabled = true;
                failedCountLabelCount.Enabled = false;
                failedLabel.Text = "Retry";
                successTypeFilterPanel.Location = new Point(successBackX, successBackY);
                failedPanel.Location = new Point(frontX, frontY);
                failedPanel.Visible = true;
                successTypeFilterPanel.Visible = false;
                failedStatusFilterPanel.Visible = true;
                filterSuccessOrFailed(2);
                retryFailedComputers();
            }
            // Repaints the toolbar and the grid panel after the chips have moved and the grid has
            // been rebound.
            topBorderPanel.Refresh();
            taskGroupComputersPanel.Refresh();
        }

        /// <summary>
        /// Handles clicks on the check-box column, found by its empty Name. Columns are made
        /// read-only in columnChooserCheckedState, so the value is flipped here in code and
        /// mirrored into checkedComputersList.
        /// </summary>
        private void remoteDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            CustomDataGridView customDataGridView = sender as CustomDataGridView;
            int index = e.RowIndex;
            // Header clicks have RowIndex -1 and are ignored.
            if (index > -1)
            {
                string dataGridHeaderName = remoteToolsDataGridView.remoteDetails.Columns[e.ColumnIndex].Name.ToString();
                if (dataGridHeaderName.Equals(""))
                {
                    // The id of the clicked computer, read from the hidden RESOURCE_ID column of
                    // the same row.
                    int columnIndex = remoteToolsDataGridView.remoteDetails.Columns["RESOURCE_ID"].Index;
                    DataGridViewRow row = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                    DataGridViewCell cell = row.Cells[columnIndex];
                    string colVal = cell.Value.ToString();
                    int computerResourceId = Int32.Parse(colVal);

                    // The pending edited value is read rather than Value. The list keeps each
                    // resource id at most once.
                    if (!Convert.ToBoolean(customDataGridView.Rows[index].Cells[e.ColumnIndex].EditedFormattedValue))
                    {
                        // The value is written directly because the column is read-only. Writing
                        // true here is what ticks the box.
                        customDataGridView.Rows[index].Cells[e.ColumnIndex].Value = true;
                        if (!checkedComputersList.Contains(computerResourceId))
                        {
                            checkedComputersList.Add(computerResourceId);
                        }
                    }
                    else
                    {
                        customDataGridView.Rows[index].Cells[e.ColumnIndex].Value = false;
                        if (checkedComputersList.Contains(computerResourceId))
                        {
                            checkedComputersList.Remove(computerResourceId);
                        }
                    }
                    
                    
                }

                
            }
        }
        /// <summary>
        /// Equal only when the sizes match and every pixel matches; a 17x17 pair means 289 GetPixel
        /// calls per image. A null bitmap throws.
        /// </summary>
        private static bool CompareImages(Bitmap image1, Bitmap image2)
        {
            // If both images aren't the same width and height...
            if (!(image1.Width == image2.Width && image1.Height == image2.Height))
            {
                // They're certainly not the same!
                return false;
            }

            // Loop through the images pixels to compare them.
            for (int x = 0; x < image1.Width; x++)
            {
                for (int y = 0; y < image1.Height; y++)
                {
                    // GetPixel returns plain ARGB colors, so the != test compares only alpha, red,
                    // green and blue.
                    Color pixel1 = image1.GetPixel(x, y);
                    Color pixel2 = image2.GetPixel(x, y);

                    // If the pixels don't match, the images don't match
                    if (pixel1 != pixel2)
                    {
                        return false;
                    }
                }
            }

            // If we got here, none of the pixels in image 1 differ from image 2. Therefore they're the same.
            return true;
        }
        /// <summary>
        /// Ensures an extension row exists first, inserting one with empty fields, so the update
        /// has a row to change. The row is created even when the input is then rejected.
        /// </summary>
        private bool updateIPAddressInDB(string IpAddress,int computerResourceId)
        {
            DataBase soalDb = new DataBase();
            DataTable dt = soalDb.getResourceExtn(computerResourceId);
            // A null table and an empty one are treated alike: both lead to a new row.
            if (dt == null || dt.Rows.Count <= 0)
            {
                soalDb.insertIntoResourceExtn(computerResourceId, 1, "", "", "");
            }
            bool enteredWrongly = false;
          
            bool statusUpdateIP = false;
            if (!string.IsNullOrEmpty(IpAddress))
            {
                // Variable to hold the validation result.
                IPAddress address;
                // TryParse also accepts IPv6 and short IPv4 forms such as "10.1".
                if (IPAddress.TryParse(IpAddress, out address))
                {
                     // Only a parsed address reaches the database. The stored text is the string
                     // as typed, not the parsed form, so "10.1" is stored as "10.1".
                     statusUpdateIP = soalDb.updateResourceExtnIpAddress(computerResourceId, 1, IpAddress, "");
                }
                else
                {
                     enteredWrongly = true;
                }
            }
            else
            {
                enteredWrongly = true;
            }

            // Rejected input shows the format message and returns true. Otherwise the result is
            // whatever the database update reported.
            if (enteredWrongly)
            {
                // timerInfo is shown with Show(), so the method returns without waiting for the
                // message to close.
                timerInfo emptyInfo = new timerInfo();
                emptyInfo.text = "Please enter the IP Address in valid format like 203.0.113.103";
                emptyInfo.Show();
                return enteredWrongly;
            }
            else
            {
                return statusUpdateIP;
            }
        }
        /// <summary>
        /// Six pairs of hex digits joined by '-', for example "79-B3-C7-19-3C-79". Colons are
        /// rejected, and the pattern is not anchored at the start, so a longer string containing
        /// such a run matches.
        /// </summary>
        private static bool IsMac(string mac)
        {
            string pattern = @"(([a-f]|[A-F]|[0-9]){2}\-){5}([a-f]|[A-F]|[0-9]){2}\b";
            // Lowercase pairs match as well: "79-b3-c7-19-3c-79" passes, and so does a string of
            // mixed case.
            return Regex.IsMatch(mac, pattern);
        }
        /// <summary>
        /// Same steps as updateIPAddressInDB: make sure the extension row exists, check the text
        /// with IsMac, then update. Rejected input shows the MAC format message and returns true.
        /// </summary>
        private bool updateMacAddressInDB(string MacAddress,int computerResourceId)
        {
            DataBase soalDb = new DataBase();
            DataTable dt = soalDb.getResourceExtn(computerResourceId);
            if (dt == null || dt.Rows.Count <= 0)
            {
                soalDb.insertIntoResourceExtn(computerResourceId, 1, "", "", "");
            }
            bool statusUpdateMac = false;

            bool enteredWrongly = false;
            // The empty check runs first. Regex.IsMatch throws on a null string, and the && stops
            // IsMac from being called with one.
            if (!string.IsNullOrEmpty(MacAddress) && IsMac(MacAddress))
            {
                statusUpdateMac = soalDb.updateResourceExtnMacAddress(computerResourceId, 1, MacAddress, "");
            }
            else
            {
                enteredWrongly = true;
            }

            if (enteredWrongly)
            {
                timerInfo emptyInfo = new timerInfo();
                emptyInfo.text = "Please enter the MAC address int valid format like 79-B3-C7-19-3C-79";
                emptyInfo.Show();
                return enteredWrongly;
            }
            else
            {
                return statusUpdateMac;
            }
        }
        /// <summary>
        /// Attaching any handler stops the grid from showing its default error dialog for value
        /// errors.
        /// </summary>
        private void remoteDetails_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            
            if (e.Exception != null)
            {
                DataGridViewDataErrorContexts context = e.Context;
            }
        }
        public bool IsValidIP(string addr)
        {
            //create our match pattern
            string pattern = @"^([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}$";
            //create our Regular Expression object
            Regex check = new Regex(pattern);
            //boolean variable to hold the status
            bool valid = false;
            //check to make sure an ip address was provided
            if (addr == "")
            {
                //no address provided so return false
                valid = false;
            }
            else
            {
                //address provided so use the IsMatch Method
                //of the Regular Expression object
                valid = check.IsMatch(addr, 0);
            }
            //return the results
            return valid;
        }

        /// <summary>
        /// Dispatches by column Name: actionImg wakes one computer, ipCorrect/macCorrect toggle
        /// between edit and save, and ipClear/macClear return the edit column to its edit state.
        /// </summary>
        private void remoteDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                string dataGridHeaderName = remoteToolsDataGridView.remoteDetails.Columns[e.ColumnIndex].Name.ToString();
                // A single-computer run. The list holds one id, so it counts as a whole-group run
                // only when dataBuffer has exactly one row.
                if (dataGridHeaderName.Equals("actionImg"))
                {
                    int columnIndex = remoteToolsDataGridView.remoteDetails.Columns["RESOURCE_ID"].Index;
                    DataGridViewRow row = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                    DataGridViewCell cell = row.Cells[columnIndex];
                    string colVal = cell.Value.ToString();
                    List<int> toDo = new List<int>();
                    toDo.Add(Int32.Parse(colVal));

                    showGpoOrShutdownRestartOrWOL(toDo);
                }
                else if (dataGridHeaderName.Equals("ipCorrect"))
                {
                    int ipCorrectIndex = remoteToolsDataGridView.remoteDetails.Columns["ipCorrect"].Index;
                    DataGridViewRow rowImg = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                    // Fresh 17x17 edit and yes bitmaps are the references for the state check and
                    // also the icons written back into the cell.
                    Bitmap cells = new Bitmap(Properties.Resources.edit,17,17);
                    Bitmap cells1 = new Bitmap(Properties.Resources.yes, 17, 17);
                    DataGridViewImageCell cellImg = rowImg.Cells[ipCorrectIndex] as DataGridViewImageCell;
                    // The icon shown is the edit/save state: the cell's Value once set here, before
                    // that the column's Image. A fresh 17x17 edit bitmap is compared pixel by
                    // pixel, so the column image must stay 17x17 or the comparison always fails.
                    if (CompareImages((cellImg.Value ?? ((DataGridViewImageColumn)cellImg.OwningColumn).Image) as Bitmap, cells))
                    {
                        // The yes icon marks the row as being edited, so the next click on this
                        // cell takes the save branch.
                        cellImg.Value = cells1;
                        cellImg.ToolTipText = "save";
                        int ipADDINedit = remoteToolsDataGridView.remoteDetails.Columns["IP Address"].Index;
                        DataGridViewRow rowipADD = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                        DataGridViewCell cellipADDress = rowipADD.Cells[ipADDINedit];

                        // The column is unlocked with the cell, as a read-only column keeps its cells
                        // read-only under Mono; both are locked again when the save icon is clicked.
                        cellipADDress.ReadOnly = cellipADDress.OwningColumn.ReadOnly = false;
                        // CurrentCell is set first because BeginEdit works on the current cell.
                        // The false argument opens the editor without selecting its text.
                        remoteToolsDataGridView.remoteDetails.CurrentCell = cellipADDress;
                        remoteToolsDataGridView.remoteDetails.BeginEdit(false);

                        remoteToolsDataGridView.remoteDetails.CurrentCell = cellipADDress;
                    }
                    else
                    {
                        // Save branch: the icon goes back to edit before the value is read and
                        // stored.
                        cellImg.Value = cells;
                        cellImg.ToolTipText = "edit";
                        int ipADDINedit = remoteToolsDataGridView.remoteDetails.Columns["IP Address"].Index;
                        DataGridViewRow rowipADD = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                        DataGridViewCell cellipADDress = rowipADD.Cells[ipADDINedit];
                        // The value is read and the cell locked before the database write. Invalid
                        // input still reaches updateIPAddressInDB, which shows the format message.
                        string val = cellipADDress.Value.ToString();
                        cellipADDress.ReadOnly = cellipADDress.OwningColumn.ReadOnly = true;
                        int columnIndex = remoteToolsDataGridView.remoteDetails.Columns["RESOURCE_ID"].Index;

                        DataGridViewRow row = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                        DataGridViewCell cell = row.Cells[columnIndex];
                        string colVal = cell.Value.ToString();
                        // The id is taken from the same row's hidden RESOURCE_ID cell.
                        updateIPAddressInDB(val, Int32.Parse(colVal));
                        DataGridViewRow rowIP = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                        DataGridViewCell cellIP = rowIP.Cells[ipADDINedit];
                        // Shows "--" unless the text parses as an address, so the cell shows a
                        // value only when it passed the same check the save uses.
                        cellIP.Value = "--";
                        IPAddress address;

                        if (!string.IsNullOrEmpty(val) && IPAddress.TryParse(val, out address))
                        {
                            cellIP.Value = val;
                        }


                        // Selecting the cell and calling EndEdit commits the value now shown in
                        // it.
                        remoteToolsDataGridView.remoteDetails.CurrentCell = remoteToolsDataGridView.remoteDetails[ipADDINedit, e.RowIndex];
                        remoteToolsDataGridView.remoteDetails.EndEdit();

                    }

                }
                else if (dataGridHeaderName.Equals("macCorrect"))
                {
                    // Mirrors the ipCorrect branch for the MAC Address column, using the same
                    // 17x17 icons as the state reference.
                    int macCorrectIndex = remoteToolsDataGridView.remoteDetails.Columns["macCorrect"].Index;
                    DataGridViewRow rowImg = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                    Bitmap cells = new Bitmap(Properties.Resources.edit, 17, 17);
                    Bitmap cells1 = new Bitmap(Properties.Resources.yes, 17, 17);
                    DataGridViewImageCell cellImg = rowImg.Cells[macCorrectIndex] as DataGridViewImageCell;
                    if (CompareImages((cellImg.Value ?? ((DataGridViewImageColumn)cellImg.OwningColumn).Image) as Bitmap, cells))
                    {
                        cellImg.Value = cells1;
                        cellImg.ToolTipText = "save";
                        int macIn_edit = remoteToolsDataGridView.remoteDetails.Columns["MAC Address"].Index;
                        DataGridViewRow rowmacIn = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                        DataGridViewCell cellmacIN = rowmacIn.Cells[macIn_edit];
                        cellmacIN.ReadOnly = cellmacIN.OwningColumn.ReadOnly = false;
                        // Here the current cell is set through the grid indexer [column, row],
                        // which names the same cell as cellmacIN.
                        remoteToolsDataGridView.remoteDetails.CurrentCell = remoteToolsDataGridView.remoteDetails[macIn_edit, e.RowIndex];
                        remoteToolsDataGridView.remoteDetails.BeginEdit(false);
                    }
                    else
                    {
                        cellImg.Value = cells;
                        cellImg.ToolTipText = "edit";
                        int macIn_edit = remoteToolsDataGridView.remoteDetails.Columns["MAC Address"].Index;
                        DataGridViewRow rowmacIn = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                        DataGridViewCell cellmacIN = rowmacIn.Cells[macIn_edit];
                        string val = cellmacIN.Value.ToString();
                        cellmacIN.ReadOnly = cellmacIN.OwningColumn.ReadOnly = true;

                        int columnIndex = remoteToolsDataGridView.remoteDetails.Columns["RESOURCE_ID"].Index;

                        DataGridViewRow row = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                        DataGridViewCell cell = row.Cells[columnIndex];
                        string colVal = cell.Value.ToString();
                        // Same flow as the IP save, with IsMac as the check.
                        updateMacAddressInDB(val, Int32.Parse(colVal));

                        DataGridViewRow rowIP = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                        DataGridViewCell cellIP = rowIP.Cells[macIn_edit];
                        // cellmacIN and cellIP name the same cell, so it shows "--" and then val
                        // only when IsMac accepts it.
                        cellmacIN.Value = "--";
                        if (!string.IsNullOrEmpty(val) && IsMac(val))
                        {
                            cellIP.Value = val;
                        }


                        remoteToolsDataGridView.remoteDetails.CurrentCell = remoteToolsDataGridView.remoteDetails[macIn_edit, e.RowIndex];
                        remoteToolsDataGridView.remoteDetails.EndEdit();
                    }

                }
                else if (dataGridHeaderName.Equals("ipClear"))
                {
                    int ipCorrectIndex = remoteToolsDataGridView.remoteDetails.Columns["ipCorrect"].Index;
                    DataGridViewRow rowImg = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                    Bitmap cells = new Bitmap(Properties.Resources.edit, 17, 17);
                    Bitmap cells1 = new Bitmap(Properties.Resources.yes, 17, 17);
                    DataGridViewImageCell cellImg = rowImg.Cells[ipCorrectIndex] as DataGridViewImageCell;
                    // If an edit is open (save icon shown), the edit icon is put back. Either way
                    // the address cell is locked again.
                    if (CompareImages((cellImg.Value ?? ((DataGridViewImageColumn)cellImg.OwningColumn).Image) as Bitmap, cells1))
                    {
                        cellImg.Value = cells;

                    }
                    cellImg.ToolTipText = "edit";
                    int ipADDINedit = remoteToolsDataGridView.remoteDetails.Columns["IP Address"].Index;
                    DataGridViewRow rowipADD = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                    DataGridViewCell cellipADDress = rowipADD.Cells[ipADDINedit];
                    cellipADDress.ReadOnly = cellipADDress.OwningColumn.ReadOnly = true;
                    remoteToolsDataGridView.remoteDetails.CurrentCell = remoteToolsDataGridView.remoteDetails[ipADDINedit, e.RowIndex];
                    // The cell was just made read-only, so BeginEdit opens no editor here; the
                    // call only leaves the cell as the current cell.
                    remoteToolsDataGridView.remoteDetails.BeginEdit(true);
                }
                else if (dataGridHeaderName.Equals("macClear"))
                {
                    // The MAC counterpart of ipClear: it puts back the edit icon if the save icon
                    // is showing and locks the MAC Address cell and column again.
                    int macCorrectIndex = remoteToolsDataGridView.remoteDetails.Columns["macCorrect"].Index;
                    DataGridViewRow rowImg = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                    Bitmap cells = new Bitmap(Properties.Resources.edit, 17, 17);
                    Bitmap cells1 = new Bitmap(Properties.Resources.yes, 17, 17);
                    DataGridViewImageCell cellImg = rowImg.Cells[macCorrectIndex] as DataGridViewImageCell;
                    if (CompareImages((cellImg.Value ?? ((DataGridViewImageColumn)cellImg.OwningColumn).Image) as Bitmap, cells1))
                    {
                        cellImg.Value = cells;

                    }
                    cellImg.ToolTipText = "edit";
                    int macIn_edit = remoteToolsDataGridView.remoteDetails.Columns["MAC Address"].Index;
                    DataGridViewRow rowmacIn = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                    DataGridViewCell cellmacIN = rowmacIn.Cells[macIn_edit];
                    cellmacIN.ReadOnly = cellmacIN.OwningColumn.ReadOnly = true;

                    remoteToolsDataGridView.remoteDetails.CurrentCell = remoteToolsDataGridView.remoteDetails[macIn_edit, e.RowIndex];
                    remoteToolsDataGridView.remoteDetails.BeginEdit(true);
                }

            }
        }
        /// <summary>
        /// Hover colour #fafafa; MouseLeave restores #ededed, the button's designer colour.
        /// </summary>
        private void shutdownOrRestart_MouseEnter(object sender, EventArgs e)
        {

            Control control = sender as Control;
            Color cl = ColorTranslator.FromHtml("#fafafa");
            control.BackColor = cl;
        }
        private void shutdownOrRestart_MouseLeave(object sender, EventArgs e)
        {

            Control control = sender as Control;
            Color frcolor = ColorTranslator.FromHtml("#ededed");
            control.BackColor = frcolor;
        }

        /// <summary>
        /// Select-all: rebuilds checkedComputersList from scratch over the rows currently bound.
        /// Under an active filter or search, only matching rows are ticked, and unticking leaves
        /// the list empty.
        /// </summary>
        private void ckBox_CheckedChanged(object sender, EventArgs e)
        {
            checkedComputersList.Clear();
            for(int row = 0; row <= remoteToolsDataGridView.remoteDetails.RowCount - 1; row++)
            {
                // Columns[""] resolves to the check-box column, which is the only column added
                // with an empty Name.
                if (remoteToolsDataGridView.remoteDetails.Columns[""].Name.Equals(""))
                {
                    int index = remoteToolsDataGridView.remoteDetails.Columns[""].Index;
                    // Each row's box is set to the state of the header box, ticked or unticked.
                    // The value is written directly because the column is read-only.
                    remoteToolsDataGridView.remoteDetails[index, row].Value = ((CheckBox)sender).Checked;

                    if (((CheckBox)sender).Checked)
                    {
                        int columnIndex = remoteToolsDataGridView.remoteDetails.Columns["RESOURCE_ID"].Index;
                        DataGridViewRow rowData = remoteToolsDataGridView.remoteDetails.Rows[row];
                        DataGridViewCell cell = rowData.Cells[columnIndex];
                        string val = cell.Value.ToString();
                        // Ids are added only while ticking. Because the list was cleared above,
                        // unticking leaves it empty.
                        checkedComputersList.Add(Int32.Parse(val));
                    }


                }
            }
            // Commits any open cell edit so the grid shows the new values.
            remoteToolsDataGridView.remoteDetails.EndEdit();
        }

        /// <summary>
        /// Applies the chooser. Items 1 to Count-2 are the check boxes: item 0 is the caption label
        /// and the last item is the Save tile.
        /// </summary>
        private void columnChooser_SaveClick(object sender, EventArgs e)
        {
            // A check box whose text names no column makes the lookup return null and the .Visible
            // access throw. The catch drops the exception, and the chooser stays open because
            // Close is never reached.
            try
            {
                int itemCount = columnChooser.Items.Count;
                Control source = columnChooser.SourceControl;
                int numOfCkecked = 0;
                for (int i = 1; i < itemCount-1; i++)
                {
                    ToolStripControlHost tsch = columnChooser.Items[i] as ToolStripControlHost;
                    CheckBox ckB = tsch.Control as CheckBox;
                    // A ticked box shows its column and an unticked one hides it. Other columns
                    // are left as they are.
                    if (ckB.Checked == true)
                    {
                        // tsch.ToString() is used as the column name. It relies on yielding the
                        // check box text, which is the header text and, for data-bound columns,
                        // also the column Name.
                        remoteToolsDataGridView.remoteDetails.Columns[tsch.ToString()].Visible = true;
                        numOfCkecked = numOfCkecked + 1;
                    }
                    else
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[tsch.ToString()].Visible = false;
                    }
                }
                remoteToolsDataGridView.remoteDetails.PerformLayout();
                
                columnChooser.Close();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Makes every chooser column visible and ticked again, then fixes widths and display
        /// order. Only defaultFilter 0 clears the row filter and rebinds; any other value keeps the
        /// current filter.
        /// </summary>
        private void columnChooserCheckedState(int defaultFilter)
        {
            int itemCount = columnChooser.Items.Count;
            for (int i = 1; i < itemCount - 1; i++)
            {
                ToolStripControlHost tsch = columnChooser.Items[i] as ToolStripControlHost;
                CheckBox ckB = tsch.Control as CheckBox;

                // Every box is ticked again and its column shown, so any filter or reload that
                // calls this method undoes columns the user hid with Save.
                ckB.Checked = true;
                remoteToolsDataGridView.remoteDetails.Columns[tsch.ToString()].Visible = true;
            }
            


            int totalWidth = taskGroupComputersPanel.Width;
            int columnCount = remoteToolsDataGridView.remoteDetails.Columns.Count;
            // First pass. Each visible column is made read-only; RESOURCE_ID is hidden; the others
            // get a width and a display slot by header text, or by Name for the image columns with
            // empty headers.
            for (int i = 0; i < columnCount; i++)
            {
                if (remoteToolsDataGridView.remoteDetails.Columns[i].Visible)
                {
                    // The check-box column becomes read-only here as well, which is why clicks on
                    // it are toggled in remoteDetails_CellContentClick.
                    remoteToolsDataGridView.remoteDetails.Columns[i].ReadOnly = true;

                    String headerText = remoteToolsDataGridView.remoteDetails.Columns[i].HeaderText;
                    String headerName = remoteToolsDataGridView.remoteDetails.Columns[i].Name;
                    // If the chooser loop above made RESOURCE_ID visible, it is hidden again here.
                    if(!string.IsNullOrEmpty(headerText) && headerText.Equals("RESOURCE_ID"))
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[i].Visible = false;
                    }
                    else if (!string.IsNullOrEmpty(headerText))
                    {
                        // Text columns get a sixth of the panel width and Remarks a fifth. For
                        // example, 1225 gives 204 and 245, while Action and the icon columns are
                        // 60 and the unnamed check-box column 40.
                        remoteToolsDataGridView.remoteDetails.Columns[i].Width = totalWidth / 6;
                        if (headerText.Equals("Computer Name"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 1;
                        }
                        else if (headerText.Equals("Remarks"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].Width =totalWidth / 5;
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 9;
                        }
                        else if (headerText.Equals("IP Address"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 2;
                        }
                        else if (remoteToolsDataGridView.remoteDetails.Columns[i].CellType == typeof(DataGridViewCheckBoxCell))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 0;
                        }
                        else if (headerText.Equals("MAC Address"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 5;
                        }
                        else if (headerText.Equals("Status"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 8;
                        }
                        else if (headerText.Equals("Action"))
                        {
                            // actionImg has the header text "Action", so it lands here, at width
                            // 60 and the last slot 10.
                            remoteToolsDataGridView.remoteDetails.Columns[i].Width = 60;
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 10;
                        }
                    }
                    else
                    {
                        // Empty header text: the four image columns get 60 px and their slots by
                        // Name. The remaining case is the check-box column with its empty Name,
                        // which is narrowed to 40 px.
                        remoteToolsDataGridView.remoteDetails.Columns[i].Width = 60;
                        if (headerName.Equals("macCorrect"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 6;
                        }
                        else if (headerName.Equals("macClear"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 7;
                        }
                        else if (headerName.Equals("ipCorrect"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 3;
                        }
                        else if (headerName.Equals("ipClear"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 4;
                        }
                        else
                        {
                            // The check-box column gets no DisplayIndex here and keeps the place
                            // it had when it was added.
                            remoteToolsDataGridView.remoteDetails.Columns[i].Width = 40;
                        }
                    }
                }
            }

             // Assigning a DisplayIndex shifts the columns between the old and new slots, so
             // places set early in the first pass can move. This pass repeats the same assignments
             // over the resulting order.
             for (int i = 0; i < columnCount; i++)
             {
                if (remoteToolsDataGridView.remoteDetails.Columns[i].Visible)
                {
                    remoteToolsDataGridView.remoteDetails.Columns[i].ReadOnly = true;

                    String headerText = remoteToolsDataGridView.remoteDetails.Columns[i].HeaderText;
                    String headerName = remoteToolsDataGridView.remoteDetails.Columns[i].Name;
                    if (!string.IsNullOrEmpty(headerText) && headerText.Equals("RESOURCE_ID"))
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[i].Visible = false;
                    }
                    else if (!string.IsNullOrEmpty(headerText))
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[i].Width = totalWidth / 6;
                        if (headerText.Equals("Computer Name"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 1;
                        }
                        else if (headerText.Equals("IP Address"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 2;
                        }
                        else if (remoteToolsDataGridView.remoteDetails.Columns[i].CellType == typeof(DataGridViewCheckBoxCell))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 0;
                        }
                        else if (headerText.Equals("MAC Address"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 5;
                        }
                        else if (headerText.Equals("Status"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 8;
                        }
                        else if (headerText.Equals("Action"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].Width = 60;
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 10;
                        }
                        else if (headerText.Equals("Remarks"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].Width = totalWidth / 5;
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 9;
                        }
                    }
                    else
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[i].Width = 60;
                        if (headerName.Equals("macCorrect"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 6;
                        }
                        else if (headerName.Equals("macClear"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 7;
                        }
                        else if (headerName.Equals("ipCorrect"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 3;
                        }
                        else if (headerName.Equals("ipClear"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 4;
                        }
                        else
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].Width = 40;
                        }
                    }
                }
            }
            // filterSuccessOrFailed passes 1 because it has just set its own filter; removeFilters
            // and the first binding pass 0.
            if (defaultFilter == 0)
            {
                DataTable dt = dataBuffer;
                // dt is the same table as dataBuffer, so clearing its DefaultView filter drops any
                // status filter or search.
                dt.DefaultView.RowFilter = "";
                // Rebinding after the filter is cleared makes the grid show every row of the table
                // again.
                remoteToolsDataGridView.remoteDetails.DataSource = dt;
            }
        }
        /// <summary>
        /// Re-enables every count and caption and rebinds the unfiltered table.
        /// </summary>
        private void removeFilters()
        {

            successCountLabel.Enabled = true;
            label7.Enabled = true;
            failedCountLabelCount.Enabled = true;
            failedLabel.Enabled = true;
            failedPanel.Refresh();
            topBorderPanel.Refresh();
            // The grid is unbound, the filter cleared and the table rebound;
            // columnChooserCheckedState(0) then clears and rebinds once more and redoes the column
            // layout.
            remoteToolsDataGridView.remoteDetails.DataSource = null;
            DataTable dt = dataBuffer;
            dt.DefaultView.RowFilter = "";
            remoteToolsDataGridView.remoteDetails.DataSource = dt;
            columnChooserCheckedState(0);
            topBorderPanel.Refresh();
            taskGroupComputersPanel.Refresh();           
        }
        /// <summary>
        /// Closes the success chip. The filter is removed only when the failed chip is not shown.
        /// </summary>
        private void innerCloseIcon_Click(object sender, EventArgs e)
        {
            // Re-enables the success count and caption so they can start the Success filter again.
            successCountLabel.Enabled = true;
            label7.Enabled = true;
            successTypeFilterPanel.Visible = false;
            // The filter-click handler hides one chip whenever it shows the other, so in that flow
            // this condition holds and the filter is removed.
            if (!failedStatusFilterPanel.Visible)
            {
                removeFilters();
            }
        }
        /// <summary>
        /// Closes the failed chip, removing the filter only when the success chip is not shown, and
        /// restores the "Failed" caption.
        /// </summary>
        private void innerClose1_Click(object sender, EventArgs e)
        {
            // Re-enables the failed count and caption so they can start the Failed filter again.
            failedCountLabelCount.Enabled = true;
            failedLabel.Enabled = true;
            failedStatusFilterPanel.Visible = false;
            if (!successTypeFilterPanel.Visible)
            {
                removeFilters();
            }
            Label lbl = failedLabel;
            // The blank image replaces the retry icon, so the caption returns to plain "Failed".
            Image img = Properties.Resources.blankImage;
            lbl.Image = img;
            lbl.Text = "Failed";

            lbl.ImageAlign = ContentAlignment.MiddleRight;
        }
        /// <summary>
        /// Matrix33 scales alpha. With 0.3, an opaque pixel's alpha of 255 becomes about 76. On
        /// failure the message is shown and null is returned.
        /// </summary>
        public Image SetImageOpacity(Image image, float opacity)
        {
            try
            {
                //create a Bitmap the size of the image provided  
                Bitmap bmp = new Bitmap(image.Width, image.Height);

                //create a graphics object from the image  
                using (Graphics gfx = Graphics.FromImage(bmp))
                {

                    //create a color matrix object  
                    ColorMatrix matrix = new ColorMatrix();

                    //set the opacity  
                    matrix.Matrix33 = opacity;

                    //create image attributes  
                    ImageAttributes attributes = new ImageAttributes();

                    //set the color(opacity) of the image  
                    attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                    //now draw the image  
                    gfx.DrawImage(image, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                }
                // The result is a new bitmap of the same size; the image passed in is not changed.
                return bmp;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // The callers assign the result straight to a PictureBox, so on failure the close
                // icon shows no image.
                return null;
            }
        }
        private void innerCloseIcon_MouseEnter(object sender, EventArgs e)
        {
            // The resource image is shown as it is, at full opacity.
            Image filter = Properties.Resources.normal_close;
            PictureBox pictureBox = sender as PictureBox;
            pictureBox.Image = filter;
        }
        private void innerCloseIcon_MouseLeave(object sender, EventArgs e)
        {
            Image filter = Properties.Resources.normal_close;
            // A new dimmed copy is made each time the mouse leaves the icon.
            filter = SetImageOpacity(filter, 0.3F);
            PictureBox pictureBox = sender as PictureBox;
            pictureBox.Image = filter;
        }

        /// <summary>
        /// Each corner is a quarter arc with a 2×radius square bounding box. Radius 5 gives 10x10
        /// arcs, drawn clockwise from the top edge.
        /// </summary>
        private void DrawRoundRect(Graphics g, Pen p, float X, float Y, float width, float height, float radius)
        {
            GraphicsPath gp = new GraphicsPath();
            // The top edge runs from X+r to the start of the top-right arc. For the failed chip,
            // width 133-1 = 132 and r = 5, so it runs from 5 to 122.
            gp.AddLine(X + radius, Y, X + width - (radius * 2), Y);
            gp.AddArc(X + width - (radius * 2), Y, radius * 2, radius * 2, 270, 90);
            gp.AddLine(X + width, Y + radius, X + width, Y + height - (radius * 2));
            gp.AddArc(X + width - (radius * 2), Y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            gp.AddLine(X + width - (radius * 2), Y + height, X + radius, Y + height);
            gp.AddArc(X, Y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddLine(X, Y + height - (radius * 2), X, Y + radius);
            gp.AddArc(X, Y, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();
            g.DrawPath(p, gp);
            // The path is disposed after drawing. The pen belongs to the caller.
            gp.Dispose();
        }
        /// <summary>
        /// Paint handler of both status chips. It outlines the painted area with a rounded #e4e4e4
        /// border of radius 5.
        /// </summary>
        private void filter_OnPaint(object sender, PaintEventArgs e)
        {
            Color borderCol = ColorTranslator.FromHtml("#e4e4e4");
            Pen bPen = new Pen(borderCol);
            Graphics g = e.Graphics;
            // Width-1 and Height-1 keep the right and bottom strokes inside the area being
            // painted.
            DrawRoundRect(g, bPen, e.ClipRectangle.Left,e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1,5);
            base.OnPaint(e);
        }
        /// <summary>
        /// Shows "Retry" with its icon while hovered. Leaving restores "Failed" with a blank image.
        /// </summary>
        private void failedCountLabelCount_MouseEnter(object sender, EventArgs e)
        {
            // Wired to failedLabel's MouseEnter. Hovering the caption shows "Retry", the text
            // successOrFailureFilterClick checks to decide on a retry.
            failedLabel.Text = "Retry";
            Label lbl = failedLabel;
            Image img = Properties.Resources.retry_redIcon;
            lbl.Image = img;
            lbl.ImageAlign = ContentAlignment.MiddleRight;
            lbl.Text = "Retry";
        }
        private void failedCountLabelCount_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the caption ends the Retry state, so the next click filters instead of
            // retrying.
            failedLabel.Text = "Failed";
            Label lbl = failedLabel;
            Image img = Properties.Resources.blankImage;
            lbl.Image = img;
            lbl.ImageAlign = ContentAlignment.MiddleRight;
        }

        /// <summary>
        /// The exports read dataBuffer, so it is pointed at the table the grid is bound to when the
        /// menu opens.
        /// </summary>
        private void exportAs_Click(object sender, EventArgs e)
        {
            // Every binding in this class uses a DataTable or null, so the cast holds. A null
            // DataSource makes dataBuffer null.
            dataBuffer = (DataTable)remoteToolsDataGridView.remoteDetails.DataSource;
            PictureBox pic = (PictureBox)sender;
            Point pt = new Point(0, pic.Height);
            // The menu opens at the icon's bottom-left corner, converted to screen coordinates.
            pt = pic.PointToScreen(pt);
            exportContextMenu.Show(pt);

            refreshControl();
        }
        private void pdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportAs exportAs = new ExportAs();
            exportAs.ExportToPdf(dataBuffer);
        }
      
        private void cSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportAs exportAs = new ExportAs();
            // Only tool 102 adds a name prefix; any other tool gives a file name of just the
            // bracketed group name.
            string type = "";
            if (toolId == 102)
            {
                type = "WakeOnLan";
            }
            exportAs.isMultiTarget = true;
            // For example, group Lab gives "WakeOnLan(Lab)". For a tool other than 102 it becomes
            // "(Lab)".
            exportAs.fileName =  type+"(" + groupName + ")";
            exportAs.exportCSV(dataBuffer);
        }

        private void tXTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same file naming as the CSV export, written as text.
            ExportAs exportAs = new ExportAs();
            string type = "";
            if (toolId == 102)
            {
                type = "WakeOnLan";
            }
            exportAs.isMultiTarget = true;
            exportAs.fileName = type + "(" + groupName + ")";
            exportAs.exportTxt(dataBuffer);
        }

        private void serachBox_Click(object sender, EventArgs e)
        {

            // The search-by menu opens at the mouse pointer rather than being anchored to the
            // icon.
            searchByColumnMenu.Show(Cursor.Position.X, Cursor.Position.Y);
            refreshControl();
        }

        private void columnchooserImg_Click(object sender, EventArgs e)
        {
            // The column chooser built by the last load opens at the mouse pointer.
            columnChooser.Show(Cursor.Position.X, Cursor.Position.Y);
            refreshControl();
        }

        /// <summary>
        /// The old grid is removed first because the reload adds a new grid instance to the panel.
        /// </summary>
        private void refresh_Click(object sender, EventArgs e)
        {
            this.taskGroupComputersPanel.Controls.Remove(this.remoteToolsDataGridView.remoteDetails);
            // Rebuilds the chooser, the search menu and the grid, and reads the rows again from
            // the database.
            getTakGroupComputersDetails();
        }
        /// <summary>
        /// Filters the lastSearchItem column with a contains match. For example, "Computer Name"
        /// and lab give "[Computer Name] LIKE '%lab%'". Rows whose value is null never match.
        /// </summary>
        private void searchThisValueInParticularColumn(string val)
        {
            DataTable data = null;
            remoteToolsDataGridView.remoteDetails.DataSource = null;
            // The filter works only when this header text is also a column name of dataBuffer,
            // because RowFilter names the table column.
            string filterColumn = lastSearchItem.Text;
            // Makes every cell of the grid read-only while the filtered rows are shown.
            remoteToolsDataGridView.remoteDetails.ReadOnly = true;
            String strRowFilter = "";
            // Only single quotes are escaped, so O'Neil becomes 'O''Neil'. In the text, '*' and
            // '%' act as wildcards, and an unmatched '[' makes RowFilter throw after the grid was
            // unbound.
            strRowFilter = strRowFilter = string.Format("[{0}] LIKE '%{1}%'", filterColumn, val.Replace("'", "''"));
            DataTable dt = dataBuffer;
            dt.DefaultView.RowFilter = strRowFilter;

            remoteToolsDataGridView.remoteDetails.DataSource = dt;

            // The same two-pass width and order layout as columnChooserCheckedState, but the
            // chooser ticks and the other columns' visibility are left as they are.
            int totalWidth = taskGroupComputersPanel.Width;
            int columnCount = remoteToolsDataGridView.remoteDetails.Columns.Count;
            for (int i = 0; i < columnCount; i++)
            {
                if (remoteToolsDataGridView.remoteDetails.Columns[i].Visible)
                {
                    remoteToolsDataGridView.remoteDetails.Columns[i].ReadOnly = true;
                    String headerText = remoteToolsDataGridView.remoteDetails.Columns[i].HeaderText;
                    String headerName = remoteToolsDataGridView.remoteDetails.Columns[i].Name;
                    if (!string.IsNullOrEmpty(headerText) && headerText.Equals("RESOURCE_ID"))
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[i].Visible = false;
                    }
                    else if (!string.IsNullOrEmpty(headerText))
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[i].Width = totalWidth / 6;
                        if (headerText.Equals("Computer Name"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 1;
                        }
                        else if (headerText.Equals("Remarks"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].Width = totalWidth / 5;
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 9;
                        }
                        else if (headerText.Equals("IP Address"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 2;
                        }
                        else if (remoteToolsDataGridView.remoteDetails.Columns[i].CellType == typeof(DataGridViewCheckBoxCell))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 0;
                        }
                        else if (headerText.Equals("MAC Address"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 5;
                        }
                        else if (headerText.Equals("Status"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 8;
                        }
                        else if (headerText.Equals("Action"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].Width = 60;
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 10;
                        }
                    }
                    else
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[i].Width = 60;
                        if (headerName.Equals("macCorrect"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 6;
                        }
                        else if (headerName.Equals("macClear"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 7;
                        }
                        else if (headerName.Equals("ipCorrect"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 3;
                        }
                        else if (headerName.Equals("ipClear"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 4;
                        }
                        else
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].Width = 40;
                        }
                    }
                }
            }

            // Second pass over the resulting order, as in columnChooserCheckedState.
            for (int i = 0; i < columnCount; i++)
            {
                if (remoteToolsDataGridView.remoteDetails.Columns[i].Visible)
                {
                    remoteToolsDataGridView.remoteDetails.Columns[i].ReadOnly = true;
                    String headerText = remoteToolsDataGridView.remoteDetails.Columns[i].HeaderText;
                    String headerName = remoteToolsDataGridView.remoteDetails.Columns[i].Name;
                    if (!string.IsNullOrEmpty(headerText) && headerText.Equals("RESOURCE_ID"))
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[i].Visible = false;
                    }
                    else if (!string.IsNullOrEmpty(headerText))
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[i].Width = totalWidth / 6;
                        if (headerText.Equals("Computer Name"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 1;
                        }
                        else if (headerText.Equals("Remarks"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].Width = totalWidth / 5;
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 9;
                        }
                       
                        else if (headerText.Equals("IP Address"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 2;
                        }
                        else if (remoteToolsDataGridView.remoteDetails.Columns[i].CellType == typeof(DataGridViewCheckBoxCell))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 0;
                        }
                        else if (headerText.Equals("MAC Address"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 5;
                        }
                        else if (headerText.Equals("Status"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 8;
                        }
                        else if (headerText.Equals("Action"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].Width = 60;
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 10;
                        }
                    }
                    else
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[i].Width = 60;
                        if (headerName.Equals("macCorrect"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 6;
                        }
                        else if (headerName.Equals("macClear"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 7;
                        }
                        else if (headerName.Equals("ipCorrect"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 3;
                        }
                        else if (headerName.Equals("ipClear"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 4;
                        }
                        else
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].Width = 40;
                        }
                    }
                }
            }
            // Stripes rows by position from 1: odd rows white, even rows WhiteSmoke. Only controls
            // whose exact type is CustomDataGridView are striped.
            foreach (Control control in taskGroupComputersPanel.Controls)
            {
                // The loop looks at every control in the panel; only the grid matches this type
                // test.
                if (control != null && control.GetType() == typeof(CustomDataGridView))
                {
                    CustomDataGridView cDV = control as CustomDataGridView;
                    int row_counter = 0;
                    foreach (DataGridViewRow oItem in cDV.Rows)
                    {
                        row_counter++;
                        foreach (DataGridViewCell cell in oItem.Cells)
                        {
                            if (row_counter % 2 == 1)
                            {
                                cell.Style.BackColor = Color.White;
                            }
                            else
                            {
                                cell.Style.BackColor = Color.WhiteSmoke;
                            }
                            
                        }

                    }
                    // Clears the selection made by rebinding so the stripes show without a
                    // highlighted row.
                    remoteToolsDataGridView.remoteDetails.ClearSelection();
                }
            }
        }
        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            // The catch keeps a bad filter, such as one with an unmatched bracket, from escaping
            // the TextChanged event.
            try
            {
                // Only text that is exactly one space is ignored. Empty text gives LIKE '%%',
                // which shows every non-null value.
                if (searchTextBox.Text == " ")
                {
                    return;
                }
                if (lastSearchItem != null)
                {
                    // Each keystroke applies a new filter to the column named by lastSearchItem.
                    string val = searchTextBox.Text;
                    searchThisValueInParticularColumn(val);

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Bolds the chosen item and sets the others to regular. "-" and "Advanced Search" never
        /// become the search column; a click on Advanced Search restores the bold on the previous
        /// column.
        /// </summary>
        private void searchByColumnMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripItem columnName = e.ClickedItem;
            // Items with empty text change nothing: no font change and no new search column.
            if (!string.IsNullOrEmpty(columnName.Text))
            {
                columnName.Font = new Font("Segoe UI Emoji", 10, FontStyle.Bold);
                // Every other item is set to regular weight. Items whose text equals the clicked
                // one keep their font.
                for (int i = 0; i < searchByColumnMenu.Items.Count; i++)
                {
                    ToolStripItem remDeselect = searchByColumnMenu.Items[i];
                    if (!remDeselect.Text.Equals(columnName.Text))
                    {
                        remDeselect.Font = new Font("Segoe UI Emoji", 10, FontStyle.Regular);
                    }
                    // Only the last two items are tested for "Advanced Search", so that entry is
                    // recognised only when it sits at the end of the menu.
                    if (i == (searchByColumnMenu.Items.Count - 1) || i == (searchByColumnMenu.Items.Count - 2))
                    {
                        if (columnName.Text.Equals(remDeselect.Text) && columnName.Text.Equals("Advanced Search"))
                        {
                            columnName.Font = new Font("Segoe UI Emoji", 10, FontStyle.Regular);
                            if (lastSearchItem != null)
                            {
                                lastSearchItem.Font = new Font("Segoe UI Emoji", 10, FontStyle.Bold);
                            }
                        }
                    }
                }
                if (!(columnName.Text.Equals("-") || columnName.Text.Equals("Advanced Search")))
                {
                    lastSearchItem = columnName;
                    searchTextBox.WaterMark = "Search by " + lastSearchItem.Text;
                }

            }
        }

       
        
        /// <summary>
        /// The toolbar button runs on the ticked computers. With none ticked, the helper shows the
        /// select-a-computer message.
        /// </summary>
        private void shutDownTool_Click(object sender, EventArgs e)
        {
           
            showGpoOrShutdownRestartOrWOL(checkedComputersList);
            
        }
        /// <summary>
        /// Linear search over the rows currently bound, comparing RESOURCE_ID as text. Returns -1
        /// when no visible row has that id.
        /// </summary>
        private int getRowIndexByColumnValues(int computerId)
        {
            int rowIndex = -1;
            foreach (DataGridViewRow row in remoteToolsDataGridView.remoteDetails.Rows)
            {
                // The comparison is done on text, so id 7 matches a cell whose text is exactly
                // "7".
                if (row.Cells["RESOURCE_ID"].Value.ToString().Equals(computerId.ToString()))
                {
                    rowIndex = row.Index;
                    break;
                }
            }
            return rowIndex;
        }
         /// <summary>
         /// Writes status and remarks into the row for this computer. The update runs only when
         /// called from a non-UI thread (InvokeRequired), which is how doWakeUp reaches it. A row
         /// filtered out of view gives -1 and is skipped.
         /// </summary>
         private void updateTaskStatusInTheRow(int computerResourceId, string taskName, string status, string remarks)
        {
            int rowId = getRowIndexByColumnValues(computerResourceId);
            if (rowId != -1 && remoteToolsDataGridView.remoteDetails.InvokeRequired)
            {
                
                // Invoke blocks the pool thread until the UI thread has written both cells.
                remoteToolsDataGridView.remoteDetails.Invoke(
                  new MethodInvoker(
                    delegate () {

                        // Status and Remarks are found by column name, so those bound columns must
                        // exist in the table.
                        int colIndex = remoteToolsDataGridView.remoteDetails.Columns["Status"].Index;
                        DataGridViewRow row = remoteToolsDataGridView.remoteDetails.Rows[rowId];
                        DataGridViewCell cell = row.Cells[colIndex];
                        cell.Value = status;
                        colIndex = remoteToolsDataGridView.remoteDetails.Columns["Remarks"].Index;
                        DataGridViewCell cellRem = row.Cells[colIndex];
                        cellRem.Value = remarks;
                    }));
            }
        }
        /// <summary>
        /// Pings the host first. A reply means the machine is treated as already awake: it is
        /// recorded as a failure (-1) and no packet is sent. Otherwise the packets are sent and the
        /// row is recorded as success (1).
        /// </summary>
        private bool doWakeUp(int TaskId,int computerID,string taskName,string ipAddress,string MACAddress)
        {
            // The return value is true only on the branch where the packets were sent.
            bool checkBool = false;
            string status = "";
            string remarks = "";
            DataBase dtb = new DataBase();
            // Both the MAC and the IP must be non-empty. An empty value, including the one
            // WakeOnLan uses when no extension row exists, is recorded as "Invalid MAC address or
            // IP address".
            if (!string.IsNullOrEmpty(MACAddress) && !string.IsNullOrEmpty(ipAddress))
            {
                try
                {
                    System.Net.NetworkInformation.Ping sender = new System.Net.NetworkInformation.Ping();
                    // Ping.Send blocks, up to its default timeout, for every computer that does
                    // not answer. It throws for an unresolvable host, and the catch below records
                    // the exception message as the remark.
                    System.Net.NetworkInformation.PingReply reply = sender.Send(ipAddress);
                    // The reply status is compared as text. Anything other than Success, such as
                    // TimedOut, leads to sending the packets.
                    if (reply.Status.ToString() == "Success")
                    {
                        status = "Failed";
                        remarks = "System is already running";
                        checkBool = false;
                        dtb.updateTaskToResources(TaskId, computerID, taskName, -1, remarks);
                    }
                    else
                    {
                        // "Success" here means only that the packets were sent. Whether the
                        // machine actually woke is not checked.
                        status = "Success";
                        remarks = "Magic packets sent successfully";
                        checkBool = true;
                        // Two sends to port 9: one addressed with the stored IP and one with the
                        // port and MAC only. IPAddress.Parse throws for a host name, and that ends
                        // in the catch as a failure.
                        WakeUpClient.WakeUp(System.Net.IPAddress.Parse(ipAddress),9, MACAddress);
                        WakeUpClient.WakeUp(9, MACAddress);
                        // The success status is written only after both sends return. An exception
                        // from either send goes to the catch and is written as -1.
                        dtb.updateTaskToResources(TaskId, computerID, taskName, 1, remarks);
                    }
                   
                }
                catch (Exception ex)
                {
                    checkBool = false;
                    status = "Failed";
                    remarks = ex.Message.ToString();
                    // A thrown exception, whether from Ping, IPAddress.Parse or a send, becomes a
                    // -1 row with the exception message as the remark.
                    dtb.updateTaskToResources(TaskId, computerID, taskName, -1, remarks);
                }
            }
            else
            {
                status = "Failed";
                remarks = "Invalid MAC address or IP address";
                checkBool = false;
                dtb.updateTaskToResources(TaskId, computerID, taskName, -1, remarks);
            }
            // The grid row is updated only after the database write, so the row and the stored
            // status agree for this computer.
            updateTaskStatusInTheRow(computerID, taskName, status, remarks);
            // The caller maps true to 1 and false to -1.
            return checkBool;
        }
        /// <summary>
        /// Reads the stored addresses from the first extension row: column 2 is the MAC and column
        /// 3 the IP. With no row, both stay empty.
        /// </summary>
        private bool WakeOnLan(int taskId, int computerId,string taskName)
        {
            DataBase dtb = new DataBase();
            DataTable ipDT = dtb.getResourceExtn(computerId);
            string ipAddress = "";
            string macAddress = "";
            if (ipDT != null && ipDT.Rows.Count > 0)
            {
                // An extension row is what updateIPAddressInDB and updateMacAddressInDB create and
                // then update for this computer.
                macAddress = ipDT.Rows[0][2].ToString();
                ipAddress = ipDT.Rows[0][3].ToString();
            }

                bool checkWOL = false;
            
            // The wake-up is always attempted. doWakeUp itself turns empty addresses into a failed
            // row.
            checkWOL = doWakeUp(taskId, computerId, taskName, ipAddress, macAddress);
            
            return checkWOL;
        }
        /// <summary>
        /// First makes sure a task-to-resource row exists with status 0 for this computer (insert
        /// when missing, update otherwise), then attempts the wake-up.
        /// </summary>
        public int doThisTask(int computerResourceId, int thisTaskID,bool checkWholeGroup)
        {
            string taskName = "";
            
            taskName = "WakeOnLan";
            DataBase dtb = new DataBase();
            // A single-computer run with no group task creates its own task here. thisTaskID is a
            // parameter copy, so the field taskId is not changed by this; the wake below records
            // under thisTaskID.
            if (thisTaskID == -1 && checkWholeGroup == false)
            {
                thisTaskID = dtb.insertIntoTask(taskName, 0, taskName);
                dtb.insertIntoTaskToResources(thisTaskID, computerResourceId, taskName, 0, taskName);
            }
            else if (thisTaskID != -1 && checkWholeGroup != false)
            {
                DataTable ttrDT = dtb.getTaskToParticularResource(thisTaskID, computerResourceId);
                if (ttrDT == null || ttrDT.Rows.Count <= 0)
                {
                    dtb.insertIntoTaskToResources(thisTaskID, computerResourceId, taskName, 0, taskName);
                }
                else if (ttrDT != null && ttrDT.Rows.Count > 0)
                {
                    dtb.updateTaskToResources(thisTaskID, computerResourceId, taskName, 0, taskName);
                }
            }
            else if (thisTaskID != -1 && checkWholeGroup == false)
            {
                DataTable ttrDT = dtb.getTaskToParticularResource(thisTaskID, computerResourceId);
                if (ttrDT == null || ttrDT.Rows.Count <= 0)
                {
                    dtb.insertIntoTaskToResources(thisTaskID, computerResourceId, taskName, 0, taskName);
                }
                else if (ttrDT != null && ttrDT.Rows.Count > 0)
                {
                    dtb.updateTaskToResources(thisTaskID, computerResourceId, taskName, 0, taskName);
                }
            }

            int toReturn = 0;

            // When the group check is false, nothing is sent and 0 is returned, which the caller
            // counts as in progress.
            bool checkAndProceed = dtb.checkCustomGroupEntry(groupId);
            if (checkAndProceed)
            {
                DataTable resTable = dtb.getThisComputer(computerResourceId);

                if (toolId == 102)
                {

                    string target = "";
                    if (resTable != null && !string.IsNullOrEmpty(resTable.Rows[0][1].ToString()))
                    {
                        target = resTable.Rows[0][1].ToString();
                    }

                    bool checkWol = false;

                    // The result becomes 1 or -1 for the caller's counters.
                    checkWol = this.WakeOnLan(thisTaskID, computerResourceId, taskName);
                    if (checkWol)
                    {
                        toReturn = 1;
                    }
                    else
                    {
                        toReturn = -1;
                    }
                    
                    

                    // Delete-then-insert keeps exactly one recent-task link per computer and tool.
                    dtb.deleteRecentTaskResourceRel(computerResourceId, toolId);
                    dtb.insertIntoRecentTaskResourceRel(thisTaskID, computerResourceId, toolId);

                }
            }


            return toReturn;
        }
        /// <summary>
        /// Confirms, then queues one wake-up per computer on the thread pool. An empty or null list
        /// only shows a "select a computer" message.
        /// </summary>
        private void showGpoOrShutdownRestartOrWOL(List<int> toDoComputerList)
        {
            string taskName = "";
            
            taskName = "WakeOnLan";
            int computersCount = 0;
            if (toDoComputerList != null)
            {
                computersCount = toDoComputerList.Count;
            }
            
            if (computersCount > 0)
            {
                // The dialog is modal. Only Yes starts the run; any other answer skips to the
                // repaint below.
                UserConfirmation userConfirmation = new UserConfirmation();
                userConfirmation.tool = 10;
                DialogResult dr = userConfirmation.ShowDialog();
                if (dr == DialogResult.Yes)
                {
                    // totalCount stays 0 when no table was loaded, so such a selection can never
                    // count as a whole-group run.
                    int totalCount = 0;
                    if (dataBuffer != null)
                        totalCount = dataBuffer.Rows.Count;
                    int succcessstatus = 0;
                    int failureStatus = 0;
                    int inProgressStatus = 0;
                    int notApplicableStatus = 0;
                    bool checkWhole = false;
                    DataBase dtb = new DataBase();
                    // A run counts as whole-group only when the selection size equals all rows in
                    // dataBuffer, ignoring any filter. For example, 12 of 12 reuses or creates the
                    // group task, while 3 of 12 runs per computer under the group task, or under a
                    // task of its own when the group has none yet.
                    if (totalCount == computersCount)
                    {
                        checkWhole = true;
                        // With an existing group task, its start time is reset and its status goes
                        // back to 0 (running). Otherwise a new task and group link are created
                        // with zero counts, which OnTaskComplete overwrites at the end.
                        if (this.taskId != -1)
                        {
                            dtb.updateATaskInitiatedTime(this.taskId);
                            dtb.updateATask(this.taskId, taskName, 0);
                        }
                        else
                        {
                            this.taskId = dtb.insertIntoTask(taskName, 0, taskName);
                            dtb.insertIntoTaskToGroup(this.taskId, groupId, totalCount, succcessstatus, failureStatus, notApplicableStatus);
                        }
                    }
                    else if (this.taskId == -1)
                    {
                        // Ticked computers of a group without a task: one task for the run, for doThisTask and OnTaskComplete.
                        this.taskId = dtb.insertIntoTask(taskName, 0, taskName);
                        dtb.insertIntoTaskToGroup(this.taskId, groupId, computersCount, succcessstatus, failureStatus, notApplicableStatus);
                    }
                    // Reset before queueing because OnTaskComplete compares this counter with the
                    // row count to detect the last computer.
                    this.threadCount = 0;

                    // Each run creates its own delegate, so the work items of one run share one
                    // lock object.
                    OnTaskCompleteDelegate callback = new OnTaskCompleteDelegate(OnTaskComplete);

                    int minThreads, maxThreads;

                    // minThreads actually receives the worker-thread maximum and maxThreads the
                    // completion-port maximum. Writing them straight back leaves the pool limits
                    // unchanged.
                    ThreadPool.GetMaxThreads(out minThreads, out maxThreads);//gets the current max,as defined by CLR
                    ThreadPool.SetMaxThreads(minThreads, maxThreads);//sets the max to its default value

                    
                    // noOfRows is the selection size and is the total OnTaskComplete waits for.
                    int noOfRows = computersCount;
                    for (int i = 0; i < noOfRows; i++)
                    {
                        // The id is copied into a local inside the loop so each queued delegate
                        // captures its own computer. Capturing i instead would give every delegate
                        // the loop's final value.
                        int computerId = toDoComputerList[i];
                        ThreadPool.QueueUserWorkItem(delegate (object o)
                        {
                            // doThisTask returns 1 for success and -1 for failure. It returns 0
                            // when the group check fails or the tool is not 102, and 0 is counted
                            // as in progress.
                            int statusLetter = doThisTask(computerId, taskId, checkWhole);

                            // One completion at a time, so the last one sees every count.
                            lock (callback)
                            {
                                if (statusLetter == 1)
                                {
                                    succcessstatus = succcessstatus + 1;
                                }
                                else if (statusLetter == 0)
                                {
                                    inProgressStatus = inProgressStatus + 1;
                                }
                                else if (statusLetter == -1)
                                {
                                    failureStatus = failureStatus + 1;
                                }
                                else
                                {
                                    notApplicableStatus = notApplicableStatus + 1;
                                }

                                // The counters are locals captured by all queued delegates. Each call
                                // passes their values at that moment together with noOfRows as the
                                // expected total.
                                callback(taskId, groupId, noOfRows, succcessstatus, inProgressStatus, failureStatus, notApplicableStatus, taskName);
                            }
                        });
                    }
                }


                // The view is refreshed right after queueing, before any computer has finished.
                refreshControl();
            }
            else
            {
                // Shown modally here, unlike the Show() used for the address format messages.
                timerInfo emptyInfo = new timerInfo();
                emptyInfo.text = "Please select any computer";
                DialogResult drempty = emptyInfo.ShowDialog();
                // The repaint runs after the dialog closes, and twice when it was cancelled.
                if (drempty == DialogResult.Cancel)
                {
                    refreshControl();
                }

                refreshControl();
            }
        }
        /// <summary>
        /// Parameter order: task, group, run size, then the success, in-progress, failure and
        /// not-applicable counts, then the task name.
        /// </summary>
        public delegate void OnTaskCompleteDelegate(int taskId, int groupResourceId, int rows, int success, int inProgress, int failure, int notApplicable, string taskName);

        /// <summary>
        /// Runs once per finished computer, on that computer's thread-pool thread. Each call gets
        /// running totals, and the step where threadCount reaches rows writes the final task
        /// status, the group totals and the recent-task link.
        /// </summary>
        public void OnTaskComplete(int taskId, int groupResourceId, int rows, int success, int inprogress, int failure, int notApplicable, string taskName)
        {
            // Incremented inside the caller's lock, so each completion of one run sees its own
            // count.
            threadCount = threadCount + 1;

            // In progress is taken as what is left over, not from the inprogress argument. For
            // example, rows 10 with 4 successes, 1 failure and 0 not applicable shows "04", "05"
            // and "01".
            updateStatusCount(success, rows - (success + failure + notApplicable), failure);// STATUS BAR :-D thats what is updated

            // Task status rule: any failure or not-applicable result makes it -1, otherwise any
            // in-progress result makes it 0, and it is 1 only when every row succeeded.
            if (threadCount == rows)
            {
                DataBase dtb = new DataBase();
                // Any failure outweighs successes: for example, 9 successes and 1 failure out of
                // 10 give status -1.
                if ((failure > 0) || (notApplicable > 0))
                {
                    dtb.updateATask(taskId, taskName, -1);
                }
                else if (inprogress > 0)
                {
                    // With no failures, any computer whose doThisTask returned 0 keeps the task at
                    // 0; for example, 8 successes and 2 zero results out of 10.
                    dtb.updateATask(taskId, taskName, 0);
                }
                else if (rows == success)
                {
                    dtb.updateATask(taskId, taskName, 1);
                }
                // The group row receives the success, failure and not-applicable totals; the
                // in-progress count is not passed to it.
                dtb.updateTaskToGroup(taskId, groupId, rows, success, failure, notApplicable);
                // The old recent-task link for this group and tool is deleted before the new one
                // is inserted, so each group and tool keeps a single recent entry.
                dtb.deleteRecentTaskGroupRel(groupId, toolId);
                dtb.insertIntoRecentTaskGroupRel(taskId, groupId, toolId);

            }
            // Invoke blocks this pool thread until the repaint has finished on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(
                  new MethodInvoker(
                    delegate () {
                        this.Refresh();
                    }));
            }
            // The outer panel holding the counts is also repainted, after each completion.
            if (globalControlPanel.InvokeRequired)
            {
                globalControlPanel.Invoke(
                  new MethodInvoker(
                    delegate () {
                        globalControlPanel.Refresh();
                    }));
            }

        }

        private void action_Click(object sender, EventArgs e)
        {
            showGpoOrShutdownRestartOrWOL(checkedComputersList);
        }



        /// <summary>
        /// Replaces the shared container's content with a new list view for the tool. Ids other
        /// than 100, 101 and 102 leave it unchanged.
        /// </summary>
        private void goBack_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The shared container comes from PersistentUIObjects; when it is null, the click does
            // nothing.
            Panel containerPanel = PersistentUIObjects.settingsAndMultitargetViewPart;
            if (containerPanel != null)
            {
                switch (toolId)
                {
                    case 100:
                        shutdownOrRestartMultiTarget multiTarShutOrReset= new shutdownOrRestartMultiTarget();
                        containerPanel.Controls.Clear();
                        containerPanel.Controls.Add(multiTarShutOrReset);
                        break;
                    case 101:
                        GpoUpdateMultiTarget multiTarGpo = new GpoUpdateMultiTarget();
                        containerPanel.Controls.Clear();
                        containerPanel.Controls.Add(multiTarGpo);
                        break;
                    case 102:
                        WakeOnLanMultiTarget multiTarWOL = new WakeOnLanMultiTarget();
                        containerPanel.Controls.Clear();
                        containerPanel.Controls.Add(multiTarWOL);
                        break;
                }
            }
        }

        /// <summary>
        /// Reloads the rows as Refresh does after the import dialog closes, whatever its result.
        /// </summary>
        private void importWOL_Click(object sender, EventArgs e)
        {
            importWakeOnLanSettings imp = new importWakeOnLanSettings();
            // Modal. The rows are reloaded after the dialog closes, whatever the user chose.
            DialogResult dr = imp.ShowDialog();

            if (dr == DialogResult.Cancel)
            {
                refreshControl();
            }

            refreshControl();
            // refresh_Click removes the current grid and reloads from the database, so the rows
            // reflect any settings the dialog stored.
            refresh_Click(sender, e);

        }

        /// <summary>
        /// The panel, its label and its icon all share this handler, so hovering any of them shades
        /// the whole panel #ededed.
        /// </summary>
        private void importWOLPanel_MouseEnter(object sender, EventArgs e)
        {
           
            Color bColor = ColorTranslator.FromHtml("#ededed");
            ImportSettings.BackColor = bColor;

        }

        /// <summary>
        /// Leaving any of the three restores the panel's white background.
        /// </summary>
        private void importWOLPanel_MouseLeave(object sender, EventArgs e)
        {
            
            Color bColor = ColorTranslator.FromHtml("#ffffff");
            ImportSettings.BackColor = bColor;
        }

        /// <summary>
        /// components holds the designer's tooltip and its two menus, so disposing it disposes
        /// them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The four count labels and captions share successOrFailureFilterClick,
        /// both chips paint through filter_OnPaint, and the Import panel, its label and its icon
        /// share one click handler and one hover pair.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.globalControlPanel = new System.Windows.Forms.Panel();
            this.ImportSettings = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.importIcon = new System.Windows.Forms.PictureBox();
            this.taskGroupComputersPanel = new System.Windows.Forms.Panel();
            this.noDataPresentLabel = new System.Windows.Forms.Label();
            this.loadingGif = new System.Windows.Forms.PictureBox();
            this.topBorderPanel = new System.Windows.Forms.Panel();
            this.columnchooserImg = new System.Windows.Forms.PictureBox();
            this.exportAs = new System.Windows.Forms.PictureBox();
            this.refresh = new System.Windows.Forms.PictureBox();
            this.searchTextBox = new MetroFramework.Controls.MetroTextBox();
            this.failedPanel = new System.Windows.Forms.Panel();
            this.failedStatusFilterPanel = new System.Windows.Forms.Panel();
            this.innerClose1 = new System.Windows.Forms.PictureBox();
            this.activeStatusFilterLabel = new System.Windows.Forms.Label();
            this.serachBox = new System.Windows.Forms.PictureBox();
            this.successTypeFilterPanel = new System.Windows.Forms.Panel();
            this.innerCloseIcon = new System.Windows.Forms.PictureBox();
            this.userTypeFilterLabel = new System.Windows.Forms.Label();
            this.shutDownTool = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.failedLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.failedCountLabelCount = new System.Windows.Forms.Label();
            this.inProgressCountLabel = new System.Windows.Forms.Label();
            this.successCountLabel = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.totalComputersLabel = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.goBack = new System.Windows.Forms.LinkLabel();
            this.groupNameVal = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.exportContextMenu = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tXTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchByColumnMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.globalControlPanel.SuspendLayout();
            this.ImportSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.importIcon)).BeginInit();
            this.taskGroupComputersPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingGif)).BeginInit();
            this.topBorderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnchooserImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refresh)).BeginInit();
            this.failedPanel.SuspendLayout();
            this.failedStatusFilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.innerClose1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serachBox)).BeginInit();
            this.successTypeFilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.innerCloseIcon)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.exportContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // globalControlPanel
            // 
            this.globalControlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.globalControlPanel.Controls.Add(this.ImportSettings);
            this.globalControlPanel.Controls.Add(this.taskGroupComputersPanel);
            this.globalControlPanel.Controls.Add(this.topBorderPanel);
            this.globalControlPanel.Controls.Add(this.panel5);
            this.globalControlPanel.Controls.Add(this.panel3);
            this.globalControlPanel.Controls.Add(this.panel2);
            this.globalControlPanel.Controls.Add(this.goBack);
            this.globalControlPanel.Controls.Add(this.groupNameVal);
            this.globalControlPanel.Location = new System.Drawing.Point(14, 2);
            this.globalControlPanel.Margin = new System.Windows.Forms.Padding(2);
            this.globalControlPanel.Name = "globalControlPanel";
            this.globalControlPanel.Size = new System.Drawing.Size(1462, 709);
            this.globalControlPanel.TabIndex = 4;
            // 
            // ImportSettings
            // 
            this.ImportSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ImportSettings.Controls.Add(this.label5);
            this.ImportSettings.Controls.Add(this.importIcon);
            this.ImportSettings.Location = new System.Drawing.Point(1003, 183);
            this.ImportSettings.Margin = new System.Windows.Forms.Padding(2);
            this.ImportSettings.Name = "ImportSettings";
            this.ImportSettings.Size = new System.Drawing.Size(271, 49);
            this.ImportSettings.TabIndex = 73;
            this.toolTip.SetToolTip(this.ImportSettings, "Import WOL Settings");
            this.ImportSettings.Click += new System.EventHandler(this.importWOL_Click);
            this.ImportSettings.MouseEnter += new System.EventHandler(this.importWOLPanel_MouseEnter);
            this.ImportSettings.MouseLeave += new System.EventHandler(this.importWOLPanel_MouseLeave);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.label5.Location = new System.Drawing.Point(50, 10);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(215, 30);
            this.label5.TabIndex = 5;
            this.label5.Text = "Import WOL Settings";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Click += new System.EventHandler(this.importWOL_Click);
            this.label5.MouseEnter += new System.EventHandler(this.importWOLPanel_MouseEnter);
            this.label5.MouseLeave += new System.EventHandler(this.importWOLPanel_MouseLeave);
            // 
            // importIcon
            // 
            this.importIcon.Image = global::ZaldaTor.Properties.Resources.wol_settings;
            this.importIcon.Location = new System.Drawing.Point(18, 13);
            this.importIcon.Margin = new System.Windows.Forms.Padding(2);
            this.importIcon.Name = "importIcon";
            this.importIcon.Size = new System.Drawing.Size(25, 25);
            this.importIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.importIcon.TabIndex = 4;
            this.importIcon.TabStop = false;
            this.toolTip.SetToolTip(this.importIcon, "Import WOL Settings");
            this.importIcon.Click += new System.EventHandler(this.importWOL_Click);
            this.importIcon.MouseEnter += new System.EventHandler(this.importWOLPanel_MouseEnter);
            this.importIcon.MouseLeave += new System.EventHandler(this.importWOLPanel_MouseLeave);
            // 
            // taskGroupComputersPanel
            // 
            this.taskGroupComputersPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.taskGroupComputersPanel.AutoScroll = true;
            this.taskGroupComputersPanel.Controls.Add(this.noDataPresentLabel);
            this.taskGroupComputersPanel.Controls.Add(this.loadingGif);
            this.taskGroupComputersPanel.Location = new System.Drawing.Point(49, 299);
            this.taskGroupComputersPanel.Name = "taskGroupComputersPanel";
            this.taskGroupComputersPanel.Size = new System.Drawing.Size(1225, 409);
            this.taskGroupComputersPanel.TabIndex = 72;
            // 
            // noDataPresentLabel
            // 
            this.noDataPresentLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.noDataPresentLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.noDataPresentLabel.Location = new System.Drawing.Point(306, 97);
            this.noDataPresentLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.noDataPresentLabel.Name = "noDataPresentLabel";
            this.noDataPresentLabel.Size = new System.Drawing.Size(589, 30);
            this.noDataPresentLabel.TabIndex = 64;
            this.noDataPresentLabel.Text = "No data available";
            this.noDataPresentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.noDataPresentLabel.Visible = false;
            // 
            // loadingGif
            // 
            this.loadingGif.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.loadingGif.Image = global::ZaldaTor.Properties.Resources.loading;
            this.loadingGif.Location = new System.Drawing.Point(537, 129);
            this.loadingGif.Margin = new System.Windows.Forms.Padding(2);
            this.loadingGif.Name = "loadingGif";
            this.loadingGif.Size = new System.Drawing.Size(150, 150);
            this.loadingGif.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.loadingGif.TabIndex = 63;
            this.loadingGif.TabStop = false;
            // 
            // topBorderPanel
            // 
            this.topBorderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.topBorderPanel.Controls.Add(this.columnchooserImg);
            this.topBorderPanel.Controls.Add(this.exportAs);
            this.topBorderPanel.Controls.Add(this.refresh);
            this.topBorderPanel.Controls.Add(this.searchTextBox);
            this.topBorderPanel.Controls.Add(this.failedPanel);
            this.topBorderPanel.Controls.Add(this.serachBox);
            this.topBorderPanel.Controls.Add(this.successTypeFilterPanel);
            this.topBorderPanel.Controls.Add(this.shutDownTool);
            this.topBorderPanel.Location = new System.Drawing.Point(49, 237);
            this.topBorderPanel.Margin = new System.Windows.Forms.Padding(4);
            this.topBorderPanel.Name = "topBorderPanel";
            this.topBorderPanel.Size = new System.Drawing.Size(1225, 62);
            this.topBorderPanel.TabIndex = 70;
            this.topBorderPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonBorder_OnPaint);
            // 
            // columnchooserImg
            // 
            this.columnchooserImg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.columnchooserImg.Image = global::ZaldaTor.Properties.Resources.cloum;
            this.columnchooserImg.Location = new System.Drawing.Point(1144, 22);
            this.columnchooserImg.Margin = new System.Windows.Forms.Padding(2);
            this.columnchooserImg.Name = "columnchooserImg";
            this.columnchooserImg.Size = new System.Drawing.Size(28, 26);
            this.columnchooserImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.columnchooserImg.TabIndex = 74;
            this.columnchooserImg.TabStop = false;
            this.columnchooserImg.Click += new System.EventHandler(this.columnchooserImg_Click);
            // 
            // exportAs
            // 
            this.exportAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exportAs.Image = global::ZaldaTor.Properties.Resources.export1;
            this.exportAs.Location = new System.Drawing.Point(1185, 22);
            this.exportAs.Margin = new System.Windows.Forms.Padding(2);
            this.exportAs.Name = "exportAs";
            this.exportAs.Size = new System.Drawing.Size(28, 26);
            this.exportAs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.exportAs.TabIndex = 71;
            this.exportAs.TabStop = false;
            this.toolTip.SetToolTip(this.exportAs, "Export As");
            this.exportAs.Click += new System.EventHandler(this.exportAs_Click);
            // 
            // refresh
            // 
            this.refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.refresh.Image = global::ZaldaTor.Properties.Resources.refresh;
            this.refresh.Location = new System.Drawing.Point(842, 24);
            this.refresh.Margin = new System.Windows.Forms.Padding(2);
            this.refresh.Name = "refresh";
            this.refresh.Size = new System.Drawing.Size(26, 26);
            this.refresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.refresh.TabIndex = 76;
            this.refresh.TabStop = false;
            this.refresh.Click += new System.EventHandler(this.refresh_Click);
            // 
            // searchTextBox
            // 
            this.searchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.searchTextBox.CustomButton.Image = null;
            this.searchTextBox.CustomButton.Location = new System.Drawing.Point(166, 2);
            this.searchTextBox.CustomButton.Margin = new System.Windows.Forms.Padding(2);
            this.searchTextBox.CustomButton.Name = "";
            this.searchTextBox.CustomButton.Size = new System.Drawing.Size(31, 31);
            this.searchTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.searchTextBox.CustomButton.TabIndex = 1;
            this.searchTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.searchTextBox.CustomButton.UseSelectable = true;
            this.searchTextBox.CustomButton.Visible = false;
            this.searchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.searchTextBox.Lines = new string[0];
            this.searchTextBox.Location = new System.Drawing.Point(930, 13);
            this.searchTextBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.searchTextBox.MaxLength = 32767;
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.PasswordChar = '\0';
            this.searchTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.searchTextBox.SelectedText = "";
            this.searchTextBox.SelectionLength = 0;
            this.searchTextBox.SelectionStart = 0;
            this.searchTextBox.Size = new System.Drawing.Size(200, 36);
            this.searchTextBox.Style = MetroFramework.MetroColorStyle.Silver;
            this.searchTextBox.TabIndex = 70;
            this.searchTextBox.UseSelectable = true;
            this.searchTextBox.WaterMark = "Search by computer";
            this.searchTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.searchTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            // 
            // failedPanel
            // 
            this.failedPanel.Controls.Add(this.failedStatusFilterPanel);
            this.failedPanel.Location = new System.Drawing.Point(360, 10);
            this.failedPanel.Margin = new System.Windows.Forms.Padding(4);
            this.failedPanel.Name = "failedPanel";
            this.failedPanel.Size = new System.Drawing.Size(246, 43);
            this.failedPanel.TabIndex = 69;
            // 
            // failedStatusFilterPanel
            // 
            this.failedStatusFilterPanel.BackColor = System.Drawing.Color.White;
            this.failedStatusFilterPanel.Controls.Add(this.innerClose1);
            this.failedStatusFilterPanel.Controls.Add(this.activeStatusFilterLabel);
            this.failedStatusFilterPanel.Location = new System.Drawing.Point(10, 4);
            this.failedStatusFilterPanel.Margin = new System.Windows.Forms.Padding(2);
            this.failedStatusFilterPanel.Name = "failedStatusFilterPanel";
            this.failedStatusFilterPanel.Size = new System.Drawing.Size(133, 36);
            this.failedStatusFilterPanel.TabIndex = 65;
            this.failedStatusFilterPanel.Visible = false;
            this.failedStatusFilterPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.filter_OnPaint);
            // 
            // innerClose1
            // 
            this.innerClose1.BackColor = System.Drawing.Color.White;
            this.innerClose1.Image = global::ZaldaTor.Properties.Resources.normal_close;
            this.innerClose1.Location = new System.Drawing.Point(107, 8);
            this.innerClose1.Margin = new System.Windows.Forms.Padding(2);
            this.innerClose1.Name = "innerClose1";
            this.innerClose1.Size = new System.Drawing.Size(20, 20);
            this.innerClose1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.innerClose1.TabIndex = 7;
            this.innerClose1.TabStop = false;
            this.innerClose1.Click += new System.EventHandler(this.innerClose1_Click);
            this.innerClose1.MouseEnter += new System.EventHandler(this.innerCloseIcon_MouseEnter);
            this.innerClose1.MouseLeave += new System.EventHandler(this.innerCloseIcon_MouseLeave);
            // 
            // activeStatusFilterLabel
            // 
            this.activeStatusFilterLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 9F);
            this.activeStatusFilterLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(93)))), ((int)(((byte)(93)))));
            this.activeStatusFilterLabel.Location = new System.Drawing.Point(4, 5);
            this.activeStatusFilterLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.activeStatusFilterLabel.Name = "activeStatusFilterLabel";
            this.activeStatusFilterLabel.Size = new System.Drawing.Size(94, 26);
            this.activeStatusFilterLabel.TabIndex = 6;
            this.activeStatusFilterLabel.Text = "Failed";
            this.activeStatusFilterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // serachBox
            // 
            this.serachBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.serachBox.Image = global::ZaldaTor.Properties.Resources.search1;
            this.serachBox.Location = new System.Drawing.Point(881, 24);
            this.serachBox.Margin = new System.Windows.Forms.Padding(2);
            this.serachBox.Name = "serachBox";
            this.serachBox.Size = new System.Drawing.Size(35, 26);
            this.serachBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.serachBox.TabIndex = 75;
            this.serachBox.TabStop = false;
            this.serachBox.Click += new System.EventHandler(this.serachBox_Click);
            // 
            // successTypeFilterPanel
            // 
            this.successTypeFilterPanel.BackColor = System.Drawing.Color.White;
            this.successTypeFilterPanel.Controls.Add(this.innerCloseIcon);
            this.successTypeFilterPanel.Controls.Add(this.userTypeFilterLabel);
            this.successTypeFilterPanel.Location = new System.Drawing.Point(196, 14);
            this.successTypeFilterPanel.Margin = new System.Windows.Forms.Padding(2);
            this.successTypeFilterPanel.Name = "successTypeFilterPanel";
            this.successTypeFilterPanel.Size = new System.Drawing.Size(146, 36);
            this.successTypeFilterPanel.TabIndex = 64;
            this.successTypeFilterPanel.Visible = false;
            this.successTypeFilterPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.filter_OnPaint);
            // 
            // innerCloseIcon
            // 
            this.innerCloseIcon.BackColor = System.Drawing.Color.White;
            this.innerCloseIcon.Image = global::ZaldaTor.Properties.Resources.normal_close;
            this.innerCloseIcon.Location = new System.Drawing.Point(116, 8);
            this.innerCloseIcon.Margin = new System.Windows.Forms.Padding(2);
            this.innerCloseIcon.Name = "innerCloseIcon";
            this.innerCloseIcon.Size = new System.Drawing.Size(20, 20);
            this.innerCloseIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.innerCloseIcon.TabIndex = 7;
            this.innerCloseIcon.TabStop = false;
            this.innerCloseIcon.Click += new System.EventHandler(this.innerCloseIcon_Click);
            this.innerCloseIcon.MouseEnter += new System.EventHandler(this.innerCloseIcon_MouseEnter);
            this.innerCloseIcon.MouseLeave += new System.EventHandler(this.innerCloseIcon_MouseLeave);
            // 
            // userTypeFilterLabel
            // 
            this.userTypeFilterLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userTypeFilterLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(197)))), ((int)(((byte)(56)))));
            this.userTypeFilterLabel.Location = new System.Drawing.Point(13, 5);
            this.userTypeFilterLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.userTypeFilterLabel.Name = "userTypeFilterLabel";
            this.userTypeFilterLabel.Size = new System.Drawing.Size(98, 25);
            this.userTypeFilterLabel.TabIndex = 6;
            this.userTypeFilterLabel.Text = "Success";
            // 
            // shutDownTool
            // 
            this.shutDownTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.shutDownTool.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.shutDownTool.ForeColor = System.Drawing.Color.Black;
            this.shutDownTool.Location = new System.Drawing.Point(13, 11);
            this.shutDownTool.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.shutDownTool.Name = "shutDownTool";
            this.shutDownTool.Size = new System.Drawing.Size(157, 40);
            this.shutDownTool.TabIndex = 66;
            this.shutDownTool.Text = "Shutdown";
            this.shutDownTool.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.shutDownTool.Click += new System.EventHandler(this.shutDownTool_Click);
            this.shutDownTool.MouseEnter += new System.EventHandler(this.shutdownOrRestart_MouseEnter);
            this.shutDownTool.MouseLeave += new System.EventHandler(this.shutdownOrRestart_MouseLeave);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.panel5.Controls.Add(this.failedLabel);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.failedCountLabelCount);
            this.panel5.Controls.Add(this.inProgressCountLabel);
            this.panel5.Controls.Add(this.successCountLabel);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Location = new System.Drawing.Point(270, 97);
            this.panel5.Margin = new System.Windows.Forms.Padding(2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(409, 135);
            this.panel5.TabIndex = 8;
            // 
            // failedLabel
            // 
            this.failedLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 9F);
            this.failedLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(93)))), ((int)(((byte)(93)))));
            this.failedLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.failedLabel.Location = new System.Drawing.Point(140, 98);
            this.failedLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.failedLabel.Name = "failedLabel";
            this.failedLabel.Size = new System.Drawing.Size(122, 30);
            this.failedLabel.TabIndex = 13;
            this.failedLabel.Text = "Failed";
            this.failedLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.failedLabel.Click += new System.EventHandler(this.successOrFailureFilterClick);
            this.failedLabel.MouseEnter += new System.EventHandler(this.failedCountLabelCount_MouseEnter);
            this.failedLabel.MouseLeave += new System.EventHandler(this.failedCountLabelCount_MouseLeave);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Segoe UI Emoji", 9F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(167)))), ((int)(((byte)(38)))));
            this.label8.Location = new System.Drawing.Point(269, 98);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(134, 30);
            this.label8.TabIndex = 12;
            this.label8.Text = "In Progress";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Segoe UI Emoji", 9F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(197)))), ((int)(((byte)(56)))));
            this.label7.Location = new System.Drawing.Point(2, 98);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(139, 30);
            this.label7.TabIndex = 11;
            this.label7.Text = "Success";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label7.Click += new System.EventHandler(this.successOrFailureFilterClick);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.label10.Location = new System.Drawing.Point(62, 6);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(252, 30);
            this.label10.TabIndex = 8;
            this.label10.Text = "Execution Status";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // failedCountLabelCount
            // 
            this.failedCountLabelCount.Font = new System.Drawing.Font("Segoe UI Emoji", 20F);
            this.failedCountLabelCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(90)))), ((int)(((byte)(101)))));
            this.failedCountLabelCount.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.failedCountLabelCount.Location = new System.Drawing.Point(138, 48);
            this.failedCountLabelCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.failedCountLabelCount.Name = "failedCountLabelCount";
            this.failedCountLabelCount.Size = new System.Drawing.Size(127, 60);
            this.failedCountLabelCount.TabIndex = 7;
            this.failedCountLabelCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.failedCountLabelCount.Click += new System.EventHandler(this.successOrFailureFilterClick);
            // 
            // inProgressCountLabel
            // 
            this.inProgressCountLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 20F);
            this.inProgressCountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(90)))), ((int)(((byte)(101)))));
            this.inProgressCountLabel.Location = new System.Drawing.Point(269, 50);
            this.inProgressCountLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.inProgressCountLabel.Name = "inProgressCountLabel";
            this.inProgressCountLabel.Size = new System.Drawing.Size(130, 60);
            this.inProgressCountLabel.TabIndex = 6;
            this.inProgressCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // successCountLabel
            // 
            this.successCountLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 20F);
            this.successCountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(90)))), ((int)(((byte)(101)))));
            this.successCountLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.successCountLabel.Location = new System.Drawing.Point(7, 50);
            this.successCountLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.successCountLabel.Name = "successCountLabel";
            this.successCountLabel.Size = new System.Drawing.Size(134, 60);
            this.successCountLabel.TabIndex = 5;
            this.successCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.successCountLabel.Click += new System.EventHandler(this.successOrFailureFilterClick);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.panel6.Location = new System.Drawing.Point(0, 43);
            this.panel6.Margin = new System.Windows.Forms.Padding(2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(409, 2);
            this.panel6.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.totalComputersLabel);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Location = new System.Drawing.Point(49, 97);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 135);
            this.panel3.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.label6.Location = new System.Drawing.Point(4, 6);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(192, 30);
            this.label6.TabIndex = 5;
            this.label6.Text = "Total Computers";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // totalComputersLabel
            // 
            this.totalComputersLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 20F);
            this.totalComputersLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(90)))), ((int)(((byte)(101)))));
            this.totalComputersLabel.Location = new System.Drawing.Point(44, 50);
            this.totalComputersLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.totalComputersLabel.Name = "totalComputersLabel";
            this.totalComputersLabel.Size = new System.Drawing.Size(110, 70);
            this.totalComputersLabel.TabIndex = 4;
            this.totalComputersLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.panel4.Location = new System.Drawing.Point(0, 43);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(200, 2);
            this.panel4.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.panel2.Location = new System.Drawing.Point(49, 78);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1225, 2);
            this.panel2.TabIndex = 6;
            // 
            // goBack
            // 
            this.goBack.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.DisabledLinkColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.goBack.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.goBack.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.Location = new System.Drawing.Point(49, 12);
            this.goBack.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.goBack.Name = "goBack";
            this.goBack.Size = new System.Drawing.Size(102, 30);
            this.goBack.TabIndex = 5;
            this.goBack.TabStop = true;
            this.goBack.Text = "< Back";
            this.goBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.goBack.VisitedLinkColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.goBack_LinkClicked);
            // 
            // groupNameVal
            // 
            this.groupNameVal.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupNameVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(121)))), ((int)(((byte)(121)))));
            this.groupNameVal.Location = new System.Drawing.Point(49, 49);
            this.groupNameVal.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.groupNameVal.Name = "groupNameVal";
            this.groupNameVal.Size = new System.Drawing.Size(240, 28);
            this.groupNameVal.TabIndex = 4;
            this.groupNameVal.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // exportContextMenu
            // 
            this.exportContextMenu.BackColor = System.Drawing.Color.White;
            this.exportContextMenu.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.exportContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.cSVToolStripMenuItem,
            this.tXTToolStripMenuItem});
            this.exportContextMenu.Name = "metroContextMenu1";
            this.exportContextMenu.Size = new System.Drawing.Size(168, 100);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.toolStripMenuItem1.ForeColor = System.Drawing.Color.Gray;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(167, 32);
            this.toolStripMenuItem1.Text = "Export As";
            // 
            // cSVToolStripMenuItem
            // 
            this.cSVToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cSVToolStripMenuItem.Image = global::ZaldaTor.Properties.Resources.csv_32;
            this.cSVToolStripMenuItem.Name = "cSVToolStripMenuItem";
            this.cSVToolStripMenuItem.Size = new System.Drawing.Size(167, 32);
            this.cSVToolStripMenuItem.Text = "CSV";
            this.cSVToolStripMenuItem.Click += new System.EventHandler(this.cSVToolStripMenuItem_Click);
            // 
            // tXTToolStripMenuItem
            // 
            this.tXTToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tXTToolStripMenuItem.Image = global::ZaldaTor.Properties.Resources.TXT;
            this.tXTToolStripMenuItem.Name = "tXTToolStripMenuItem";
            this.tXTToolStripMenuItem.Size = new System.Drawing.Size(167, 32);
            this.tXTToolStripMenuItem.Text = "TXT";
            this.tXTToolStripMenuItem.Click += new System.EventHandler(this.tXTToolStripMenuItem_Click);
            // 
            // searchByColumnMenu
            // 
            this.searchByColumnMenu.BackColor = System.Drawing.Color.White;
            this.searchByColumnMenu.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchByColumnMenu.Name = "contextMenuStrip2";
            this.searchByColumnMenu.ShowImageMargin = false;
            this.searchByColumnMenu.Size = new System.Drawing.Size(36, 4);
            this.searchByColumnMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.searchByColumnMenu_ItemClicked);
            // 
            // TaskGroupComputersWOLDGView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.globalControlPanel);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "TaskGroupComputersWOLDGView";
            this.Size = new System.Drawing.Size(1517, 715);
            this.Load += new System.EventHandler(this.TaskGroupComputersDGView_Load);
            this.globalControlPanel.ResumeLayout(false);
            this.ImportSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.importIcon)).EndInit();
            this.taskGroupComputersPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadingGif)).EndInit();
            this.topBorderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.columnchooserImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refresh)).EndInit();
            this.failedPanel.ResumeLayout(false);
            this.failedStatusFilterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.innerClose1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serachBox)).EndInit();
            this.successTypeFilterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.innerCloseIcon)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.exportContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container filled by the designer and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel globalControlPanel;
        private System.Windows.Forms.Label groupNameVal;
        private System.Windows.Forms.LinkLabel goBack;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label totalComputersLabel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Success caption. It is enabled and disabled together with successCountLabel and also
        /// starts the Success filter.
        /// </summary>
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Failed count. A click on it applies the Failed filter; its text is set at load and after
        /// each completion.
        /// </summary>
        private System.Windows.Forms.Label failedCountLabelCount;
        private System.Windows.Forms.Label inProgressCountLabel;
        /// <summary>
        /// Success count. The Load handler sets it unpadded and updateStatusCount sets it padded to
        /// two digits.
        /// </summary>
        private System.Windows.Forms.Label successCountLabel;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Success chip. It is swapped between its front and back slots and closed by
        /// innerCloseIcon.
        /// </summary>
        private System.Windows.Forms.Panel successTypeFilterPanel;
        private System.Windows.Forms.PictureBox innerCloseIcon;
        private System.Windows.Forms.Label userTypeFilterLabel;
        /// <summary>
        /// Failed chip. It sits inside failedPanel and is closed by innerClose1.
        /// </summary>
        private System.Windows.Forms.Panel failedStatusFilterPanel;
        private System.Windows.Forms.PictureBox innerClose1;
        private System.Windows.Forms.Label activeStatusFilterLabel;
        /// <summary>
        /// Caption that switches between "Failed" and "Retry". Its text decides whether a click
        /// filters or retries.
        /// </summary>
        private System.Windows.Forms.Label failedLabel;
        /// <summary>
        /// Toolbar button. It reads "Wake Up" for tool 102 and runs on the ticked computers.
        /// </summary>
        private System.Windows.Forms.Label shutDownTool;
        private System.Windows.Forms.Panel failedPanel;
        private System.Windows.Forms.Panel topBorderPanel;
        private MetroFramework.Controls.MetroTextBox searchTextBox;
        private System.Windows.Forms.PictureBox exportAs;
        private MetroFramework.Controls.MetroContextMenu exportContextMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tXTToolStripMenuItem;
        /// <summary>
        /// Host for the grid. Its width drives the column widths, for example 1225 / 6 = 204.
        /// </summary>
        private System.Windows.Forms.Panel taskGroupComputersPanel;
        /// <summary>
        /// Search-by menu. The load fills it with one item per data header text.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip searchByColumnMenu;
        private System.Windows.Forms.PictureBox columnchooserImg;
        private System.Windows.Forms.PictureBox refresh;
        private System.Windows.Forms.PictureBox serachBox;
        /// <summary>
        /// Loading image. It is shown while the worker thread reads and hidden when rows are bound.
        /// </summary>
        private System.Windows.Forms.PictureBox loadingGif;
        /// <summary>
        /// Shown when the loaded table is null or has no rows.
        /// </summary>
        private System.Windows.Forms.Label noDataPresentLabel;
        /// <summary>
        /// Import panel. It opens the import dialog and reloads the grid afterwards.
        /// </summary>
        private System.Windows.Forms.Panel ImportSettings;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox importIcon;
    }
}
