/*
 * Builds and drives a styled grid that lists results from remote machines and turns clicks in its
 * Action column into remote operations. designDataGrid must run first, because it styles
 * remoteDetails and attaches every event handler; calling it twice would attach each handler
 * twice. senderToolName, set by the caller, selects the behaviour. Software Inventory rows get
 * uninstall icons and run an uninstall, Task Manager rows kill a process through WMI, and
 * DeviceInformation_System rows open a service action dialog. The hover, click and sort handlers
 * share lastRow and recolour single rows to keep the alternating white and #f9f9f9 striping.
 */
using ZaldaTor.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Management;
using System.Windows.Forms;
namespace ZaldaTor
{
    public class MultipleTargetDataGridView
    {
        /// <summary>
        /// The grid that every handler below reads and styles. Callers fill its columns, and the
        /// handlers look them up by name ("Action", "Modify Path", "Software Name", "Process Name",
        /// "Process ID", "State", "Start Mode", "Service Name"), so those names must match exactly.
        /// </summary>
        public CustomDataGridView remoteDetails = new CustomDataGridView();
        /// <summary>
        /// Compared by exact, case-sensitive equality against "Software Inventory", "Task Manager"
        /// and "DeviceInformation_System". Null or any other value leaves the grid with styling and
        /// hover colours only.
        /// </summary>
        public string senderToolName = null;
        /// <summary>
        /// Index of the last clicked odd-numbered row, read by remoteDetails_Sorted. Clicks on even
        /// rows leave it unchanged, and it starts at 0.
        /// </summary>
        public int lastRow;
        /// <summary>
        /// Action-column icons are built lazily in remoteDetails_CellFormatting and shared by every
        /// row. normalIcon is the 15x15 delete icon and fadedIcon is the same icon at 30% opacity.
        /// </summary>
        private Image normalIcon;
        private Image fadedIcon;
        /// <summary>
        /// Sets fixed colours, sizes and font, full-row selection and header-less clipboard copy,
        /// then subscribes the handlers. Run it once, before the grid is filled and shown.
        /// </summary>
        public void designDataGrid()
        {
            remoteDetails.ScrollBars = ScrollBars.Both;
            remoteDetails.AllowUserToOrderColumns = false;
            remoteDetails.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            Color backGroundWhite = ColorTranslator.FromHtml("#ffffff");
            remoteDetails.BackgroundColor = backGroundWhite;
            remoteDetails.BorderStyle = BorderStyle.None;
            remoteDetails.RowHeadersVisible = false;
            remoteDetails.AllowUserToAddRows = false;
            remoteDetails.AllowUserToResizeRows = false;
            remoteDetails.AllowUserToResizeColumns = true;
            remoteDetails.ColumnHeadersDefaultCellStyle.ForeColor = ColorTranslator.FromHtml("#000000");
            remoteDetails.ColumnHeadersDefaultCellStyle.BackColor = ColorTranslator.FromHtml("#f1f1f1");
            remoteDetails.EnableHeadersVisualStyles = false;
            remoteDetails.AlternatingRowsDefaultCellStyle.BackColor = ColorTranslator.FromHtml("#f9f9f9");
            remoteDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            remoteDetails.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            remoteDetails.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            remoteDetails.CellBorderStyle = DataGridViewCellBorderStyle.None;
            remoteDetails.DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#ffffff");
            remoteDetails.DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml("#000000");
            remoteDetails.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml("#000000");
            remoteDetails.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            remoteDetails.ColumnHeadersHeight = 37;
            // RowTemplate only shapes rows created after this line, so rows added earlier keep
            // their own height.
            remoteDetails.RowTemplate.Height = 34;
            remoteDetails.Font = new Font("Segoe UI Emoji", 10f, FontStyle.Regular);
            remoteDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            remoteDetails.ClearSelection();
            remoteDetails.Sorted += (remoteDetails_Sorted);
            remoteDetails.CellMouseEnter += remoteDetails_CellMouseEnter;
            remoteDetails.CellMouseLeave += remoteDetails_CellMouseLeave;
            remoteDetails.CellClick += remoteDetails_CellClick;
            remoteDetails.GridColor = ColorTranslator.FromHtml("#e8e8e8");
            remoteDetails.CellPainting += remoteDetails_CellPainting;
            remoteDetails.RowPostPaint += remoteDetails_RowPostPaint;
            remoteDetails.CellFormatting += remoteDetails_CellFormatting;
        }
        /// <summary>
        /// Highlights the whole hovered row in #e5e5e5 through the row's own DefaultCellStyle,
        /// which takes precedence over the grid's alternating-row colour. Hovering a header
        /// (RowIndex -1) is ignored.
        /// </summary>
        private void remoteDetails_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                int columnIndex = e.ColumnIndex;
                int rowIndex = e.RowIndex;
                DataGridView dataGridView = (sender as DataGridView);
                dataGridView.Rows[rowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#e5e5e5");
                dataGridView.Rows[rowIndex].DefaultCellStyle.ForeColor = ColorTranslator.FromHtml("#000000");
            }
        }

        private void remoteDetails_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                int columnIndex = e.ColumnIndex;
                int rowIndex = e.RowIndex;
                DataGridView dataGridView = (sender as DataGridView);
                // Restores the striping after a hover. The grid's alternating style colours odd
                // indexes, so row 3 goes back to #f9f9f9 and row 4 to #ffffff, matching what each
                // row showed before.
                if ((rowIndex % 2) == 1)
                {
                    dataGridView.Rows[rowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#f9f9f9");
                }
                else
                {
                    dataGridView.Rows[rowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#ffffff");
                }
                dataGridView.Rows[rowIndex].DefaultCellStyle.ForeColor = ColorTranslator.FromHtml("#000000");
            }
        }
        /// <summary>
        /// Replaces the value of each Action cell with an icon chosen from that row's Modify Path.
        /// A path beginning with msiexec.exe, in any case, gets the uninstall icon; any other
        /// non-empty path gets the faded one. Nothing happens unless senderToolName is Software
        /// Inventory.
        /// </summary>
        public void remoteDetails_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            if (!string.IsNullOrEmpty(senderToolName) && senderToolName.Equals("Software Inventory"))
            {
                string columnName = remoteDetails.Columns[e.ColumnIndex].Name.ToString();
                if (e.RowIndex > -1 && e.ColumnIndex == remoteDetails.Columns["Action"].Index)
                {
                    string modifyPath = remoteDetails["Modify Path", e.RowIndex].Value.ToString();
                    // An empty path leaves e.Value untouched, but FormattingApplied is still set
                    // below.
                    if (!string.IsNullOrEmpty(modifyPath))
                    {
                        if (modifyPath.StartsWith("msiexec.exe", StringComparison.OrdinalIgnoreCase))
                        {
                            DataGridViewImageCell cell = remoteDetails.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewImageCell;
                            cell.ToolTipText = "Uninstall";
                            // The 15x15 bitmap is created once and reused every time this cell is
                            // formatted, which happens on every repaint of the cell.
                            if (normalIcon == null)
                                normalIcon = new Bitmap(Resources.delete_icon, 15, 15);
                            e.Value = normalIcon;
                        }
                        else
                        {
                            DataGridViewCell cell = remoteDetails.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            cell.ToolTipText = "Unable to Uninstall";
                            // The temporary full-size bitmap is disposed once the faded copy is
                            // drawn. SetImageOpacity draws into a separate bitmap, so fadedIcon
                            // stays usable.
                            if (fadedIcon == null)
                            {
                                using (Image normalImage = new Bitmap(Resources.delete_icon, 15, 15))
                                    fadedIcon = this.SetImageOpacity(normalImage, 0.3f);
                            }
                            e.Value = fadedIcon;
                        }
                    }

                    // Marks the Action value as final, so the grid does not try to convert e.Value
                    // itself.
                    e.FormattingApplied = true;
                }
            }
        }
        /// <summary>
        /// Redraws image into a new bitmap of the same size with every pixel's alpha scaled by
        /// opacity. Matrix33 is the alpha factor of the colour matrix, so with 0.3 an opaque pixel
        /// (alpha 255) comes out at about 76. The caller owns the returned bitmap. On any exception
        /// the message is shown in a box and null is returned.
        /// </summary>
        public Image SetImageOpacity(Image image, float opacity)
        {
            try
            {
                Bitmap bmp = new Bitmap(image.Width, image.Height);

                using (Graphics gfx = Graphics.FromImage(bmp))
                {
                    ColorMatrix matrix = new ColorMatrix();
                    matrix.Matrix33 = opacity;
                    ImageAttributes attributes = new ImageAttributes();
                    attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                    gfx.DrawImage(image, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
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
        /// Paints a white one-pixel line along the bottom edge of the row. Because CellBorderStyle
        /// is None, this line gives the look of a thin gap between rows.
        /// </summary>
        private void remoteDetails_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            int totalRows = remoteDetails.Rows.Count;

            // This is where we check if it is not the last row, and then draw the
            // appropriate border. If it is the last row don't draw a border,
            // that way the base style for the control will be used.
            if (e.RowIndex < totalRows - 1)
            {
                Color backGroundColor = ColorTranslator.FromHtml("#ffffff");
                using (Pen p = new Pen(backGroundColor))
                {
                    e.Graphics.DrawLine(p, e.RowBounds.Left, e.RowBounds.Bottom - 1,
                    e.RowBounds.Right, e.RowBounds.Bottom - 1);
                }
            }
        }

        /// <summary>
        /// Takes over painting of header cells only (RowIndex -1). It fills each header with a
        /// vertical (90 degree) gradient from a 249 grey to a 241 grey, with a 241 grey midpoint,
        /// and then lets the grid draw the header text on top. Setting Handled stops the default
        /// header background from covering the gradient.
        /// </summary>
        private void remoteDetails_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                Color c1 = Color.FromArgb(249, 249, 249, 249);
                Color c2 = Color.FromArgb(241, 241, 241, 241);
                Color c3 = Color.FromArgb(241, 241, 241, 241);

                LinearGradientBrush brush1 = new LinearGradientBrush(e.CellBounds, c1, c3, 90, true);
                ColorBlend cb = new ColorBlend();
                cb.Positions = new[] { 0, .5f, 1f };
                cb.Colors = new[] { c1, c2, c3 };
                brush1.InterpolationColors = cb;
                e.Graphics.FillRectangle(brush1, e.CellBounds);
                e.PaintContent(e.ClipBounds);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Sets the checkbox in column 0 of every row to the sender's checked state, then calls
        /// EndEdit so the cell values are committed before they are read. It then appends the
        /// column 3 text of each checked row to PersistentUIObjects.retList. The list is only added
        /// to here, so unchecking neither adds nor removes entries.
        /// </summary>
        private void ckBox_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i <= remoteDetails.RowCount - 1; i++)
                remoteDetails[0, i].Value = ((CheckBox)sender).Checked;

            remoteDetails.EndEdit();

            for (int i = 0; i <= remoteDetails.RowCount - 1; i++)
            {
                DataGridViewRow row = remoteDetails.Rows[i];
                DataGridViewCheckBoxCell cell1 = row.Cells[0] as DataGridViewCheckBoxCell;
                DataGridViewCell cell = row.Cells[3];
                String value = cell.Value.ToString();
                if (Convert.ToBoolean(cell1.Value))
                {
                    PersistentUIObjects.retList.Add(value);
                }
            }
        }
        /// <summary>
        /// Handles clicks on data rows by first setting the row's selection colours. For the three
        /// known tools it then fills a UserConfirmation with a tool code (1 Software Inventory, 2
        /// Task Manager, 3 DeviceInformation_System) and, for the first two, the row's name. Only a
        /// click in the Action column goes on to run an operation; clicks in other columns just
        /// recolour the row.
        /// </summary>
        private void remoteDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                int columnIndex = e.ColumnIndex;
                int rowIndex = e.RowIndex;
                int rowCount = remoteDetails.RowCount;
                DataGridView dataGridView = (sender as DataGridView);
                String colName = remoteDetails.Columns[e.ColumnIndex].Name.ToString();
                // Odd rows first get the #f9f9f9 selection colour and their index saved in
                // lastRow. The two lines after this block then set #e5e5e5 selection colours for
                // every clicked row.
                if ((rowIndex % 2) == 1)
                {
                    dataGridView.Rows[rowIndex].DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#f9f9f9");
                    dataGridView.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml("#000000");
                    lastRow = rowIndex;
                }
                dataGridView.Rows[rowIndex].DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#e5e5e5");
                dataGridView.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml("#000000");
                if (rowIndex >= 0 && !string.IsNullOrEmpty(senderToolName))
                {
                    if (senderToolName.Equals("Task Manager") || senderToolName.Equals("Software Inventory") || senderToolName.Equals("DeviceInformation_System"))
                    {
                        UserConfirmation userConfirmation = new UserConfirmation();
                        if (senderToolName.Equals("Software Inventory"))
                        {
                            string softName = remoteDetails["Software Name", e.RowIndex].Value.ToString();
                            userConfirmation.tool = 1;
                            userConfirmation.softwareNameOrTaskName = softName;
                        }
                        else if (senderToolName.Equals("Task Manager"))
                        {
                            string prName = remoteDetails["Process Name", e.RowIndex].Value.ToString();
                            userConfirmation.tool = 2;
                            userConfirmation.softwareNameOrTaskName = prName;
                        }
                        else
                        {
                            userConfirmation.tool = 3;
                        }
                        if (colName.Equals("Action"))
                        {
                            if (senderToolName.Equals("Task Manager"))
                            {
                                DialogResult dialogResult = userConfirmation.ShowDialog();
                                if (dialogResult == DialogResult.Yes)
                                {
                                    string processId = remoteDetails["Process ID", e.RowIndex].Value.ToString();
                                    int pid;
                                    // NumberStyles.None accepts digits only, which is why the
                                    // value is trimmed first. "1234" parses, while "-1" or "12a"
                                    // fail and nothing is run.
                                    if (!string.IsNullOrEmpty(processId) && int.TryParse(processId.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out pid))
                                    {
                                        try
                                        {
                                            // Uses the WMI scope held in
                                            // computerDetails.connectScope, so that connection
                                            // must already be open. The kill runs on that machine
                                            // by starting cmd with taskkill /f through
                                            // Win32_Process.Create.
                                            ManagementScope scope = computerDetails.connectScope;
                                            ObjectGetOptions objectGetOptions = new ObjectGetOptions();
                                            ManagementPath managementPath = new ManagementPath("Win32_Process");
                                            ManagementClass processClass = new ManagementClass(scope, managementPath, objectGetOptions);

                                            ManagementBaseObject inParams = processClass.GetMethodParameters("Create");
                                            inParams["CommandLine"] = $"cmd /c \"taskkill /f /pid {pid}\"";
                                            ManagementBaseObject result = processClass.InvokeMethod("Create", inParams, null);
                                            // returnValue is the result of Win32_Process.Create,
                                            // where 0 means the cmd process was started. It
                                            // decides the success icon, while the message text
                                            // comes from Marshal.GetLastWin32Error on the local
                                            // side.
                                            int returnCode = Convert.ToInt32(result["returnValue"]);
                                            string finalStatus = new Win32Exception(System.Runtime.InteropServices.Marshal.GetLastWin32Error()).Message;
                                            timerInfo obj = new timerInfo();
                                            if (returnCode == 0)
                                            {
                                                obj.success = true;
                                            }
                                            else
                                            {
                                                obj.success = false;
                                            }
                                            obj.text = finalStatus;
                                            obj.Show();
                                        }
                                        catch (Exception se) {
                                            ErrorAndAlerts obj = new ErrorAndAlerts();
                                            obj.contentMsg = se.Message.ToString();
                                            obj.Show();
                                        }
                                    }

                                }
                            }
                            else if (senderToolName.Equals("Software Inventory"))
                            {
                                DialogResult dialogResult = userConfirmation.ShowDialog();
                                if (dialogResult == DialogResult.Yes)
                                {
                                    remoteDetails.BeginEdit(true);
                                    string softName = remoteDetails["Software Name", e.RowIndex].Value.ToString();
                                    string version = remoteDetails["Version", e.RowIndex].Value.ToString();
                                    string modifyPath = remoteDetails["Modify Path", e.RowIndex].Value.ToString();
                                    // The length check leaves Substring(14) something to keep. For
                                    // "MsiExec.exe /X{ID}" the first 14 characters are
                                    // "MsiExec.exe /X", leaving "{ID}" to pass to
                                    // unInstallSoftware.
                                    if (!string.IsNullOrEmpty(modifyPath) && modifyPath.Length >= 15 && modifyPath.StartsWith("msiexec.exe", StringComparison.OrdinalIgnoreCase))
                                    {
                                        // The cell reads Inprogress while unInstallSoftware runs
                                        // and afterwards holds the trimmed path. That path no
                                        // longer starts with msiexec.exe, so
                                        // remoteDetails_CellFormatting then shows the faded icon
                                        // for this row.
                                        remoteDetails["Modify Path", e.RowIndex].Value = "Inprogress";
                                        modifyPath = modifyPath.Substring(14);
                                        SoftwareInventoryWMI obj = new SoftwareInventoryWMI();
                                        obj.unInstallSoftware(softName, version, modifyPath);
                                        remoteDetails["Modify Path", e.RowIndex].Value = modifyPath;
                                    }
                                }
                            }
                            else
                            {
                                // ServicesAction receives the row's State and Start Mode before it
                                // is shown. Its returnSelectedIndex is read only when the dialog
                                // returns Yes.
                                int crazyIndex = 0;
                                ServicesAction obj = new ServicesAction();
                                string prState = remoteDetails["State", e.RowIndex].Value.ToString();
                                obj.hideThisStartMode = prState;
                                obj.hideThisType = remoteDetails["Start Mode", e.RowIndex].Value.ToString();
                                DialogResult dialogResult = obj.ShowDialog();
                                if (dialogResult == DialogResult.Yes)
                                {
                                    // Index meanings: 1 starts the service, 2 stops it, 3 stops
                                    // and starts it again, 4 sets Automatic, 5 sets Disabled and 6
                                    // sets Manual. Index 0 does nothing.
                                    crazyIndex = obj.returnSelectedIndex;
                                    deviceInfoSystemWMI dei = new deviceInfoSystemWMI();
                                    string serviceName = remoteDetails["Service Name", e.RowIndex].Value.ToString();
                                    String mode = "";

                                    // Indexes 4 to 6 all go through changeMode, each with its own
                                    // mode name.
                                    if (crazyIndex >= 4)
                                    {
                                        if (crazyIndex == 4)
                                        {
                                            mode = "Automatic";
                                        }
                                        else if (crazyIndex == 5)
                                        {
                                            mode = "Disabled";
                                        }
                                        else if (crazyIndex == 6)
                                        {
                                            mode = "Manual";
                                        }
                                        dei.changeMode(serviceName, mode);
                                    }
                                    else if (crazyIndex == 1)
                                    {
                                        dei.startThisService(serviceName);
                                    }
                                    else if (crazyIndex == 2)
                                    {
                                        dei.stopThisService(serviceName);
                                    }
                                    else if (crazyIndex == 3)
                                    {
                                        dei.stopThisService(serviceName, true);
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }
        /// <summary>
        /// After a sort, reapplies the #f9f9f9 selection colours to whichever row now sits at index
        /// lastRow, if that index is odd. Sorting moves rows and lastRow is only an index, so this
        /// may be a different row from the one clicked before the sort.
        /// </summary>
        private void remoteDetails_Sorted(object sender, EventArgs e)
        {
            DataGridView dataGridView = (sender as DataGridView);
            if ((lastRow % 2) == 1)
            {
                dataGridView.Rows[lastRow].DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#f9f9f9");
                dataGridView.Rows[lastRow].DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml("#000000");
            }
        }
    }
}
