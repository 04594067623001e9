/*
 * Shows a device-manager view of a local or remote Windows machine. On load it connects through
 * computerDetails, reads every Win32_PnPEntity over WMI into the shared queryCollection, and files
 * each device under a category node chosen by its ClassGuid. Clicking a device shows its WMI
 * properties in a two-column grid and records instPath, guid and the state flags that the context
 * menu and the operations use. Enable, disable, update and uninstall all go through Execute, which
 * runs a copied helper, rebuilds the tree and reads a result code from Log.txt. A search box
 * highlights matches in the tree and grid and steps through them.
 */
using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZaldaTor
{
    public partial class RemoteDeviceManager : UserControl
    {
        /// <summary>
        /// Used only to send WM_HSCROLL with SB_LEFT to the tree's window after EnsureVisible, so a
        /// match brought into view is not left scrolled sideways.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);


        private const int WM_HSCROLL = 0x114; // Horizontal scroll
        private const int SB_LEFT = 6; // Scroll to Far Left
        #region Local Variables

        /// <summary>
        /// Category captions for the top-level tree nodes. FetchDevices builds one node per caption
        /// and files devices under them by ClassGuid.
        /// </summary>
        public const string Battery = "Battery";
        public const string Bluetooth = "Bluetooth";
        public const string Computer = "Computer";
        public const string Disk_Drives = "Disk Drives";
        public const string Human_Interface_Devices = "Human Interface Devices";
        public const string Firmware = "Firmware";
        public const string monitor = "Monitor";
        /// <summary>
        /// Caption of the catch-all category, which takes every device whose ClassGuid matches none
        /// of the listed ones.
        /// </summary>
        public const string ODevices = "ODevices";
        public const string System_Devices = "System Devices";
        public const string Storage_Volumes = "Storage Volumes";
        public const string Processor = "Processor";
        public const string Network_Adapter = "Network Adapter";
        public const string Display_Adapter = "Display Adapter";
        public const string USB_Controllers = "USB Controllers";
        public const string Keyboard = "Keyboard";
        public const string Imaging_device = "Imaging device";
        public const string Mice_and_other_pointing_devices =
            "Mice and other pointing devices";

        public const string Print_queues = "Print queues";
        public const string Sensors = "Sensors";
        public const string Sound_video_and_game_controllers =
            "Sound, video and game controllers";

        public const string Storage_controllers = "Storage controllers";
        public const string Audio_inp = "Audio Input & Output";
        public const string CD_DVD_drive = "CD/DVDdrive";
        public const string Port_COM_LPT = "Port & COM LPT";
        /// <summary>
        /// Text of the single placeholder node that replaces the tree whenever the query or a
        /// device lookup fails.
        /// </summary>
        public const string NoData = "No data available";
        /// <summary>
        /// FetchDevices looks for this substring in the error text from getDetails. Its failure
        /// message contains it and "Success" does not.
        /// </summary>
        public const string RPC = "RPC";
        public const string Error_String = "Error";
        public const string AccessDenied = "Access";
        public const string Information_String = "Information";
        public const string notice = "Important Note";
        public const string fill = "Fill all credentials";

        /// <summary>
        /// Compared with a clicked node's Name. Category nodes are built with no name, while device
        /// nodes carry a DeviceID, so this comparison tells them apart.
        /// </summary>
        public const string NULL = "";
        public const string zero = "0";
        public const string timedout = "Connection timed out";
        /// <summary>
        /// Keys passed to the helper executable, both through ExecuteExe and at the end of the
        /// paexec command line. Disable sends "Change 0" and Enable sends "Change 1".
        /// </summary>
        public const string disable = "Change 0";
        public const string enable = "Change 1";
        public const string update = "Update";
        public const string uninstal = "Uninstall";

        private readonly string[] Details = new String[]
         {
            "Name",
            "Manufacturer",
            "ClassGuid",
            "CreationClassName",
            "DeviceID",
            "DeviceType",
            "ConfigManagerErrorCode",
            "Status",
            "ConfigManagerUserConfig",
         };

        /// <summary>
        /// Wrapper whose remoteDetails grid is docked into datagridPanel in Load. Every property
        /// display, search and export works on that grid.
        /// </summary>
        private RemoteToolsDetailsDataView remoteDeviceManagerDataGridView;
        /// <summary>
        /// Light yellow that marks every search match. PaleVioletRed marks the one current match,
        /// and KeyDown moves that marker between yellow items.
        /// </summary>
        private System.Drawing.Color searchyellow;
        /// <summary>
        /// Result of the last Win32_PnPEntity query. The click handler, fillData and Execute all
        /// search it by DeviceID, so it must be filled by FetchDevices first.
        /// </summary>
        private ManagementObjectCollection queryCollection;
        private string guid;
        /// <summary>
        /// DeviceID of the last clicked device node. It is set by the click handler and by Execute,
        /// and fillData uses it to find which device to redisplay.
        /// </summary>
        private string instPath;
        /// <summary>
        /// True when the selected device's WMI Status is exactly "OK". It decides whether the first
        /// menu item reads Disable or Enable, and which operation that item runs.
        /// </summary>
        private bool Device_enabled;
        /// <summary>
        /// Set when a device lookup or grid fill throws. The context menu then refuses to open
        /// until the next click resets it.
        /// </summary>
        private bool exceptionCaught = false;
        /// <summary>
        /// True only after a click on a device node rather than a category. The context menu opens
        /// only while it is set.
        /// </summary>
        private bool TreeViewChildClicked = false;
        /// <summary>
        /// Set when computerDetails names this machine. It chooses the local copy and log routines
        /// and is passed to execute_exe.
        /// </summary>
        private bool localConnect = false;
        private bool ReadOnly = false;
        /// <summary>
        /// Result of the last CopyExe or CopyExeLocal call. When false, Execute also runs the
        /// paexec route after ExecuteExe.
        /// </summary>
        private bool DevExeCopied = false;
        private CopyFile copy;
        private ExecuteExe execute;
        /// <summary>
        /// Number of search matches counted by searchbox_TextChanged. It is reset on every change
        /// of the search text.
        /// </summary>
        private int count;
        #endregion
        public RemoteDeviceManager()
        {
            // Must run before anything else so that the designer-created controls exist before the
            // colour and grid wrapper are set up.
            InitializeComponent();
            searchyellow = ColorTranslator.FromHtml("#fafa81");
            // Only created here. Its grid is styled and placed in the panel in Load, before
            // FetchDevices can fill it.
            remoteDeviceManagerDataGridView = new RemoteToolsDetailsDataView();
        }

        private void RemoteDeviceManager_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            // Maps the shared font setting 1, 2 and 3 to the Small, Medium and Tall search-box
            // sizes. Any other value keeps the Tall size set by the designer.
            if(PersistentUIObjects.fontType == 1)
            {
                SearchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Small;
            }
            else if(PersistentUIObjects.fontType ==2)
            {
                SearchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            }
            else if(PersistentUIObjects.fontType == 3)
            {
                SearchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            }
            // Delays are in milliseconds: the tip appears after half a second and hides after
            // three seconds.
            ToolTip ToolTip1 = new ToolTip
            {
                AutoPopDelay = 3000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            ToolTip1.SetToolTip(exportAs, "Export As");
            // The grid is styled before it is docked and added to the panel, so it is shown with
            // its final look.
            remoteDeviceManagerDataGridView.designDataGrid();
            remoteDeviceManagerDataGridView.remoteDetails.Dock = DockStyle.Fill;
            deviceManagerTreeView.DrawNode += new DrawTreeNodeEventHandler(deviceManagerTreeView_DrawNode);
            // Rows of 32 pixels leave room for the 16x16 device icons taken from myImageList.
            deviceManagerTreeView.ItemHeight = 32;
            datagridPanel.Controls.Add(remoteDeviceManagerDataGridView.remoteDetails);
            // The connection, helper copy and WMI query all run as soon as the control loads, on
            // the UI thread.
            FetchDevices();
        }

        #region Connect to properties

        public void Connect_Computer()
        {
            // Compares the machine names case-insensitively by lowering both sides. A match treats
            // the target as the local machine and points computerDetails.location at the user
            // profile folder.
            if (System.Environment.MachineName.ToLower().Equals(computerDetails.computerName.ToLower()))
            {
                localConnect = true;
                computerDetails.location = System.Environment.GetEnvironmentVariable("USERPROFILE");
            }
            // Local targets copy the helper locally and return early. They skip GetRemotePath and
            // the remote copy below.
            if (localConnect)
            {
                copy = new CopyFile();
                DevExeCopied = copy.CopyExeLocal();
                return;
            }
            // Remote targets need computerDetails.GetRemotePath before CopyExe, and the copy
            // result is kept in DevExeCopied for Execute.
            ReadOnly = false;
            computerDetails.GetRemotePath();
            copy = new CopyFile();
            DevExeCopied = copy.CopyExe();
        }

        #endregion
        /// <summary>
        /// Runs "SELECT * FROM Win32_PnPEntity" against computerDetails.connectScope. On success
        /// the error is "Success". On any exception the collection is null and the message contains
        /// "RPC", which is what FetchDevices looks for.
        /// </summary>
        private void getDetails(out ManagementObjectCollection collection, out string error)
        {
            collection = null;
            error = "Success";
            try
            {
                ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_PnPEntity");
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(computerDetails.connectScope, query);
                collection = searcher.Get();
            }
            catch
            {
                collection = null;
                error = "Cannot Fetch Details, RPC server not available!";
            }
        }
        /// <summary>
        /// Stores the query result in the shared queryCollection field and returns only the status
        /// text from getDetails.
        /// </summary>
        public string Get_Device_Data()
        {
            string error = NULL;
            getDetails(out queryCollection, out error);
            return error;
        }
        /// <summary>
        /// Rebuilds the whole tree from a fresh query. It reconnects and copies the helper again,
        /// clears icons, nodes and grid, then files each device under a category, removes empty
        /// categories and updates the hardware count. Any exception outside the per-device loop
        /// ends in an error popup.
        /// </summary>
        public void FetchDevices()
        {
            try
            {
                #region local variable Declaration

                // Runs on every refresh, so each call to FetchDevices, including both calls made
                // inside Execute, repeats the helper copy.
                Connect_Computer();
                ManagementScope connectScope = computerDetails.connectScope;
                // Icons and nodes are cleared together because each node's ImageIndex refers to a
                // position in myImageList.
                myImageList.Images.Clear();
                deviceManagerTreeView.Nodes.Clear();
                int num1 = 0;
                string Error = "";
                clear_fields();
                myImageList.Images.Clear();

                #endregion

                #region Creating Tree View Under Categories

                Error = Get_Device_Data();
                // On a failed query the tree shows only the NoData node, the count label reads 0,
                // and the method returns before any category is built.
                if (Error.Contains(RPC))
                {
                    ErrorAndAlerts errorAndAlerts = new ErrorAndAlerts()
                    {
                        contentMsg = Error_String
                    };
                    errorAndAlerts.Show();
                    Cursor.Current = Cursors.Default;
                    string hardwareCount = zero;
                    hardwareCountLabelName.Text = "Total number of Hardwares : " + hardwareCount;
                    deviceManagerTreeView.Nodes.Add(NoData);
                    deviceManagerTreeView.Visible = Visible;
                    return;
                }
                // The category nodes are given no name. That is how the click handler tells them
                // from device nodes, which are named by DeviceID.
                TreeNode batteryNode = new TreeNode(Battery);
                batteryNode.Name = null;
                TreeNode bluetoothNode = new TreeNode(Bluetooth);
                bluetoothNode.Name = null;
                TreeNode tview_root = new TreeNode(Computer);
                tview_root.Name = null;
                TreeNode node3 = new TreeNode(Disk_Drives);
                node3.Name = null;
                TreeNode node4 = new TreeNode(Human_Interface_Devices);
                node4.Name = null;
                TreeNode node5 = new TreeNode(Firmware);
                node5.Name = null;
                TreeNode node6 = new TreeNode(monitor);
                node6.Name = null;
                TreeNode node7 = new TreeNode(ODevices);
                node7.Name = null;
                TreeNode node8 = new TreeNode(System_Devices);
                node8.Name = null;
                TreeNode node9 = new TreeNode(Storage_Volumes);
                node9.Name = null;
                TreeNode node11 = new TreeNode(Processor);
                node11.Name = null;
                TreeNode node12 = new TreeNode(Network_Adapter);
                node12.Name = null;
                TreeNode node13 = new TreeNode(Display_Adapter);
                node13.Name = null;
                TreeNode node14 = new TreeNode(USB_Controllers);
                node14.Name = null;
                TreeNode node15 = new TreeNode(Keyboard);
                node15.Name = null;
                TreeNode node16 = new TreeNode(Imaging_device);
                node16.Name = null;
                TreeNode node17 = new TreeNode(Mice_and_other_pointing_devices);
                node17.Name = null;
                TreeNode node18 = new TreeNode(Print_queues);
                node18.Name = null;
                TreeNode node19 = new TreeNode(Sensors);
                node19.Name = null;
                TreeNode node20 = new TreeNode(Sound_video_and_game_controllers);
                node20.Name = null;
                TreeNode node21 = new TreeNode(Storage_controllers);
                node21.Name = null;
                TreeNode node34 = new TreeNode(Audio_inp);
                node34.Name = null;
                TreeNode node35 = new TreeNode(CD_DVD_drive);
                node35.Name = null;
                TreeNode node36 = new TreeNode(Port_COM_LPT);
                node36.Name = null;
                // BeginUpdate stops the tree from redrawing while nodes are added and sorted. The
                // matching EndUpdate comes after the empty categories are removed.
                deviceManagerTreeView.BeginUpdate();
                deviceManagerTreeView.Nodes.Add(bluetoothNode);
                deviceManagerTreeView.Nodes.Add(batteryNode);
                deviceManagerTreeView.Nodes.Add(node3);
                deviceManagerTreeView.Nodes.Add(node4);
                deviceManagerTreeView.Nodes.Add(node6);
                deviceManagerTreeView.Nodes.Add(node7);
                deviceManagerTreeView.Nodes.Add(node8);
                deviceManagerTreeView.Nodes.Add(node9);
                deviceManagerTreeView.Nodes.Add(node11);
                deviceManagerTreeView.Nodes.Add(node12);
                deviceManagerTreeView.Nodes.Add(tview_root);
                deviceManagerTreeView.Nodes.Add(node13);
                deviceManagerTreeView.Nodes.Add(node14);
                deviceManagerTreeView.Nodes.Add(node5);
                deviceManagerTreeView.Nodes.Add(node15);
                deviceManagerTreeView.Nodes.Add(node16);
                deviceManagerTreeView.Nodes.Add(node17);
                deviceManagerTreeView.Nodes.Add(node18);
                deviceManagerTreeView.Nodes.Add(node19);
                deviceManagerTreeView.Nodes.Add(node20);
                deviceManagerTreeView.Nodes.Add(node34);
                deviceManagerTreeView.Nodes.Add(node21);
                deviceManagerTreeView.Nodes.Add(node35);
                deviceManagerTreeView.Nodes.Add(node36);

                #endregion

                #region Node Insertion
                Icon ico;
                int num2 = 0;
                // Each device is handled on its own. Any exception inside, for example a missing
                // ClassGuid or Name, or a ClassGuid that new Guid cannot parse, skips only that
                // device through the empty catch.
                foreach (ManagementObject managementObject in queryCollection)
                {
                    try
                    {
                        string str = managementObject["ClassGuid"].ToString().ToLower();
                        // The constructed Guid is discarded. The call matters only because it
                        // throws on a malformed string, which sends the device to the empty catch.
                        new Guid(str);
                        SetupAPI setupApi = new SetupAPI(str);
                        // The class icon is added only when SetupAPI reports success. num2 still
                        // advances for every device that is filed.
                        setupApi.get_icon(out var icon);
                        if(setupApi.result)
                        {
                            ico = Icon.FromHandle(icon);
                            myImageList.Images.Add(ico);
                        }
                      
                        // SelectedNode serves as a cursor for the category chosen by this chain.
                        // The lowercased ClassGuid is compared exactly, and the first match wins.
                        if (str.Equals("{72631e54-78a4-11d0-bcf7-00aa00b7b32a}"))
                        {
                            deviceManagerTreeView.SelectedNode = batteryNode;
                            batteryNode.ImageIndex = num2;
                        }
                        else if (str.Equals("{c166523c-fe0c-4a94-a586-f1a80cfbbf3e}"))
                        {
                            deviceManagerTreeView.SelectedNode = node34;
                            node34.ImageIndex = num2;
                        }
                        else if (str.Equals("{4d36e968-e325-11ce-bfc1-08002be10318}"))
                        {
                            deviceManagerTreeView.SelectedNode = node13;
                            node13.ImageIndex = num2;
                        }
                        else if (str.Equals("{4d36e978-e325-11ce-bfc1-08002be10318}"))
                        {
                            deviceManagerTreeView.SelectedNode = node36;
                            node36.ImageIndex = num2;
                        }
                        else if (str.Equals("{4d36e965-e325-11ce-bfc1-08002be10318}"))
                        {
                            deviceManagerTreeView.SelectedNode = node35;
                            node35.ImageIndex = num2;
                        }
                        else if (str.Equals("{6bdd1fc6-810f-11d0-bec7-08002be2092f}"))
                        {
                            deviceManagerTreeView.SelectedNode = node16;
                            node16.ImageIndex = num2;
                        }
                        else if (str.Equals("{4d36e966-e325-11ce-bfc1-08002be10318}"))
                        {
                            deviceManagerTreeView.SelectedNode = tview_root;
                            tview_root.ImageIndex = num2;
                        }
                        else if (str.Equals("{4d36e96b-e325-11ce-bfc1-08002be10318}"))
                        {
                            deviceManagerTreeView.SelectedNode = node15;
                            node15.ImageIndex = num2;
                        }
                        else if (str.Equals("{e0cbf06c-cd8b-4647-bb8a-263b43f0f974}"))
                        {
                            deviceManagerTreeView.SelectedNode = bluetoothNode;
                            bluetoothNode.ImageIndex = num2;
                        }
                        else if (str.Equals("{f2e7dd72-6468-4e36-b6f1-6488f42c1b52}"))
                        {
                            deviceManagerTreeView.SelectedNode = node5;
                            node5.ImageIndex = num2;
                        }
                        else if (str.Equals("{4d36e967-e325-11ce-bfc1-08002be10318}"))
                        {
                            deviceManagerTreeView.SelectedNode = node3;
                            node3.ImageIndex = num2;
                        }
                        else if (str.Equals("{745a17a0-74d3-11d0-b6fe-00a0c90f57da}"))
                        {
                            deviceManagerTreeView.SelectedNode = node4;
                            node4.ImageIndex = num2;
                        }
                        else if (str.Equals("{4d36e96e-e325-11ce-bfc1-08002be10318}"))
                        {
                            deviceManagerTreeView.SelectedNode = node6;
                            node6.ImageIndex = num2;
                        }
                        else if (str.Equals("{4d36e96f-e325-11ce-bfc1-08002be10318}"))
                        {
                            deviceManagerTreeView.SelectedNode = node17;
                            node17.ImageIndex = num2;
                        }
                        else if (str.Equals("{4d36e97d-e325-11ce-bfc1-08002be10318}"))
                        {
                            deviceManagerTreeView.SelectedNode = node8;
                            node8.ImageIndex = num2;
                        }
                        else if (str.Equals("{71a27cdd-812a-11d0-bec7-08002be2092f}"))
                        {
                            // Two different ClassGuids, this one and the next, both file devices
                            // under the Storage Volumes node.
                            deviceManagerTreeView.SelectedNode = node9;
                            node9.ImageIndex = num2;
                        }
                        else if (str.Equals("{533c5b84-ec70-11d2-9505-00c04f79deaf}"))
                        {
                            deviceManagerTreeView.SelectedNode = node9;
                            node9.ImageIndex = num2;
                        }
                        else if (str.Equals("{1ed2bbf9-11f0-4084-b21f-ad83a8e6dcdc}"))
                        {
                            deviceManagerTreeView.SelectedNode = node18;
                            node18.ImageIndex = num2;
                        }
                        else if (str.Equals("{50127dc3-0f36-415e-a6cc-4cb3be910b65}"))
                        {
                            deviceManagerTreeView.SelectedNode = node11;
                            node11.ImageIndex = num2;
                        }
                        else if (str.Equals("{4d36e972-e325-11ce-bfc1-08002be10318}"))
                        {
                            deviceManagerTreeView.SelectedNode = node12;
                            node12.ImageIndex = num2;
                        }
                        else if (str.Equals("{36fc9e60-c465-11cf-8056-444553540000}"))
                        {
                            deviceManagerTreeView.SelectedNode = node14;
                            node14.ImageIndex = num2;
                        }
                        else if (str.Equals("{5175d334-c371-4806-b3ba-71fd53c9258d}"))
                        {
                            deviceManagerTreeView.SelectedNode = node19;
                            node19.ImageIndex = num2;
                        }
                        else if (str.Equals("{4d36e96c-e325-11ce-bfc1-08002be10318}"))
                        {
                            deviceManagerTreeView.SelectedNode = node20;
                            node20.ImageIndex = num2;
                        }

                        else if (str.Equals("{4d36e97b-e325-11ce-bfc1-08002be10318}"))
                        {
                            deviceManagerTreeView.SelectedNode = node21;
                            node21.ImageIndex = num2;
                        }
                        else
                        {
                            deviceManagerTreeView.SelectedNode = node7;
                            node7.ImageIndex = num2;
                        }
                        // The device node's Name holds the DeviceID, which later lookups match
                        // against. The Text holds the WMI Name.
                        TreeNode node = new TreeNode(managementObject["Name"].ToString());
                        deviceManagerTreeView.SelectedNode.Nodes.Add(node);
                        node.Name = managementObject["DeviceID"].ToString();
                        node.Text = managementObject["Name"].ToString();
                        // num2 is used for both the device and its category, then incremented. For
                        // example, the third filed device gets image index 2, and its category
                        // shows index 2 until a later device is filed under it.
                        deviceManagerTreeView.SelectedNode.SelectedImageIndex = num2;
                        node.SelectedImageIndex = num2;
                        node.ImageIndex = num2++;
                        // Sorts the whole tree alphabetically after each insertion, so the order
                        // the categories were added in does not decide the order shown.
                        deviceManagerTreeView.Sort();
                    }
                    catch
                    {
                    }
                }

                #endregion


                #region Visibility

                // Ties the tree's visibility to the control's own Visible value.
                deviceManagerTreeView.Visible = Visible;
                // A category with no children is removed, so only categories that received at
                // least one device remain.
                if (bluetoothNode.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(bluetoothNode);
                }
                if (batteryNode.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(batteryNode);
                }
                if (node3.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node3);
                }
                if (node4.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node4);
                }
                if (node6.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node6);
                }
                if (node8.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node8);
                }
                if (node9.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node9);
                }
                if (node11.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node11);
                }
                if (node12.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node12);
                }
                if (tview_root.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(tview_root);
                }
                if (node13.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node13);
                }
                if (node14.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node14);
                }
                if (node5.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node5);
                }
                if (node15.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node15);
                }
                if (node16.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node16);
                }
                if (node17.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node17);
                }
                if (node18.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node18);
                }
                if (node19.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node19);
                }
                if (node20.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node20);
                }
                if (node21.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node21);
                }
                if (node34.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node34);
                }
                if (node35.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node35);
                }
                if (node36.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node36);
                }
                // The catch-all node holds devices whose ClassGuid matched none of the branches
                // above, and like the others it is removed only when empty.
                if (node7.Nodes.Count <= 0)
                {
                    deviceManagerTreeView.Nodes.Remove(node7);
                }
                deviceManagerTreeView.EndUpdate();

                #endregion

                #region Number of Hardwares

                // This counts only the children of categories still in the tree after the removals
                // above. Skipped devices are excluded.
                foreach (TreeNode node22 in deviceManagerTreeView.Nodes)
                {
                    // For example, two categories with 3 and 5 devices give a count of 8.
                    num1 += node22.Nodes.Count;
                }
                hardwareCountLabelName.Text = "Total Number of Hardwares : " + num1.ToString();

                #endregion
            }
            catch (Exception ex)
            {
                // Any exception reaching here, such as a failed connection or copy inside
                // Connect_Computer, is shown through its message. The tree keeps whatever was
                // built before the failure.
                ErrorAndAlerts errorAndAlerts = new ErrorAndAlerts()
                {
                    contentMsg = ex.Message.ToString()
                };
                errorAndAlerts.Show();
            }

        }
        /// <summary>
        /// Resets the grid and every per-selection flag before deciding anything. A click on a
        /// category stops there, leaving TreeViewChildClicked false so the context menu stays
        /// closed. A click on a device looks it up in queryCollection, records guid and
        /// Device_enabled, shows the menu on a right click, and fills the grid with the device's
        /// properties.
        /// </summary>
        private void deviceManagertreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            clear_fields();
            selectAnyDeviceText.Visible = true;
            Cursor.Current = Cursors.WaitCursor;
            Device_enabled = false;
            exceptionCaught = false;
            TreeViewChildClicked = false;
            // A right click does not change the selection by itself, so the clicked node is
            // selected here. Execute later reads SelectedNode.
            deviceManagerTreeView.SelectedNode = e.Node;
            if (e.Node.Name.ToString().Equals(NULL))
                return;
            int imageIndex = e.Node.ImageIndex;
            TreeViewChildClicked = true;
            // Saved so that fillData and Execute can find the same device again after the tree has
            // been rebuilt.
            instPath = deviceManagerTreeView.SelectedNode.Name.ToString();
            try
            {
                foreach (ManagementBaseObject managementObject in queryCollection)
                {
                    if (managementObject["DeviceID"].ToString().Equals(instPath))
                    {
                        selectAnyDeviceText.Visible = false;
                        guid = managementObject["ClassGuid"].ToString();
                        if (managementObject["Status"].ToString().Equals("OK"))
                        {
                            Device_enabled = true;
                        }
                        // The menu is shown only after guid and Device_enabled are set, so the
                        // Opening handler labels the first item correctly.
                        if (e.Button == MouseButtons.Right)
                        {
                            cm.Show(Cursor.Position.X, Cursor.Position.Y);
                        }
                        // The columns were removed by clear_fields, so they are created again for
                        // each displayed device.
                        remoteDeviceManagerDataGridView.remoteDetails.ColumnCount = 2;
                        remoteDeviceManagerDataGridView.remoteDetails.Columns[0].Name = "Fields";
                        remoteDeviceManagerDataGridView.remoteDetails.Columns[1].Name = "Value";
                        remoteDeviceManagerDataGridView.remoteDetails.RowHeadersVisible = false;
                        remoteDeviceManagerDataGridView.remoteDetails.Columns[0].Width = 130;
                        remoteDeviceManagerDataGridView.remoteDetails.Columns[1].Width = 210;
                        remoteDeviceManagerDataGridView.remoteDetails.TabStop = false;
                        foreach (PropertyData property in managementObject.Properties)
                        {
                            string[] values = new string[2];

                            try
                            {
                                values[0] = property.Name;
                                // A property whose Value is null throws here. Name was already
                                // stored, so the row shows the name with "--" as its value.
                                values[1] = property.Value.ToString();
                            }
                            catch
                            {
                                values[1] = "--";
                            }
                            remoteDeviceManagerDataGridView.remoteDetails.Rows.Add(values);
                            // Clears the grid's automatic highlight of the current row after each
                            // added row.
                            remoteDeviceManagerDataGridView.remoteDetails.CurrentRow.Selected = false;
                        }
                        break;
                    }
                }
                // The second removal counts positions after the first. With rows 0 to 20, this
                // drops original rows 3 and 11. If no device matched and the grid is empty,
                // RemoveAt throws and the catch below runs.
                remoteDeviceManagerDataGridView.remoteDetails.Rows.RemoveAt(3);
                remoteDeviceManagerDataGridView.remoteDetails.Rows.RemoveAt(10);
                int columnCount = remoteDeviceManagerDataGridView.remoteDetails.Columns.Count;

                // Both columns become read-only and half the panel width each, replacing the 130
                // and 210 pixel widths set during the fill.
                for (int index1 = 0; index1 < columnCount; ++index1)
                {
                    remoteDeviceManagerDataGridView.remoteDetails.Columns[index1].ReadOnly = true;
                    remoteDeviceManagerDataGridView.remoteDetails.Columns[index1].Width = datagridPanel.Width / 2;
                }
            }
            catch
            {
                // Any failure here is treated as a lost connection. The tree is replaced by the
                // NoData node, icons are cleared, the count is reset, and exceptionCaught keeps
                // the context menu closed.
                selectAnyDeviceText.Visible = true;
                exceptionCaught = true;
                hardwareCountLabelName.Text = "Total Number of Hardwares : 0";
                deviceManagerTreeView.Visible = Visible;
                deviceManagerTreeView.Nodes.Clear();
                deviceManagerTreeView.Nodes.Add(NoData);
                deviceManagerTreeView.ImageList.Images.Clear();
                ErrorAndAlerts errorAndAlerts = new ErrorAndAlerts()
                {
                    contentMsg = Error_String
                };
                errorAndAlerts.Show();
                return;
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Runs a device operation on the selected node and returns the first line of Log.txt, or
        /// "Null" when the helper was not copied, the device was not found, or any step threw. It
        /// then rebuilds the tree, reselects the same device by DeviceID and refills the grid. A
        /// node must be selected when it is called.
        /// </summary>
        public string Execute(string key)
        {
            bool found = false;
            // Kept before the tree is rebuilt, because the rebuild clears the selection. It is
            // used to find the same device node again afterwards.
            string currnode = deviceManagerTreeView.SelectedNode.Name;
            string temp = "Null";
            if (copy.exeCopied)
            {
                instPath = deviceManagerTreeView.SelectedNode.Name.ToString();
                try
                {

                    foreach (ManagementObject o in queryCollection)
                    {
                        if (o["DeviceID"].ToString().Equals(instPath))
                        {
                            guid = o["ClassGuid"].ToString();
                            found = true;
                            break;
                        }

                    }
                    // If the DeviceID is no longer in queryCollection, nothing runs and temp stays
                    // "Null".
                    if (found)
                    {
                        execute = new ExecuteExe(computerDetails.connectScope, guid, instPath);
                        bool value = execute.execute_exe(key, localConnect);
                        // paexec is tried as well when the earlier helper copy failed or when
                        // execute_exe returns false.
                        if(!DevExeCopied || !value)
                        {
                            DeviceManagerOperationPaExec(key);
                        }
                        clear();
                        // Refreshes queryCollection and the tree so that the device's new state is
                        // read from WMI, not from the old collection.
                        FetchDevices();
                        if (localConnect)
                        {
                            copy.CopyfileLocal();
                        }
                        else
                            copy.Copyfile();
                        // Only the first line of Log.txt, read from the current directory, is
                        // returned. Callers interpret it as a result code.
                        if (copy.fileCopied)
                        {
                            StreamReader sr = new StreamReader("Log.txt");
                            temp = sr.ReadLine();
                            sr.Close();
                        }
                    }
                }
                catch
                {
                    temp = "Null";
                }
            }
            // This second rebuild runs whether or not the operation block ran. fillData then
            // redraws the grid for instPath from the fresh collection.
            FetchDevices();
            deviceManagerTreeView.CollapseAll();
            fillData();
            Cursor.Current = Cursors.WaitCursor;
            found = false;
            // Only the first two levels are searched, categories and their devices, which is as
            // deep as FetchDevices builds the tree. The loop stops at the first node whose Name
            // equals the saved DeviceID.
            foreach (TreeNode node1 in deviceManagerTreeView.Nodes)
            {
                if (found)
                    break;
                foreach (TreeNode node2 in node1.Nodes)
                {
                    if (node2.Name == currnode)
                    {
                        node2.EnsureVisible();
                        deviceManagerTreeView.SelectedNode = node2;
                        node1.Expand();
                        found = true;
                        break;
                    }
                }
            }
            // The cursor is left as a wait cursor. The menu handlers set it back to the default
            // after Execute returns.
            Cursor.Current = Cursors.WaitCursor;
            return temp;
        }

        /// <summary>
        /// Runs the helper on the target through paexec and waits for it to finish. The command
        /// line has the form \\host -u:user -p:password -c DevExe32.exe followed by the key, with
        /// DOMAIN\ put before the user when computerDetails.type is "domain".
        /// </summary>
        private void DeviceManagerOperationPaExec(string key)
        {
            Process cmd1 = new Process();
            cmd1.StartInfo.FileName = "paexec.exe";
            {
                string strCmdArgs = "\\\\" + computerDetails.computerName + " -u:";
                if (computerDetails.type.Equals("domain"))
                {
                    strCmdArgs = strCmdArgs + computerDetails.domainName + "\\";
                }

                MessageBox.Show("started copying");
                // The key is appended unquoted, so "Change 0" ends up as two separate words on the
                // command line.
                strCmdArgs = strCmdArgs + computerDetails.userName + " -p:" + computerDetails.passWord + " -c DevExe32.exe " + key;


            cmd1.StartInfo.Arguments = strCmdArgs;
            cmd1.StartInfo.UseShellExecute = false;
            cmd1.StartInfo.CreateNoWindow = true;
            // paexec is waited for, so Execute refreshes and reads the log after the remote
            // command has finished.
            cmd1.Start();
            cmd1.WaitForExit();
            
            }
        }

        public void clear_fields()
        {
            remoteDeviceManagerDataGridView.remoteDetails.Rows.Clear();
            // Removing the columns as well as the rows means every filler must set ColumnCount
            // again before adding rows.
            remoteDeviceManagerDataGridView.remoteDetails.Columns.Clear();
        }

        /// <summary>
        /// Also empties the tree and resets the count label. Execute calls it before FetchDevices
        /// rebuilds both.
        /// </summary>
        public void clear()
        {
            clear_fields();
            deviceManagerTreeView.Nodes.Clear();
            hardwareCountLabelName.Text = "Total Number of Hardwares : 0";
        }

        /// <summary>
        /// Redisplays the properties of the device in instPath, in the same way as the click
        /// handler. It does not show a menu, and on failure it only sets exceptionCaught, leaving
        /// the tree untouched. Device_enabled is set only to true here and is never cleared.
        /// </summary>
        public void fillData()
        {
            try
            {
                foreach (ManagementObject o in queryCollection)
                {
                    if (o["DeviceID"].ToString().Equals(instPath))
                    {
                        guid = o["ClassGuid"].ToString();
                        if (o["Status"].ToString().Equals("OK"))
                        {
                            Device_enabled = true;
                        }
                        remoteDeviceManagerDataGridView.remoteDetails.ColumnCount = 2;
                        remoteDeviceManagerDataGridView.remoteDetails.Columns[0].Name = "Fields";
                        remoteDeviceManagerDataGridView.remoteDetails.Columns[1].Name = "Value";
                        remoteDeviceManagerDataGridView.remoteDetails.RowHeadersVisible = false;
                        remoteDeviceManagerDataGridView.remoteDetails.Columns[0].Width = 130;
                        remoteDeviceManagerDataGridView.remoteDetails.Columns[1].Width = 210;
                        remoteDeviceManagerDataGridView.remoteDetails.TabStop = false;
                        foreach (PropertyData property in o.Properties)
                        {
                            string[] values = new String[2];

                            try
                            {
                                values[0] = property.Name;
                                values[1] = property.Value.ToString();
                            }
                            catch
                            {

                                values[1] = "--";
                            }
                            remoteDeviceManagerDataGridView.remoteDetails.Rows.Add(values);
                            remoteDeviceManagerDataGridView.remoteDetails.CurrentRow.Selected = false;
                        }
                        break;
                    }
                }
                remoteDeviceManagerDataGridView.remoteDetails.Rows.RemoveAt(3);
                remoteDeviceManagerDataGridView.remoteDetails.Rows.RemoveAt(10);
                int t = remoteDeviceManagerDataGridView.remoteDetails.Columns.Count;
                for (int i = 0; i < t; i++)
                {
                    remoteDeviceManagerDataGridView.remoteDetails.Columns[i].ReadOnly = true;
                    remoteDeviceManagerDataGridView.remoteDetails.Columns[i].Width = datagridPanel.Width / 2;
                }

            }
            catch
            {
                exceptionCaught = true;
            }
        }

        /// <summary>
        /// Result codes, in the order checked: text containing "Null" is a failure, any text
        /// containing "0", such as "0" or "10", is success, and anything else is reported as not
        /// possible.
        /// </summary>
        public void Enable()
        {
            clear_fields();
            string temp = Execute(enable);
            timerInfo timerinfo = new timerInfo();

            // The grid was cleared first, and Execute refills it through fillData before this
            // result is shown.
            if (temp.Contains("Null"))
            {
                timerinfo.success = false;
                timerinfo.text = "Cannot perform operation ";
            }
            else if (temp.Contains("0"))
            {
                timerinfo.success = true;
                timerinfo.text = "Successfully enabled";
            }
            else
            {
                timerinfo.success = false;
                timerinfo.text = "Cannot do this programatically";
            }
            timerinfo.Show();

        }

        /// <summary>
        /// Result codes are checked in this order: "Null", then "0", then "1". A line of "-1"
        /// contains "1" and so is reported as an exception.
        /// </summary>
        public void Disable()
        {
            clear_fields();
            string temp = Execute(disable);
            timerInfo timerinfo = new timerInfo();
            if (temp.Contains("Null"))
            {
                timerinfo.success = false;
                timerinfo.text = "Cannot perform operation ";
            }
            else if (temp.Contains("0"))
            {
                timerinfo.success = true;
                timerinfo.text = "Successfully Disabled";
            }
            else if (temp.Contains("1"))
            {
                timerinfo.success = false;
                timerinfo.text = "Exception occured";
            }
            else
            {
                timerinfo.success = false;
                timerinfo.text = "Cannot do this programaticallyError";
            }
            timerinfo.Show();
        }
        /// <summary>
        /// Asks for confirmation with tool 4, using sub-operation 2 when disabling an enabled
        /// device and 1 when enabling. Only Cancel aborts here, so any other dialog result goes
        /// ahead.
        /// </summary>
        private void Enable_Disable_Clicked(object sender, EventArgs e)
        {
            UserConfirmation userConfirmation = new UserConfirmation()
            {
                tool = 4
            };
            if (Device_enabled)
            {
                userConfirmation.subOperation = 2;
            }
            else
            {
                userConfirmation.subOperation = 1;
            }
            DialogResult result = userConfirmation.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                if (Device_enabled)
                {
                    Disable();
                }
                else
                {
                    Enable();
                }
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Runs the update only when the dialog returns Yes, unlike Enable_Disable_Clicked, which
        /// goes ahead on anything but Cancel.
        /// </summary>
        private void UpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string temp = null;
            UserConfirmation userConfirmation = new UserConfirmation()
            {
                tool = 4,
                subOperation = 3
            };
            DialogResult result = userConfirmation.ShowDialog();
            switch (result)
            {
                case DialogResult.Yes:
                    timerInfo timerInfo = new timerInfo();
                    Cursor.Current = Cursors.WaitCursor;
                    temp = Execute(update);
                    Cursor.Current = Cursors.Default;
                    // Checks run in order. A line of "-1" does not contain "0", so it reaches the
                    // exception branch, and any other line that is not "Null" and has no "0" is
                    // reported as an up-to-date driver.
                    if (temp.Contains("Null"))
                    {
                        timerInfo.success = false;
                        timerInfo.text = "Cannot perform operation";
                    }
                    else if (temp.Contains("0"))
                    {
                        timerInfo.success = true;
                        timerInfo.text = "Updation successful";
                    }
                    else if (temp.Contains("-1"))
                    {
                        timerInfo.success = false;
                        timerInfo.text = "Exception occured";
                    }
                    else
                    {
                        timerInfo.success = true;
                        timerInfo.text = "Driver is upto date";
                    }
                    timerInfo.Show();
                    break;
                case DialogResult.Cancel:
                    break;
            }
        }

        /// <summary>
        /// Goes ahead only when the confirmation dialog returns OK. Every other result returns
        /// before anything runs.
        /// </summary>
        private void UninstallToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string temp = "";
            UserConfirmation userConfirmation = new UserConfirmation()
            {
                tool = 4,
                subOperation = 4
            };
            DialogResult result = userConfirmation.ShowDialog();
            switch (result)
            {
                case DialogResult.OK:
                    break;
                default:
                    return;
            }
            timerInfo timerInfo = new timerInfo();
            Cursor.Current = Cursors.WaitCursor;
            temp = Execute(uninstal);
            Cursor.Current = Cursors.Default;
            // Result codes use the same checks as update, except that an unrecognised line counts
            // as a failed uninstall.
            if (temp.Contains("Null"))
            {
                timerInfo.success = false;
                timerInfo.text = "Cannot perform operation";
            }
            else if (temp.Contains("0"))
            {
                timerInfo.success = true;
                timerInfo.text = "Uninstall Successful";
            }
            else if (temp.Contains("-1"))
            {
                timerInfo.success = false;
                timerInfo.text = "Exception occured";
            }
            else
            {
                timerInfo.success = false;
                timerInfo.text = "Uninstall Failed";
            }
            timerInfo.Show();
        }
        /// <summary>
        /// Opening is cancelled unless a device, not a category, was clicked, the view is not
        /// read-only, and the last lookup did not fail. Otherwise the first item, the Disable
        /// designer item, is relabelled to match Device_enabled.
        /// </summary>
        private void ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            if (!this.TreeViewChildClicked)
            {
                e.Cancel = true;
            }
            else if (this.ReadOnly)
            {
                e.Cancel = true;
            }
            else if (this.exceptionCaught)
            {
                e.Cancel = true;
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                if (this.Device_enabled)
                {
                    this.cm.Items[0].Text = "Disable";
                }
                else
                {
                    this.cm.Items[0].Text = "Enable";
                }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// For a selected node, fills its bounds with WhiteSmoke and draws the text centred with
        /// the node's font and colour. All other nodes are drawn by the system.
        /// </summary>
        private void deviceManagerTreeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if ((e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected)
            {
                // Draw the background and node text for a selected node.
                Graphics g = e.Graphics;
                Font nodeFont = GetTreeNodeFont(e.Node);
                Color foreColor = GetTreeNodeForeColor(e.Node, e.State);

                using (SolidBrush brush = new SolidBrush(Color.WhiteSmoke))
                {
                    e.Graphics.FillRectangle(brush, e.Bounds);
                }
                TextRenderer.DrawText(e.Graphics, e.Node.Text, nodeFont, e.Bounds, foreColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            }
            else
            {
                // Let Windows do the default drawing
                e.DrawDefault = true;
            }
        }

        /// <summary>
        /// Falls back to the tree control's font when the node has no font of its own.
        /// </summary>
        private Font GetTreeNodeFont(TreeNode node)
        {
            // NodeFont will be null if TreeNode.NodeFont hasn't been set.
            Font nodeFont = node.NodeFont;
            if (nodeFont == null)
            {
                // Use the control's Font
                nodeFont = this.Font;
            }

            return nodeFont;
        }

        /// <summary>
        /// Selected nodes are always drawn in black. Other nodes use their own colour, and a colour
        /// equal to Color.Black is replaced by the control's ForeColor.
        /// </summary>
        private Color GetTreeNodeForeColor(TreeNode node, TreeNodeStates nodeState)
        {
            Color foreColor = Color.Black;

            if ((nodeState & TreeNodeStates.Selected) == TreeNodeStates.Selected)
            {
                foreColor = Color.FromKnownColor(KnownColor.Black);
            }
            else
            {
                foreColor = node.ForeColor;
                if (foreColor == Color.Black)
                {
                    // Use the control's ForeColor
                    foreColor = this.ForeColor;
                }
            }

            return foreColor;
        }
        /// <summary>
        /// Opens the export menu just below the picture box's bottom-left corner, converting that
        /// point to screen coordinates as Show requires.
        /// </summary>
        private void exportAs_Click(object sender, EventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            Point position = new Point(0, pictureBox.Height);
            position = pictureBox.PointToScreen(position);
            exportContextMenu.Show(position);
        }
        private void pdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ExportAs();
        }

        /// <summary>
        /// Merges every panel child whose exact type is CustomDataGridView into one table. Columns
        /// take their header texts and rows are copied cell by cell. count includes every child
        /// control, not only grids, so any grid that is not the panel's first child is preceded by
        /// a row with no values.
        /// </summary>
        private DataTable convertDataGridViewToDataTable()
        {
            DataTable dt2 = new DataTable();
            int count = 0;
            foreach (Control control in datagridPanel.Controls)
            {
                count++;
                DataTable dt = null;
                // GetType is compared exactly, so a control of a subclass of CustomDataGridView is
                // not exported.
                if (control.GetType() == typeof(CustomDataGridView))
                {
                    CustomDataGridView dg = (CustomDataGridView)control;
                    DataTable tempdt = new DataTable();

                    foreach (DataGridViewColumn item in dg.Columns)
                    {
                        tempdt.Columns.Add(item.HeaderText);
                    }

                    foreach (DataGridViewRow item in dg.Rows)
                    {
                        DataRow dr = tempdt.NewRow();

                        foreach (DataGridViewCell dc in item.Cells)
                        {
                            dr[dc.ColumnIndex] = dc.Value;
                        }
                        tempdt.Rows.Add(dr);
                    }
                    dt = tempdt;

                    if (count > 1)
                    {
                        DataTable blankdt = new DataTable();
                        string[] strings = { };

                        blankdt.Rows.Add(strings);
                        dt2.Merge(blankdt);
                    }

                    dt2.Merge(dt);
                }
            }
            return dt2;
        }
        /// <summary>
        /// Both export items build the same merged table and differ only in the ExportAs method
        /// they call.
        /// </summary>
        private void cSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportAs exportAs = new ExportAs();
            DataTable dt = convertDataGridViewToDataTable();
            exportAs.exportCSV(dt);
        }
        private void tXTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportAs exportAs = new ExportAs();
            DataTable dt = convertDataGridViewToDataTable();
            exportAs.exportTxt(dt);
        }

        /// <summary>
        /// Recolours everything for the new text. An empty box clears all highlights, collapses the
        /// tree and restores alternating grid row colours. Otherwise, matching tree nodes and grid
        /// cells are lowercased, compared and turned yellow, parents of matching devices are
        /// expanded, and the first match in tree order becomes the current one.
        /// </summary>
        private void searchbox_TextChanged(object sender, EventArgs e)
        {
            count = 0;
            //ignore a lone space
            if (SearchTextBox.Text.ToString() == " ")
            {
                return;
            }

            //decolorise everything when textbox is blank
            if (SearchTextBox.Text.ToString() == "")
            {
                foreach (TreeNode node in this.deviceManagerTreeView.Nodes)
                {
                    foreach (TreeNode item in node.Nodes)
                        item.BackColor = Color.White;

                    node.BackColor = Color.White;

                }
                this.deviceManagerTreeView.CollapseAll();
                int i = 0;
                foreach (DataGridViewRow row in remoteDeviceManagerDataGridView.remoteDetails.Rows)
                {
                    i++;
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // i counts from 1, so the first, third and later odd rows are white, and
                        // the second, fourth and later even rows are WhiteSmoke.
                        if (i % 2 == 1)
                            cell.Style.BackColor = Color.White;
                        else
                            cell.Style.BackColor = Color.WhiteSmoke;
                    }
                }
                return;
            }

            // Both the key and each text are lowercased, so "usb" matches "USB Root Hub".
            string searchKey = SearchTextBox.Text.ToString();

            // convert to lower case dynamically
            searchKey = searchKey.ToLower();

            //search only if not empty
            if (SearchTextBox.Text.Length >= 1)
            {
                foreach (TreeNode node in this.deviceManagerTreeView.Nodes)
                {
                    //search through treeview
                    if (this.deviceManagerTreeView.Nodes.Count > 0)
                    {
                        // Devices are checked before their category. Either way, each match is
                        // coloured yellow and every other node is reset to white.
                        foreach (TreeNode item in node.Nodes)
                        {
                            //highlights searchKey found to light yellow in treeview
                            if (item.Text.ToLower().Contains(searchKey))
                            {
                                count++;
                                item.BackColor = searchyellow;
                                item.Parent.Expand();
                            }
                            else
                                item.BackColor = Color.White;
                        }
                        if (node.Text.ToLower().Contains(searchKey))
                        {
                            count++;
                            node.BackColor = searchyellow;
                        }
                        else
                            node.BackColor = Color.White;
                    }
                }
            }

            //search through grid
            foreach (DataGridViewRow row in remoteDeviceManagerDataGridView.remoteDetails.Rows)
            {
                // A cell with a null value throws, and the empty catch leaves that cell's colour
                // unchanged.
                foreach (DataGridViewCell cell in row.Cells)
                {
                    try
                    {
                        //decolorising grid everytime with white
                        //changing to yellow if searchKey found in datagrid
                        if (cell.Value.ToString().ToLower().Contains(searchKey))
                        {
                            count++;
                            cell.Style.BackColor = searchyellow;
                        }
                        else
                            cell.Style.BackColor = Color.White;
                    }
                    catch { }
                }
            }
            //scrolls with respect to first occurence of searchKey and highlights all 
            foreach (TreeNode node in this.deviceManagerTreeView.Nodes)
            {
                // Within each category the category itself is checked before its devices. The
                // first yellow node is marked PaleVioletRed as the current match. Grid matches are
                // never made current here.
                if (node.BackColor == searchyellow)
                {
                    node.BackColor = Color.PaleVioletRed;
                    node.EnsureVisible();
                    SendMessage(deviceManagerTreeView.Handle, WM_HSCROLL, SB_LEFT, 0);
                    return;
                }

                foreach (TreeNode item in node.Nodes)
                {
                    if (item.BackColor == searchyellow)
                    {
                        item.EnsureVisible();
                        SendMessage(deviceManagerTreeView.Handle, WM_HSCROLL, SB_LEFT, 0); //Scroll treeview to farthest left 
                        item.BackColor = Color.PaleVioletRed;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Every key press moves the current PaleVioletRed marker to the next yellow item. It steps
        /// through the tree from categories to their devices, then through grid cells in row order,
        /// and wraps to the first tree match, or if there is none, to the first grid match. A key
        /// that also changes the text is followed by TextChanged, which recolours everything again.
        /// </summary>
        private void searchbox_KeyDown(object sender, KeyEventArgs e)
        {
            bool found = false;
            bool found2 = false;
            //Go to next highlighted keyword in treeview
            foreach (TreeNode node in this.deviceManagerTreeView.Nodes)
            {
                if (found && node.BackColor == searchyellow)
                {
                    node.BackColor = Color.PaleVioletRed;
                    node.EnsureVisible();
                    SendMessage(deviceManagerTreeView.Handle, WM_HSCROLL, SB_LEFT, 0); //Scroll treeview to farthest left 
                    return;
                }
                // The old current item is turned back to yellow, and found makes the next yellow
                // item the new current one.
                if (node.BackColor == Color.PaleVioletRed)
                {
                    node.BackColor = searchyellow;
                    found = true;
                }

                foreach (TreeNode item in node.Nodes)
                {
                    if (found)
                    {
                        if (item.BackColor == searchyellow)
                        {
                            item.BackColor = Color.PaleVioletRed;
                            item.EnsureVisible();
                            SendMessage(deviceManagerTreeView.Handle, WM_HSCROLL, SB_LEFT, 0); //Scroll treeview to farthest left 
                            return;
                        }
                    }
                    if (item.BackColor == Color.PaleVioletRed)
                    {
                        item.BackColor = searchyellow;
                        found = true;
                    }
                }
            }

            //Go to next highlighted keyword in datagridview
            foreach (DataGridViewRow row in this.remoteDeviceManagerDataGridView.remoteDetails.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Style.BackColor == searchyellow)
                    {
                        if (found)
                        {
                            found2 = true;
                            cell.Style.BackColor = Color.PaleVioletRed;
                            //below code remains very important to scroll to cell row
                            remoteDeviceManagerDataGridView.remoteDetails.FirstDisplayedScrollingRowIndex = row.Index;
                            this.datagridPanel.ScrollControlIntoView(cell.DataGridView);
                            return;
                        }
                    }
                    if (cell.Style.BackColor == Color.PaleVioletRed)
                    {
                        cell.Style.BackColor = searchyellow;
                        found = true;
                    }
                }
            }
            // Reached when no later match exists. The marker wraps to the first yellow node in the
            // tree.
            foreach (TreeNode item in deviceManagerTreeView.Nodes)
            {
                if (item.BackColor == searchyellow)
                {
                    item.BackColor = Color.PaleVioletRed;
                    return;
                }
                foreach (TreeNode item2 in item.Nodes)
                {
                    if (item2.BackColor == searchyellow)
                    {
                        item2.BackColor = Color.PaleVioletRed;
                        return;
                    }
                }
            }
            // Only when the tree has no yellow node does the marker wrap to the first yellow grid
            // cell.
            if (found2 == false)
            {
                foreach (DataGridViewRow row in this.remoteDeviceManagerDataGridView.remoteDetails.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.Style.BackColor == searchyellow)
                        {
                            found2 = true;
                            cell.Style.BackColor = Color.PaleVioletRed;
                            //below code remains very important to scroll to cell row
                            remoteDeviceManagerDataGridView.remoteDetails.FirstDisplayedScrollingRowIndex = row.Index;
                            this.datagridPanel.ScrollControlIntoView(cell.DataGridView);
                            return;
                        }
                        if (cell.Style.BackColor == Color.PaleVioletRed)
                        {
                            cell.Style.BackColor = searchyellow;
                            found2 = true;
                        }
                    }
                }
            }
        }

        private void searchbox_Enter(object sender, EventArgs e)
        {
            // The box is emptied on focus, which through TextChanged clears all highlights before
            // typing starts.
            SearchTextBox.Text = "";
            this.SearchTextBox.ForeColor = System.Drawing.Color.Black;
        }
        private void searchbox_Leave(object sender, EventArgs e)
        {
            // When focus leaves an empty box, the word "Search" is put back in grey.
            if (SearchTextBox.Text == "")
            {
                SearchTextBox.Text = "Search";
                this.SearchTextBox.ForeColor = System.Drawing.Color.Gray;
            }
        }

        private void KeyDown(object sender, KeyEventArgs e)
        {

        }
    }
}
