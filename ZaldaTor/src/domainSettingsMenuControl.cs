/*
 * Shows the domain list in a user control and lets the user search, add, remove and export
 * domains. On load it builds a DomainDetailsDataGrid, keeps its table in dataBuffer, publishes
 * panels through PersistentUIObjects, and fills a column menu from the table's columns. Every
 * search sets a filter on dataBuffer's DefaultView and rebinds the grid to that table. The quick
 * search filters on the column held in lastSearchItem, while "Advanced Search" takes its filter
 * from a dialog. Load must run before any handler, because loadDataGridView and dataBuffer are
 * first set there.
 */
using MetroFramework.Controls;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldaTor
{
    public partial class domainSettingsMenuControl : UserControl
    {
        /// <summary>
        /// Grid builder created in Load; every search and clear rebinds its domainDetails grid.
        /// </summary>
        DomainDetailsDataGrid loadDataGridView;
        /// <summary>
        /// The grid builder's table, shared by search, clear and export. The filters set in this
        /// class only hide rows through its DefaultView.
        /// </summary>
        DataTable dataBuffer = null;
        /// <summary>
        /// Menu item whose text is the column the text search filters on. Only items other than "-"
        /// and "Advanced Search" are stored here.
        /// </summary>
        ToolStripItem lastSearchItem;
        public domainSettingsMenuControl()
        {
            InitializeComponent();
        }
        private void DomainSettingsDatagridPanel_Paint(object sender, PaintEventArgs e) { }
        private void domainSettingsMenuControl_Load(object sender, EventArgs e)
        {
            topBorderPanel.Refresh();
            noDataPanel.Refresh();
            // fontType 1, 2 and 3 map to Small, Medium and Tall. Any other value keeps the
            // designer's Tall size.
            if (PersistentUIObjects.fontType == 1)
                this.searchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Small;
            else if (PersistentUIObjects.fontType == 2)
                this.searchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            else if (PersistentUIObjects.fontType == 3)
                this.searchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.Dock = DockStyle.Fill;
            PersistentUIObjects.settingsAndMultitargetViewPart = DomainSettingsDatagridPanel;
            ToolTip exportTip = new ToolTip();
            exportTip.ShowAlways = true;
            exportTip.AutoPopDelay = 3000;
            exportTip.InitialDelay = 500;
            exportTip.ReshowDelay = 500;
            exportTip.SetToolTip(this.exportAs, "Export As");
            exportTip.SetToolTip(this.serachBox, "Search");
            clearSearchPanel.Visible = false;
            PersistentUIObjects.domainDetailsPanel = domainDetailsPanel;
            loadDataGridView = new DomainDetailsDataGrid();
            // The width is read back after designDataGrid runs, so both panels take whatever value
            // that call leaves, or zero if it sets none.
            PersistentUIObjects.borderPanelWidth = 0;
            loadDataGridView.designDataGrid();
            dataBuffer = loadDataGridView.domainDetailsdataBuffer;
            topBorderPanel.Width = PersistentUIObjects.borderPanelWidth;
            noDataPanel.Width = PersistentUIObjects.borderPanelWidth;
            // Right-aligns the search and export group with a 3 px gap. For example, with a width
            // of 1340 and an endPanel of 433, x = 1340 − 433 − 3 = 904.
            endPanel.Location = new Point(topBorderPanel.Width - endPanel.Width - 3, endPanel.Location.Y);


            //search by column textbox
            int noOfColumns = dataBuffer.Columns.Count;
            // Starts at 1, so column 0 never gets a menu entry. Each later column adds one item
            // whose text is the column name used in filters.
            for (int i = 1; i < noOfColumns; i++)
            {
                string columnName = dataBuffer.Columns[i].ColumnName;
                this.searchByColumnMenu.Items.Add(columnName);
            }
            // The table needs at least two columns here, or the menu has no item 0. The first
            // listed column starts as the bold default.
            lastSearchItem = searchByColumnMenu.Items[0];
            lastSearchItem.Font = new Font("Segoe UI Emoji", 10, FontStyle.Bold);
            searchTextBox.WaterMark = "Search by " + lastSearchItem.Text;

            //checks for Data and display error accordingly
            if (dataBuffer != null)
            {
                // With rows, the placeholder is hidden. Without rows, the placeholder is placed
                // just under the grid's column headers so it looks like the first row.
                if (dataBuffer.Rows.Count > 0)
                {
                    noDataPanel.Visible = false;
                    noDataPresentLabel.Visible = false;
                }
                else
                {
                    noDataPanel.Location = new Point(0, loadDataGridView.domainDetails.ColumnHeadersHeight);
                    noDataPanel.Visible = true;
                    noDataPresentLabel.Visible = true;
                }
            }
        }
        #region mouseHandlers

        /// <summary>
        /// Traces a closed outline from four straight edges and four quarter arcs, each arc 2 ×
        /// radius across, going clockwise from the top edge. The arcs start at 270°, 0°, 90° and
        /// 180° for the top-right, bottom-right, bottom-left and top-left corners. For example,
        /// with radius 5 on a 100×40 box at 0,0, the top-right arc fills x 90–100, y 0–10.
        /// </summary>
        private void DrawRoundRect(Graphics g, Pen p,
                          float X, float Y, float width, float height,
                          float radius)
        {
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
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
            gp.Dispose();
        }
        #endregion
        #region events

        /// <summary>
        /// Shared Paint handler for topBorderPanel, noDataPanel and both button panels. It outlines
        /// the invalidated area in #e4e4e4, with rounded corners of radius 5 unless the panel is
        /// named "panel1", then draws a square rectangle over the same area. One is taken off width
        /// and height so the right and bottom lines fall inside the area.
        /// </summary>
        private void buttonBorder_OnPaint(object sender, PaintEventArgs e)
        {
            Panel celrsbp = sender as Panel;
            Color bgOrigianl = ColorTranslator.FromHtml("#e4e4e4");
            Pen p = new Pen(bgOrigianl);
            Graphics g = e.Graphics;
            if (!celrsbp.Name.Equals("panel1"))
                this.DrawRoundRect(g, p, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1, 5);

            e.Graphics.DrawRectangle(p, e.ClipRectangle.Left, e.ClipRectangle.Top,
            e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1);
            base.OnPaint(e);
        }

        /// <summary>
        /// Opens the credentials dialog modally. A rebuild happens only when the dialog returns
        /// Cancel and clearAfterInsert is set. The rebuild replaces the grid in the shared domain
        /// panel, puts a new DomainSettingsPage into the main content panel, and stores a new
        /// toolsAndView. This control's own dataBuffer is not reloaded.
        /// </summary>
        private void AddDomain_Click(object sender, EventArgs e)
        {
            using (DomainCredentials dc = new DomainCredentials())
            {
                DialogResult dresult = dc.ShowDialog();

                if (dresult == DialogResult.Cancel)
                {
                    if (dc.clearAfterInsert)
                    {
                        PersistentUIObjects.domainDetailsPanel.Controls.Clear();
                        DomainDetailsDataGrid domainDetailsGrid = new DomainDetailsDataGrid();
                        domainDetailsGrid.designDataGrid();
                        PersistentUIObjects.domainDetailsPanel.Controls.Add(domainDetailsGrid.domainDetails);
                        DomainSettingsPage des = new DomainSettingsPage();
                        PersistentUIObjects.domainSettingsPage = des;
                        PersistentUIObjects.mainContentPanel.Controls.Clear();
                        PersistentUIObjects.mainContentPanel.Controls.Add(PersistentUIObjects.domainSettingsPage);
                        toolsAndView tavisWin = new toolsAndView();
                        PersistentUIObjects.toolsAndViewPage = tavisWin;
                    }
                }
            }
            this.Refresh();
        }

        private void RemoveDomain_Click(object sender, EventArgs e)
        {
            removeDomain();
            this.Refresh();
        }

        /// <summary>
        /// Picks one of three outcomes. If PersistentUIObjects.retList has entries, a non-modal
        /// delete prompt opens for all of them. If it is empty but the table has rows, the user is
        /// asked to select a domain. Otherwise the user is asked to add one.
        /// </summary>
        private void removeDomain()
        {
            if (PersistentUIObjects.retList.Count > 0)
            {
                DeleteAlertBox db = new DeleteAlertBox();
                db.deleteAll();
                db.Show();
            }
            else if (dataBuffer != null && dataBuffer.Rows.Count > 0)
            {
                ErrorAndAlerts localRemoveNewDomain = new ErrorAndAlerts() { contentMsg = "Please Select any domain " };
                localRemoveNewDomain.Show();
            }
            else
            {
                ErrorAndAlerts localRemoveNewDomain = new ErrorAndAlerts() { contentMsg = "Please add a domain" };
                localRemoveNewDomain.Show();

            }
        }

        /// <summary>
        /// Opens the column menu at the icon's bottom-left corner, converted to screen coordinates.
        /// For example, an icon 26 px tall gives the point (0, 26) in icon coordinates.
        /// </summary>
        private void serachBox_Click(object sender, EventArgs e)
        {
            PictureBox sb = (PictureBox)sender;
            Point screenPoint = new Point(0, sb.Height);
            screenPoint = sb.PointToScreen(screenPoint);
            searchByColumnMenu.Show(screenPoint);
        }

        /// <summary>
        /// Hover colour. The leave colour #ededed matches the designer's back colour of 237, 237,
        /// 237.
        /// </summary>
        private void AddDomain_MouseEnter()

        {
            addDomainButton.BackColor = ColorTranslator.FromHtml("#f8f8f8"); ;

        }

        private void AddDomain_MouseLeave()
        {
            addDomainButton.BackColor = ColorTranslator.FromHtml("#ededed");
        }

        private void RemoveDomain_MouseEnter()
        {
            removeDomainButton.BackColor = ColorTranslator.FromHtml("#f8f8f8"); ;

        }

        private void RemoveDomain_MouseLeave()
        {
            removeDomainButton.BackColor = ColorTranslator.FromHtml("#ededed");
        }

        /// <summary>
        /// Opens the export menu just below the icon, placed the same way as the column menu.
        /// </summary>
        private void exportAs_Click(object sender, EventArgs e)
        {
            PictureBox cb = (PictureBox)sender;
            Point screenPoint = new Point(0, cb.Height);
            screenPoint = cb.PointToScreen(screenPoint);
            exportContextMenu.Show(screenPoint);
        }

        private void pdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ExportAs() { isDomainDetails = true }.ExportToPdf(dataBuffer);
        }

        /// <summary>
        /// Clears any row filter and rebinds, so every row of dataBuffer shows again.
        /// </summary>
        private void refresh_Click(object sender, EventArgs e)
        {

            DataTable dtTemp = dataBuffer;
            dtTemp.DefaultView.RowFilter = "";
            loadDataGridView.domainDetails.DataSource = dtTemp;

        }
        /// <summary>
        /// Picks the button by a case-sensitive check for "add" in the sender's Name. The add
        /// panel, its label and its icon all contain it, so they highlight the add button. Every
        /// other sender highlights the remove button. The label and icon share these handlers, so
        /// hovering them also colours their parent panel.
        /// </summary>
        private void addOrRemove_MouseEnter(object sender, EventArgs e)
        {
            Control sdr = sender as Control;
            if (sdr.Name.Contains("add"))
            {
                AddDomain_MouseEnter();
            }
            else
            {
                RemoveDomain_MouseEnter();
            }
        }

        private void addOrRemove_MouseLeave(object sender, EventArgs e)
        {
            Control sdr = sender as Control;
            if (sdr.Name.Contains("add"))
            {
                AddDomain_MouseLeave();
            }
            else
            {
                RemoveDomain_MouseLeave();
            }

        }
        #endregion
        /// <summary>
        /// Offers the grid's header texts from column 3 onward. The filter is applied only when the
        /// dialog returns Cancel. An empty filter leaves the current view unchanged but still shows
        /// the clear link. An exception, such as one from an invalid filter expression, is
        /// swallowed, and the clear link then stays hidden.
        /// </summary>
        private void externalAdvancedSearch()
        {
            using (searchDataGridView search = new searchDataGridView())
            {
                int cout = loadDataGridView.domainDetails.Columns.Count;
                for (int i = 3; i < cout; i++)
                {
                    search.columnList.Add(loadDataGridView.domainDetails.Columns[i].HeaderText);
                }
                DialogResult dr = search.ShowDialog();
                if (dr == DialogResult.Cancel)
                {
                    try
                    {
                        string FilterString = search.FilterString;
                        if (!string.IsNullOrEmpty(FilterString))
                        {
                            DataTable dtTemp = dataBuffer;
                            dtTemp.DefaultView.RowFilter = FilterString;
                            loadDataGridView.domainDetails.DataSource = dtTemp;
                        }
                        clearSearchPanel.Visible = true;
                    }
                    catch (Exception exception)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Bolds the clicked item and un-bolds every item with different text. Only the last two
        /// items are checked for "Advanced Search". That item opens the dialog, is left regular,
        /// and bold returns to lastSearchItem. Items with empty text are ignored. "-" and "Advanced
        /// Search" never become the search column.
        /// </summary>
        private void searchByColumnMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripItem clickedItem = e.ClickedItem;
            if (!string.IsNullOrEmpty(clickedItem.Text))
            {

                clickedItem.Font = new System.Drawing.Font("Segoe UI Emoji", 10, FontStyle.Bold);
                for (int i = 0; i < searchByColumnMenu.Items.Count; i++)
                {
                    ToolStripItem curent = searchByColumnMenu.Items[i];
                    if (!curent.Text.Equals(clickedItem.Text))
                    {
                        curent.Font = new System.Drawing.Font("Segoe UI Emoji", 10, FontStyle.Regular);
                    }
                    if (i == searchByColumnMenu.Items.Count - 1 || i == searchByColumnMenu.Items.Count - 2)
                    {
                        if (clickedItem.Text.Equals(curent.Text) && clickedItem.Text.Equals("Advanced Search"))
                        {
                            clickedItem.Font = new Font("Segoe UI Emoji", 10, FontStyle.Regular); ;
                            externalAdvancedSearch();
                            if (lastSearchItem != null)
                            {
                                lastSearchItem.Font = new System.Drawing.Font("Segoe UI Emoji", 10, FontStyle.Bold);
                            }
                        }
                    }

                }
                if (!clickedItem.Text.Equals("-") && !clickedItem.Text.Equals("Advanced Search"))
                {
                    lastSearchItem = clickedItem;
                    searchTextBox.WaterMark = "Search by " + lastSearchItem.Text;
                }
            }
        }

        /// <summary>
        /// A text of exactly one space is ignored. Exceptions from building or applying the filter
        /// are swallowed, leaving the grid as it was.
        /// </summary>
        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (searchTextBox.Text == " ")
                {
                    return;
                }

                if (lastSearchItem != null)
                {
                    DataTable dtTemp = null;
                    string columnName = lastSearchItem.Text;
                    loadDataGridView.domainDetails.ReadOnly = true;

                    // Doubles single quotes so the text fits inside the quoted LIKE literal, and
                    // puts the column name in brackets. For example, the column Name with the text
                    // o'b gives [Name] LIKE '%o''b%'.
                    string condition = searchTextBox.Text.Replace("'", "''");
                    string FilterString;
                    FilterString = string.Format("[{0}] LIKE '%{1}%'", columnName, condition);

                    dtTemp = dataBuffer;
                    dtTemp.DefaultView.RowFilter = FilterString;
                    loadDataGridView.domainDetails.DataSource = dtTemp;
                    // Shows or hides the no-data placeholder by the grid's rows after filtering,
                    // the same way Load does.
                    if (loadDataGridView.domainDetails != null && loadDataGridView.domainDetails.Rows.Count > 0)
                    {
                        noDataPanel.Visible = false;
                        noDataPresentLabel.Visible = false;
                    }
                    else
                    {
                        noDataPanel.Location = new Point(0, loadDataGridView.domainDetails.ColumnHeadersHeight);
                        noDataPanel.Visible = true;
                        noDataPresentLabel.Visible = true;
                    }
                    // Re-stripes each grid whose exact type is CustomDataGridView, counting rows
                    // from 1. Odd rows (1st, 3rd…) get White and even rows get WhiteSmoke, so the
                    // stripes follow the filtered order.
                    foreach (Control sgpc in domainDetailsPanel.Controls)
                    {
                        if (sgpc != null)
                        {
                            if (sgpc.GetType() == typeof(CustomDataGridView))
                            {
                                CustomDataGridView dg = sgpc as CustomDataGridView;
                                int rows = 0;
                                foreach (DataGridViewRow row in dg.Rows)
                                {
                                    rows++;
                                    foreach (DataGridViewCell cell in row.Cells)
                                    {
                                        if (rows % 2 == 1)
                                        {
                                            cell.Style.BackColor = System.Drawing.Color.White;
                                        }
                                        else
                                        {
                                            cell.Style.BackColor = System.Drawing.Color.WhiteSmoke;
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Removes the filter, rebinds the full table and hides the clear link. It then puts the
        /// stored DomainSettingsPage back into the main content panel.
        /// </summary>
        private void clearAdvancedsearch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataTable dtTemp = dataBuffer;
            dtTemp.DefaultView.RowFilter = "";
            loadDataGridView.domainDetails.DataSource = dtTemp;
            clearSearchPanel.Visible = false;
            clearSearchPanel.BorderStyle = BorderStyle.None;
            PersistentUIObjects.mainContentPanel.Controls.Clear();
            PersistentUIObjects.mainContentPanel.Controls.Add(PersistentUIObjects.domainSettingsPage);
        }

        private void DomainSettingsDatagridPanel_Paint_1(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Refresh repaints the whole panel and its children, so noDataPanel's border is redrawn
        /// after the size changes.
        /// </summary>
        private void domainDetailsPanel_Resize(object sender, EventArgs e)
        {
            domainDetailsPanel.Refresh();
        }

        /// <summary>
        /// Same full repaint after scrolling, since the border handler draws only over the
        /// invalidated area.
        /// </summary>
        private void domainDetailsPanel_Scroll(object sender, ScrollEventArgs e)
        {
            domainDetailsPanel.Refresh();
        }

        /// <summary>
        /// Repaints the areas the closed menu covered, so the borders drawn from clip areas come
        /// back whole.
        /// </summary>
        private void exportContextMenu_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            this.Refresh();
            topBorderPanel.Refresh();
            domainDetailsPanel.Refresh();
        }

        private void searchByColumnMenu_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            this.Refresh();
            topBorderPanel.Refresh();
            domainDetailsPanel.Refresh();
        }

        /// <summary>
        /// Passes the whole dataBuffer with isDomainDetails set. ExportAs decides whether the
        /// current filter is applied.
        /// </summary>
        private void cSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ExportAs() { isDomainDetails = true }.exportCSV(dataBuffer);
        }

        private void tXTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ExportAs() { isDomainDetails = true }.exportTxt(dataBuffer);
        }
    }
}
