/*
 * Lists the stored custom groups as rows and lets the user create or remove groups. On load the
 * control publishes itself, its list panel and its header bar to shared static holders, then
 * getCustomGroupTable queries the DataBase and builds one groupDesignEach row per group with its
 * name, member count and last task time. Each row is kept in eachGroupList as well as in the
 * panel. Removal reads the selected ids from PersistentUIObjects.groupResourceIds, asks for
 * confirmation, deletes each group's recent tasks and its group entry (never Default Group), then
 * clears and rebuilds the list. The buttons are panels whose label and picture children share the
 * panel's click and hover handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace ZaldaTor
{
    public class groupSettings : UserControl
    {
        private IContainer components;
        private Panel panel1;
        private CheckBox selectAll;
        private Label groupName;
        private Label label1;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Holds one groupDesignEach row per group and is shared through
        /// PersistentUIObjects.groupsListPanel and groupSettingsUserControl.groupsListPanelObj.
        /// </summary>
        private StackPanel groupListPanel;
        private Panel panel2;
        private Panel createGroupButton;
        private Label createGroupButtonText;
        private PictureBox createGroupButtonImage;
        private Panel removeGroupButton;
        private Label removeGroupButtonText;
        private PictureBox removeGroupButtonImage;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;

        /// <summary>
        /// Keeps the row controls in build order so select-all can re-add the same controls after
        /// clearing the panel. It must be cleared together with the panel before a rebuild, because
        /// getCustomGroupTable only appends.
        /// </summary>
        List<groupDesignEach> eachGroupList = new List<groupDesignEach>();

        // Constructor
        public groupSettings()
        {
            InitializeComponent();
        }

        // Validation at the time of load
        private void groupSettingsListGroup_Load(object sender, EventArgs e)
        {
            // Other code reaches this control, the list panel and the header bar through these
            // static holders, so they are set before the list is built.
            groupSettingsUserControl.allGroups = this;
            groupSettingsUserControl.groupsListPanelObj = groupListPanel;
            groupSettingsUserControl.headerBarPanel = panel2;
            refershAll();

            this.Dock = DockStyle.Fill;
            PersistentUIObjects.groupsListPanel = groupListPanel;

            //Get all custom groups
            getCustomGroupTable();

        }


        //Get all resources custom groups and store in the groupsListPanel
        private void getCustomGroupTable()
        {
            groupListPanel.Refresh();
            // The rows are built unticked, so no group of an earlier list stays selected.
            PersistentUIObjects.groupResourceIds.Clear();
            // Column 0 of each custom group row is taken as a resource id. Each id then drives
            // three more queries: name, members and recent tasks.
            DataBase db = new DataBase();
            DataTable customGroupTable = db.getCustomGroup();
            if (customGroupTable != null)
            {
                int length = customGroupTable.Rows.Count;
                for (int j = 0; j < length; j++)
                {
                    groupDesignEach groupEach = new groupDesignEach();
                    // An empty id skips the row entirely. A non-numeric id makes int.Parse throw
                    // FormatException and stops the build partway.
                    string groupRid = customGroupTable.Rows[j][0].ToString();
                    if (!string.IsNullOrEmpty(groupRid))
                    {
                        int groupResourceId = int.Parse(groupRid);
                        DataTable resourcetable = db.getParticulerResource(groupResourceId);
                        string groupName = "";
                        if (resourcetable != null)
                        {
                            // The name comes from column 1 of the first resource row. A null table
                            // leaves the row's default name in place.
                            groupName = resourcetable.Rows[0][1].ToString();
                            groupEach.groupNameVal = groupName;
                        }

                        DataTable customGroupToMemberRel = db.getCustomGroupToMemberRel(groupResourceId);
                        groupEach.groupResourceId = groupResourceId;
                        if (customGroupToMemberRel != null)
                        {
                            // The count is the number of member relation rows, so three members
                            // show 3. A null table leaves the default count.
                            groupEach.computerCountVal = customGroupToMemberRel.Rows.Count;
                        }

                        // The row width is copied once at build time and does not follow later
                        // panel resizes.
                        groupEach.thisWidth = groupListPanel.Width;

                        //Search for last task created
                        groupEach.lastInitiatedTimeVal = "--";

                        // Getting last task rel having 100,101,102
                        DataTable lastTaskId = db.getRecentTaskGroupRel(groupResourceId, 100);
                        DataTable lastTaskId2 = db.getRecentTaskGroupRel(groupResourceId, 101);
                        DataTable lastTaskId3 = db.getRecentTaskGroupRel(groupResourceId, 102);
                        // The rows for tools 101 and 102 are merged into the table fetched for
                        // tool 100, giving one table to scan.
                        lastTaskId.Merge(lastTaskId2);
                        lastTaskId.Merge(lastTaskId3);
                        if (lastTaskId != null)
                        {
                            // Each row overwrites lastInitiatedTimeVal, so the final row of the
                            // merged table decides the shown value. For example, if that final
                            // task has an empty status, "--" is shown even when an earlier row
                            // supplied a time.
                            for (int t = 0; t < lastTaskId.Rows.Count; t++)
                            {
                                string lastTaskIdValue = lastTaskId.Rows[t][0].ToString();
                                // Column 0 must hold a numeric task id, or int.Parse throws.
                                int lastTaskIdValueInt = int.Parse(lastTaskIdValue);
                                DataTable lastTaskIdDetails = db.getTask(lastTaskIdValueInt);
                                if (lastTaskIdDetails != null)
                                {
                                    if (lastTaskIdDetails.Rows.Count > 0)
                                    {
                                        // The time from column 2 is shown only when the status,
                                        // column 3, holds a value.
                                        string taskStatusValue = lastTaskIdDetails.Rows[0][3].ToString();
                                        if (!string.IsNullOrEmpty(taskStatusValue))
                                        {
                                            groupEach.lastInitiatedTimeVal = lastTaskIdDetails.Rows[0][2].ToString();
                                        }
                                        else
                                        {
                                            groupEach.lastInitiatedTimeVal = "--";
                                        }
                                    }
                                }
                                else
                                {
                                    groupEach.lastInitiatedTimeVal = "--";
                                }
                            }
                        }

                        //Setting False for all checkbox
                        groupEach.checkBoxStatus = false;
                        // Every row starts unticked and is added both to eachGroupList and to the
                        // visible panel.
                        eachGroupList.Add(groupEach);
                        groupListPanel.Controls.Add(groupEach);
                    }
                }
            }
            groupListPanel.Refresh();
        }

        // Paint method to draw a border round button
        private void DrawRoundRect(Graphics g, Pen p, float X, float Y, float width, float height, float radius)
        {
            var gfxPath = new System.Drawing.Drawing2D.GraphicsPath();
            // Traces the outline clockwise, starting on the top edge; GraphicsPath joins each
            // segment's end to the next segment's start. With X=0, Y=0, width 99, height 39 and
            // radius 5, the corner arcs sit in 10x10 boxes at x 0 or 89 and y 0 or 29, and the top
            // line runs from x 5 to 89.
            gfxPath.AddLine(X + radius, Y, X + width - (radius * 2), Y);
            gfxPath.AddArc(X + width - (radius * 2), Y, radius * 2, radius * 2, 270, 90);
            gfxPath.AddLine(X + width, Y + radius, X + width, Y + height - (radius * 2));
            gfxPath.AddArc(X + width - (radius * 2), Y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            gfxPath.AddLine(X + width - (radius * 2), Y + height, X + radius, Y + height);
            gfxPath.AddArc(X, Y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            gfxPath.AddLine(X, Y + height - (radius * 2), X, Y + radius);
            gfxPath.AddArc(X, Y, radius * 2, radius * 2, 180, 90);
            gfxPath.CloseFigure();
            g.DrawPath(p, gfxPath);
            // GraphicsPath is IDisposable, so it is released once drawn.
            gfxPath.Dispose();
        }


        /// <summary>
        /// Paint handler shared by panel2, both button panels and groupListPanel; sender tells
        /// which panel is being drawn.
        /// </summary>
        private void buttonBorder_OnPaint(object sender, PaintEventArgs e)
        {
            Panel p = (sender as Panel);
            Color bc = System.Drawing.ColorTranslator.FromHtml("#e4e4e4");
            System.Drawing.Pen bp = new System.Drawing.Pen(bc);

            Graphics g = e.Graphics;
            // Check the is the button
            if (p != panel1)
            {
                // Panels other than panel1 get the rounded outline as well as the plain rectangle.
                // Width and height are reduced by 1 so the right and bottom strokes land inside
                // the area; a 198x40 button is outlined as 197x39.
                DrawRoundRect(g, bp, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1, 5);
            }

            // Surround with a rectal border
            e.Graphics.DrawRectangle(bp, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1);
            base.OnPaint(e);

        }

        //MouseOver Method for Button hover
        private void createGroupButton_MouseEnter(object sender, EventArgs e)
        {
            // The button's text and image children use the same enter and leave handlers, so the
            // panel recolors whether the pointer is over the panel or over a child.
            Panel hoverDomain = createGroupButton;
            Color mouseHover = System.Drawing.ColorTranslator.FromHtml("#f8f8f8");
            hoverDomain.BackColor = mouseHover;

        }

        //Mouse Leave Method for button hover
        private void createGroupButton_MouseLeave(object sender, EventArgs e)
        {
            Panel leaveDomain = createGroupButton;
            // #ededed equals the 237,237,237 back color set in InitializeComponent, restoring the
            // resting look.
            Color mouseLeave = System.Drawing.ColorTranslator.FromHtml("#ededed");
            leaveDomain.BackColor = mouseLeave;

        }

        //MouseOver Method for Button hover
        private void removeGroupButton_MouseEnter(object sender, EventArgs e)
        {
            Panel hoverGroup = removeGroupButton;
            Color mouseHover = System.Drawing.ColorTranslator.FromHtml("#f8f8f8");
            hoverGroup.BackColor = mouseHover;

        }

        //Mouse Leave Method for button hover
        private void removeGroupButton_MouseLeave(object sender, EventArgs e)
        {
            Panel leaveGroup = removeGroupButton;
            Color mouseLeave = System.Drawing.ColorTranslator.FromHtml("#ededed");
            leaveGroup.BackColor = mouseLeave;

        }


        //Click Event for the create group button
        private void createGroupButton_Click(object sender, EventArgs e)
        {
            // Moves the navigation highlight to the domain settings button, then replaces the
            // whole main content with a DomainSettingsPage opened with option 4 as given.
            ButtonColor();
            DomainSettingsPage page = new DomainSettingsPage();
            page.option = 4;
            PersistentUIObjects.mainContentPanel.Controls.Clear();
            PersistentUIObjects.mainContentPanel.Controls.Add(page);
        }


        //ButtonColor Method
        private void ButtonColor()
        {
            Color hexColor1 = System.Drawing.ColorTranslator.FromHtml("#1b283a");
            // lastClickNavButton and lastClickNavButtonLabel must already be set, or these
            // assignments throw NullReferenceException.
            Panel lastClicked = PersistentUIObjects.lastClickNavButton;
            lastClicked.BackColor = hexColor1;
            Label lastClickedLabel = PersistentUIObjects.lastClickNavButtonLabel;
            lastClickedLabel.BackColor = hexColor1;

            Color hexColor2 = System.Drawing.ColorTranslator.FromHtml("#62ae2c");
            Panel domainButton = PersistentUIObjects.domainSettingsNavButton;
            domainButton.BackColor = hexColor2;
            // Recording the domain button as lastClickNavButton lets the next navigation reset it
            // back to the dark color.
            PersistentUIObjects.lastClickNavButton = domainButton;
            foreach (Control c in domainButton.Controls)
            {
                // The exact type check skips subclasses of Label. If several labels match, the
                // last one becomes lastClickNavButtonLabel.
                if (c.GetType() == typeof(Label))
                {
                    Label label = c as Label;
                    PersistentUIObjects.lastClickNavButtonLabel = label;
                    c.BackColor = hexColor2;
                }
            }
        }


        //Works on the checkbox written on the bottom
        private void selectAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox obj = sender as CheckBox;
            // The panel is emptied and every stored row is re-added after its checkbox is set, so
            // the order follows eachGroupList. With no groups the panel stays empty.
            groupListPanel.Controls.Clear();
            if (obj.Checked)
            {
                foreach (groupDesignEach item in eachGroupList)
                {
                    item.setCheckBoxTrue();
                    groupListPanel.Controls.Add(item);
                }
            }
            else
            {
                foreach (groupDesignEach item in eachGroupList)
                {
                    item.setCheckBoxFalse();
                    groupListPanel.Controls.Add(item);
                }
            }
        }

        //Refresh all the element
        private void refershAll()
        {
            this.Refresh();
            panel2.Refresh();
            groupListPanel.Refresh();
        }


        // Remove group click method
        private void removeGroupButton_Click(object sender, EventArgs e)
        {
            // Get the checked property of the panel using the group name labels
            List<int> addedGroups = PersistentUIObjects.groupResourceIds;
            // An empty selection shows an alert and changes nothing in the database; the list is
            // rebuilt afterwards in either case.
            if (addedGroups != null)
            {
                DataBase db = new DataBase();
                if (addedGroups.Count > 0)
                {
                    // Confirmation form has to appear before deleting
                    DialogResult confirm = new UserConfirmation() { tool = 5, subOperation = 1 }.ShowDialog();
                    if (confirm == DialogResult.Yes)
                    {
                        foreach (int addeGroupObj in addedGroups)
                        {
                            // Validating group entry
                            if (db.checkCustomGroupEntry(addeGroupObj))
                            {
                                DataTable res = db.getParticulerResource(addeGroupObj);
                                string groupNameOrIPAdd = "";
                                if (res != null)
                                {
                                    groupNameOrIPAdd = res.Rows[0][1].ToString();
                                    // The Default Group id is fetched through
                                    // insertIntoResourceTable and made non-negative with Math.Abs.
                                    // It is fetched again for each selected group before the
                                    // comparison.
                                    int defaultGroupId = db.insertIntoResourceTable("Default Group", "Custom_Group", 4, 1, 1);
                                    defaultGroupId = Math.Abs(defaultGroupId);

                                    //Should not delete default group
                                    if (addeGroupObj != defaultGroupId)
                                    {
                                        // The resource row is updated first with the flag values
                                        // as given. Then the latest task for each of tools 100,
                                        // 101 and 102 is deleted, and finally the custom group
                                        // itself is removed.
                                        db.updateResourceTable(addeGroupObj, groupNameOrIPAdd, "Custom_Group", 4, 0, 1);
                                        deleteThisGroupTask(addeGroupObj, 100);
                                        deleteThisGroupTask(addeGroupObj, 101);
                                        deleteThisGroupTask(addeGroupObj, 102);
                                        db.removeThisCustomGroup(addeGroupObj);
                                    }
                                    else
                                    {
                                        // Selecting Default Group only shows this message. The
                                        // other selected groups are still processed.
                                        DialogResult successfulMsg = new timerInfo() { text = "Cannot delete \"Default Group\"" }.ShowDialog();
                                        if (successfulMsg == DialogResult.Cancel)
                                        {
                                            refershAll();
                                        }
                                    }
                                }
                            }
                        }
                        refershAll();
                    }
                    else
                    {
                        refershAll();
                    }
                }
                else
                {
                    DialogResult invalidError = new ErrorAndAlerts() { contentMsg = "Please select atleast one group to remove" }.ShowDialog();
                    if (invalidError == DialogResult.Cancel)
                    {
                        this.Refresh();
                        this.panel2.Refresh();
                        this.groupListPanel.Refresh();
                    }
                }
            }

            // Refresh always
            groupListPanel.Refresh();
            // The panel and eachGroupList are cleared before getCustomGroupTable, because it
            // appends rows. Rebuilding also empties groupResourceIds, so removed ids are not
            // offered again.
            groupListPanel.Controls.Clear();
            eachGroupList.Clear();
            getCustomGroupTable();
        }

        //Delete each group Task
        private void deleteThisGroupTask(int groupId, int toolId)
        {
            DataBase db = new DataBase();
            DataTable lastTaskId = db.getRecentTaskGroupRel(groupId, toolId);
            // Only the first row's task is deleted for this group and tool. A null or empty table
            // does nothing.
            if (lastTaskId != null && lastTaskId.Rows.Count > 0)
            {
                string lastTaskIdValue = lastTaskId.Rows[0][0].ToString();
                int lastTaskIdValueInt = int.Parse(lastTaskIdValue);
                // int.Parse throws on a non-numeric id before any deletion is made.
                db.deleteThisTask(lastTaskIdValueInt);
            }
        }


        // Refresh for scrolling
        private void groupListPanel_Scroll(object sender, ScrollEventArgs e)
        {
            // Repainting after a scroll makes the shared paint handler redraw the list border at
            // its new position.
            groupListPanel.Refresh();
        }

        //Refresh for resize
        private void groupListPanel_SizeChanged(object sender, EventArgs e)
        {
            groupListPanel.Refresh();
        }

        // Clean up any resources being used
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose call (disposing true), not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Layout of the header, button bar and group list
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.groupName = new Label();
            this.selectAll = new CheckBox();
            this.panel2 = new Panel();
            this.removeGroupButton = new Panel();
            this.removeGroupButtonText = new Label();
            this.removeGroupButtonImage = new PictureBox();
            this.createGroupButton = new Panel();
            this.createGroupButtonText = new Label();
            this.createGroupButtonImage = new PictureBox();
            this.groupListPanel = new StackPanel();
            this.panel3 = new Panel();
            this.panel4 = new Panel();
            this.panel5 = new Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.removeGroupButton.SuspendLayout();
            ((ISupportInitialize)(this.removeGroupButtonImage)).BeginInit();
            this.createGroupButton.SuspendLayout();
            ((ISupportInitialize)(this.createGroupButtonImage)).BeginInit();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.BackColor = Color.FromArgb(244, 244, 244);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.groupName);
            this.panel1.Controls.Add(this.selectAll);
            this.panel1.Location = new Point(52, 120);
            this.panel1.Margin = new Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1244, 44);
            this.panel1.TabIndex = 0;
            //
            // label3
            //
            this.label3.Font = new Font("Segoe UI Emoji", 10F);
            this.label3.Location = new Point(1027, 4);
            this.label3.Margin = new Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(196, 35);
            this.label3.TabIndex = 5;
            this.label3.Text = "Action";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            //
            // label2
            //
            this.label2.Font = new Font("Segoe UI Emoji", 10F);
            this.label2.Location = new Point(701, 2);
            this.label2.Margin = new Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(299, 35);
            this.label2.TabIndex = 4;
            this.label2.Text = "Last Updated Time";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            //
            // label1
            //
            this.label1.Font = new Font("Segoe UI Emoji", 10F);
            this.label1.Location = new Point(392, 4);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(242, 35);
            this.label1.TabIndex = 3;
            this.label1.Text = "Computer Count";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            //
            // groupName
            //
            this.groupName.Font = new Font("Segoe UI Emoji", 10F);
            this.groupName.Location = new Point(77, 4);
            this.groupName.Margin = new Padding(2, 0, 2, 0);
            this.groupName.Name = "groupName";
            this.groupName.Size = new Size(265, 35);
            this.groupName.TabIndex = 2;
            this.groupName.Text = "Group Name";
            this.groupName.TextAlign = ContentAlignment.MiddleLeft;
            //
            // selectAll
            //
            this.selectAll.Location = new Point(18, 12);
            this.selectAll.Margin = new Padding(2);
            this.selectAll.Name = "selectAll";
            this.selectAll.Size = new Size(24, 24);
            this.selectAll.TabIndex = 0;
            this.selectAll.UseVisualStyleBackColor = true;
            this.selectAll.CheckedChanged += new EventHandler(this.selectAll_CheckedChanged);
            //
            // panel2
            //
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.removeGroupButton);
            this.panel2.Controls.Add(this.createGroupButton);
            this.panel2.Location = new Point(52, 46);
            this.panel2.Margin = new Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1244, 74);
            this.panel2.TabIndex = 3;
            this.panel2.Paint += new PaintEventHandler(this.buttonBorder_OnPaint);
            //
            // removeGroupButton
            //
            this.removeGroupButton.BackColor = Color.FromArgb(237, 237, 237);
            this.removeGroupButton.Controls.Add(this.removeGroupButtonText);
            this.removeGroupButton.Controls.Add(this.removeGroupButtonImage);
            this.removeGroupButton.Font = new Font("Segoe UI Emoji", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.removeGroupButton.Location = new Point(235, 16);
            this.removeGroupButton.Margin = new Padding(2);
            this.removeGroupButton.Name = "removeGroupButton";
            this.removeGroupButton.Size = new Size(228, 40);
            this.removeGroupButton.TabIndex = 2;
            this.removeGroupButton.Click += new EventHandler(this.removeGroupButton_Click);
            this.removeGroupButton.Paint += new PaintEventHandler(this.buttonBorder_OnPaint);
            this.removeGroupButton.MouseEnter += new EventHandler(this.removeGroupButton_MouseEnter);
            this.removeGroupButton.MouseLeave += new EventHandler(this.removeGroupButton_MouseLeave);
            //
            // removeGroupButtonText
            //
            this.removeGroupButtonText.Font = new Font("Segoe UI Emoji", 10F);
            this.removeGroupButtonText.Location = new Point(45, 5);
            this.removeGroupButtonText.Margin = new Padding(2, 0, 2, 0);
            this.removeGroupButtonText.Name = "removeGroupButtonText";
            this.removeGroupButtonText.Size = new Size(172, 29);
            this.removeGroupButtonText.TabIndex = 3;
            this.removeGroupButtonText.Text = "Remove Group";
            this.removeGroupButtonText.Click += new EventHandler(this.removeGroupButton_Click);
            this.removeGroupButtonText.MouseEnter += new EventHandler(this.removeGroupButton_MouseEnter);
            this.removeGroupButtonText.MouseLeave += new EventHandler(this.removeGroupButton_MouseLeave);
            //
            // removeGroupButtonImage
            //
            this.removeGroupButtonImage.Image = global::ZaldaTor.Properties.Resources.@remove;
            this.removeGroupButtonImage.Location = new Point(19, 12);
            this.removeGroupButtonImage.Margin = new Padding(2);
            this.removeGroupButtonImage.Name = "removeGroupButtonImage";
            this.removeGroupButtonImage.Size = new Size(14, 16);
            this.removeGroupButtonImage.SizeMode = PictureBoxSizeMode.StretchImage;
            this.removeGroupButtonImage.TabIndex = 2;
            this.removeGroupButtonImage.TabStop = false;
            this.removeGroupButtonImage.Click += new EventHandler(this.removeGroupButton_Click);
            this.removeGroupButtonImage.MouseEnter += new EventHandler(this.removeGroupButton_MouseEnter);
            this.removeGroupButtonImage.MouseLeave += new EventHandler(this.removeGroupButton_MouseLeave);
            //
            // createGroupButton
            //
            this.createGroupButton.BackColor = Color.FromArgb(237, 237, 237);
            this.createGroupButton.Controls.Add(this.createGroupButtonText);
            this.createGroupButton.Controls.Add(this.createGroupButtonImage);
            this.createGroupButton.Location = new Point(16, 16);
            this.createGroupButton.Margin = new Padding(2);
            this.createGroupButton.Name = "createGroupButton";
            this.createGroupButton.Size = new Size(198, 40);
            this.createGroupButton.TabIndex = 1;
            this.createGroupButton.Click += new EventHandler(this.createGroupButton_Click);
            this.createGroupButton.Paint += new PaintEventHandler(this.buttonBorder_OnPaint);
            this.createGroupButton.MouseEnter += new EventHandler(this.createGroupButton_MouseEnter);
            this.createGroupButton.MouseLeave += new EventHandler(this.createGroupButton_MouseLeave);
            //
            // createGroupButtonText
            //
            this.createGroupButtonText.Font = new Font("Segoe UI Emoji", 10F);
            this.createGroupButtonText.Location = new Point(44, 4);
            this.createGroupButtonText.Margin = new Padding(2, 0, 2, 0);
            this.createGroupButtonText.Name = "createGroupButtonText";
            this.createGroupButtonText.Size = new Size(143, 30);
            this.createGroupButtonText.TabIndex = 3;
            this.createGroupButtonText.Text = "Create Group";
            this.createGroupButtonText.Click += new EventHandler(this.createGroupButton_Click);
            this.createGroupButtonText.MouseEnter += new EventHandler(this.createGroupButton_MouseEnter);
            this.createGroupButtonText.MouseLeave += new EventHandler(this.createGroupButton_MouseLeave);
            //
            // createGroupButtonImage
            //
            this.createGroupButtonImage.Image = global::ZaldaTor.Properties.Resources.adddomain;
            this.createGroupButtonImage.Location = new Point(19, 12);
            this.createGroupButtonImage.Margin = new Padding(2);
            this.createGroupButtonImage.Name = "createGroupButtonImage";
            this.createGroupButtonImage.Size = new Size(14, 16);
            this.createGroupButtonImage.SizeMode = PictureBoxSizeMode.StretchImage;
            this.createGroupButtonImage.TabIndex = 2;
            this.createGroupButtonImage.TabStop = false;
            this.createGroupButtonImage.Click += new EventHandler(this.createGroupButton_Click);
            this.createGroupButtonImage.MouseEnter += new EventHandler(this.createGroupButton_MouseEnter);
            this.createGroupButtonImage.MouseLeave += new EventHandler(this.createGroupButton_MouseLeave);
            //
            // groupListPanel
            //
            this.groupListPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.groupListPanel.Location = new Point(52, 164);
            this.groupListPanel.Margin = new Padding(2);
            this.groupListPanel.Name = "groupListPanel";
            this.groupListPanel.Size = new Size(1244, 535);
            this.groupListPanel.TabIndex = 2;
            this.groupListPanel.Scroll += new ScrollEventHandler(this.groupListPanel_Scroll);
            this.groupListPanel.SizeChanged += new EventHandler(this.groupListPanel_SizeChanged);
            this.groupListPanel.Paint += new PaintEventHandler(this.buttonBorder_OnPaint);
            //
            // panel3
            //
            this.panel3.BackColor = Color.FromArgb(228, 228, 228);
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1, 44);
            this.panel3.TabIndex = 4;
            //
            // panel4
            //
            this.panel4.BackColor = Color.FromArgb(228, 228, 228);
            this.panel4.Location = new Point(1241, 71);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(1, 44);
            this.panel4.TabIndex = 5;
            //
            // panel5
            //
            this.panel5.BackColor = Color.FromArgb(228, 228, 228);
            this.panel5.Location = new Point(1243, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(1, 44);
            this.panel5.TabIndex = 6;
            //
            // groupSettings
            //
            this.AutoScaleDimensions = new SizeF(144F, 144F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.White;
            this.Controls.Add(this.groupListPanel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Margin = new Padding(2);
            this.Name = "groupSettings";
            this.Size = new Size(1517, 715);
            this.Load += new EventHandler(this.groupSettingsListGroup_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.removeGroupButton.ResumeLayout(false);
            ((ISupportInitialize)(this.removeGroupButtonImage)).EndInit();
            this.createGroupButton.ResumeLayout(false);
            ((ISupportInitialize)(this.createGroupButtonImage)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
