using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// A group tool of Manage Network: one row per custom group, with the group's last task of the
    /// tool. Each tool gives its tool id, title and column headers, and makes and ticks its rows.
    /// </summary>
    public abstract class MultiTargetGroupList : UserControl
    {
        private IContainer components = null;
        protected Panel headerBarPanel;
        private Label toolTitle;
        private Panel columnHeaderPanel;
        private CheckBox selectAll;
        protected StackPanel groupListPanel;

        private readonly int toolId;
        List<MethodInvoker> tickRows = new List<MethodInvoker>();
        List<MethodInvoker> untickRows = new List<MethodInvoker>();

        // Group Name, Computer Count, Execution Status, Last Operation, Last Initiated Time, Action.
        protected MultiTargetGroupList(int toolId, string title)
            : this(toolId, title,
                headerLabel("groupNameHeader", "Group Name", 48, 230),
                headerLabel("computerCountHeader", "Computer Count", 288, 240),
                headerLabel("executionStatusHeader", "Execution Status", 540, 260),
                headerLabel("lastOperationHeader", "Last Operation", 805, 240),
                headerLabel("lastInitiatedTimeHeader", "Last Initiated Time", 1057, 240),
                headerLabel("actionHeader", "Action", 1310, 80))
        {
        }

        protected MultiTargetGroupList(int toolId, string title, params Label[] headers)
        {
            this.toolId = toolId;
            InitializeComponent(title, headers);
        }

        /// <summary>Makes the tool's row for one group, unticked, and hands it to addRow.</summary>
        protected abstract void addGroup(int groupResourceId, string groupNameVal, int computerCountVal, int taskId, string lastInitiatedTimeVal, string executionStatus);

        // Lists the row, with what ticks and unticks it for select-all.
        protected void addRow(Control row, MethodInvoker tick, MethodInvoker untick)
        {
            // The tick and untick lists grow together with the rows, so a row added any other way
            // is missed by select-all.
            tickRows.Add(tick);
            untickRows.Add(untick);
            groupListPanel.Controls.Add(row);
        }

        private void MultiTargetGroupList_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            getCustomGroupTable();
        }

        // One row per custom group, with the last task of the tool on that group.
        private void getCustomGroupTable()
        {
            DataBase db = new DataBase();
            DataTable customGroupTable = db.getCustomGroup();
            if (customGroupTable != null)
            {
                foreach (DataRow groupRow in customGroupTable.Rows)
                {
                    string groupRid = groupRow[0].ToString();
                    // Rows with an empty group id are skipped. Any other id that is not an integer
                    // makes int.Parse throw.
                    if (string.IsNullOrEmpty(groupRid))
                    {
                        continue;
                    }
                    int groupResourceId = int.Parse(groupRid);
                    string groupNameVal = "";
                    int computerCountVal = 0;
                    // -1 means the tool has no task on this group. The row then gets -1 with an
                    // empty time and status.
                    int taskId = -1;
                    string lastInitiatedTimeVal = "";
                    string executionStatus = "";
                    DataTable resourcetable = db.getParticulerResource(groupResourceId);
                    if (resourcetable != null && resourcetable.Rows.Count > 0)
                    {
                        // The group name stays empty when the resource has no row.
                        groupNameVal = resourcetable.Rows[0][1].ToString();
                    }
                    DataTable customGroupToMemberRel = db.getCustomGroupToMemberRel(groupResourceId);
                    if (customGroupToMemberRel != null)
                    {
                        // The member row count is the computer count, and it stays 0 when no table
                        // comes back.
                        computerCountVal = customGroupToMemberRel.Rows.Count;
                    }
                    DataTable lastTaskId = db.getRecentTaskGroupRel(groupResourceId, toolId);
                    if (lastTaskId != null && lastTaskId.Rows.Count > 0)
                    {
                        // Only the first row returned is used.
                        taskId = int.Parse(lastTaskId.Rows[0][0].ToString());
                        DataTable taskTable = db.getTask(taskId);
                        if (taskTable != null && taskTable.Rows.Count > 0)
                        {
                            lastInitiatedTimeVal = taskTable.Rows[0][2].ToString();
                            executionStatus = taskTable.Rows[0][3].ToString();
                        }
                    }
                    addGroup(groupResourceId, groupNameVal, computerCountVal, taskId, lastInitiatedTimeVal, executionStatus);
                }
            }
            groupListPanel.Refresh();
        }

        private void selectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Runs every row's tick when checked and every row's untick when unchecked, in the
            // order the rows were added.
            foreach (MethodInvoker item in selectAll.Checked ? tickRows : untickRows)
            {
                item();
            }
        }

        private void panelBorder_OnPaint(object sender, PaintEventArgs e)
        {
            Pen pen = new Pen(ColorTranslator.FromHtml("#e4e4e4"));
            // Width and height are reduced by 1 so the right and bottom edges of the border fall
            // inside the clip area. The border follows the clip rectangle, so it matches the panel
            // only when the whole panel is repainted.
            e.Graphics.DrawRectangle(pen, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1);
            base.OnPaint(e);
        }

        private void groupListPanel_Scroll(object sender, ScrollEventArgs e)
        {
            // Repaints the whole panel so the border is drawn around all of it, not just the strip
            // that scrolled into view.
            groupListPanel.Refresh();
        }

        private void groupListPanel_SizeChanged(object sender, EventArgs e)
        {
            // Repaints the whole panel so the border follows the new size.
            groupListPanel.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected static Label headerLabel(string name, string text, int x, int width)
        {
            Label label = new Label();
            label.Font = new Font("Segoe UI Emoji", 10F);
            // A 35-high label at y=4 sits inside the 44-high header panel.
            label.Location = new Point(x, 4);
            label.Margin = new Padding(2, 0, 2, 0);
            label.Name = name;
            label.Size = new Size(width, 35);
            label.Text = text;
            label.TextAlign = ContentAlignment.MiddleLeft;
            return label;
        }

        private void InitializeComponent(string title, Label[] headers)
        {
            this.headerBarPanel = new Panel();
            this.toolTitle = new Label();
            this.columnHeaderPanel = new Panel();
            this.selectAll = new CheckBox();
            this.groupListPanel = new StackPanel();
            this.headerBarPanel.SuspendLayout();
            this.columnHeaderPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // headerBarPanel
            //
            this.headerBarPanel.Controls.Add(this.toolTitle);
            this.headerBarPanel.Location = new Point(52, 46);
            this.headerBarPanel.Margin = new Padding(2);
            this.headerBarPanel.Name = "headerBarPanel";
            this.headerBarPanel.Size = new Size(1412, 74);
            this.headerBarPanel.TabIndex = 0;
            this.headerBarPanel.Paint += new PaintEventHandler(this.panelBorder_OnPaint);
            //
            // toolTitle
            //
            this.toolTitle.Font = new Font("Segoe UI Emoji", 12F);
            this.toolTitle.Location = new Point(16, 16);
            this.toolTitle.Name = "toolTitle";
            this.toolTitle.Size = new Size(600, 40);
            this.toolTitle.Text = title;
            this.toolTitle.TextAlign = ContentAlignment.MiddleLeft;
            //
            // columnHeaderPanel
            //
            this.columnHeaderPanel.BackColor = Color.FromArgb(244, 244, 244);
            this.columnHeaderPanel.Controls.Add(this.selectAll);
            this.columnHeaderPanel.Controls.AddRange(headers);
            this.columnHeaderPanel.Location = new Point(52, 120);
            this.columnHeaderPanel.Margin = new Padding(2);
            this.columnHeaderPanel.Name = "columnHeaderPanel";
            this.columnHeaderPanel.Size = new Size(1412, 44);
            this.columnHeaderPanel.TabIndex = 1;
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
            // groupListPanel
            //
            this.groupListPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.groupListPanel.Location = new Point(52, 164);
            this.groupListPanel.Margin = new Padding(2);
            this.groupListPanel.Name = "groupListPanel";
            this.groupListPanel.Size = new Size(1412, 535);
            this.groupListPanel.TabIndex = 2;
            this.groupListPanel.Scroll += new ScrollEventHandler(this.groupListPanel_Scroll);
            this.groupListPanel.SizeChanged += new EventHandler(this.groupListPanel_SizeChanged);
            this.groupListPanel.Paint += new PaintEventHandler(this.panelBorder_OnPaint);
            //
            // the tool
            //
            this.AutoScaleDimensions = new SizeF(144F, 144F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.White;
            this.Controls.Add(this.groupListPanel);
            this.Controls.Add(this.columnHeaderPanel);
            this.Controls.Add(this.headerBarPanel);
            this.Margin = new Padding(2);
            this.Name = GetType().Name;
            this.Size = new Size(1527, 715);
            this.Load += new EventHandler(this.MultiTargetGroupList_Load);
            this.headerBarPanel.ResumeLayout(false);
            this.columnHeaderPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
