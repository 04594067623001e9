/*
 * Configures and drives a styled Windows Forms grid that lists results from a remote tool and
 * turns clicks on its Action column into remote operations. The string in senderToolName chooses
 * the behaviour: "Software Inventory" draws uninstall icons and runs uninstalls, "Task Manager"
 * kills a process through WMI, "DeviceInformation_System" changes a service, and any other value
 * only colours the Status column. The constructor only creates the grid, so designDataGrid must
 * run before the grid is shown; it sets the look and subscribes every handler. The mouse, click
 * and sort handlers share lastRow and restore row colours that follow the odd/even alternating
 * scheme.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// Wraps one CustomDataGridView and the event handlers that give it hover colours, header
    /// gradients, per-tool cell formatting and per-tool click actions.
    /// </summary>
    public class RemoteToolsDetailsDataView
    {
        /// <summary>
        /// The grid this class styles and handles events for; callers fill its rows and columns,
        /// and the handlers look columns up by header name such as "Action", "Modify Path" or
        /// "Process Id".
        /// </summary>
        public CustomDataGridView remoteDetails;
        /// <summary>
        /// Selects per-tool formatting and click behaviour; it is compared by exact, case-sensitive
        /// string equality, and null or empty means only the Status colouring applies.
        /// </summary>
        public string senderToolName;
        /// <summary>
        /// Row position recorded by a click on an odd-indexed row and read again after sorting; as
        /// an int field it starts at 0, so the Sorted handler acts on row 0 before any click.
        /// </summary>
        public int lastRow;

        public RemoteToolsDetailsDataView()
        {
            this.remoteDetails = new CustomDataGridView();
            // With no tool name set, CellFormatting takes its Status-colouring branch and
            // CellClick does nothing beyond recolouring the row.
            this.senderToolName = null;
        }

        /// <summary>
        /// Applies the fixed visual style and subscribes the handlers; each call adds another
        /// subscription, so calling it twice would make every handler run twice per event.
        /// </summary>
        public void designDataGrid()
        {
            this.remoteDetails.ScrollBars = ScrollBars.Both;
            this.remoteDetails.AllowUserToOrderColumns = false;
            this.remoteDetails.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            var colWhite = ColorTranslator.FromHtml("#ffffff");
            this.remoteDetails.BackgroundColor = colWhite;
            this.remoteDetails.BorderStyle = BorderStyle.None;
            // With row headers hidden, clicks and hovers land only on data cells or column
            // headers, whose row index is -1.
            this.remoteDetails.RowHeadersVisible = false;
            this.remoteDetails.AllowUserToAddRows = false;
            this.remoteDetails.AllowUserToResizeRows = false;
            this.remoteDetails.AllowUserToResizeColumns = true;
            this.remoteDetails.ColumnHeadersDefaultCellStyle.ForeColor = ColorTranslator.FromHtml("#000000");
            this.remoteDetails.ColumnHeadersDefaultCellStyle.BackColor = ColorTranslator.FromHtml("#f1f1f1");
            // Visual styles are turned off because WinForms ignores custom header colours while
            // they are enabled.
            this.remoteDetails.EnableHeadersVisualStyles = false;
            // The alternating back colour applies to odd row indexes, which is the same rule
            // CellMouseLeave uses when it restores a row after hover.
            this.remoteDetails.AlternatingRowsDefaultCellStyle.BackColor = ColorTranslator.FromHtml("#f9f9f9");
            this.remoteDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.remoteDetails.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.remoteDetails.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.remoteDetails.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            // Selection is given the normal cell colours, so a selected row shows no highlight
            // unless CellClick sets a row-level selection colour.
            remoteDetails.DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#ffffff");
            remoteDetails.DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml("#000000");
            remoteDetails.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml("#000000");
            this.remoteDetails.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.remoteDetails.ColumnHeadersHeight = 37;
            // RowTemplate height only affects rows created after this point, so this method has to
            // run before rows are added.
            this.remoteDetails.RowTemplate.Height = 34;
            this.remoteDetails.Font = new Font("Segoe UI Emoji", 10, FontStyle.Regular);
            this.remoteDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.remoteDetails.ClearSelection();

            // Every handler is attached here, and none of them is connected until this method
            // runs.
            this.remoteDetails.Sorted += new EventHandler(remoteDetails_Sorted);
            this.remoteDetails.CellMouseEnter += new DataGridViewCellEventHandler(remoteDetails_CellMouseEnter);
            this.remoteDetails.CellMouseLeave += new DataGridViewCellEventHandler(remoteDetails_CellMouseLeave);
            this.remoteDetails.CellClick += new DataGridViewCellEventHandler(remoteDetails_CellClick);
            this.remoteDetails.GridColor = ColorTranslator.FromHtml("#e8e8e8");
            this.remoteDetails.CellPainting += remoteDetails_CellPainting;
            this.remoteDetails.RowPostPaint += remoteDetails_RowPostPaint;
            this.remoteDetails.CellFormatting += remoteDetails_CellFormatting;
        }

        /// <summary>
        /// Hover highlight: it sets the whole row's own style, which overrides the alternating
        /// colour until CellMouseLeave resets it; header cells (row -1) are skipped.
        /// </summary>
        void remoteDetails_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                int columnIndex = e.ColumnIndex;
                int rowIndex = e.RowIndex;
                DataGridView gView = sender as DataGridView;
                gView.Rows[rowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#e5e5e5");
                gView.Rows[rowIndex].DefaultCellStyle.ForeColor = ColorTranslator.FromHtml("#000000");
            }
        }

        /// <summary>
        /// Restores the row colour after hover by repeating the alternating scheme: an odd index
        /// such as 3 gets the alternating colour and an even index such as 4 gets white.
        /// </summary>
        void remoteDetails_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                int columnIndex = e.ColumnIndex;
                int rowIndex = e.RowIndex;
                DataGridView gView = sender as DataGridView;
                if ((rowIndex % 2) == 1)
                {
                    gView.Rows[rowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#f9f9f9");
                }
                else
                {
                    gView.Rows[rowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#ffffff");
                }
                gView.Rows[rowIndex].DefaultCellStyle.ForeColor = ColorTranslator.FromHtml("#000000");
            }
        }

        /// <summary>
        /// Runs for every cell paint. In "Software Inventory" mode it only replaces the Action cell
        /// value with an icon, and Status colouring is skipped; in every other mode it colours the
        /// Status column's text by its value.
        /// </summary>
        public void remoteDetails_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!String.IsNullOrEmpty(this.senderToolName) && this.senderToolName.Equals("Software Inventory"))
            {
                string colName = this.remoteDetails.Columns[e.ColumnIndex].Name.ToString();
                // Only the Action column of data rows is formatted in this mode; other columns
                // fall through with their default formatting.
                if (e.RowIndex > -1 && e.ColumnIndex == this.remoteDetails.Columns["Action"].Index)
                {
                    // The icon depends on the same row's Modify Path text, so that column must
                    // exist whenever the grid is used for "Software Inventory".
                    string modifydata = this.remoteDetails["Modify Path", e.RowIndex].Value.ToString();
                    if (!String.IsNullOrEmpty(modifydata))
                    {
                        // A case-insensitive "msiexec.exe" prefix is the same test CellClick uses
                        // before it offers an uninstall, so the full-opacity icon marks the rows
                        // that can be acted on.
                        if (modifydata.StartsWith("msiexec.exe", StringComparison.OrdinalIgnoreCase))
                        {
                            // The as-cast expects the Action column to hold image cells; other
                            // rows take the else branch, which uses the base cell type.
                            DataGridViewImageCell dgViewImageCell = this.remoteDetails.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewImageCell;
                            dgViewImageCell.ToolTipText = "Uninstall";
                            // A new 15x15 bitmap is scaled from the resource each time the cell is
                            // formatted.
                            Image deleteImg = new Bitmap(global::ZaldaTor.Properties.Resources.delete_icon, 15, 15);
                            e.Value = deleteImg;
                        }
                        else
                        {
                            DataGridViewCell dgViewCell = this.remoteDetails.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            dgViewCell.ToolTipText = "Unable to Uninstall";
                            Image deleteImg = new Bitmap(global::ZaldaTor.Properties.Resources.delete_icon, 15, 15);
                            // At opacity 0.3 the icon keeps its colours but each pixel's alpha is
                            // multiplied by 0.3, so a fully opaque pixel (255) ends up at about
                            // 76.
                            deleteImg = this.SetImageOpacity(deleteImg, 0.3f);
                            e.Value = deleteImg;
                        }
                    }
                    // Marking formatting as applied stops the grid from converting e.Value itself;
                    // when Modify Path is empty, e.Value is left unchanged but the flag is still
                    // set.
                    e.FormattingApplied = true;
                    return;
                }
            }
            else
            {
                string colName = this.remoteDetails.Columns[e.ColumnIndex].Name.ToString();
                // Text is matched exactly: "Success", "In Progress" and "Failed" each get their
                // own colour, and any other status, including differently cased text, gets the
                // fallback colour.
                if (colName.Equals("Status"))
                {
                    DataGridViewCell cell = this.remoteDetails.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    string statusText = cell.Value.ToString();
                    if (statusText.Equals("Success"))
                    {
                        e.CellStyle.ForeColor = ColorTranslator.FromHtml("#74c538");
                    }
                    else if (statusText.Equals("In Progress"))
                    {
                        e.CellStyle.ForeColor = ColorTranslator.FromHtml("#f9a726");
                    }
                    else if (statusText.Equals("Failed"))
                    {
                        e.CellStyle.ForeColor = ColorTranslator.FromHtml("#fe5d5d");
                    }
                    else
                    {
                        e.CellStyle.ForeColor = ColorTranslator.FromHtml("#8a8a8a");
                    }
                }
            }
        }

        /// <summary>
        /// Returns a new bitmap of the same size with its alpha scaled by opacity, leaving the
        /// source image untouched; if drawing throws, it shows the exception message in a message
        /// box and returns null.
        /// </summary>
        public Image SetImageOpacity(Image image, float opacity)
        {
            try
            {
                Bitmap bmp = new Bitmap(image.Width, image.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    // A new ColorMatrix is the identity, so changing only Matrix33 (the
                    // alpha-to-alpha factor) scales transparency and leaves RGB as it is.
                    System.Drawing.Imaging.ColorMatrix colorMatrix = new System.Drawing.Imaging.ColorMatrix();
                    colorMatrix.Matrix33 = opacity;
                    System.Drawing.Imaging.ImageAttributes imageAttrib = new System.Drawing.Imaging.ImageAttributes();
                    imageAttrib.SetColorMatrix(colorMatrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
                    // Source and destination rectangles are the same size, so the image is copied
                    // pixel for pixel with only the colour matrix applied.
                    g.DrawImage(image, new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imageAttrib);
                }
                return bmp;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Draws a one-pixel white line along the bottom edge of every row except the last; with 5
        /// rows, rows 0 to 3 get the line and row 4 does not.
        /// </summary>
        void remoteDetails_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Adding new rows is disabled, so Rows.Count holds only data rows and Count - 1 is the
            // index of the last real row.
            int totalRows = this.remoteDetails.Rows.Count - 1;
            if (e.RowIndex < totalRows)
            {
                var white = ColorTranslator.FromHtml("#ffffff");
                Pen p = new Pen(white);
                e.Graphics.DrawLine(p, e.RowBounds.Left, e.RowBounds.Bottom - 1, e.RowBounds.Right, e.RowBounds.Bottom - 1);
            }
        }

        /// <summary>
        /// Custom paints header cells only (row -1): a vertical gradient fills the background, and
        /// then the default content (text and sort glyph) is drawn over it.
        /// </summary>
        void remoteDetails_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                // FromArgb takes alpha first, so each of these colours is a near-opaque grey with
                // equal alpha and RGB values.
                Color gradientOne = System.Drawing.Color.FromArgb(249, 249, 249, 249);
                Color gradientTwo = System.Drawing.Color.FromArgb(241, 241, 241, 241);
                Color gradientThree = System.Drawing.Color.FromArgb(241, 241, 241, 241);
                // An angle of 90 degrees runs the gradient from the top of the cell to its bottom;
                // the ColorBlend set below replaces the two end colours given here.
                System.Drawing.Drawing2D.LinearGradientBrush backBrushg = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds,
                                                    gradientOne, gradientThree, 90f, true);
                System.Drawing.Drawing2D.ColorBlend cBlend = new System.Drawing.Drawing2D.ColorBlend();
                cBlend.Positions = new[] { 0, 0.5f, 1 };
                cBlend.Colors = new[] { gradientOne, gradientTwo, gradientThree };
                backBrushg.InterpolationColors = cBlend;
                e.Graphics.FillRectangle(backBrushg, e.CellBounds);
                // Handled = true stops the grid's default header painting, which would otherwise
                // paint over the gradient.
                e.PaintContent(e.ClipBounds);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sets the first column of every row to the sender checkbox's state and then appends the
        /// fourth column's text of each checked row to PersistentUIObjects.retList; entries are
        /// only ever added, so checking twice adds each value twice.
        /// </summary>
        void ckBox_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i <= this.remoteDetails.RowCount - 1; i++)
            {
                this.remoteDetails[0, i].Value = ((CheckBox)sender).Checked;
            }
            // EndEdit commits any pending edit, so the second loop reads values that are settled.
            this.remoteDetails.EndEdit();

            for (int i = 0; i <= this.remoteDetails.RowCount - 1; i++)
            {
                DataGridViewRow row = this.remoteDetails.Rows[i];
                DataGridViewCheckBoxCell checkBoxCell = row.Cells[0] as DataGridViewCheckBoxCell;
                DataGridViewCell cell = row.Cells[3];
                // Assumes the cell in column 3 has a value on every row; the ToString happens
                // before the checked test.
                string value = cell.Value.ToString();
                if (Convert.ToBoolean(checkBoxCell.Value))
                {
                    PersistentUIObjects.retList.Add(value);
                }
            }
        }

        /// <summary>
        /// Handles a click on a data row: it sets the row's selection colours and then, when the
        /// tool is one of the three named tools and the clicked column is "Action", asks for
        /// confirmation and runs that tool's remote operation.
        /// </summary>
        void remoteDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                int columnIndex = e.ColumnIndex;
                int rowIndex = e.RowIndex;
                int totalRows = this.remoteDetails.RowCount;
                DataGridView gView = sender as DataGridView;
                string colName = this.remoteDetails.Columns[e.ColumnIndex].Name.ToString();
                // For odd rows this records lastRow for the Sorted handler; the colours set here
                // are replaced straight away by the assignments below, so every clicked row ends
                // up with the hover colour as its selection colour.
                if ((rowIndex % 2) == 1)
                {
                    gView.Rows[rowIndex].DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#f9f9f9");
                    gView.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml("#000000");
                    this.lastRow = rowIndex;
                }
                gView.Rows[rowIndex].DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#e5e5e5");
                gView.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml("#000000");


                if (rowIndex >= 0)
                {
                    if (!String.IsNullOrEmpty(this.senderToolName))
                    {
                        if (this.senderToolName.Equals("Task Manager") || this.senderToolName.Equals("Software Inventory") || this.senderToolName.Equals("DeviceInformation_System"))
                        {
                            // The confirmation form is told which tool is in use (1, 2 or 3) and,
                            // for two of them, the row's name, before any column check, so it is
                            // built for clicks on any column.
                            UserConfirmation conForm = new UserConfirmation();
                            if (this.senderToolName.Equals("Software Inventory"))
                            {
                                string swNameAtRow = this.remoteDetails["Software Name", e.RowIndex].Value.ToString();
                                conForm.tool = 1;
                                conForm.softwareNameOrTaskName = swNameAtRow;
                            }
                            else if (this.senderToolName.Equals("Task Manager"))
                            {
                                string processNameAtRow = this.remoteDetails["Process Name", e.RowIndex].Value.ToString();
                                conForm.tool = 2;
                                conForm.softwareNameOrTaskName = processNameAtRow;
                            }
                            else
                            {
                                conForm.tool = 3;
                            }

                            if (colName.Equals("Action"))
                            {
                                if (this.senderToolName.Equals("Task Manager"))
                                {
                                    // The process is killed only after the dialog returns Yes; any
                                    // other result does nothing.
                                    DialogResult dialogResult = conForm.ShowDialog();
                                    if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        string processIdAtRow = this.remoteDetails["Process Id", e.RowIndex].Value.ToString();
                                        int processId;
                                        // A non-numeric or empty Process Id skips the kill
                                        // quietly, with no message.
                                        if (!String.IsNullOrEmpty(processIdAtRow) && int.TryParse(processIdAtRow, out processId))
                                        {
                                            try
                                            {
                                                // The connection comes from the scope shared in
                                                // computerDetails, so it must already point at the
                                                // remote machine before this click.
                                                System.Management.ManagementScope connectscope = computerDetails.connectScope;
                                                System.Management.ObjectGetOptions objectGetOptions = new System.Management.ObjectGetOptions();
                                                System.Management.ManagementPath managementPath = new System.Management.ManagementPath("Win32_Process");
                                                System.Management.ManagementClass processClass = new System.Management.ManagementClass(connectscope, managementPath, objectGetOptions);
                                                System.Management.ManagementBaseObject inParams = processClass.GetMethodParameters("Create");
                                                // Win32_Process.Create starts a command on the
                                                // target machine; for process id 4321 the command
                                                // line is cmd /c "taskkill /f /pid 4321".
                                                inParams["CommandLine"] = String.Format("cmd /c \"taskkill /f /pid {0}\"", processId);
                                                System.Management.ManagementBaseObject OutParams = processClass.InvokeMethod("Create", inParams, null);
                                                // Create returns 0 when it starts the command, so
                                                // success here means cmd was launched, not that
                                                // taskkill ended the process.
                                                int returnvalue = Convert.ToInt32(OutParams["returnValue"]);
                                                // The message text comes from the calling thread's
                                                // last Win32 error code, not from the WMI return
                                                // value.
                                                string msgToShow = new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error()).Message;
                                                timerInfo successMsg = new timerInfo();
                                                if (returnvalue == 0)
                                                {
                                                    successMsg.success = true;
                                                }
                                                else
                                                {
                                                    successMsg.success = false;
                                                }
                                                successMsg.text = msgToShow;
                                                successMsg.Show();
                                            }
                                            catch (Exception ex)
                                            {
                                                // Any WMI or connection exception is shown in an
                                                // ErrorAndAlerts window and not rethrown.
                                                ErrorAndAlerts err = new ErrorAndAlerts();
                                                err.contentMsg = ex.Message.ToString();
                                                err.Show();
                                            }
                                        }
                                    }
                                }
                                else if (this.senderToolName.Equals("Software Inventory"))
                                {
                                    // Puts the clicked cell into edit mode with its contents
                                    // selected before the row values are read.
                                    this.remoteDetails.BeginEdit(true);
                                    string swNameAtRow = this.remoteDetails["Software Name", e.RowIndex].Value.ToString();
                                    string swVersionAtRow = this.remoteDetails["Version", e.RowIndex].Value.ToString();
                                    string modifyPathAtRow = this.remoteDetails["Modify Path", e.RowIndex].Value.ToString();

                                    if (!String.IsNullOrEmpty(modifyPathAtRow))
                                    {
                                        // Paths shorter than 15 characters are ignored, which
                                        // guarantees that Substring(14) below leaves at least one
                                        // character.
                                        if (modifyPathAtRow.Length >= 15)
                                        {
                                            if (modifyPathAtRow.StartsWith("msiexec.exe", StringComparison.OrdinalIgnoreCase))
                                            {
                                                DialogResult dialogResult = conForm.ShowDialog();
                                                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                                                {
                                                    // The cell shows "Inprogress" only while
                                                    // unInstallSoftware runs on the UI thread; it is
                                                    // then overwritten with the shortened path.
                                                    this.remoteDetails["Modify Path", e.RowIndex].Value = "Inprogress";
                                                    // Drops the first 14 characters; a 20-character path
                                                    // leaves the last 6, and that shortened text is what
                                                    // unInstallSoftware receives.
                                                    modifyPathAtRow = modifyPathAtRow.Substring(14);
                                                    SoftwareInventoryWMI sw = new SoftwareInventoryWMI();
                                                    sw.unInstallSoftware(swNameAtRow, swVersionAtRow, modifyPathAtRow);
                                                    // Writing back the shortened path means later
                                                    // formatting and clicks test the shortened value,
                                                    // not the original command.
                                                    this.remoteDetails["Modify Path", e.RowIndex].Value = modifyPathAtRow;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Service branch: the dialog's returnSelectedIndex picks the
                                    // action; 1 starts the service, 2 stops it, 3 calls
                                    // stopThisService with true, 4 to 6 change the start mode, and
                                    // 0 does nothing.
                                    int returnSelectedIndex_Service = 0;
                                    ServicesAction sAction = new ServicesAction();
                                    string stateAtRow = this.remoteDetails["State", e.RowIndex].Value.ToString();
                                    string startModeAtRow = this.remoteDetails["Start Mode", e.RowIndex].Value.ToString();
                                    // The row's State goes into hideThisStartMode and its Start
                                    // Mode into hideThisType, so the dialog receives both current
                                    // values.
                                    sAction.hideThisStartMode = stateAtRow;
                                    sAction.hideThisType = startModeAtRow;
                                    DialogResult dialogResult = sAction.ShowDialog();
                                    if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        returnSelectedIndex_Service = sAction.returnSelectedIndex;
                                        deviceInfoSystemWMI deviceUpdate = new deviceInfoSystemWMI();
                                        string serviceNameAtRow = this.remoteDetails["Service Name", e.RowIndex].Value.ToString();
                                        string modeToChange = "";
                                        // Indexes 4 and up all go to changeMode; for an index
                                        // above 6 none of the branches match and modeToChange
                                        // stays an empty string.
                                        if (returnSelectedIndex_Service >= 4)
                                        {
                                            //Make changes to default startmode
                                            if (returnSelectedIndex_Service == 4)    //Automatic
                                            {
                                                modeToChange = "Automatic";
                                            }
                                            else if (returnSelectedIndex_Service == 5)    //Disable
                                            {
                                                modeToChange = "Disabled";
                                            }
                                            else if (returnSelectedIndex_Service == 6)    //Manual
                                            {
                                                modeToChange = "Manual";
                                            }
                                            deviceUpdate.changeMode(serviceNameAtRow, modeToChange);
                                        }
                                        else
                                        {
                                            if (returnSelectedIndex_Service == 1)
                                            {
                                                deviceUpdate.startThisService(serviceNameAtRow);
                                            }
                                            else if (returnSelectedIndex_Service == 2)
                                            {
                                                deviceUpdate.stopThisService(serviceNameAtRow);
                                            }
                                            else if (returnSelectedIndex_Service == 3)
                                            {
                                                deviceUpdate.stopThisService(serviceNameAtRow, true);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After a sort, applies the odd-row selection colours again to the row at the stored
        /// position; the stored value is an index, so after sorting it may refer to a different row
        /// than the one that was clicked.
        /// </summary>
        void remoteDetails_Sorted(object sender, EventArgs e)
        {
            DataGridView gView = sender as DataGridView;
            // The -1 guard is never true from this class alone, since lastRow starts at 0 and is
            // only ever set to clicked indexes of 0 or more.
            if (this.lastRow > -1)
            {
                if ((this.lastRow % 2) == 1)
                {
                    gView.Rows[this.lastRow].DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#f9f9f9");
                    gView.Rows[this.lastRow].DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml("#000000");
                }
            }
        }
    }
}
