/*
 * Shows the computers that belong to one custom group and lets the user untick, remove, search and
 * export them. On load, a background thread fetches the group's member table by groupId and keeps
 * it in dataBuffer. The thread then binds the table to a fresh grid on the UI thread and adds a
 * checkbox column, a header checkbox and a delete-image column. Ticks are tracked as RESOURCE_ID
 * values in checkedComputersList, and removals run on a worker thread that deletes each relation
 * and then drops the row from dataBuffer, so the grid and later exports follow. groupId and
 * groupName must be set before the control loads, because loading reads both.
 */
using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ZaldaTor
{
    public partial class CustomGroupComputersDGView : UserControl
    {
        /// <summary>
        /// Group key passed to getcustomGroupMembersTable and deleteCustomGroupToMemberRelEntry. It
        /// stays -1 unless the creator assigns it before Load.
        /// </summary>
        public int groupId = -1;
        /// <summary>
        /// Table from the last load, assigned on the worker thread and null when the query returns
        /// null. Search filters its DefaultView, removal deletes its rows, and exports read it.
        /// </summary>
        System.Data.DataTable dataBuffer;
        /// <summary>
        /// Replaced with a new instance on every load or refresh. Its remoteDetails grid is the one
        /// placed into taskGroupComputersPanel.
        /// </summary>
        RemoteToolsDetailsDataView remoteToolsDataGridView;
        /// <summary>
        /// RESOURCE_ID values of ticked rows. The same list object is handed to removeThisComputers
        /// by the remove button.
        /// </summary>
        List<int> checkedComputersList = new List<int>();
        int threadCount;
        /// <summary>
        /// Shown as the heading and compared with "Default Group". A null name also takes the
        /// refusal branch in removeThisComputers, because the null check and the name check are
        /// joined with &amp;&amp;.
        /// </summary>
        public string groupName = "";

        public CustomGroupComputersDGView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// fontType 1, 2 and 3 map to Small, Medium and Tall. Any other value keeps the designer's
        /// Tall size. Selection is cleared before the load starts, so no ids from an earlier view
        /// remain.
        /// </summary>
        private void TaskGroupComputersDGView_Load(object sender, EventArgs e)
        {
            refreshControl();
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

            this.Dock = DockStyle.Fill;
            checkedComputersList.Clear();
            getTakGroupComputersDetails();
        }

        /// <summary>
        /// Builds a new grid wrapper and starts a background loader. Every UI change is marshalled
        /// with Invoke, guarded by InvokeRequired, so the grid, the loading image and the no-data
        /// label are only touched on the UI thread.
        /// </summary>
        private void getTakGroupComputersDetails()
        {
            groupNameVal.Text = groupName;
            remoteToolsDataGridView = new RemoteToolsDetailsDataView();
            remoteToolsDataGridView.designDataGrid();
            remoteToolsDataGridView.remoteDetails.Dock = DockStyle.Fill;
            Thread backGroudLoader = new Thread(delegate ()
            {
                if (loadingGif.InvokeRequired)
                {
                    loadingGif.Invoke((MethodInvoker)delegate ()
                    {
                        loadingGif.Visible = true;
                    });
                }

                // The database query runs off the UI thread, so the loading image can show while
                // it runs.
                DataBase objDB = new DataBase();
                DataTable dataTable = objDB.getcustomGroupMembersTable(groupId);
                // Assigned before the null check, so a null result also clears dataBuffer, and the
                // no-data label below then shows.
                dataBuffer = dataTable;
                if (dataTable != null)
                {
                    if (remoteToolsDataGridView.remoteDetails.InvokeRequired)
                    {
                        this.remoteToolsDataGridView.remoteDetails.Invoke((MethodInvoker)delegate()
                        {
                            loadingGif.Visible = false;
                            remoteToolsDataGridView.remoteDetails.DataSource = dataTable;
                            remoteToolsDataGridView.remoteDetails.PerformLayout();
                            // The grid joins the panel only after its data source is set, inside
                            // the same UI-thread call.
                            taskGroupComputersPanel.Controls.Add(remoteToolsDataGridView.remoteDetails);                         
                            int columns = remoteToolsDataGridView.remoteDetails.Columns.Count;
                            //hide resource id
                            remoteToolsDataGridView.remoteDetails.Columns[0].Visible = false;
                           
                          // The checkbox column keeps an empty Name.
                          // remoteDetails_CellContentClick and ckBox_CheckedChanged find it by
                          // that empty name, Columns[""].
                          DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
                            chk.DisplayIndex = 0;
                            chk.ReadOnly = false;
                            chk.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                            CheckBox cb = new CheckBox();
                            chk.Width = 40;
                            remoteToolsDataGridView.remoteDetails.Columns.Add(chk);

                            // give margin to the header checkbox
                            Rectangle rect = remoteToolsDataGridView.remoteDetails.GetCellDisplayRectangle(0, -1, true);
                            // The rectangle's position is overwritten with fixed values, X = 24 -
                            // 14 = 10 and Y = 13. The header checkbox therefore sits at a fixed
                            // spot inside the grid rather than following column 0's bounds.
                            rect.X = 24 - 14;
                            rect.Y = 13;

                            CheckBox checkboxHeader = new CheckBox();
                            checkboxHeader.Name = "checkboxHeader";
                            checkboxHeader.Size = new Size(17, 17);
                            checkboxHeader.Location = rect.Location;

                            // Toggling the header checkbox sets every row's tick and rebuilds
                            // checkedComputersList.
                            checkboxHeader.CheckedChanged += new EventHandler(ckBox_CheckedChanged);
                            remoteToolsDataGridView.remoteDetails.Controls.Add(checkboxHeader);

                            DataGridViewImageColumn image = new DataGridViewImageColumn();
                            image.HeaderText = "Action";
                            image.Name = "Action";
                            image.Width = 60;
                            image.ReadOnly = false;
                            image.ToolTipText = "Action";

                            // delete_icon is scaled to 18×18 and shown in every row of the Action
                            // column. remoteDetails_CellClick finds that column by its Name
                            // "Action".
                            Image img = Properties.Resources.delete_icon;
                            image.Image = new Bitmap(img, 18, 18);
                            image.ImageLayout = DataGridViewImageCellLayout.Normal;
                            image.DisplayIndex = 3;
                            image.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            image.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            remoteToolsDataGridView.remoteDetails.Columns.Add(image);
                            remoteToolsDataGridView.remoteDetails.CellClick += new DataGridViewCellEventHandler(remoteDetails_CellClick);
                            remoteToolsDataGridView.remoteDetails.CellContentClick += new DataGridViewCellEventHandler(remoteDetails_CellContentClick);
                            // Passing 0 lays out the columns and also clears any row filter before
                            // rebinding, so a fresh load starts unfiltered.
                            columnChooserCheckedState(0);
                            remoteToolsDataGridView.remoteDetails.ClearSelection();
                        });
                    }
                }

                // Runs whether or not the query returned a table. A null table or zero rows shows
                // "No data available", and one or more rows hides it.
                if (noDataPresentLabel.InvokeRequired)
                {
                    this.noDataPresentLabel.Invoke((MethodInvoker)delegate ()
                    {
                        if (dataBuffer != null &&  dataBuffer.Rows.Count > 0)
                        {
                            noDataPresentLabel.Visible = false;
                        }
                        else
                        {
                            noDataPresentLabel.Visible = true;
                        }
                    });
                }
            })
            { IsBackground = true };
            backGroudLoader.Start();
        }

        /// <summary>
        /// Draws a one-pixel #e4e4e4 outline around the clip rectangle. Width and height are
        /// reduced by 1 so the right and bottom edges fall inside the area being painted.
        /// </summary>
        private void buttonBorder_OnPaint(object sender, PaintEventArgs e)
        {
            Color c1 = System.Drawing.ColorTranslator.FromHtml("#e4e4e4");
            Pen p1 = new Pen(c1);
            Graphics graph = e.Graphics;
            e.Graphics.DrawRectangle(p1, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1);
            base.OnPaint(e);
        }

        /// <summary>
        /// Handles clicks on the unnamed checkbox column; header clicks have RowIndex -1 and are
        /// ignored. If the cell's pending value is false, the handler writes true, shows the remove
        /// button and records the row's RESOURCE_ID once. Otherwise it writes false, hides the
        /// button and drops the id.
        /// </summary>
        private void remoteDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            CustomDataGridView dataGridView = sender as CustomDataGridView;
            int row = e.RowIndex;
            if (row > -1)
            {
                string columnName = remoteToolsDataGridView.remoteDetails.Columns[e.ColumnIndex].Name.ToString();
                if (columnName.Equals(""))
                {
                    // RESOURCE_ID is located by column name. int.Parse throws if the cell does not
                    // hold an integer.
                    int columnIdIndex = remoteToolsDataGridView.remoteDetails.Columns["RESOURCE_ID"].Index;
                    DataGridViewRow r = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                    DataGridViewCell cellColumnId = r.Cells[columnIdIndex];
                    string resIDVal = cellColumnId.Value.ToString();
                    int resId = int.Parse(resIDVal);
                    if (!Convert.ToBoolean(dataGridView.Rows[row].Cells[e.ColumnIndex].EditedFormattedValue))
                    {

                        dataGridView.Rows[row].Cells[e.ColumnIndex].Value = true;
                        removeGroupButtonImage.Visible = true;
                        if (!checkedComputersList.Contains(resId))
                        {
                            checkedComputersList.Add(resId);
                        }
                    }
                    else
                    {
                        removeGroupButtonImage.Visible = false;
                        dataGridView.Rows[row].Cells[e.ColumnIndex].Value = false;
                        if (checkedComputersList.Contains(resId))
                        {
                            checkedComputersList.Remove(resId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A click on any row's Action cell removes just that computer. It sends a one-item list
        /// through the same confirmation and worker path as the remove button.
        /// </summary>
        private void remoteDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                string columnName = remoteToolsDataGridView.remoteDetails.Columns[e.ColumnIndex].Name.ToString();
                if (columnName.Equals("Action"))
                {
                    int columnIdIndex = remoteToolsDataGridView.remoteDetails.Columns["RESOURCE_ID"].Index;
                    DataGridViewRow r = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                    DataGridViewCell cellColumnId = r.Cells[columnIdIndex];
                    string resIDVal = cellColumnId.Value.ToString();
                    List<int> toDOList = new List<int>();
                    toDOList.Add(int.Parse(resIDVal));
                    this.removeThisComputers(toDOList);
                }
            }
        }

        /// <summary>
        /// Called from the delete worker thread, so the removal goes through Invoke. If the id is
        /// not found, nothing changes. The row leaves the bound table, which the grid follows and
        /// the exports read (Mono's Rows.RemoveAt on a bound grid drops the wrong row).
        /// </summary>
        private void removeThisRow(int computerResourceId)
        {
            // The row is found by scanning the grid. The DataRow behind that grid row is then
            // deleted from dataBuffer, and the bound grid drops the row in turn.
            int rowId = getRowIndexByColumnValues(computerResourceId);
            if (rowId != -1)
            {
                if (remoteToolsDataGridView.remoteDetails.InvokeRequired)
                {
                    this.remoteToolsDataGridView.remoteDetails.Invoke((MethodInvoker)delegate ()
                    {
                        dataBuffer.Rows.Remove(((DataRowView)remoteToolsDataGridView.remoteDetails.Rows[rowId].DataBoundItem).Row);
                    });
                }
                else
                {
                    // Reached when the call is already on the UI thread, so the removal happens
                    // directly.
                    dataBuffer.Rows.Remove(((DataRowView)remoteToolsDataGridView.remoteDetails.Rows[rowId].DataBoundItem).Row);
                }
            }
        }

        /// <summary>
        /// Linear scan that compares the string forms of RESOURCE_ID and the given id, and stops at
        /// the first match. It returns -1 when no row matches. Only rows the grid currently lists
        /// are scanned, so rows hidden by the search filter are not matched.
        /// </summary>
        private int getRowIndexByColumnValues(int computerId)
        {
            int rowId = -1;
            foreach (DataGridViewRow r in remoteToolsDataGridView.remoteDetails.Rows)
            {
                if (r.Cells["RESOURCE_ID"].Value.ToString().Equals(computerId.ToString()))
                {
                    rowId = r.Index;
                    break;
                }
            }
            return rowId;
        }

        /// <summary>
        /// Order of checks: a null or empty list shows a select-first message. A "Default Group" or
        /// null group name shows a refusal message. Otherwise the user is asked to confirm, and
        /// only a Yes answer starts the deletion thread.
        /// </summary>
        private void removeThisComputers(List<int> toDOList)
        {
            threadCount = 0;
            int count = 0;
            if (toDOList != null)
            {
                count = toDOList.Count;
            }
            if (count > 0)
            {
                if (groupName != null && !groupName.Equals("Default Group"))
                {

                    DialogResult dr;
                    dr = new UserConfirmation { tool = 6, subOperation = 1 }.ShowDialog();
                    if (dr == DialogResult.Yes)
                    {
                        // The worker iterates this copy. The list passed in can be
                        // checkedComputersList itself, which the UI thread may change while the
                        // worker runs.
                        List<int> pendingIds = new List<int>(toDOList);
                        Thread backGroudLoader = new Thread(delegate ()
                        {
                            // Each computer is deleted separately. A row leaves the grid only when
                            // the database call reports success, so rows whose deletion failed
                            // stay listed.
                            for (int i = 0, len = count; i < len; i++)
                            {
                                int computer = pendingIds[i];
                                DataBase objDB = new DataBase();
                                bool operationState = objDB.deleteCustomGroupToMemberRelEntry(groupId, computer);
                                if (operationState)
                                {
                                    removeThisRow(computer);
                                }
                            }
                        })
                        { IsBackground = true };
                        backGroudLoader.Start();
                    }
                    else
                    {
                        refreshControl();
                    }
                }
                else
                {
                    DialogResult dd;
                    dd = new timerInfo { text = "Cannot remove Default Group computers" }.ShowDialog();
                    if (dd == DialogResult.Cancel)
                    {
                        refreshControl();
                    }
                    refreshControl();
                }

            }
            else
            {
                DialogResult dd;
                dd = new timerInfo { text = "Please select atleast one computer to remove" }.ShowDialog();
                if (dd == DialogResult.Cancel)
                {
                    refreshControl();
                }
                refreshControl();
            }
        }

        /// <summary>
        /// Rebuilds the selection from scratch to match the header checkbox. Every row's tick takes
        /// the header's state, and when the header is checked every row's RESOURCE_ID is added.
        /// With zero rows the remove button's visibility is left unchanged. EndEdit commits the
        /// written values to the grid.
        /// </summary>
        private void ckBox_CheckedChanged(object sender, EventArgs e)
        {
            checkedComputersList.Clear();
            for (int i = 0; i <= remoteToolsDataGridView.remoteDetails.RowCount - 1; i++)
            {
                int columnIndex = remoteToolsDataGridView.remoteDetails.Columns[""].Index;
                remoteToolsDataGridView.remoteDetails[columnIndex, i].Value = ((CheckBox)sender).Checked;
                if (((CheckBox)sender).Checked)
                {
                    int columnIdIndex = remoteToolsDataGridView.remoteDetails.Columns["RESOURCE_ID"].Index;
                    DataGridViewRow r = remoteToolsDataGridView.remoteDetails.Rows[i];
                    DataGridViewCell cellColumnId = r.Cells[columnIdIndex];
                    string resIDVal = cellColumnId.Value.ToString();
                    checkedComputersList.Add(int.Parse(resIDVal));
                    removeGroupButtonImage.Visible = true;
                }
                else
                {
                    removeGroupButtonImage.Visible = false;
                }
            }
            remoteToolsDataGridView.remoteDetails.EndEdit();
        }

        /// <summary>
        /// Lays out the visible columns and makes them read-only, the unnamed checkbox column
        /// included. Ticks therefore reach the grid only through the handlers that write Value. For
        /// example, a panel width of 1225 gives 1125, so Computer Name and Domain Name each get 562
        /// pixels by integer division, and Action gets 60.
        /// </summary>
        private void columnChooserCheckedState(int defaultFilter)
        {
            int computersSectionWidth = taskGroupComputersPanel.Width - 100;
            int columnCount = remoteToolsDataGridView.remoteDetails.Columns.Count;

            for (int i = 0; i < columnCount; i++)
            {
                if (remoteToolsDataGridView.remoteDetails.Columns[i].Visible)
                {
                    remoteToolsDataGridView.remoteDetails.Columns[i].ReadOnly = true;
                    string columnName = remoteToolsDataGridView.remoteDetails.Columns[i].HeaderText;
                    if (!string.IsNullOrEmpty(columnName) && columnName.Equals("RESOURCE_ID"))
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[i].Visible = false;
                    }

                    if (!string.IsNullOrEmpty(columnName))
                    {
                        if (columnName.Equals("Computer Name"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].Width = computersSectionWidth / 2;
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 1;
                        }
                        else if (columnName.Equals("Action"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 3;
                            remoteToolsDataGridView.remoteDetails.Columns[i].Width = 60;
                        }
                        else if (columnName.Equals("Domain Name"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 2;
                            remoteToolsDataGridView.remoteDetails.Columns[i].Width = computersSectionWidth / 2;
                        }
                    }
                }
            }

            // Clears the search filter and rebinds the whole table. This is only called from the
            // load path after a non-null table, so dataBuffer is set at this point.
            if (defaultFilter == 0)
            {
                DataTable dt = dataBuffer;
                dt.DefaultView.RowFilter = ""; remoteToolsDataGridView.remoteDetails.DataSource = dt;
            }
        }

        /// <summary>
        /// Opens the export menu at the picture box's bottom-left corner. The point (0, Height) is
        /// converted to screen coordinates.
        /// </summary>
        private void exportAs_Click(object sender, EventArgs e)
        {

            PictureBox p = (PictureBox)sender;
            Point fp = new Point(0, p.Height);
            fp = p.PointToScreen(fp);
            exportContextMenu.Show(fp);
            refreshControl();
        }

        /// <summary>
        /// Passes dataBuffer, which already reflects rows removed in this view, to the PDF export.
        /// </summary>
        private void pdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportAs exportAs = new ExportAs();
            exportAs.ExportToPdf(dataBuffer);
        }

        /// <summary>
        /// Passes dataBuffer to the CSV export.
        /// </summary>
        private void cSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportAs exportAs = new ExportAs();
            exportAs.exportCSV(dataBuffer);
        }

        /// <summary>
        /// Passes dataBuffer to the TXT export.
        /// </summary>
        private void tXTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportAs exportAs = new ExportAs();
            exportAs.exportTxt(dataBuffer);
        }

        /// <summary>
        /// Opens the column menu at the current cursor position in screen coordinates.
        /// </summary>
        private void serachBox_Click(object sender, EventArgs e)
        {
            searchByColumnMenu.Show(Cursor.Position.X, Cursor.Position.Y);
        }

        /// <summary>
        /// The old grid is taken out of the panel before reloading, because each load adds a new
        /// grid. The selection and the remove button are reset so they match the fresh data.
        /// </summary>
        private void refresh_Click(object sender, EventArgs e)
        {
            taskGroupComputersPanel.Controls.Remove(remoteToolsDataGridView.remoteDetails);
            checkedComputersList.Clear();
            removeGroupButtonImage.Visible = false;
            getTakGroupComputersDetails();
        }

        /// <summary>
        /// Makes user text literal inside a DataColumn LIKE pattern. *, %, [ and ] are each wrapped
        /// in brackets, and a single quote is doubled. For example, a%b'c becomes a[%]b''c. Null or
        /// empty input gives an empty string.
        /// </summary>
        private static string escapeFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return "";
            }
            System.Text.StringBuilder escaped = new System.Text.StringBuilder();
            foreach (char ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                {
                    escaped.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    escaped.Append("''");
                }
                else
                {
                    escaped.Append(ch);
                }
            }
            return escaped.ToString();
        }

        /// <summary>
        /// Filters dataBuffer's view on Computer Name with a contains match, then redoes the column
        /// layout and row striping. The grid is unbound before the filter changes and rebound after
        /// it. An empty value gives LIKE '%%', which matches every non-null name. A null dataBuffer
        /// throws at DefaultView, and searchTextBox_TextChanged absorbs that exception.
        /// </summary>
        private void searchThisValueInParticularColumn(string val)
        {
            DataTable dt = null;
            remoteToolsDataGridView.remoteDetails.DataSource = dt;
            string columnName = "Computer Name";
            remoteToolsDataGridView.remoteDetails.ReadOnly = true;

            string stmt;
            if (val != "")
            {
                stmt = string.Format("[{0}] LIKE '%{1}%'", columnName, escapeFilterValue(val));
            }
            else
            {
                stmt = string.Format("[{0}] LIKE '%{1}%'", columnName, "");
            }

            dt = dataBuffer;
            dt.DefaultView.RowFilter = stmt;
            remoteToolsDataGridView.remoteDetails.DataSource = dt;

            // The full panel width is used here, with no 100-pixel reduction. For example, 1225
            // gives 612 pixels each to Computer Name and Domain Name.
            int computersWidth = taskGroupComputersPanel.Width;
            int columns = remoteToolsDataGridView.remoteDetails.Columns.Count;
            for (int i = 0; i < columns; i++)
            {
                if (remoteToolsDataGridView.remoteDetails.Columns[i].Visible)
                {
                    remoteToolsDataGridView.remoteDetails.Columns[i].ReadOnly = true;
                    //applying widths changes
                    string headerText = remoteToolsDataGridView.remoteDetails.Columns[i].HeaderText;
                    if (!string.IsNullOrEmpty(headerText) && headerText.Equals("RESOURCE_ID"))
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[i].Visible = false;
                    }
                    if (!string.IsNullOrEmpty(headerText))
                    {
                        if (headerText.Equals("Computer Name"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].Width = computersWidth / 2;
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 1;
                        }
                        else if (headerText.Equals("Action"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 3;
                            remoteToolsDataGridView.remoteDetails.Columns[i].Width = 60;
                        }
                        else if (headerText.Equals("Domain Name"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 2;
                            remoteToolsDataGridView.remoteDetails.Columns[i].Width = computersWidth / 2;
                        }
                    }
                }
            }

            foreach (Control c in taskGroupComputersPanel.Controls)
            {
                // The type check is exact, so only controls whose type is exactly
                // CustomDataGridView are striped.
                if (c != null && c.GetType() == typeof(CustomDataGridView))
                {
                    CustomDataGridView i = c as CustomDataGridView;
                    int rowCount = 0;
                    foreach (DataGridViewRow row in i.Rows)
                    {
                        rowCount++;
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            // rowCount is 1-based, so the 1st, 3rd and later odd rows are white
                            // and the even rows are WhiteSmoke.
                            if (rowCount % 2 == 1)
                            {
                                cell.Style.BackColor = Color.White;
                            }
                            else
                            {
                                cell.Style.BackColor = Color.WhiteSmoke;
                            }
                        }
                    }
                }
            }
            remoteToolsDataGridView.remoteDetails.ClearSelection();
        }

        /// <summary>
        /// Each text change re-filters the grid. Text that is exactly one space is ignored and
        /// leaves the current filter in place. Any exception from the search is swallowed.
        /// </summary>
        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (searchTextBox.Text.Equals(" "))
                {
                    return;
                }
                string val = searchTextBox.Text;
                searchThisValueInParticularColumn(val);
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Hands over the shared selection list itself. removeThisComputers copies it before the
        /// worker thread starts.
        /// </summary>
        private void removeGroupButtonImage_Click(object sender, EventArgs e)
        {
            this.removeThisComputers(checkedComputersList);
        }

        /// <summary>
        /// Moves the navigation highlight to the domain settings button. It then replaces
        /// everything in the main content panel with a DomainSettingsPage that has option 2.
        /// </summary>
        private void goBack_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ButtonColor();
            var uc = new DomainSettingsPage();
            uc.option = 2;
            PersistentUIObjects.mainContentPanel.Controls.Clear();
            PersistentUIObjects.mainContentPanel.Controls.Add(uc);
        }

        /// <summary>
        /// Resets the previously clicked nav button and its label to #1b283a. It then colours the
        /// domain settings button and each of its Label children #62ae2c. The button becomes
        /// lastClickNavButton, and the last Label child found becomes lastClickNavButtonLabel.
        /// </summary>
        private void ButtonColor()
        {
            Color c = System.Drawing.ColorTranslator.FromHtml("#1b283a");
            Panel p = PersistentUIObjects.lastClickNavButton;
            p.BackColor = c;

            Label l = PersistentUIObjects.lastClickNavButtonLabel;
            l.BackColor = c;

            c = System.Drawing.ColorTranslator.FromHtml("#62ae2c");
            Panel p1 = PersistentUIObjects.domainSettingsNavButton;
            p1.BackColor = c;
            PersistentUIObjects.lastClickNavButton = p1;
            foreach (Control ct in p1.Controls)
            {
                if (ct.GetType() == typeof(Label))
                {
                    Label ll = (Label)ct;
                    PersistentUIObjects.lastClickNavButtonLabel = ll;
                    ct.BackColor = c;
                }

            }
        }

        /// <summary>
        /// Repaints the top panel whenever the remove button appears or disappears, so the drawn
        /// border is redrawn.
        /// </summary>
        private void removeGroupButtonImage_VisibleChanged(object sender, EventArgs e)
        {
            topBorderPanel.Refresh();
        }

        /// <summary>
        /// Forces an immediate repaint of this control, the divider line and the grid panel.
        /// </summary>
        private void refreshControl()
        {
            this.Refresh();
            panel2.Refresh();
            taskGroupComputersPanel.Refresh();
        }




    }
}
