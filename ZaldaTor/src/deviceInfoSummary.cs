/*
 * Shows the computer-system and operating-system properties of the machine behind
 * computerDetails.connectScope, read through WMI queries, in two PROPERTY/VALUE grids stacked
 * inside a scrolling panel. On Load, CSInfo and OSInfo build the tables. The tables are bound to
 * the grids, and the grids and both headings are laid out top to bottom. Clicking the export icon
 * merges copies of both tables into dataBuffer and opens the export menu, whose CSV and TXT items
 * hand that buffer to ExportAs. Any query error is shown in an ErrorAndAlerts window, and that
 * table is left null.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Management;
using System.Security.Principal;
using System.Windows.Forms;

namespace ZaldaTor
{
    public partial class deviceInfoSummary : UserControl
    {
        /// <summary>
        /// Each view wraps a grid exposed as remoteDetails. The views are created in the
        /// constructor, and Load styles them, binds them and places them in csInfoPanel.
        /// </summary>
        private RemoteToolsDetailsDataView csInfoTableDataGridView;
        private RemoteToolsDetailsDataView osInfoTableDataGridView;
        /// <summary>
        /// Holds both tables merged at the last export click, and the CSV and TXT handlers read it
        /// from here.
        /// </summary>
        private DataTable dataBuffer;
        /// <summary>
        /// These stay null when there is no connect scope or when the query threw, and Load then
        /// leaves the matching grid unbound.
        /// </summary>
        private DataTable csInfoTable;
        private DataTable osInfoTable;

        public deviceInfoSummary()
        {
            InitializeComponent();

            csInfoTableDataGridView = new RemoteToolsDetailsDataView();
            osInfoTableDataGridView= new RemoteToolsDetailsDataView();

            csInfoTable = null;
            osInfoTable = null;

            dataBuffer = null;
        }

        private void deviceInfoSummary_Load(object sender, EventArgs e)
        {
            Dock = DockStyle.Fill;

            var ToolTipNew = new ToolTip
            {
                AutoPopDelay = 3000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true // Force the ToolTip text to be displayed whether or not the form is active.
            };

            ToolTipNew.SetToolTip(exportAs, "Export As");

            // Styling runs before DataSource is set, so the columns generated by binding are the
            // ones sized below.
            csInfoTableDataGridView.designDataGrid();
            osInfoTableDataGridView.designDataGrid();

            // Both WMI queries run here, inside the Load handler, before any grid is shown.
            csInfoTable = CSInfo();
            osInfoTable = OSInfo();

            if (csInfoTable != null)
            {
                 // Binding generates one grid column per table column. For these tables that gives
                 // two, PROPERTY and VALUE.
                 csInfoTableDataGridView.remoteDetails.DataSource = csInfoTable;
                var countCol = csInfoTableDataGridView.remoteDetails.Columns.Count;
                for (var i = 0; i < countCol; i++)
                {
                    // The panel width is shared equally using integer division. At the designer
                    // width of 1026 with two columns, each column gets 513 pixels.
                    csInfoTableDataGridView.remoteDetails.Columns[i].Width
                    = csInfoPanel.Width / countCol;
                }
                // Both grids share one click handler, which recolors the selected row.
                csInfoTableDataGridView.remoteDetails.CellClick += new DataGridViewCellEventHandler(remoteDetails_CellClick);
            }
            if (osInfoTable != null)
            {
                osInfoTableDataGridView.remoteDetails.DataSource = osInfoTable;
                var countCol = osInfoTableDataGridView.remoteDetails.Columns.Count;
                for (var i = 0; i < countCol; i++)
                {
                    osInfoTableDataGridView.remoteDetails.Columns[i].Width
                    = csInfoPanel.Width / countCol;
                }
                osInfoTableDataGridView.remoteDetails.CellClick += new DataGridViewCellEventHandler(remoteDetails_CellClick);
            }

            label1.Location = new Point(label1.Location.X, 0);
            // Adding label1 to the panel moves it out of the user control, because a WinForms
            // control has only one parent. From here on it scrolls with the grids.
            csInfoPanel.Controls.Add(label1);

            // The panel holds a vertical stack: heading at 0, first grid at 45, second heading
            // right below the first grid, and second grid 45 pixels lower. All four line up on
            // label1's X, and both grids are as wide as the panel their columns share.
            csInfoTableDataGridView.remoteDetails.Location = new Point(
                label1.Location.X, 45);
            csInfoTableDataGridView.remoteDetails.Width = csInfoPanel.Width;
            csInfoPanel.Controls.Add(csInfoTableDataGridView.remoteDetails);
            arrangeColumns(csInfoTableDataGridView);

            // The first grid starts at 45, so its height + 45 is its bottom edge. With a grid
            // height of 150, label2 sits at 195 and the second grid at 240, which keeps the
            // 45-pixel gap between a heading and its grid.
            label2.Location = new Point(label1.Location.X,
                 csInfoTableDataGridView.remoteDetails.Height +45);
            csInfoPanel.Controls.Add(label2);

            osInfoTableDataGridView.remoteDetails.Location = new Point(
                label1.Location.X, csInfoTableDataGridView.remoteDetails.Height + 90);
            osInfoTableDataGridView.remoteDetails.Width = csInfoPanel.Width;
            csInfoPanel.Controls.Add(osInfoTableDataGridView.remoteDetails);
            arrangeColumns(osInfoTableDataGridView);
        }
        /// <summary>
        /// A RowIndex of -1 means a header cell was clicked, and that case is ignored. For a data
        /// row, the row's selection colors become a near-white background with black text.
        /// </summary>
        private void remoteDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int columnindex = e.ColumnIndex;
            int rowindex = e.RowIndex;
            DataGridView row = sender as DataGridView;
            if (rowindex >= 0)
            {
                row.Rows[rowindex].DefaultCellStyle.SelectionBackColor =
                    ColorTranslator.FromHtml("#f9f9f9");
                row.Rows[rowindex].DefaultCellStyle.SelectionForeColor =
                    ColorTranslator.FromHtml("#000000");
            }
        }
        /// <summary>
        /// Runs after the grid is added to the panel and widened. It marks every column read-only
        /// and sets each width again to an equal share of the panel.
        /// </summary>
        private void arrangeColumns(RemoteToolsDetailsDataView view)
        {
            var countCol =view.remoteDetails.Columns.Count;
            for (var i = 0; i < countCol; i++)
            {
                CheckBox checkBox = new CheckBox();
                checkBox.Text = view.remoteDetails.Columns[i].HeaderText;
                ToolStripControlHost host = new ToolStripControlHost(checkBox);
                view.remoteDetails.Columns[i].ReadOnly = true;
                view.remoteDetails.Columns[i].Width
                    = csInfoPanel.Width / countCol;
            }
        }

        /// <summary>
        /// Returns a PROPERTY/VALUE table with nine rows for each Win32_ComputerSystem instance
        /// found in the connect scope. Returns null when there is no scope, or after any exception
        /// has been shown to the user.
        /// </summary>
        public DataTable CSInfo()
        {
            var connectScope = computerDetails.connectScope;

            if (connectScope != null)
            {
                try
                {
                    DataTable table = new DataTable();
                    table.Columns.Add(new DataColumn("PROPERTY", typeof(string)));
                    table.Columns.Add(new DataColumn("VALUE", typeof(string)));

                    ObjectQuery query = new System.Management.ObjectQuery("SELECT * FROM Win32_ComputerSystem");
                    ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher(connectScope, query);
                    ManagementObjectCollection queryCollection = searcher.Get();

                    foreach (ManagementObject m in queryCollection)
                    {
                        DataRow dr = table.NewRow();
                        dr["PROPERTY"] = "System Name";
                        // Unlike the other rows, Name is read with ToString, so a null Name throws
                        // into the catch below. Elsewhere "" + value turns null into an empty
                        // string.
                        dr["VALUE"] = m["Name"].ToString();
                        table.Rows.Add(dr);

                        dr = table.NewRow();
                        dr["PROPERTY"] = "Manufacturer";
                        dr["VALUE"] = "" + m["Manufacturer"];
                        table.Rows.Add(dr);

                        dr = table.NewRow();
                        dr["PROPERTY"] = "Model";
                        dr["VALUE"] = "" + m["Model"];
                        table.Rows.Add(dr);

                        dr = table.NewRow();
                        dr["PROPERTY"] = "System Type";
                        dr["VALUE"] = "" + m["SystemType"];
                        table.Rows.Add(dr);

                        dr = table.NewRow();
                        dr["PROPERTY"] = "Primary Owner";
                        dr["VALUE"] = "" + m["PrimaryOwnerName"];
                        table.Rows.Add(dr);

                        dr = table.NewRow();
                        dr["PROPERTY"] = "Total Physical Memory";
                        // TotalPhysicalMemory is in bytes, so two divisions by 1024 give megabytes
                        // as a double. For example, 8589934592 becomes "8192 MB", and fractional
                        // values keep their decimals.
                        dr["VALUE"] = "" + (Convert.ToDouble(m["TotalPhysicalMemory"]) / 1024 / 1024) + " MB";
                        table.Rows.Add(dr);

                        dr = table.NewRow();
                        dr["PROPERTY"] = "Domain";
                        dr["VALUE"] = "" + m["Domain"];
                        table.Rows.Add(dr);

                        String strDomainRole = "";
                        // Role codes 0 to 5 are mapped to text. Any other value leaves
                        // strDomainRole empty, so the row's value is blank.
                        switch (Convert.ToInt32(m["DomainRole"]))
                        {
                            case 0:
                                strDomainRole = "StandAlone Workstation";
                                break;
                            case 1:
                                strDomainRole = "Member Workstation";
                                break;
                            case 2:
                                strDomainRole = "Standalone Server";
                                break;
                            case 3:
                                strDomainRole = "Member Server";
                                break;
                            case 4:
                                strDomainRole = "Backup Domain Controller";
                                break;
                            case 5:
                                strDomainRole = "Primary Domain Controller";
                                break;
                        }

                        dr = table.NewRow();
                        dr["PROPERTY"] = "Domain Role";
                        dr["VALUE"] = "" + strDomainRole;
                        table.Rows.Add(dr);

                        dr = table.NewRow();
                        // CurrentTimeZone is the offset from UTC in minutes. The loop counts whole
                        // hours of its absolute value and leaves i one hour past them. For 330 it
                        // stops with hours 5 and i 360, so mins is 330 - 300 = 30 and the row reads
                        // "5hrs 30mins".
                        long tzOffset = Convert.ToInt64(m["CurrentTimeZone"]);
                        int hours = 0;
                        int i = 60;
                        while (Math.Abs(tzOffset) >= i)
                        {
                            hours++;
                            i += 60;
                        }
                        var mins = Math.Abs(tzOffset) - (i - 60);
                        dr["PROPERTY"] = "Current Time Zone";
                        // The sign of the original offset picks the wording. An offset of 0 reads
                        // "0hrs 0mins ahead of UTC", and -300 reads "5hrs 0mins behind UTC".
                        dr["VALUE"] = "" + hours + "hrs " + mins + (tzOffset < 0 ? "mins behind UTC" : "mins ahead of UTC");
                        table.Rows.Add(dr);
                    }
                    return table;
                }
                catch (Exception z)
                {
                    // The message is shown in a separate ErrorAndAlerts window. Returning null
                    // makes Load skip binding this grid, while the grid is still placed.
                    ErrorAndAlerts EA = new ErrorAndAlerts();
                    EA.contentMsg = z.Message.ToString();
                    EA.Show();
                    return null;
                }
            }
            else
                return null;
        }

        

        /// <summary>
        /// Builds the same two-column shape as CSInfo, with nine rows for each
        /// Win32_OperatingSystem instance. It has the same null results for a missing scope or a
        /// caught exception.
        /// </summary>
        public DataTable OSInfo()
        {
            var connectScope = computerDetails.connectScope;

            if (connectScope != null)
            {
                try
                {
                    DataTable table = new DataTable();
                    table.Columns.Add(new DataColumn("PROPERTY", typeof(string)));
                    table.Columns.Add(new DataColumn("VALUE", typeof(string)));

                    ObjectQuery query = new System.Management.ObjectQuery("SELECT * FROM Win32_OperatingSystem");
                    ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher(connectScope, query);
                    ManagementObjectCollection queryCollection = searcher.Get();

                    foreach (ManagementObject m in queryCollection)
                    {
                        DataRow dr = table.NewRow();
                        dr["PROPERTY"] = "OS Name";
                        dr["VALUE"] = "" + m["Name"];
                        table.Rows.Add(dr);

                        dr = table.NewRow();
                        dr["PROPERTY"] = "Version";
                        dr["VALUE"] = "" + m["Version"];
                        table.Rows.Add(dr);

                        dr = table.NewRow();
                        dr["PROPERTY"] = "Serial Number";
                        dr["VALUE"] = "" + m["SerialNumber"];
                        table.Rows.Add(dr);

                        dr = table.NewRow();
                        dr["PROPERTY"] = "Service Pack Major Version";
                        // The version number is appended straight after the text, so a value of 1
                        // reads "Service Pack1".
                        dr["VALUE"] = "Service Pack" + m["ServicePackMajorVersion"];
                        table.Rows.Add(dr);

                        dr = table.NewRow();
                        // A null Description casts to a null string, which is not equal to "", so
                        // it shows as an empty value. Only an exact empty string gets "No Desc.".
                        if ((String)m["Description"] != "")
                        {
                            dr["PROPERTY"] = "Description";
                            dr["VALUE"] = "" + m["Description"];
                        }
                        else
                        {
                            dr["PROPERTY"] = "Description";
                            dr["VALUE"] = "No Desc.";
                        }
                        table.Rows.Add(dr);

                        dr = table.NewRow();
                        dr["PROPERTY"] = "OS Root Folder";
                        dr["VALUE"] = "" + m["WindowsDirectory"];
                        table.Rows.Add(dr);

                        dr = table.NewRow();
                        // InstallDate and LastBootUpTime arrive as DMTF datetime strings.
                        // ManagementDateTimeConverter parses them into local DateTime values. A
                        // null property makes ToString throw, which sends the whole method to the
                        // catch.
                        String instd = m["InstallDate"].ToString();
                        DateTime inspdt = System.Management.ManagementDateTimeConverter.ToDateTime(instd);
                        // The format gives the abbreviated month, the abbreviated weekday, the day
                        // of the month without padding, 24-hour time and a four-digit year.
                        String stndt = "MMM ddd d HH:mm yyyy";
                        dr["PROPERTY"] = "Installation date";
                        dr["VALUE"] = "" + inspdt.ToString(stndt);
                        table.Rows.Add(dr);

                        dr = table.NewRow();
                        String lbt = m["LastBootUpTime"].ToString();
                        DateTime lbtdt = System.Management.ManagementDateTimeConverter.ToDateTime(lbt);
                        String lbtstndt = "MMM ddd d HH:mm yyyy";
                        dr["PROPERTY"] = "Last BootUp Time";
                        dr["VALUE"] = "" + lbtdt.ToString(lbtstndt);
                        table.Rows.Add(dr);

                        dr = table.NewRow();
                        dr["PROPERTY"] = "Free Physical memory";
                        // FreePhysicalMemory is reported in kilobytes, so one division by 1024
                        // gives megabytes. For example, 2097152 becomes "2048 MB".
                        dr["VALUE"] = "" + (Convert.ToDouble(m["FreePhysicalMemory"]) / 1024) + " MB";
                        table.Rows.Add(dr);
                    }
                    return table;
                }
                catch (Exception z)
                {
                    ErrorAndAlerts EA = new ErrorAndAlerts();
                    EA.contentMsg = z.Message.ToString();
                    EA.Show();
                    return null;
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Unlike the other two queries, this one returns one wide row per Win32_BIOS instance with
        /// four named columns. The Type column holds the manufacturer. Error and missing-scope
        /// handling match CSInfo.
        /// </summary>
        public DataTable BIOSInfo()
        {
            var connectScope = computerDetails.connectScope;

            if (connectScope != null)
            {
                try
                {
                    DataTable table = new DataTable();
                    table.Columns.Add(new DataColumn("BIOS Version", typeof(string)));
                    table.Columns.Add(new DataColumn("Serial Number", typeof(string)));
                    table.Columns.Add(new DataColumn("Type", typeof(string)));
                    table.Columns.Add(new DataColumn("InstallDate", typeof(string)));

                    ObjectQuery query = new System.Management.ObjectQuery("SELECT * FROM Win32_BIOS");
                    ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher(connectScope, query);
                    ManagementObjectCollection queryCollection = searcher.Get();

                    foreach (ManagementObject m in queryCollection)
                    {
                        DataRow dr = table.NewRow();
                        dr["BIOS Version"] = "" + m["SMBIOSBIOSVersion"];
                        dr["Serial Number"] = "" + m["SerialNumber"];
                        dr["Type"] = "" + m["Manufacturer"];
                        // Windows usually leaves Win32_BIOS.InstallDate null; the cell stays empty.
                        if (m["InstallDate"] != null)
                        {
                            String instd = m["InstallDate"].ToString();
                            DateTime inspdt = System.Management.ManagementDateTimeConverter.ToDateTime(instd);
                            String stndt = "MMM ddd d HH:mm yyyy";
                            dr["InstallDate"] = inspdt.ToString(stndt);
                        }

                        table.Rows.Add(dr);
                    }
                    return table;
                }
                catch (Exception z)
                {
                    ErrorAndAlerts EA = new ErrorAndAlerts();
                    EA.contentMsg = z.Message.ToString();
                    EA.Show();
                    return null;
                }
            }
            else
                return null;
        }
        /// <summary>
        /// Sets the shared tool name before exporting, then rebuilds dataBuffer from copies, so the
        /// export never touches the tables bound to the grids.
        /// </summary>
        private void exportAs_Click(object sender, EventArgs e)
        {
            PersistentUIObjects.lastToolName = "Device Information";

            dataBuffer = new DataTable();
            // If csInfoTable is null, the buffer starts as a table with no columns.
            dataBuffer = csInfoTable != null ? csInfoTable.Copy() : new DataTable();

            DataTable tempos = new DataTable();
            if (osInfoTable != null)
            {
                tempos = osInfoTable.Copy();
            }
            // Merge appends the OS rows after the computer-system rows, because both tables share
            // PROPERTY and VALUE and have no primary key. If the buffer has no columns yet, the
            // default missing-schema action adds them from the OS table first.
            dataBuffer.Merge(tempos);

            PictureBox pb = (PictureBox)sender;
            // The point is the icon's bottom-left corner converted to screen coordinates, so the
            // menu drops down just below the icon.
            Point p = new Point(0, pb.Height);
            p = pb.PointToScreen(p);
            exportContextMenu.Show(p);
        }

        private void pdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportAs EA = new ExportAs();
        }
        /// <summary>
        /// The menu is opened from exportAs_Click, which fills dataBuffer first. This handler
        /// writes that merged table as CSV.
        /// </summary>
        private void cSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportAs EA = new ExportAs();
            EA.exportCSV(dataBuffer);
        }
        /// <summary>
        /// Writes the same merged buffer through ExportAs as text.
        /// </summary>
        private void tXTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportAs EA = new ExportAs();
            EA.exportTxt(dataBuffer);
        }
        private void label2_Click(object sender, EventArgs e)
        {

        }
    }
}
