/*
 * Lets the user build or edit a custom group of computers: pick a domain, choose its computers
 * from a check-box tree or a letter-filtered list, and save the group through DataBase. Load fills
 * the domain combo from PersistentUIObjects.domainComputers after a "Select" placeholder. In edit
 * mode (groupResourceId not -1), Load also preloads the existing members. Picking a domain loads
 * computer names on a thread-pool thread, then on the UI thread fills alphabeticalList and
 * domainWithComputersNameAndId and calls domainItemChanged, which redraws the active tab.
 * Checking, list selection and Remove keep groupComputers.Items and computerIds in step index for
 * index, and Create writes the resource, group and membership rows before returning to
 * DomainSettingsPage.
 */
#pragma warning disable CS8618

namespace ZaldaTor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
///  <summary>
///  Summary description for createGroup
///  </summary>
    public class createGroup : UserControl
    {
        /// <summary>
        /// Win32 tree-view mask flag: it tells TVM_SETITEM that only the state and stateMask fields
        /// of the TVITEM carry data.
        /// </summary>
        private const int TVIF_STATE = 0X8;
        /// <summary>
        /// Bits of a tree-view item's state that hold its state-image index; check boxes are drawn
        /// as state images, so clearing these bits removes one node's box.
        /// </summary>
        private const int TVIS_STATEIMAGEMASK = 0xF000;
        private const int TV_FIRST = 0x1100;
        /// <summary>
        /// Win32 message that writes item attributes from a TVITEM; it is defined relative to
        /// TV_FIRST as in the Win32 headers.
        /// </summary>
        private const int TVM_SETITEM = TV_FIRST + 63;
        private const int TVM_GETITEM = TV_FIRST + 62;
        private readonly Size CHECK_BOX_SIZE = new Size(13, 13);
        /// <summary>
        /// WM_HSCROLL sent with SB_LEFT as wParam scrolls a window fully to its left edge; the
        /// search code uses it after EnsureVisible.
        /// </summary>
        private const int WM_HSCROLL = 0x0114;
        private const int SB_LEFT = 6;
        /// <summary>
        /// Overload that marshals the TVITEM by reference, so the native side receives a pointer to
        /// the struct in lParam; HideCheckBox uses it.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(
            IntPtr hWnd,
            int Msg,
            IntPtr wParam,
            ref TVITEM lParam);
        /// <summary>
        /// Plain integer overload, used only to send the horizontal-scroll message with SB_LEFT.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(
            IntPtr hWnd,
            int wMsg,
            int wParam,
            int lParam);

        ///  <summary>
        ///  Required designer variable.
        ///  </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel titlePanel;
        private Label groupTitle;
        private LinkLabel goBack;
        private Label label1;
        private Panel createButtonPanel;
        private Label addButtonLabel;
        private Panel cancelButtonPanel;
        private Label cancelButtonLabel;
        /// <summary>
        /// Resource ids of the group's members, kept index-aligned with groupComputers.Items;
        /// removeLink_LinkClicked relies on the same index naming the same computer in both lists.
        /// </summary>
        private List<int> computerIds = new List<int> { };
        private MetroFramework.Controls.MetroComboBox domainListComboBox;
        /// <summary>
        /// Domain ids in combo order: combo index i (i &gt; 0) maps to domainResourceId[i - 1]
        /// because index 0 is "Select". For example, combo index 3 reads domainResourceId[2].
        /// </summary>
        private List<int> domainResourceId = new List<int> { };
        private Panel topBorderPanel;
        private TextBox searchTextBox;
        private PictureBox searchIcon;
        private Label ListTab;
        private Label treeTab;
        private Panel panel3;
        private Panel strip1;
        private Panel strip2;
        private Panel listAndTreeView;
        /// <summary>
        /// Created once and re-added on every tab switch; its inner TreeView is found by a type
        /// scan in groupSettings_Load.
        /// </summary>
        private createGroupTreeView createGrp = new createGroupTreeView();
        /// <summary>
        /// Created once; tab2Click scans it for its ListBox and letter LinkLabels each time the
        /// List tab is clicked.
        /// </summary>
        private createGroupListView createGrpList = new createGroupListView();
        private ListBox groupComputers;
        /// <summary>
        /// Rebuilt on every domain selection with a single entry, mapping the selected domain's id
        /// to its computers' name-to-id map; check and selection handlers look names up here.
        /// </summary>
        private Dictionary<int, SortedDictionary<string, int>> domainWithComputersNameAndId;
        private Panel panel1;
        private Label label4;
        private Label label2;
        private TextBox groupNameTextBox;
        /// <summary>
        /// The TreeView inside createGrp, set in groupSettings_Load; its AfterCheck drives adding
        /// and removing members.
        /// </summary>
        private TreeView domainAndComputersTreeView;
        /// <summary>
        /// The ListBox inside createGrpList; it stays null until the List tab is first clicked,
        /// hence the null checks before clearing it.
        /// </summary>
        private ListBox domainAndComputersListView;
        private LinkLabel alphabaticLink;
        /// <summary>
        /// Letter filter currently shown in bold; it is reused when the domain changes or the List
        /// tab is reopened.
        /// </summary>
        private LinkLabel lastClickedLinkLabel;
        /// <summary>
        /// The letter link whose text is "A", the default filter when no letter has been clicked
        /// yet.
        /// </summary>
        private LinkLabel aLinkLabel;
        private LinkLabel removeLink;
        /// <summary>
        /// Every computer name of the selected domain, in the key order of the sorted map built on
        /// domain change.
        /// </summary>
        private List<string> alphabeticalList = new List<string>();
        /// <summary>
        /// Names that passed the current letter filter; List-tab searching filters this list, not
        /// alphabeticalList.
        /// </summary>
        private List<string> searchList = new List<string>();
        private Panel panel2;
        /// <summary>
        /// -1 means a new group; any other value puts Load and Create into edit mode for that
        /// group, so the caller must set it before the control loads.
        /// </summary>
        public int groupResourceId = -1;
        public string existGroupName = "";
        /// <summary>
        /// Tree-tab active flag; each tab click sets one of these two flags and clears the other,
        /// and Load starts with the Tree tab.
        /// </summary>
        private bool tab1click;
        private bool tab2click;

        
        public createGroup()
        {
            // Builds and wires the designer controls; all data loading waits for the Load event.
            InitializeComponent();
        }

        ///  <summary>
        ///  Clean up any resources being used.
        ///  </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        ///  <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        ///  </summary>
        private void InitializeComponent()
        {
            this.titlePanel = new System.Windows.Forms.Panel();
            this.groupTitle = new System.Windows.Forms.Label();
            this.goBack = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.createButtonPanel = new System.Windows.Forms.Panel();
            this.addButtonLabel = new System.Windows.Forms.Label();
            this.cancelButtonPanel = new System.Windows.Forms.Panel();
            this.cancelButtonLabel = new System.Windows.Forms.Label();
            this.domainListComboBox = new MetroFramework.Controls.MetroComboBox();
            this.topBorderPanel = new System.Windows.Forms.Panel();
            this.searchTextBox = new System.Windows.Forms.TextBox();
            this.searchIcon = new System.Windows.Forms.PictureBox();
            this.ListTab = new System.Windows.Forms.Label();
            this.treeTab = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.removeLink = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.strip1 = new System.Windows.Forms.Panel();
            this.strip2 = new System.Windows.Forms.Panel();
            this.listAndTreeView = new System.Windows.Forms.Panel();
            this.groupComputers = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupNameTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.titlePanel.SuspendLayout();
            this.createButtonPanel.SuspendLayout();
            this.cancelButtonPanel.SuspendLayout();
            this.topBorderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchIcon)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.titlePanel.Controls.Add(this.groupTitle);
            this.titlePanel.Location = new System.Drawing.Point(49, 68);
            this.titlePanel.Margin = new System.Windows.Forms.Padding(2);
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Size = new System.Drawing.Size(1364, 50);
            this.titlePanel.TabIndex = 0;
            this.titlePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBorder_OnPaint);
            // 
            // groupTitle
            // 
            this.groupTitle.Font = new System.Drawing.Font("Segoe UI Emoji", 11F, System.Drawing.FontStyle.Bold);
            this.groupTitle.Location = new System.Drawing.Point(2, 2);
            this.groupTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.groupTitle.Name = "groupTitle";
            this.groupTitle.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.groupTitle.Size = new System.Drawing.Size(250, 44);
            this.groupTitle.TabIndex = 3;
            this.groupTitle.Text = "Create Group";
            // 
            // goBack
            // 
            this.goBack.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.DisabledLinkColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.goBack.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.Location = new System.Drawing.Point(48, 31);
            this.goBack.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.goBack.Name = "goBack";
            this.goBack.Size = new System.Drawing.Size(133, 34);
            this.goBack.TabIndex = 6;
            this.goBack.TabStop = true;
            this.goBack.Text = "< Go Back";
            this.goBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.goBack.VisitedLinkColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.goBack_LinkClicked);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.label1.Location = new System.Drawing.Point(320, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.label1.Size = new System.Drawing.Size(225, 58);
            this.label1.TabIndex = 4;
            this.label1.Text = "Group Name           :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // createButtonPanel
            // 
            this.createButtonPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(174)))), ((int)(((byte)(44)))));
            this.createButtonPanel.Controls.Add(this.addButtonLabel);
            this.createButtonPanel.ForeColor = System.Drawing.Color.White;
            this.createButtonPanel.Location = new System.Drawing.Point(548, 511);
            this.createButtonPanel.Margin = new System.Windows.Forms.Padding(2);
            this.createButtonPanel.Name = "createButtonPanel";
            this.createButtonPanel.Size = new System.Drawing.Size(133, 52);
            this.createButtonPanel.TabIndex = 58;
            this.createButtonPanel.Click += new System.EventHandler(this.createGroup_Click);
            this.createButtonPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.createButtonPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // addButtonLabel
            // 
            this.addButtonLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(174)))), ((int)(((byte)(44)))));
            this.addButtonLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.addButtonLabel.Location = new System.Drawing.Point(2, 0);
            this.addButtonLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addButtonLabel.Name = "addButtonLabel";
            this.addButtonLabel.Size = new System.Drawing.Size(129, 52);
            this.addButtonLabel.TabIndex = 0;
            this.addButtonLabel.Text = "Create";
            this.addButtonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.addButtonLabel.Click += new System.EventHandler(this.createGroup_Click);
            this.addButtonLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.addButtonLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // cancelButtonPanel
            // 
            this.cancelButtonPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.cancelButtonPanel.Controls.Add(this.cancelButtonLabel);
            this.cancelButtonPanel.ForeColor = System.Drawing.Color.White;
            this.cancelButtonPanel.Location = new System.Drawing.Point(694, 511);
            this.cancelButtonPanel.Margin = new System.Windows.Forms.Padding(2);
            this.cancelButtonPanel.Name = "cancelButtonPanel";
            this.cancelButtonPanel.Size = new System.Drawing.Size(126, 52);
            this.cancelButtonPanel.TabIndex = 59;
            this.cancelButtonPanel.Click += new System.EventHandler(this.cancel_Click);
            this.cancelButtonPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.cancelButtonPanel_Paint);
            this.cancelButtonPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.cancelButtonPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // cancelButtonLabel
            // 
            this.cancelButtonLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.cancelButtonLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.cancelButtonLabel.ForeColor = System.Drawing.Color.Black;
            this.cancelButtonLabel.Location = new System.Drawing.Point(2, 0);
            this.cancelButtonLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cancelButtonLabel.Name = "cancelButtonLabel";
            this.cancelButtonLabel.Size = new System.Drawing.Size(122, 52);
            this.cancelButtonLabel.TabIndex = 0;
            this.cancelButtonLabel.Text = "Cancel";
            this.cancelButtonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cancelButtonLabel.Click += new System.EventHandler(this.cancel_Click);
            this.cancelButtonLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.cancelButtonLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // domainListComboBox
            // 
            this.domainListComboBox.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.domainListComboBox.FormattingEnabled = true;
            this.domainListComboBox.ItemHeight = 29;
            this.domainListComboBox.Location = new System.Drawing.Point(570, 73);
            this.domainListComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.domainListComboBox.Name = "domainListComboBox";
            this.domainListComboBox.Size = new System.Drawing.Size(310, 35);
            this.domainListComboBox.Style = MetroFramework.MetroColorStyle.Green;
            this.domainListComboBox.TabIndex = 60;
            this.domainListComboBox.UseSelectable = true;
            this.domainListComboBox.SelectedIndexChanged += new System.EventHandler(this.domainListComboBox_SelectedIndexChanged);
            // 
            // topBorderPanel
            // 
            this.topBorderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.topBorderPanel.Controls.Add(this.searchTextBox);
            this.topBorderPanel.Controls.Add(this.searchIcon);
            this.topBorderPanel.Controls.Add(this.ListTab);
            this.topBorderPanel.Controls.Add(this.treeTab);
            this.topBorderPanel.ForeColor = System.Drawing.Color.White;
            this.topBorderPanel.Location = new System.Drawing.Point(106, 131);
            this.topBorderPanel.Margin = new System.Windows.Forms.Padding(2);
            this.topBorderPanel.Name = "topBorderPanel";
            this.topBorderPanel.Size = new System.Drawing.Size(564, 42);
            this.topBorderPanel.TabIndex = 62;
            this.topBorderPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBorder_OnPaint);
            // 
            // searchTextBox
            // 
            this.searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.searchTextBox.Font = new System.Drawing.Font("Segoe UI Emoji", 9F);
            this.searchTextBox.Location = new System.Drawing.Point(322, 5);
            this.searchTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(194, 31);
            this.searchTextBox.TabIndex = 28;
            this.searchTextBox.Visible = false;
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            this.searchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchTextBox_KeyDown);
            // 
            // searchIcon
            // 
            this.searchIcon.Image = global::ZaldaTor.Properties.Resources.search;
            this.searchIcon.Location = new System.Drawing.Point(520, 5);
            this.searchIcon.Margin = new System.Windows.Forms.Padding(2);
            this.searchIcon.Name = "searchIcon";
            this.searchIcon.Size = new System.Drawing.Size(32, 29);
            this.searchIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.searchIcon.TabIndex = 67;
            this.searchIcon.TabStop = false;
            this.searchIcon.Click += new System.EventHandler(this.searchIcon_Click);
            // 
            // ListTab
            // 
            this.ListTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ListTab.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.ListTab.ForeColor = System.Drawing.Color.Black;
            this.ListTab.Location = new System.Drawing.Point(131, 2);
            this.ListTab.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ListTab.Name = "ListTab";
            this.ListTab.Size = new System.Drawing.Size(86, 38);
            this.ListTab.TabIndex = 2;
            this.ListTab.Text = "List";
            this.ListTab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ListTab.Click += new System.EventHandler(this.tab2Click);
            this.ListTab.MouseEnter += new System.EventHandler(this.tab2MouseEnter);
            this.ListTab.MouseLeave += new System.EventHandler(this.tab2MouseLeave);
            // 
            // treeTab
            // 
            this.treeTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.treeTab.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.treeTab.ForeColor = System.Drawing.Color.Black;
            this.treeTab.Location = new System.Drawing.Point(29, 1);
            this.treeTab.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.treeTab.Name = "treeTab";
            this.treeTab.Size = new System.Drawing.Size(86, 38);
            this.treeTab.TabIndex = 1;
            this.treeTab.Text = "Tree";
            this.treeTab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.treeTab.Click += new System.EventHandler(this.tab1Click);
            this.treeTab.MouseEnter += new System.EventHandler(this.tab1MouseEnter);
            this.treeTab.MouseLeave += new System.EventHandler(this.tab1MouseLeave);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel3.Controls.Add(this.removeLink);
            this.panel3.Controls.Add(this.label4);
            this.panel3.ForeColor = System.Drawing.Color.White;
            this.panel3.Location = new System.Drawing.Point(709, 133);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(528, 42);
            this.panel3.TabIndex = 63;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBorder_OnPaint);
            // 
            // removeLink
            // 
            this.removeLink.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            this.removeLink.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.removeLink.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.removeLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.removeLink.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.removeLink.Location = new System.Drawing.Point(408, 3);
            this.removeLink.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.removeLink.Name = "removeLink";
            this.removeLink.Size = new System.Drawing.Size(118, 37);
            this.removeLink.TabIndex = 70;
            this.removeLink.TabStop = true;
            this.removeLink.Text = "Remove";
            this.removeLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.removeLink.VisitedLinkColor = System.Drawing.SystemColors.HotTrack;
            this.removeLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.removeLink_LinkClicked);
            this.removeLink.Click += new System.EventHandler(this.removeIcon_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(12, 1);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(238, 38);
            this.label4.TabIndex = 69;
            this.label4.Text = "Selected Computers";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // strip1
            // 
            this.strip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.strip1.ForeColor = System.Drawing.Color.White;
            this.strip1.Location = new System.Drawing.Point(134, 170);
            this.strip1.Margin = new System.Windows.Forms.Padding(2);
            this.strip1.Name = "strip1";
            this.strip1.Size = new System.Drawing.Size(86, 2);
            this.strip1.TabIndex = 64;
            this.strip1.Click += new System.EventHandler(this.tab1Click);
            this.strip1.MouseEnter += new System.EventHandler(this.tab1MouseEnter);
            this.strip1.MouseLeave += new System.EventHandler(this.tab1MouseLeave);
            // 
            // strip2
            // 
            this.strip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.strip2.ForeColor = System.Drawing.Color.White;
            this.strip2.Location = new System.Drawing.Point(236, 170);
            this.strip2.Margin = new System.Windows.Forms.Padding(2);
            this.strip2.Name = "strip2";
            this.strip2.Size = new System.Drawing.Size(86, 2);
            this.strip2.TabIndex = 65;
            this.strip2.Click += new System.EventHandler(this.tab2Click);
            this.strip2.MouseEnter += new System.EventHandler(this.tab2MouseEnter);
            this.strip2.MouseLeave += new System.EventHandler(this.tab2MouseLeave);
            // 
            // listAndTreeView
            // 
            this.listAndTreeView.Location = new System.Drawing.Point(106, 173);
            this.listAndTreeView.Margin = new System.Windows.Forms.Padding(2);
            this.listAndTreeView.Name = "listAndTreeView";
            this.listAndTreeView.Size = new System.Drawing.Size(564, 314);
            this.listAndTreeView.TabIndex = 66;
            this.listAndTreeView.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBorder_OnPaint);
            // 
            // groupComputers
            // 
            this.groupComputers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groupComputers.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.groupComputers.FormattingEnabled = true;
            this.groupComputers.ItemHeight = 28;
            this.groupComputers.Location = new System.Drawing.Point(6, 5);
            this.groupComputers.Margin = new System.Windows.Forms.Padding(2);
            this.groupComputers.Name = "groupComputers";
            this.groupComputers.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.groupComputers.Size = new System.Drawing.Size(515, 280);
            this.groupComputers.TabIndex = 67;
            this.groupComputers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.groupComputers_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.groupNameTextBox);
            this.panel1.Controls.Add(this.listAndTreeView);
            this.panel1.Controls.Add(this.strip2);
            this.panel1.Controls.Add(this.strip1);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.topBorderPanel);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.domainListComboBox);
            this.panel1.Controls.Add(this.cancelButtonPanel);
            this.panel1.Controls.Add(this.createButtonPanel);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(49, 119);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1364, 580);
            this.panel1.TabIndex = 1;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBorder_OnPaint);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupComputers);
            this.panel2.Location = new System.Drawing.Point(709, 175);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(528, 311);
            this.panel2.TabIndex = 71;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBorder_OnPaint);
            // 
            // groupNameTextBox
            // 
            this.groupNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupNameTextBox.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.groupNameTextBox.Location = new System.Drawing.Point(570, 21);
            this.groupNameTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.groupNameTextBox.Name = "groupNameTextBox";
            this.groupNameTextBox.Size = new System.Drawing.Size(310, 34);
            this.groupNameTextBox.TabIndex = 70;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.label2.Location = new System.Drawing.Point(325, 66);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(238, 49);
            this.label2.TabIndex = 61;
            this.label2.Text = "Domain Name         :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // createGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.goBack);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.titlePanel);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "createGroup";
            this.Size = new System.Drawing.Size(1462, 709);
            this.Load += new System.EventHandler(this.groupSettings_Load);
            this.titlePanel.ResumeLayout(false);
            this.createButtonPanel.ResumeLayout(false);
            this.cancelButtonPanel.ResumeLayout(false);
            this.topBorderPanel.ResumeLayout(false);
            this.topBorderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchIcon)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Removes the check box of a single node by sending TVM_SETITEM straight to the native
        /// tree-view.
        /// </summary>
        private void HideCheckBox(TreeView tvw, TreeNode node)
        {
            TVITEM tvi = new TVITEM();
            tvi.hItem = node.Handle;
            tvi.mask = TVIF_STATE;
            tvi.stateMask = TVIS_STATEIMAGEMASK;
            // With stateMask limited to the state-image bits, writing state 0 clears only the
            // image index and leaves selection and expansion bits unchanged.
            tvi.state = 0;
            IntPtr res = SendMessage(tvw.Handle, TVM_SETITEM, IntPtr.Zero, ref tvi);
        }

        /// <summary>
        /// Runs once the control loads: it applies the font size, opens the Tree tab, fills the
        /// domain combo and, in edit mode, loads the current members.
        /// </summary>
        private void groupSettings_Load(object sender, EventArgs e)
        {
            topBorderPanel.Refresh();
            domainListComboBox.Refresh();
            // fontType values 1, 2 and 3 map to Small, Medium and Tall; any other value keeps the
            // designer's Tall.
            if (PersistentUIObjects.fontType == 1)
            {
                domainListComboBox.FontSize = MetroFramework.MetroComboBoxSize.Small;
            }
            else if (PersistentUIObjects.fontType == 2)
            {
                domainListComboBox.FontSize = MetroFramework.MetroComboBoxSize.Medium;
            }
            else if (PersistentUIObjects.fontType == 3)
            {
                domainListComboBox.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            }
            // These colors give the Tree tab its selected look, matching what tab1Click applies,
            // so the page opens on the Tree tab.
            Color color = System.Drawing.ColorTranslator.FromHtml("#ededed");
            treeTab.BackColor = color;
            color = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
            strip1.BackColor = color;
            tab1click = true;
            // listAndTreeView has no designer children, so after this Add, Controls[0] is
            // createGrp.
            listAndTreeView.Controls.Add(createGrp);
            var domainTreeControl = listAndTreeView.Controls[0];
            if (domainTreeControl.GetType() == typeof(createGroupTreeView)) {
                // Finds the TreeView child by exact type and hooks AfterCheck, which is how
                // checking a node reaches this page.
                foreach (System.Windows.Forms.Control control in domainTreeControl.Controls) {
                    if (control.GetType() == typeof(System.Windows.Forms.TreeView)) {
                        domainAndComputersTreeView = control as TreeView;
                        domainAndComputersTreeView.AfterCheck += new TreeViewEventHandler(this.domainAndComputersTreeView_AfterCheck);
                    }
                }
            }
            // The placeholder keeps index 0 free, which is why every lookup subtracts one from the
            // combo index.
            domainListComboBox.Items.Insert(0, "Select");
            DataBase dataBase = new DataBase();
            {
                DataTable domain;
                string domainCaption;
                int comboIndex = 1;
                // A domain with no caption is skipped and is not added to domainResourceId, so
                // combo positions and the id list stay aligned.
                foreach (int domainResouceId in PersistentUIObjects.domainComputers.Keys)
                {
                    domain = dataBase.getThisDomain(domainResouceId);
                    if (domain != null && !String.IsNullOrEmpty(domain.Rows[0][0].ToString())) {
                        domainCaption = domain.Rows[0][0].ToString();
                        domainListComboBox.Items.Insert(comboIndex, domainCaption);
                        domainResourceId.Add(domainResouceId);
                        comboIndex++;
                    }
                }
                // Selecting index 0 raises SelectedIndexChanged, which clears the name lists and
                // loads nothing for the placeholder.
                domainListComboBox.SelectedIndex = 0;
                {
                    {
                        // Edit mode: the name is locked, and existing members are appended to
                        // groupComputers and computerIds in the same order, keeping both lists
                        // aligned.
                        if (groupResourceId != -1)
                        {
                            groupNameTextBox.Text = existGroupName;
                            groupNameTextBox.Enabled = false;
                            DataBase dataBasecheckedChildern = new DataBase();
                            DataTable groupmembersTable = dataBasecheckedChildern.getcustomGroupMembersTable(groupResourceId);
                            if (groupmembersTable != null && groupmembersTable.Rows.Count > 0)
                            {
                                int rowcount = groupmembersTable.Rows.Count;
                                for (int i = 0; i < rowcount; i++)
                                {
                                    string computerResourceIdString = groupmembersTable.Rows[i][0].ToString();
                                    // Int32.Parse throws if the first column is not a whole
                                    // number.
                                    int computerResourceId = Int32.Parse(computerResourceIdString);
                                    string computerName = groupmembersTable.Rows[i][1].ToString();
                                    groupComputers.Items.Add(computerName);
                                    computerIds.Add(computerResourceId);
                                }
                                
                            }
                        }
                        
                    }
                }
            }
            
        }

        /// <summary>
        /// Shared Paint handler for several bordered panels: it draws a one-pixel rectangle around
        /// the clip rectangle.
        /// </summary>
        private void panelBorder_OnPaint(object sender, PaintEventArgs e)
        {
            Color color = System.Drawing.ColorTranslator.FromHtml("#e4e4e4");
            Pen bluePen = new Pen(color);
            _ = e.Graphics;
            // Width and height are reduced by 1 so the right and bottom edges fall inside the
            // area; a 564-pixel width draws from x to x + 563.
            e.Graphics.DrawRectangle(bluePen, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1);
            base.OnPaint(e);
        }
        /// <summary>
        /// Owner-draw handler for tree nodes: it paints domain roots with a plus or minus image and
        /// centered text, and hides their check boxes. Computer nodes are drawn by default, except
        /// when a selected node is not level 1. Any exception is swallowed and the node is left as
        /// painted so far.
        /// </summary>
        private void domainAndComputersTreeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            try {
                if ((e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected && e.Node != null) {
                    _ = e.Graphics;
                    Font nodeFont = this.GetTreeNodeFont(e.Node);
                    Color color = System.Drawing.ColorTranslator.FromHtml("#000000");
                    System.Drawing.ColorTranslator.FromHtml("#d1decb");
                    _ = e.Node.Bounds;
                    // Level 1 nodes are computers under a domain root, as built by
                    // domainItemChanged, so a selected computer keeps the default look and check
                    // box.
                    if (e.Node.Level == 1) {
                        e.DrawDefault = true;
                    }
                    else {
                        HideCheckBox(domainAndComputersTreeView, e.Node);
                        Rectangle treeNodeBounds = e.Node.Bounds;
                        Point imageBounds = treeNodeBounds.Location;
                        // The image sits 20 pixels left of the node text and 10 pixels below its
                        // top. At bounds X = 60, it spans x = 40 to 60 and so ends where the white
                        // fill begins.
                        Point imageLocation = new Point(imageBounds.X - 20, treeNodeBounds.Location.Y + 10);
                        Image img = null;
                        // Minus is shown when the node is expanded or has no children; plus only
                        // for a collapsed node with children.
                        if (e.Node.IsExpanded || e.Node.Nodes.Count < 1) {
                            img = global::ZaldaTor.Properties.Resources.minus;
                        }
                        else {
                            img = global::ZaldaTor.Properties.Resources.plus;
                        }
                        Graphics graphics = Graphics.FromImage(img);
                        IntPtr hDC = graphics.GetHdc();
                        graphics.ReleaseHdc(hDC);
                        e.Graphics.DrawImage(img, imageLocation.X, imageLocation.Y, 20, 16);
                        Brush brush1 = new SolidBrush(System.Drawing.Color.White);
                        try {
                            // The fill covers only the node bounds, so it blanks the selection
                            // highlight behind the text but leaves the expander image, drawn to
                            // the left, visible.
                            e.Graphics.FillRectangle(brush1, e.Node.Bounds);
                        }
                        finally {
                            if (brush1 != null)
                                ((IDisposable)brush1).Dispose();
                        }
                        color = System.Drawing.ColorTranslator.FromHtml("#757575");
                        TextRenderer.DrawText(e.Graphics, e.Node.Text, nodeFont, e.Node.Bounds, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }
                }
                else {
                    Rectangle treeNodeBounds = e.Node.Bounds;
                    Point imageBounds = treeNodeBounds.Location;
                    Point imageLocation = new Point(imageBounds.X - 20, treeNodeBounds.Location.Y + 10);
                    Image img = null;
                    if (e.Node.IsExpanded || e.Node.Nodes.Count < 1) {
                        img = global::ZaldaTor.Properties.Resources.minus;
                    }
                    else {
                        img = global::ZaldaTor.Properties.Resources.plus;
                    }
                    Graphics graphics = Graphics.FromImage(img);
                    IntPtr hDC = graphics.GetHdc();
                    graphics.ReleaseHdc(hDC);
                    Color foreColor = System.Drawing.ColorTranslator.FromHtml("#757575");
                    // Level 0 nodes are domain roots: their check box is hidden and their text is
                    // drawn centered in grey, while other unselected nodes use default drawing.
                    if (e.Node.Level == 0) {
                        this.HideCheckBox(domainAndComputersTreeView, e.Node);
                        foreColor = System.Drawing.ColorTranslator.FromHtml("#757575");
                        e.Graphics.DrawImage(img, imageLocation.X, imageLocation.Y, 20, 16);
                        var nodeFont = this.GetTreeNodeFont(e.Node);
                        TextRenderer.DrawText(e.Graphics, e.Node.Text, nodeFont, e.Node.Bounds, foreColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }
                    else {
                        e.DrawDefault = true;
                    }
                }
            }
            catch (Exception) {
            }
        }
        /// <summary>
        /// Returns the node's own font, or the control's font when the node has none.
        /// </summary>
        private Font GetTreeNodeFont(TreeNode node)
        {
            Font font = node.NodeFont;
            if (font == null)
            {
                font = this.Font;
            }
            return font;
        }
        /// <summary>
        /// Returns black for a selected node; otherwise it returns the node's ForeColor, with black
        /// replaced by this control's ForeColor.
        /// </summary>
        private Color GetTreeNodeForeColor(TreeNode node, TreeNodeStates nodeState)
        {
            Color color = System.Drawing.Color.Black;
            if ((nodeState & TreeNodeStates.Selected) == TreeNodeStates.Selected)
            {
                color = System.Drawing.Color.FromKnownColor(KnownColor.Black);
            }
            else
            {
                color = node.ForeColor;
                if (color == System.Drawing.Color.Black)
                {
                    color = this.ForeColor;
                }
            }
            return color;
        }

        /// <summary>
        /// Adds every selected name in the list view to the group, mapping the name to its id
        /// through the current domain's map. Names already present in either list are skipped, so
        /// repeated selection events add nothing twice. Deselecting removes nothing; only Remove
        /// takes members out.
        /// </summary>
        private void domainAndComputersListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBox listBox = sender as ListBox;
            int selectedIndex = domainListComboBox.SelectedIndex;

            foreach (string selectedComputer in listBox.SelectedItems) {
                if (selectedIndex > 0 && !String.IsNullOrEmpty(selectedComputer)) {
                    // The same placeholder offset as elsewhere: combo index 2 reads
                    // domainResourceId[1].
                    int domainResouceId = domainResourceId[selectedIndex - 1];
                    var computersNameAndIds = this.domainWithComputersNameAndId[domainResouceId];
                    var computers = PersistentUIObjects.domainComputers[domainResouceId];
                    if (computersNameAndIds != null) {
                        int rId = computersNameAndIds[selectedComputer];
                        if (!computerIds.Contains(rId) && !groupComputers.Items.Contains(selectedComputer)) {
                            computerIds.Add(rId);
                            groupComputers.Items.Add(selectedComputer);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears the bold font from the previous letter, empties the list and applies the clicked
        /// letter's filter.
        /// </summary>
        private void alphabaticLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (lastClickedLinkLabel != null) {
                lastClickedLinkLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8f, System.Drawing.FontStyle.Regular);
            }
            domainAndComputersListView.Items.Clear();
            LinkLabel linkLabel = sender as LinkLabel;
            this.alphabaticalLinkChanged(linkLabel);
           
           
        }
        /// <summary>
        /// Rebuilds searchList and fills the list view from alphabeticalList using the label's
        /// text: "All" adds every name, and any other text keeps names starting with it, ignoring
        /// case. The list is not cleared here, so callers clear it first.
        /// </summary>
        private void alphabaticalLinkChanged(LinkLabel label)
        {
            searchList = new List<string>();
            label.Font = new System.Drawing.Font("Segoe UI Emoji", 8f, System.Drawing.FontStyle.Bold);
            foreach (var computerName in this.alphabeticalList) {
                if (!label.Text.ToString().Equals("All")) {
                    // Example: label "B" keeps "bravo-pc" and "Build01" but not "ab-pc". The
                    // Contains check skips names already shown.
                    if (computerName.ToLower().StartsWith(label.Text.ToString().ToLower()) && !domainAndComputersListView.Items.Contains(computerName)) {
                        searchList.Add(computerName);
                        // Additions are marshalled when called from a thread other than the UI
                        // thread.
                        if (this.domainAndComputersListView.InvokeRequired) {
                            domainAndComputersListView.Invoke((MethodInvoker)delegate () {
                                domainAndComputersListView.Items.Add(computerName);
                            });
                        }
                        else {
                            domainAndComputersListView.Items.Add(computerName);
                        }
                    }
                }
                else {
                    searchList.Add(computerName);
                    if (this.domainAndComputersListView.InvokeRequired) {
                        domainAndComputersListView.Invoke((MethodInvoker)delegate () {
                            domainAndComputersListView.Items.Add(computerName);
                        });
                    }
                    else {
                        domainAndComputersListView.Items.Add(computerName);
                    }
                }
            }
            // Remembered so a later domain change or List-tab click reapplies the same letter.
            lastClickedLinkLabel = label;
        }
        

        /// <summary>
        /// Handles check changes in the tree. A computer node adds or removes itself in both member
        /// lists; a domain root copies its check state to all its children. Nothing happens while
        /// the combo shows the placeholder.
        /// </summary>
        private void domainAndComputersTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            string selectedComputer = e.Node.Text.ToString();
            int selectedIndex = domainListComboBox.SelectedIndex;
            if (selectedIndex > 0 && !String.IsNullOrEmpty(selectedComputer)) {
                TreeNode nodeParent = e.Node.Parent;
                if (nodeParent != null) {
                    int domainResouceId = domainResourceId[selectedIndex - 1];
                    var computersNameAndIds = this.domainWithComputersNameAndId[domainResouceId];
                    var computers = PersistentUIObjects.domainComputers[domainResouceId];
                    if (computersNameAndIds != null) {
                        // The indexer needs the node text to be a key of the current domain's map;
                        // the tree is built from the same names, so they match.
                        int rId = computersNameAndIds[selectedComputer];
                        if (e.Node.Checked) {
                            if (!computerIds.Contains(rId) && !groupComputers.Items.Contains(selectedComputer)) {
                                computerIds.Add(rId);
                                groupComputers.Items.Add(selectedComputer);
                            }
                        }
                        else {
                            // Removal requires the id and the name to be present together, which
                            // keeps the two lists aligned.
                            if (computerIds.Contains(rId) && groupComputers.Items.Contains(selectedComputer)) {
                                computerIds.Remove(rId);
                                groupComputers.Items.Remove(selectedComputer);
                            }
                        }
                    }
                }
                else {
                    // A root node has no parent. Clearing the selection here keeps the root out of
                    // the selected owner-draw path.
                    domainAndComputersTreeView.SelectedNode = null;
                    if (e.Node.Nodes.Count > 0) {
                        foreach (TreeNode item in e.Node.Nodes) {
                            // Each child assignment raises AfterCheck for that child, so checking
                            // a root adds all its computers through the branch above, and
                            // unchecking removes them.
                            item.Checked = e.Node.Checked;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Hover look for the Create and Cancel panels: each button gets its own hover color,
        /// applied to the panel and its Label children so the whole button changes together.
        /// </summary>
        private void toolButton_MouseEnter(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            Color color = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
            if (panel.Name.Equals("createButtonPanel"))
            {
               color = System.Drawing.ColorTranslator.FromHtml("#7ace2f"); ;
                
            }
            else
            {
                color = System.Drawing.ColorTranslator.FromHtml("#f4f4f4");
            }
            foreach (System.Windows.Forms.Control control in panel.Controls)
            {
                if(control.GetType() == typeof(System.Windows.Forms.Label))
                {
                    System.Windows.Forms.Label lbl = control as Label;
                    lbl.BackColor = color;
                }
            }
            panel.BackColor = color;
        }

        /// <summary>
        /// Restores the resting colors: #62ae2c is 98,174,44 and #ededed is 237,237,237, the
        /// designer BackColors of the two panels.
        /// </summary>
        private void toolButton_MouseLeave(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            Color color = System.Drawing.ColorTranslator.FromHtml("#62ae2c");
            if (panel.Name.Equals("createButtonPanel"))
            {
                color = System.Drawing.ColorTranslator.FromHtml("#62ae2c"); ;
              
            }
            else
            {
                color = System.Drawing.ColorTranslator.FromHtml("#ededed");
            }
            foreach (System.Windows.Forms.Control control in panel.Controls)
            {
                if(control.GetType() == typeof(System.Windows.Forms.Label))
                {
                    System.Windows.Forms.Label lbl = control as Label;
                    lbl.BackColor = color;
                }
            }
            panel.BackColor = color;
        }
        /// <summary>
        /// The labels nearly fill their panels (129 of 133 pixels wide), so most mouse events reach
        /// the label; this colors the label and its parent panel together.
        /// </summary>
        private void toolButtonLabel_MouseEnter(object sender, EventArgs e)
        {
            Label label = sender as Label;
            System.Windows.Forms.Control control = label.Parent;
            Color color = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
            if (control.Name.Equals("createButtonPanel"))
            {
                color = System.Drawing.ColorTranslator.FromHtml("#7ace2f"); ;
                
            }
            else
            {
                color = System.Drawing.ColorTranslator.FromHtml("#f4f4f4");
            }
            label.BackColor = color;
            control.BackColor = color;
            
        }
        /// <summary>
        /// Label counterpart of toolButton_MouseLeave, resetting both the label and its parent to
        /// the resting colors.
        /// </summary>
        private void toolButtonLabel_MouseLeave(object sender, EventArgs e)
        {
            Label label = sender as Label;
            System.Windows.Forms.Control control = label.Parent;
            Color color = System.Drawing.ColorTranslator.FromHtml("#62ae2c");
            if (control.Name.Equals("createButtonPanel"))
            {
                color = System.Drawing.ColorTranslator.FromHtml("#62ae2c"); ;
               
            }
            else
            {
                color = System.Drawing.ColorTranslator.FromHtml("#ededed");
            }
            label.BackColor = color;
            control.BackColor = color;
        }
        /// <summary>
        /// Deletes one task for the group and tool id: only the first row returned by
        /// getRecentTaskGroupRel is used, and its first column is parsed as the task id.
        /// </summary>
        private void deleteThisGroupTask(int groupId, int toolId)
        {
            DataBase dataBase = new DataBase();
            DataTable tasks1 = dataBase.getRecentTaskGroupRel(groupId, toolId);
            if (tasks1 != null && tasks1.Rows.Count > 0)
            {
                string task1 = tasks1.Rows[0][0].ToString();
                int task1Id = Int32.Parse(task1);
                dataBase.deleteThisTask(task1Id);
            }
        }
        /// <summary>
        /// Repaints the page and its bordered panels after a modal message closes.
        /// </summary>
        private void refreshControls() {
            this.Refresh();
            panel1.Refresh();
            panel2.Refresh();
            listAndTreeView.Refresh();
        }
        /// <summary>
        /// Saves the group. In edit mode the existing group's resource row is updated, its tasks
        /// for three tool ids are deleted and its custom-group data removed, then the create branch
        /// below runs too. The create branch inserts a new resource, group row and member links. On
        /// success the page is replaced by DomainSettingsPage; every failure shows a message and
        /// stays here.
        /// </summary>
        private void createGroup_Click(object sender, EventArgs e)
        {
            string groupName = groupNameTextBox.Text;
            DataBase dataBase = new DataBase();
            // The edit-mode cleanup runs only when a name and at least one member are present, the
            // same condition as the create branch, so an invalid edit changes nothing.
            if (groupResourceId != -1 && !String.IsNullOrEmpty(groupName) && this.computerIds != null && this.computerIds.Count > 0)
            {
                dataBase.updateResourceTable(groupResourceId, groupName, "Custom_Group", 4, 0, 1);
                this.deleteThisGroupTask(groupResourceId,100);
                this.deleteThisGroupTask(groupResourceId,101);
                this.deleteThisGroupTask(groupResourceId, 102);
                dataBase.removeThisCustomGroup(groupResourceId);

            }
            if (!String.IsNullOrEmpty(groupName) && this.computerIds != null && this.computerIds.Count > 0)
            {
                // -1 from the insert means failure; any other negative result is made positive
                // before use, so -42 becomes 42.
                int resourceId = dataBase.insertIntoResourceTable(groupName, "Custom_Group", 4, 1, 1);
                if (resourceId != -1)
                {
                    if (resourceId < 0)
                    {
                        resourceId = Math.Abs(resourceId);
                    }
                    // An existing custom-group row for this id is reported as "already exists",
                    // and no members are written.
                    if (!dataBase.checkCustomGroupEntry(resourceId))
                    {
                        bool customGroupTable = dataBase.insertIntoCustomGroup(resourceId, 1, "customGroup", 1);
                        if (customGroupTable)
                        {
                            foreach (var computerId in this.computerIds)
                            {
                                // Each member link is checked first, so an id already linked to
                                // this group is not inserted twice.
                                if (!dataBase.checkCustomGroupToMemberRelEntry(resourceId, computerId))
                                {
                                    dataBase.insertIntoCustomGroupToMemberRel(resourceId, computerId);
                                }

                            }
                            var timerInfo = new timerInfo();

                            timerInfo.success = true;
                            timerInfo.text = "Group \"" + groupName + "\" created successfully";
                            // ShowDialog blocks until the message closes; a Cancel result repaints
                            // the page before navigating away.
                            var result = timerInfo.ShowDialog();
                            if (result == DialogResult.Cancel)
                            {
                                this.refreshControls();
                            }

                            // Replaces this control in the shared main content panel with a fresh
                            // DomainSettingsPage using option 2, the same target as Cancel and Go
                            // Back.
                            DomainSettingsPage domainSettingsPage = new DomainSettingsPage();
                            domainSettingsPage.option = 2;
                            PersistentUIObjects.mainContentPanel.Controls.Clear();
                            PersistentUIObjects.mainContentPanel.Controls.Add(domainSettingsPage);
                        }
                    }
                    else
                    {
                        var timerInfo = new timerInfo();

                        timerInfo.text = "Group \"" + groupName + "\" already exists !";
                        var result = timerInfo.ShowDialog();
                        if (result == DialogResult.Cancel)
                        {
                            this.refreshControls();
                        }
                    }
                }
                else
                {
                    var timerInfo = new timerInfo();

                    timerInfo.text = "Cannot create a group";
                    var result = timerInfo.ShowDialog();
                    if (result == DialogResult.Cancel)
                    {
                        this.refreshControls();
                    }
                }
            }
            else
            {
                // Validation message: an empty name is reported before a missing member list, so
                // only one problem is shown at a time.
                var timerInfo = new timerInfo();

                if (String.IsNullOrEmpty(groupName)) {
                    timerInfo.text = "Please enter the group Name";
                }
                else {
                    timerInfo.text = "Please add computers to this group";
                }
                var result = timerInfo.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    this.refreshControls();
                }
            }
        }
        /// <summary>
        /// Leaves without saving: it updates the navigation button colors, then shows
        /// DomainSettingsPage with option 2.
        /// </summary>
        private void cancel_Click(object sender, EventArgs e)
        {
            ButtonColor();
            DomainSettingsPage domainSettingsPage = new DomainSettingsPage();
            domainSettingsPage.option = 2;
            PersistentUIObjects.mainContentPanel.Controls.Clear();
            PersistentUIObjects.mainContentPanel.Controls.Add(domainSettingsPage);

        }
        /// <summary>
        /// Same navigation as cancel_Click; nothing is written to the database.
        /// </summary>
        private void goBack_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ButtonColor();
            DomainSettingsPage domainSettingsPage = new DomainSettingsPage();
            domainSettingsPage.option = 2;
            PersistentUIObjects.mainContentPanel.Controls.Clear();
            PersistentUIObjects.mainContentPanel.Controls.Add(domainSettingsPage);

        }
        /// <summary>
        /// Moves the highlight in the main navigation bar. The previous button and its label turn
        /// dark, and the domain settings button turns light and becomes the last clicked. Each
        /// Label child is colored, and the last one found is stored as the navigation label.
        /// </summary>
        private void ButtonColor()
        {
            Color darkColor = System.Drawing.ColorTranslator.FromHtml("#1b283a");
            Panel lastClickedPanel = PersistentUIObjects.lastClickNavButton;
            lastClickedPanel.BackColor = darkColor;
            System.Windows.Forms.Label lastClickedLabel = PersistentUIObjects.lastClickNavButtonLabel;
            lastClickedLabel.BackColor = darkColor;
            Color lightColor = System.Drawing.ColorTranslator.FromHtml("#62ae2c");
            Panel panel = PersistentUIObjects.domainSettingsNavButton;
            panel.BackColor = lightColor;
            PersistentUIObjects.lastClickNavButton = panel;
            foreach (System.Windows.Forms.Control control in panel.Controls)
            {
                if(control.GetType() == typeof(System.Windows.Forms.Label))
                {
                    Label lbl = control as Label;
                    PersistentUIObjects.lastClickNavButtonLabel = lbl;
                    control.BackColor = lightColor;
                }
            }
        }
        /// <summary>
        /// Loads the chosen domain's computers. The lists are cleared at once on the UI thread, and
        /// database reads run on a thread-pool thread so the UI stays responsive. The combo is
        /// disabled while loading. Index 0 clears the lists and starts no load.
        /// </summary>
        private void domainListComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MetroFramework.Controls.MetroComboBox domainList = sender as MetroFramework.Controls.MetroComboBox;
            int index = domainList.SelectedIndex;
            if (domainAndComputersListView != null )
            {
                domainAndComputersListView.Items.Clear();
            }            
            alphabeticalList.Clear();
           
            if (index > 0)
            {
                
                // index and domainList are captured by the closure, so this work item keeps
                // loading the domain chosen when it was queued.
                ThreadPool.QueueUserWorkItem(o =>
                {
                    // On a pool thread InvokeRequired is true, so the disable and enable steps are
                    // marshalled to the UI thread.
                    if (domainList.InvokeRequired) {
                        domainList.Invoke((MethodInvoker)delegate () {
                            domainList.Enabled = false;
                        });
                    }
                    DataBase dataBase = new DataBase();{
                        int domainResouceId = domainResourceId[index - 1];
                        System.Data.DataTable domain = dataBase.getThisDomain(domainResouceId);
                            var computers = PersistentUIObjects.domainComputers[domainResouceId];
                        // The sorted map gives alphabeticalList its name order. Add throws on a
                        // repeated key, so names must be unique within a domain.
                        SortedDictionary<string, int> computersNameAndIds = new SortedDictionary<string, int> { };
                        foreach (int rId in computers) {
                            System.Data.DataTable computer = dataBase.getThisComputer(rId);
                            // A computer whose name cell is empty is left out of the map, and so
                            // it never appears in the tree or the list.
                            if (computer != null && !String.IsNullOrEmpty(computer.Rows[0][1].ToString())) {
                                computersNameAndIds.Add(computer.Rows[0][1].ToString(), rId);
                            }
                        }
                        // All shared fields are replaced inside this Invoke, so UI handlers never
                        // see a half-built map or list.
                        domainList.Invoke((MethodInvoker)delegate () {
                            // A new dictionary holding only this domain; handlers look up the
                            // current domain's id, so older domains are not needed.
                            domainWithComputersNameAndId = new Dictionary<int, SortedDictionary<string, int>> { };
                            if (computersNameAndIds != null) {
                                foreach (string item in computersNameAndIds.Keys) {

                                    alphabeticalList.Add(item);
                                }
                            }
                            domainWithComputersNameAndId.Add(domainResouceId, computersNameAndIds);
                            // aLinkLabel stays null until the List tab has been opened;
                            // domainItemChanged uses the label only when the List tab is active.
                            if (lastClickedLinkLabel != null) {
                                this.domainItemChanged(index, lastClickedLinkLabel);
                            }
                            else {
                                this.domainItemChanged(index, this.aLinkLabel);
                            }
                        });
                        if (domainList.InvokeRequired) {
                            domainList.Invoke((MethodInvoker)delegate () {
                                domainList.Enabled = true;
                            });
                        }
                    }

                });
            }
        }
        private void domainItemChanged(int index, LinkLabel alphabatSearch)
        {
            // Index 0 is the placeholder, and nothing is shown for it. The InvokeRequired checks
            // marshal any call made from a thread other than the UI thread.
            if (index > 0 )
            {
                if (domainAndComputersTreeView != null)
                {
                    if (domainAndComputersTreeView.InvokeRequired)
                    {
                        domainAndComputersTreeView.Invoke((MethodInvoker)delegate ()
                        {
                            domainAndComputersTreeView.Nodes.Clear();
                        });
                    }
                    else
                    {
                        domainAndComputersTreeView.Nodes.Clear();
                    }
                }
                if (domainAndComputersListView != null)
                {
                    if (domainAndComputersListView.InvokeRequired)
                    {
                        domainAndComputersListView.Invoke((MethodInvoker)delegate ()
                        {
                            domainAndComputersListView.Items.Clear();
                        });
                    }
                    else
                    {
                        domainAndComputersListView.Items.Clear();
                    }
                }

                // Tree tab: builds one root node for the domain and one child per name in
                // alphabeticalList order. The new nodes are unchecked, so check marks vanish after
                // a domain or tab change while groupComputers and computerIds keep the members.
                if (this.tab1click)
                {
                    TreeNode rootDomain = new TreeNode();
                    rootDomain.NodeFont = new System.Drawing.Font("Segoe UI Emoji", 10f, System.Drawing.FontStyle.Regular);

                    
                    DataBase dataBase = new DataBase();
                    int domainResouceId = domainResourceId[index - 1];
                    System.Data.DataTable domain = dataBase.getThisDomain(domainResouceId);
                    if (domain != null && !String.IsNullOrEmpty(domain.Rows[0][0].ToString())) {
                        string domainCaption = domain.Rows[0][0].ToString();
                        rootDomain.Name = domainCaption;
                        rootDomain.Text = domainCaption;
                        // The second column equal to "1" labels the root "domain" in its tooltip;
                        // any other value gives "Workgroup".
                        if (domain.Rows[0][1].ToString().Equals("1")) {
                            rootDomain.ToolTipText = "domain";
                        }
                        else {
                            rootDomain.ToolTipText = "Workgroup";
                        }
                       

                        
                        foreach (string computerName in alphabeticalList) {
                            TreeNode domainComputer = new TreeNode();
                            domainComputer.Name = computerName;
                            domainComputer.Text = computerName;
                            domainComputer.NodeFont = new System.Drawing.Font("Segoe UI Emoji", 10f, System.Drawing.FontStyle.Regular);
                            domainComputer.BackColor = System.Drawing.Color.White;
                            rootDomain.Nodes.Add(domainComputer);
                        }
                        if (domainAndComputersTreeView.InvokeRequired) {
                            domainAndComputersTreeView.Invoke((MethodInvoker)delegate () {
                                domainAndComputersTreeView.Nodes.Add(rootDomain);
                            });
                        }
                        else {
                            domainAndComputersTreeView.Nodes.Add(rootDomain);
                        }
                    }
                }
                else if (tab2click && alphabatSearch != null)
                {
                    this.alphabaticalLinkChanged(alphabatSearch);
                }
                
               
            }
        }
        /// <summary>
        /// Hover preview for an inactive Tree tab. The label, or the strip under it, is the sender:
        /// the label gets the tab color and the strip gets the accent color, whichever was hovered.
        /// </summary>
        private void tab1MouseEnter(object sender, EventArgs e)
        {
            if (!tab1click)
            {


                System.Windows.Forms.Control control = sender as System.Windows.Forms.Control;
                System.Drawing.Color color = System.Drawing.ColorTranslator.FromHtml("#ededed");
                if (control.GetType() == typeof(Label))
                {
                    control.BackColor = color;
                    Panel panel = strip1;
                    color = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
                    panel.BackColor = color;
                }
                else
                {
                    treeTab.BackColor = color;
                    color = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
                    control.BackColor = color;
                }
            }
        }
        /// <summary>
        /// Returns the inactive Tree tab to #fafafa, which is the designer's 250,250,250.
        /// </summary>
        private void tab1MouseLeave(object sender, EventArgs e)
        {
            if (!tab1click)
            {

                
                System.Windows.Forms.Control control = sender as System.Windows.Forms.Control;
                System.Drawing.Color color = System.Drawing.ColorTranslator.FromHtml("#fafafa");
                if (control.GetType() == typeof(Label))
                {
                    control.BackColor = color;
                    Panel panel = strip1;
                    panel.BackColor = color;


                }
                else
                {
                    treeTab.BackColor = color;
                    control.BackColor = color;
                }
            }
        }
        /// <summary>
        /// Switches to the Tree tab: it swaps in createGrp, styles it as active and styles the List
        /// tab as inactive. It then rebuilds the tree for the current combo index from
        /// alphabeticalList, without reading the database again.
        /// </summary>
        private void tab1Click(object sender, EventArgs e)
        {
            listAndTreeView.Controls.Clear();
            listAndTreeView.Controls.Add(createGrp);
            System.Windows.Forms.Control control = sender as System.Windows.Forms.Control;
            System.Drawing.Color color = System.Drawing.ColorTranslator.FromHtml("#ededed");
            if (control.GetType() == typeof(Label))
            {
                control.BackColor = color;
                Panel panel = strip1;
                color = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
                panel.BackColor = color;


            }
            else
            {
                treeTab.BackColor = color;
                color = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
                control.BackColor = color;
            }
            color = System.Drawing.ColorTranslator.FromHtml("#fafafa");
            ListTab.BackColor = color;
            strip2.BackColor = color;
            tab1click = true;
            tab2click = false;
            int index = domainListComboBox.SelectedIndex;
            this.domainItemChanged(index,aLinkLabel);
        }
        /// <summary>
        /// Hover preview for an inactive List tab, the mirror of tab1MouseEnter using strip2 and
        /// ListTab.
        /// </summary>
        private void tab2MouseEnter(object sender, EventArgs e)
        {
            if (!tab2click)
            {


                System.Windows.Forms.Control control = sender as System.Windows.Forms.Control;
                System.Drawing.Color color = System.Drawing.ColorTranslator.FromHtml("#ededed");
                if (control.GetType() == typeof(Label))
                {
                    control.BackColor = color;
                    Panel panel = strip2;
                    color = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
                    panel.BackColor = color;
                }
                else
                {
                    ListTab.BackColor = color;
                    color = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
                    control.BackColor = color;
                }
            }
        }

        /// <summary>
        /// Returns the inactive List tab and its strip to #fafafa.
        /// </summary>
        private void tab2MouseLeave(object sender, EventArgs e)
        {
            if (!tab2click)
            {
                
                System.Windows.Forms.Control control = sender as System.Windows.Forms.Control;
                System.Drawing.Color color = System.Drawing.ColorTranslator.FromHtml("#fafafa");
                if (control.GetType() == typeof(Label))
                {
                    control.BackColor = color;
                    Panel panel = strip2;
                    panel.BackColor = color;


                }
                else
                {
                    ListTab.BackColor = color;
                    control.BackColor = color;
                }
            }
        }
        /// <summary>
        /// Switches to the List tab: it swaps in createGrpList and locates its ListBox and letter
        /// links by exact type. Handlers are attached to those controls, the tab is styled, and the
        /// list is refilled with the remembered letter or "A".
        /// </summary>
        private void tab2Click(object sender, EventArgs e)
        {
            listAndTreeView.Controls.Clear();
            listAndTreeView.Controls.Add(createGrpList);
            int index = domainListComboBox.SelectedIndex;
            var domainListControl = listAndTreeView.Controls[0];
            if (domainListControl.GetType() == typeof(createGroupListView)) {
                foreach (System.Windows.Forms.Control control in domainListControl.Controls) {
                    if (control.GetType() == typeof(ListBox)) {
                        this.domainAndComputersListView = control as ListBox;
                        this.domainAndComputersListView.SelectedIndexChanged += new EventHandler(this.domainAndComputersListView_SelectedIndexChanged);
                        this.domainAndComputersListView.KeyDown += new KeyEventHandler(this.domainAndComputersListView_KeyDown);
                    } else if (control.GetType() == typeof(LinkLabel)) {
                        // alphabaticLink ends up as the last LinkLabel found; only the one whose
                        // text is "A" is kept as the default filter.
                        this.alphabaticLink = control as LinkLabel;
                        if (this.alphabaticLink.Text.Equals("A")) {
                            aLinkLabel = alphabaticLink;
                        }
                        this.alphabaticLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.alphabaticLink_LinkClicked);
                    }

                }
            }
            System.Windows.Forms.Control control1 = sender as System.Windows.Forms.Control;
            System.Drawing.Color color = System.Drawing.ColorTranslator.FromHtml("#ededed");
            if (control1.GetType() == typeof(Label))
            {
                control1.BackColor = color;
                Panel panel = strip2;
                color = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
                panel.BackColor = color;
            }
            else
            {
                ListTab.BackColor = color;
                color = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
                control1.BackColor = color;
            }
            color = System.Drawing.ColorTranslator.FromHtml("#fafafa");
            treeTab.BackColor = color;
            strip1.BackColor = color;
            tab2click = true;
            tab1click = false;
            if (lastClickedLinkLabel != null)
            {
                this.domainItemChanged(index, lastClickedLinkLabel);
            }
            else
            {
                this.domainItemChanged(index, aLinkLabel);
            }
        }
        /// <summary>
        /// Ctrl+A in the domain list sets SelectedIndex to each item in turn, from first to last.
        /// </summary>
        private void domainAndComputersListView_KeyDown(object sender,KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A && e.Control)
            {
                int totalItems = this.domainAndComputersListView.Items.Count;
                for (int i = 0; i < totalItems; i++)
                {
                    this.domainAndComputersListView.SelectedIndex = i;
                }
            }
            

        }
        /// <summary>
        /// Searches as the user types. On the Tree tab, computer nodes whose text contains the
        /// search text, ignoring case, turn yellow and their root expands; the first match becomes
        /// the current hit. On the List tab, the list is refilled from searchList, all of it for
        /// empty text, otherwise only matches.
        /// </summary>
        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            if (tab1click) {
                // A single space is ignored and leaves the previous highlights in place.
                if (textBox.Text == " ") {
                    return;
                }
                else if (textBox.Text == "") {
                    foreach (TreeNode nodeD1 in domainAndComputersTreeView.Nodes) {
                        foreach (TreeNode item in nodeD1.Nodes) {
                            item.BackColor = Color.White;
                        }
                    }
                    domainAndComputersTreeView.CollapseAll();
                    return;
                }
                string rSearchString = textBox.Text;
                rSearchString = rSearchString.ToLower();
                if (textBox.Text.Length >= 1) {
                    foreach (TreeNode item in domainAndComputersTreeView.Nodes) {
                        if (domainAndComputersTreeView.Nodes.Count > 0) {
                            foreach (TreeNode cNode in item.Nodes) {
                                // Example: "pc" highlights "PC-01" and "lab-pc" but not "ws-7".
                                if (cNode.Text.ToLower().Contains(rSearchString)) {
                                    cNode.BackColor = Color.Yellow;
                                    cNode.Parent.Expand();

                                    
                                }
                                else {
                                    cNode.BackColor = Color.White;
                                }
                            }
                        }

                    }
                }
                // The first yellow node in tree order becomes the current hit: it turns
                // PaleVioletRed, is scrolled into view and scrolled fully left.
                foreach (var item in domainAndComputersTreeView.Nodes){
                    foreach (TreeNode cNode in ((TreeNode)item).Nodes)
                    {
                        if (cNode.BackColor == Color.Yellow)
                        {
                            cNode.EnsureVisible();
                            SendMessage(domainAndComputersTreeView.Handle, WM_HSCROLL, SB_LEFT, 0);
                            cNode.BackColor = Color.PaleVioletRed;
                            return;
                        }
                    }
                }

            }else if (tab2click)
            {
                // The List-tab search covers only searchList, so it finds names within the current
                // letter filter only.
                domainAndComputersListView.Items.Clear();
                if (textBox.Text == "")
                {
                   
                    string text = textBox.Text;
                    text = text.ToLower();
                    foreach (var item in searchList)
                    {
                        domainAndComputersListView.Items.Add(item);
                    }

                }
                string searchString = textBox.Text;
                searchString = searchString.ToLower();
                if (textBox.Text.Length >= 1)
                {
                    
                    foreach (var item in searchList)
                    {
                        if (item.ToLower().Contains(searchString))
                        {
                            domainAndComputersListView.Items.Add(item);
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Moves the current hit to the next match on the Tree tab. Any key press runs this, not
        /// only Enter. With hits A, B and C and B current, a press makes C current; with C current,
        /// no later hit exists and the loop below makes A current.
        /// </summary>
        private void searchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            bool flag = false;
            if (tab1click)
            {
                foreach (TreeNode nodeD1 in domainAndComputersTreeView.Nodes)
                {
                    foreach (TreeNode node in nodeD1.Nodes)
                    {
                        // After the current hit is found and reset to yellow, the next yellow node
                        // in tree order becomes current and is scrolled into view.
                        if (flag)
                        {
                            if(node.BackColor == Color.Yellow)
                            {
                                node.BackColor = Color.PaleVioletRed;
                                node.EnsureVisible();
                                SendMessage(domainAndComputersTreeView.Handle, WM_HSCROLL, SB_LEFT, 0);
                                
                                return;
                            }
                        }
                        else
                        {
                            
                            if (node.BackColor == Color.PaleVioletRed)
                            {
                                node.BackColor = Color.Yellow;
                                flag = true;
                            }
                        }
                       
                    }
                }
                // Wrap-around: no later hit existed, so the first yellow node, checking each root
                // before its children, becomes current.
                foreach (TreeNode nodeW in domainAndComputersTreeView.Nodes)
                {
                    if (nodeW.BackColor == Color.Yellow)
                    {
                        nodeW.BackColor = Color.PaleVioletRed;
                        return;
                    }
                    foreach (TreeNode node in nodeW.Nodes)
                    {
                        if (node.BackColor == Color.Yellow)
                        {
                            node.BackColor = Color.PaleVioletRed;
                            return;
                        }
                    }
                }
                
            }
        }
        /// <summary>
        /// Shows or hides the search box; the refresh redraws the panel border behind it.
        /// </summary>
        private void searchIcon_Click(object sender, EventArgs e)
        {
            searchTextBox.Visible = !searchTextBox.Visible;
            topBorderPanel.Refresh();
        }

        private void removeIcon_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Ctrl+A in the member list sets SelectedIndex to each item in turn.
        /// </summary>
        private void groupComputers_KeyDown(object sender,KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A && e.Control)
            {
                int totalItems = this.groupComputers.Items.Count;
                for (int i = 0; i < totalItems; i++)
                {
                    this.groupComputers.SelectedIndex = i;
                }
            }

        }
        /// <summary>
        /// Removes the selected members from groupComputers and from computerIds at the same index.
        /// In edit mode each membership row is deleted from the database at once, before Create is
        /// pressed. With nothing selected, a message is shown non-modally.
        /// </summary>
        private void removeLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.groupComputers.SelectedIndices.Count > 0) {

                // Walks the selected indices from last to first, so removing one item never shifts
                // an index still to be handled. With 1 and 3 selected, 3 is removed before 1; in
                // the other order, 3 would become 2.
                for (int i = this.groupComputers.SelectedIndices.Count - 1; i >= 0; i--) {
                    int index = this.groupComputers.SelectedIndices[i];
                    this.groupComputers.Items.RemoveAt(index);
                    // The id is read at the same index as the removed name, which holds because
                    // the two lists are kept aligned.
                    int computerResouceId = this.computerIds[index];
                    if (computerResouceId != -1 && groupResourceId != -1) {
                        DataBase dataBase = new DataBase();
                        dataBase.deleteCustomGroupToMemberRelEntry(groupResourceId, computerResouceId);
                    }
                    computerIds.RemoveAt(index);
                }
            }
            else {
                var timerInfo = new timerInfo();
                timerInfo.text = "select any Item to delete";
                timerInfo.Show();
            }
        }
        private void cancelButtonPanel_Paint(object sender, PaintEventArgs e)
        {
           
        }
        /// <summary>
        /// Managed mirror of the Win32 TVITEM structure; field order must match the native layout
        /// for TVM_SETITEM to read mask, hItem, state and stateMask correctly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 8)]
        private struct TVITEM
        {
            public int mask;
            public IntPtr hItem;
            public int state;
            public int stateMask;
            /// <summary>
            /// The text pointer is marshalled with the platform's character set, matching
            /// CharSet.Auto on the SendMessage overload.
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpszText;
            public int cchTextMax;
            public int iImage;
            public int iSelectedImage;
            public int cChildren;
            public IntPtr lParam;
        }
    }
}

#pragma warning restore CS8618
