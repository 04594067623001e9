using System;
using System.Data;
using System.Management;
using System.Threading;
using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// The Hardware tab of Device Information: the processor, the BIOS and the disks of the
    /// computer in computerDetails.connectScope, each under its heading in one scrolling stack.
    /// </summary>
    public partial class deviceInfoHardware : UserControl
    {
        public deviceInfoHardware()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Processor and BIOS are read here, on the UI thread, whose alerts they show with Show.
        /// HardDiskSpaceWMI runs its alert with Application.Run, which needs a thread of its own,
        /// so the disks are read on a worker thread and added through Invoke.
        /// </summary>
        private void deviceInfoHardware_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            addSection(processorLabel, ProcessorInfo());
            // The BIOS reader belongs to the Summary view.
            using (deviceInfoSummary summary = new deviceInfoSummary())
            {
                addSection(biosLabel, summary.BIOSInfo());
            }
            Thread disksReader = new Thread(() =>
            {
                DataTable disks = new HardDiskSpaceWMI().remoteHardDiskDetails();
                if (hardwareInfoPanel.InvokeRequired)
                {
                    hardwareInfoPanel.Invoke(new MethodInvoker(delegate
                    {
                        DataGridView disksGrid = addSection(disksLabel, disks);
                        if (disksGrid != null)
                        {
                            // The reader gives sizes in gigabytes.
                            disksGrid.Columns["Size"].HeaderText = "Size (GB)";
                            disksGrid.Columns["FreeSpace"].HeaderText = "FreeSpace (GB)";
                        }
                    }));
                }
            });
            disksReader.IsBackground = true;
            disksReader.Start();
        }

        /// <summary>
        /// Adds the heading and, when there is a table, a grid tall enough for all its rows below
        /// it, which is returned.
        /// </summary>
        private DataGridView addSection(Label heading, DataTable table)
        {
            hardwareInfoPanel.Controls.Add(heading);
            if (table == null)
            {
                return null;
            }
            RemoteToolsDetailsDataView view = new RemoteToolsDetailsDataView();
            view.designDataGrid();
            // The grid follows the panel's width, leaving room for its vertical scroll bar, and
            // its columns share that width. It is as tall as its rows, so it needs no scroll bars.
            view.remoteDetails.ScrollBars = ScrollBars.None;
            view.remoteDetails.Width = hardwareInfoPanel.ClientSize.Width - 25;
            view.remoteDetails.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            view.remoteDetails.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Bound once in the panel, because an unparented grid makes no columns.
            hardwareInfoPanel.Controls.Add(view.remoteDetails);
            view.remoteDetails.DataSource = table;
            foreach (DataGridViewColumn column in view.remoteDetails.Columns)
            {
                column.ReadOnly = true;
            }
            view.remoteDetails.Height = view.remoteDetails.ColumnHeadersHeight + table.Rows.Count * view.remoteDetails.RowTemplate.Height + 2;
            view.remoteDetails.ClearSelection();
            return view.remoteDetails;
        }

        /// <summary>
        /// PROPERTY/VALUE rows for each Win32_Processor, like deviceInfoSummary's tables. Returns
        /// null when there is no scope, or after showing the error when the query fails.
        /// </summary>
        public DataTable ProcessorInfo()
        {
            var connectScope = computerDetails.connectScope;

            if (connectScope != null)
            {
                try
                {
                    DataTable table = new DataTable();
                    table.Columns.Add(new DataColumn("PROPERTY", typeof(string)));
                    table.Columns.Add(new DataColumn("VALUE", typeof(string)));

                    ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_Processor");
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher(connectScope, query);
                    foreach (ManagementObject m in searcher.Get())
                    {
                        // Concatenating with "" shows a missing property as an empty value.
                        addRow(table, "Name", "" + m["Name"]);
                        addRow(table, "Manufacturer", "" + m["Manufacturer"]);
                        addRow(table, "Cores", "" + m["NumberOfCores"]);
                        addRow(table, "Logical Processors", "" + m["NumberOfLogicalProcessors"]);
                        addRow(table, "Max Clock Speed", "" + m["MaxClockSpeed"] + " MHz");
                        addRow(table, "Address Width", "" + m["AddressWidth"] + " bit");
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

        private void addRow(DataTable table, string property, string value)
        {
            DataRow dr = table.NewRow();
            dr["PROPERTY"] = property;
            dr["VALUE"] = value;
            table.Rows.Add(dr);
        }
    }
}
