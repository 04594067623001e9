/*
 * Builds and runs the managed-domains grid: designDataGrid styles a CustomDataGridView, binds it
 * to the table from DataBase.getManagedDomainTable, adds edit and delete image columns, places it
 * in PersistentUIObjects.domainDetailsPanel and wires the event handlers. Row check boxes, and a
 * header check box that sets all of them, keep the shared PersistentUIObjects.retList in step with
 * the ids of ticked rows. Clicking the edit column fills a DomainCredentials dialog from
 * DataBase.getThisDomain, and clicking delete opens a DeleteAlertBox for that id. The paint
 * handlers draw a gradient header and an " Action" caption over the two image columns, and lastRow
 * carries a row's selection colours across sorting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using ZaldaTor.Properties;
using System.Drawing.Drawing2D;

namespace ZaldaTor
{
    public class DomainDetailsDataGrid
    {
        /// <summary>
        /// The grid control itself; doAfterEdit takes it from a new instance to put on the panel.
        /// </summary>
        public CustomDataGridView domainDetails;
        /// <summary>
        /// Index of the last odd-numbered row clicked, set in domainDetails_CellClick and read in
        /// domainDetails_Sorted to restore its selection colours; it stays 0 until such a click.
        /// </summary>
        int lastRow;
        /// <summary>
        /// The same DataTable object that is bound as DataSource, so it is null whenever the
        /// database call returns null.
        /// </summary>
        public DataTable domainDetailsdataBuffer;
        public DomainDetailsDataGrid()
        {
            domainDetails = new CustomDataGridView();
        }

        /// <summary>
        /// Must run once per instance before the handlers fire, since they all index the columns it
        /// creates. Each call also adds to PersistentUIObjects.borderPanelWidth: 35 for the check
        /// column, the four data column widths, and 80 for the two image columns.
        /// </summary>
        public void designDataGrid()
        {

            ToolTip toolTip1 = new ToolTip();
            toolTip1.AutoPopDelay = 3000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;

            this.domainDetails.Name = PersistentUIObjects.domainDetailsgridviewName;
            this.domainDetails.Size = PersistentUIObjects.domainDetailsPanel.Size;
            this.domainDetails.ScrollBars = ScrollBars.Vertical;
            this.domainDetails.AllowUserToOrderColumns = false;
            this.domainDetails.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            //BackGroundColor
            Color color = ColorTranslator.FromHtml("#ffffff");
            this.domainDetails.BackgroundColor = color;
            this.domainDetails.BorderStyle = BorderStyle.None;
            this.domainDetails.RowHeadersVisible = false;
            this.domainDetails.AllowUserToAddRows = false;
            this.domainDetails.AllowUserToResizeRows = false;
            this.domainDetails.AllowUserToResizeColumns = false;
            this.domainDetails.ColumnHeadersDefaultCellStyle.ForeColor = ColorTranslator.FromHtml("#000000");
            this.domainDetails.ColumnHeadersDefaultCellStyle.BackColor = ColorTranslator.FromHtml("#f1f1f1");
            this.domainDetails.EnableHeadersVisualStyles = false;
            this.domainDetails.AlternatingRowsDefaultCellStyle.BackColor = ColorTranslator.FromHtml("#f9f9f9");
            this.domainDetails.ForeColor = ColorTranslator.FromHtml("#000000");
            this.domainDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.domainDetails.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.domainDetails.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            this.domainDetails.DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#ffffff");
            this.domainDetails.DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml("#000000");
   
            this.domainDetails.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.domainDetails.ColumnHeadersHeight = 40;
            this.domainDetails.RowTemplate.Height = 38;
            this.domainDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.domainDetails.Font = new Font("Segoe UI Emoji", 10, FontStyle.Regular);

            // Added before DataSource is set, so the check box column is index 0 and the bound
            // data columns follow from index 1.
            DataGridViewCheckBoxColumn checkBoxCol = new DataGridViewCheckBoxColumn();
            checkBoxCol.ReadOnly = false;
            checkBoxCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            CheckBox clearCheckBox = new CheckBox();
            checkBoxCol.Width = 35;
            this.domainDetails.Columns.Add(checkBoxCol);
            PersistentUIObjects.borderPanelWidth += 35;
            // Only the location of this rectangle is used, and its X and Y are then replaced by
            // fixed offsets.
            Rectangle rect = this.domainDetails.GetCellDisplayRectangle(0, -1, true);
            // place the header checkbox inside the header cell.
            rect.X = 10;
            rect.Y = 13;
            CheckBox headerCheckBox = new CheckBox();
            headerCheckBox.Name = "checkboxHeader";
            headerCheckBox.Size = new Size(17, 17);  
            // change checkbox position to cell position.
            headerCheckBox.Location = rect.Location;
            // Ticking or unticking the header box sets every row through ckBox_CheckedChanged.
            headerCheckBox.CheckedChanged += ckBox_CheckedChanged;

            this.domainDetails.Controls.Add(headerCheckBox);

            DataBase db = new DataBase();
            DataTable dt = db.getManagedDomainTable();
            this.domainDetails.DataSource = dt;
            domainDetailsdataBuffer = dt;
            PersistentUIObjects.domainDetailsPanel.Controls.Add(this.domainDetails);
            this.domainDetails.ClearSelection();
            Size size = PersistentUIObjects.domainDetailsPanel.Size;
  

            // With no table, no columns are renamed and no event handlers are attached, so the
            // grid shows only the check box column.
            if (dt != null)
            {
                // Before the image columns are inserted, the bound columns sit at 1 to 5. The
                // first of them, hidden here, ends up at index 3 once edit and delete are inserted
                // at 1 and 2, which is why the handlers read Cells[3].
                DataGridViewColumn column = this.domainDetails.Columns[1];
                column.Visible = false;
                column = this.domainDetails.Columns[2];
                column.HeaderText = "Domain Name";
                // Widths are fractions of the panel width: for an 800 px panel, the four data
                // columns get 200, 133, 200 and 160 px.
                column.Width = size.Width / 4;
                PersistentUIObjects.borderPanelWidth += column.Width;
                column.ReadOnly = true;
                column = this.domainDetails.Columns[3];
                column.Width = size.Width / 6;
                PersistentUIObjects.borderPanelWidth += column.Width;
                column.ReadOnly = true;
                column.HeaderText = "Domain Type";
                column = this.domainDetails.Columns[4];
                column.Width = size.Width / 4;
                PersistentUIObjects.borderPanelWidth += column.Width;
                column.ReadOnly = true;
                column.HeaderText = "Domain Controller Name";
                column = this.domainDetails.Columns[5];
                column.Width = size.Width / 5;
                PersistentUIObjects.borderPanelWidth += column.Width;
                column.ReadOnly = true;
                column.HeaderText = "User Name";
                DataGridViewImageColumn editColumn = new DataGridViewImageColumn();
                editColumn.Width = 40;
                editColumn.ReadOnly = false;
                Image edit = Resources.edit;
                editColumn.Image = new Bitmap(edit, 13, 13);
                // DisplayIndex places edit and delete last on screen. Their column indexes are 1
                // and 2, before the data columns, as CellClick and CellFormatting read them.
                editColumn.DisplayIndex = 6;
                this.domainDetails.Columns.Insert(1, editColumn);
                editColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DataGridViewImageColumn deleteColumn = new DataGridViewImageColumn();
                deleteColumn.Width = 40;
                deleteColumn.ReadOnly = false;
                Image delete = Resources.delete;
                deleteColumn.ToolTipText = "Delete";
                deleteColumn.Image = new Bitmap(delete, 13, 13);
                deleteColumn.DisplayIndex = 7;
                this.domainDetails.Columns.Insert(2, deleteColumn);
                deleteColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                PersistentUIObjects.borderPanelWidth += 80;

                this.domainDetails.Sorted += new EventHandler(domainDetails_Sorted);
                this.domainDetails.CellClick += new DataGridViewCellEventHandler(domainDetails_CellClick);
                this.domainDetails.CellContentClick += new DataGridViewCellEventHandler(domainDetails_CellContentClick);
                this.domainDetails.Paint += new PaintEventHandler(domainDetails_Paint);
                this.domainDetails.GridColor = ColorTranslator.FromHtml("#e8e8e8");
                this.domainDetails.CellPainting += new DataGridViewCellPaintingEventHandler(domainDetails_CellPainting);
                this.domainDetails.RowPostPaint += new DataGridViewRowPostPaintEventHandler(domainDetails_RowPostPaint);
                this.domainDetails.CellFormatting += new DataGridViewCellFormattingEventHandler(domainDetails_CellFormatting);
            }
       
            PersistentUIObjects.domainDetailsPanel.Controls.Add(this.domainDetails);
        }

        public void domainDetails_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string columnName = this.domainDetails.Columns[e.ColumnIndex].Name.ToString();
             // Runs for each formatted cell of a data row and sets the Edit and Delete tooltips on
             // that row's image cells, so every displayed row gets them; header formatting (row
             // -1) is skipped.
             if (e.RowIndex > -1 )
            {
                DataGridViewCell openCell = this.domainDetails.Rows[e.RowIndex].Cells[1];
                openCell.ToolTipText = "Edit"; //set Tooltip for the cell 

                DataGridViewCell deleteCell = this.domainDetails.Rows[e.RowIndex].Cells[2];
                deleteCell.ToolTipText = "Delete"; //set Tooltip for the cell 
            }


        }
        private void domainDetails_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            int totalRows = this.domainDetails.Rows.Count;
            // Paints the bottom pixel line of each row white, except for the last row, which keeps
            // its bottom line.
            if (e.RowIndex < (totalRows - 1)) // This condition is to avoid paint after last row
            {
                Color color = ColorTranslator.FromHtml("#ffffff");
                Pen gridPen = new Pen(color);
                e.Graphics.DrawLine(gridPen, e.RowBounds.Left, e.RowBounds.Bottom - 1, e.RowBounds.Right, e.RowBounds.Bottom - 1);
            }
        }
        
        private void domainDetails_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only header cells are painted here; data cells fall through to the grid's default
            // painting.
            if (e.RowIndex == -1) //Select only column header row
            {
                  //Linear brush colors
                Color startColor = Color.FromArgb(249, 249, 249, 249);
                 
                Color centerColor = Color.FromArgb(241, 241, 241, 241);
         
                Color endColor = Color.FromArgb(241, 241, 241, 241);
                //Gradient brush defined
                LinearGradientBrush br = new LinearGradientBrush(e.CellBounds, startColor, endColor, 90, true);

                ColorBlend cb = new ColorBlend();
                cb.Positions = new[] { 0, (float)0.5, 1 };
                cb.Colors = new[] { startColor, centerColor, endColor };
                br.InterpolationColors = cb;

                
                e.Graphics.FillRectangle( br, e.CellBounds);
                // PaintContent draws the header text over the gradient, and Handled stops the grid
                // from painting the cell again over it.
                e.PaintContent(e.ClipBounds);
                e.Handled = true;
            }

            
        }
        
        
        /// <summary>
        /// Runs after the grid paints and writes the caption " Action" onto the header, starting 2
        /// px inside the left edge of column 1.
        /// </summary>
        private void domainDetails_Paint(object sender, PaintEventArgs e)
        {
            // After the insertions, column 1 is the edit column and column 2 the delete column, so
            // the width below spans both image columns.
            DataGridViewCell cell = this.domainDetails.Columns[1].HeaderCell;
            Rectangle headericonCell = this.domainDetails.GetCellDisplayRectangle(cell.ColumnIndex, -1, true);
            int width = this.domainDetails.Columns[cell.ColumnIndex].Width + this.domainDetails.Columns[cell.ColumnIndex + 1].Width; //2
            int cellLeft = headericonCell.Left;
            Rectangle content = cell.ContentBounds;

            Rectangle headerBox = new Rectangle(cellLeft, content.Y + 2, width , this.domainDetails.ColumnHeadersHeight);
            headerBox.Height = headerBox.Height - 3;
         
            SizeF textSize = e.Graphics.MeasureString("My Big Header", this.domainDetails.Font);
            // headerBox.Height is ColumnHeadersHeight less 3, which is 37, and integer halving
            // gives 18. A measured text height of 20 then gives 18 - 10 + 2 = 10 px from the top.
            int textOffset = System.Convert.ToInt32((headerBox.Height / 2) - (textSize.Height / 2) ) + 2;

            Color startColor = Color.FromArgb(249, 249, 249, 249);

            Color centerColor = Color.FromArgb(241, 241, 241, 241);

            Color endColor = Color.FromArgb(241, 241, 241, 241);
            //Gradient brush defined
            LinearGradientBrush br = new LinearGradientBrush(headerBox, startColor, endColor, 90, true);
            ColorBlend cb = new ColorBlend();
            cb.Positions = new[] { 0, (float)0.5, 1 };
            cb.Colors = new[] { startColor, centerColor, endColor };
            br.InterpolationColors = cb;

            // Draw the text.
            e.Graphics.DrawString(" Action", this.domainDetails.ColumnHeadersDefaultCellStyle.Font, Brushes.Black, (float)(cellLeft + 2), textOffset);

        }
        /// <summary>
        /// Rebuilds retList from scratch: the list is cleared, each row's check cell is set to the
        /// header box state, and every row's id is added only when that state is ticked, so
        /// unticking leaves the list empty.
        /// </summary>
        void ckBox_CheckedChanged(object sender, EventArgs e)
        {
            PersistentUIObjects.retList.Clear();
            for (int i = 0; i <= domainDetails.RowCount - 1; i++)
            {
                domainDetails[0, i].Value = ((CheckBox)sender).Checked;
                if (((CheckBox)sender).Checked == true)
                {
                    DataGridViewRow row = this.domainDetails.Rows[i];
                    DataGridViewCell domainIdCell = row.Cells[3];
                    String domainId = domainIdCell.Value.ToString();
                    PersistentUIObjects.retList.Add(domainId);
                }
            }
            this.domainDetails.EndEdit();
      
        }


        void domainDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int col = e.ColumnIndex;
            int row = e.RowIndex;
            // The value in column 3 is the domain id, the one added to retList and the one parsed
            // for database lookups.
            int rows = domainDetails.RowCount;
            string domainId = "";
            CustomDataGridView dataGrid = sender as CustomDataGridView;

            // Odd rows use the alternating back colour #f9f9f9, so a selected odd row keeps it as
            // its selection colour, while even rows use the grid-wide white. A header click gives
            // row -1, whose remainder in C# is -1, so it skips this.
            if ( row % 2 == 1)
            {
                dataGrid.Rows[row].DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#f9f9f9");
                dataGrid.Rows[row].DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml("#000000");
                lastRow = row;
            }
            


            // A header click (row -1) does nothing further.
            if (row >= 0)
            {
                    DataGridViewRow currRow = dataGrid.Rows[row];
                    DataGridViewCell idCell = currRow.Cells[3];
                    domainId = idCell.Value.ToString();
                    DataBase db = new DataBase();

                    if (col == 1) //Editing a Domain
                    {
                        // The id text from the row is parsed to an int for the lookup, and only
                        // the first row of the result is read.
                        DataTable dt = db.getThisDomain(Int32.Parse(domainId));

                        if(dt != null)
                        {
                            using (DomainCredentials myform = new DomainCredentials())
                            {
                                for (int i = 0; i < dt.Columns.Count; i++)
                                {
                                    string columnData = dt.Rows[0][i].ToString();

                                    if (string.IsNullOrEmpty(columnData) == false)
                                    {
                                        // Result columns map by position: 1 name, 2 type, 3
                                        // controller name, 4 user name, 5 password; any further
                                        // column is ignored. Empty or null values are skipped, so
                                        // that form field keeps its default.
                                        switch (i + 1)
                                        {
                                            case 1: myform.domainNameTextBox = columnData; break;
                                            case 2:
                                                // A type value of "1" selects the domain option; any
                                                // other non-empty value selects workgroup.
                                                if (columnData.Equals("1"))
                                                {
                                                    myform.domainTypeOption = "domain";
                                                }
                                                else
                                                {
                                                    myform.domainTypeOption = "workgroup";
                                                } break;
                                            case 3: myform.domainControllerNameTextBox = columnData; break;
                                            case 4: myform.userNameTextBox = columnData; break;
                                            case 5: myform.passWordTextBox = columnData; break;
                                        }
                                    }
                                }
                                myform.domainToEdit = domainId;
                                
                                myform.wantToEdit= true;
                                // ShowDialog is modal, so the fields are all set before the dialog
                                // runs and this handler waits until it closes.
                                var result = myform.ShowDialog();
                                // Only a Cancel result rebuilds the grid and the page through
                                // doAfterEdit; any other result leaves the grid as it is.
                                if (result == DialogResult.Cancel)
                                {
                                    doAfterEdit();
                                }

                            }

                        }
                    }
                    else if (col == 2)// delete Domain
                    {
                        // Asking Confirmation
                        DeleteAlertBox deleteAlertBox = new DeleteAlertBox();
                        // The alert box is shown modeless, so this handler returns at once; it
                        // gets this single id with deleteMany false.
                        deleteAlertBox.deleteMany = false;
                        deleteAlertBox.deleteDomainId = domainId;
                        deleteAlertBox.Show();
                    }
                

            }
        }

        /// <summary>
        /// Replaces the grid with a freshly built one, which reloads the table from the database.
        /// It then puts a new DomainSettingsPage into the main content panel and stores a new
        /// toolsAndView in PersistentUIObjects.
        /// </summary>
        private void doAfterEdit()
        {
            PersistentUIObjects.domainDetailsPanel.Controls.Clear();
            DomainDetailsDataGrid domainDetailsDataGrid = new DomainDetailsDataGrid();
            domainDetailsDataGrid.designDataGrid();
            PersistentUIObjects.domainDetailsPanel.Controls.Add(domainDetailsDataGrid.domainDetails);
            DomainSettingsPage domainSettingsPage = new DomainSettingsPage();
            PersistentUIObjects.domainSettingsPage = domainSettingsPage;
            PersistentUIObjects.mainContentPanel.Controls.Clear();
            PersistentUIObjects.mainContentPanel.Controls.Add(PersistentUIObjects.domainSettingsPage);
            toolsAndView toolsAndView = new toolsAndView();
            PersistentUIObjects.toolsAndViewPage = toolsAndView;
        }
        void domainDetails_CellContentClick(object sender, DataGridViewCellEventArgs e) //Handling a row checkbox
        {
            CustomDataGridView dataGrid = sender as CustomDataGridView;
            int rowIndex = e.RowIndex;

            // Only the check box column (index 0) changes retList; clicks in other columns are
            // ignored here.
            if (e.ColumnIndex == 0)
            {
                // EditedFormattedValue holds the state after this click, before it is committed.
                // Unticking a row takes its id out of retList.
                if (Convert.ToBoolean(dataGrid.Rows[rowIndex].Cells[0].EditedFormattedValue))
                {
                        DataGridViewRow row = this.domainDetails.Rows[rowIndex];
                        DataGridViewCell domainIdCell = row.Cells[3];
                        String domainId = domainIdCell.Value.ToString();
                        PersistentUIObjects.retList.Add(domainId);
                }
                else
                {
                        PersistentUIObjects.retList.Remove(this.domainDetails.Rows[rowIndex].Cells[3].Value.ToString());
                }
            }
        }
        /// <summary>
        /// Sorting reorders the rows, so lastRow now indexes whatever row sits at that position.
        /// When the index is odd, that row gets the alternating-colour selection style that
        /// CellClick sets.
        /// </summary>
        void domainDetails_Sorted(object sender, EventArgs e)
        {
            DataGridView view = sender as DataGridView;
            if (lastRow % 2 == 1)
            {
                
                view.Rows[lastRow].DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#f9f9f9");
                view.Rows[lastRow].DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml("#000000");

            }
        }
    }
}
