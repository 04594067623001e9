using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// The Gpo Update tool of Manage Network: one GpoUpdateMultiTargetUnique row per custom group,
    /// with the group's last Gpo Update task (tool id 101).
    /// </summary>
    public class GpoUpdateMultiTarget : UserControl
    {
        private IContainer components = null;
        private Panel headerBarPanel;
        private Label toolTitle;
        private Panel columnHeaderPanel;
        private CheckBox selectAll;
        private Label groupNameHeader;
        private Label computerCountHeader;
        private Label executionStatusHeader;
        private Label lastOperationHeader;
        private Label lastInitiatedTimeHeader;
        private Label actionHeader;
        private StackPanel groupListPanel;

        List<GpoUpdateMultiTargetUnique> eachGroupList = new List<GpoUpdateMultiTargetUnique>();

        public GpoUpdateMultiTarget()
        {
            InitializeComponent();
        }

        private void GpoUpdateMultiTarget_Load(object sender, EventArgs e)
        {
            // The rows refresh the list through these after a run.
            gpoUpdateGroupTask.shutOrRestartObj = this;
            gpoUpdateGroupTask.groupsListPanelObj = groupListPanel;
            gpoUpdateGroupTask.headerBarPanel = headerBarPanel;
            this.Dock = DockStyle.Fill;
            getCustomGroupTable();
        }

        // One row per custom group, with the last task of tool 101 on that group.
        private void getCustomGroupTable()
        {
            DataBase db = new DataBase();
            DataTable customGroupTable = db.getCustomGroup();
            if (customGroupTable != null)
            {
                foreach (DataRow groupRow in customGroupTable.Rows)
                {
                    string groupRid = groupRow[0].ToString();
                    if (string.IsNullOrEmpty(groupRid))
                    {
                        continue;
                    }
                    int groupResourceId = int.Parse(groupRid);
                    GpoUpdateMultiTargetUnique groupEach = new GpoUpdateMultiTargetUnique();
                    groupEach.groupResourceId = groupResourceId;
                    DataTable resourcetable = db.getParticulerResource(groupResourceId);
                    if (resourcetable != null && resourcetable.Rows.Count > 0)
                    {
                        groupEach.groupNameVal = resourcetable.Rows[0][1].ToString();
                    }
                    DataTable customGroupToMemberRel = db.getCustomGroupToMemberRel(groupResourceId);
                    if (customGroupToMemberRel != null)
                    {
                        groupEach.computerCountVal = customGroupToMemberRel.Rows.Count;
                    }
                    DataTable lastTaskId = db.getRecentTaskGroupRel(groupResourceId, 101);
                    if (lastTaskId != null && lastTaskId.Rows.Count > 0)
                    {
                        groupEach.taskId = int.Parse(lastTaskId.Rows[0][0].ToString());
                        DataTable taskTable = db.getTask(groupEach.taskId);
                        if (taskTable != null && taskTable.Rows.Count > 0)
                        {
                            groupEach.lastInitiatedTimeVal = taskTable.Rows[0][2].ToString();
                            groupEach.executionStatus = taskTable.Rows[0][3].ToString();
                        }
                    }
                    groupEach.checkBoxStatus = false;
                    eachGroupList.Add(groupEach);
                    groupListPanel.Controls.Add(groupEach);
                }
            }
            groupListPanel.Refresh();
        }

        private void selectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (GpoUpdateMultiTargetUnique item in eachGroupList)
            {
                if (selectAll.Checked)
                {
                    item.setCheckBoxTrue();
                }
                else
                {
                    item.setCheckBoxFalse();
                }
            }
        }

        private void panelBorder_OnPaint(object sender, PaintEventArgs e)
        {
            Pen pen = new Pen(ColorTranslator.FromHtml("#e4e4e4"));
            e.Graphics.DrawRectangle(pen, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1);
            base.OnPaint(e);
        }

        private void groupListPanel_Scroll(object sender, ScrollEventArgs e)
        {
            groupListPanel.Refresh();
        }

        private void groupListPanel_SizeChanged(object sender, EventArgs e)
        {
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

        private Label headerLabel(string name, string text, int x, int width)
        {
            Label label = new Label();
            label.Font = new Font("Segoe UI Emoji", 10F);
            label.Location = new Point(x, 4);
            label.Margin = new Padding(2, 0, 2, 0);
            label.Name = name;
            label.Size = new Size(width, 35);
            label.Text = text;
            label.TextAlign = ContentAlignment.MiddleLeft;
            return label;
        }

        private void InitializeComponent()
        {
            this.headerBarPanel = new Panel();
            this.toolTitle = new Label();
            this.columnHeaderPanel = new Panel();
            this.selectAll = new CheckBox();
            this.groupNameHeader = headerLabel("groupNameHeader", "Group Name", 48, 230);
            this.computerCountHeader = headerLabel("computerCountHeader", "Computer Count", 288, 240);
            this.executionStatusHeader = headerLabel("executionStatusHeader", "Execution Status", 540, 260);
            this.lastOperationHeader = headerLabel("lastOperationHeader", "Last Operation", 805, 240);
            this.lastInitiatedTimeHeader = headerLabel("lastInitiatedTimeHeader", "Last Initiated Time", 1057, 240);
            this.actionHeader = headerLabel("actionHeader", "Action", 1310, 80);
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
            this.toolTitle.Text = "Gpo Update";
            this.toolTitle.TextAlign = ContentAlignment.MiddleLeft;
            //
            // columnHeaderPanel
            //
            this.columnHeaderPanel.BackColor = Color.FromArgb(244, 244, 244);
            this.columnHeaderPanel.Controls.Add(this.selectAll);
            this.columnHeaderPanel.Controls.Add(this.groupNameHeader);
            this.columnHeaderPanel.Controls.Add(this.computerCountHeader);
            this.columnHeaderPanel.Controls.Add(this.executionStatusHeader);
            this.columnHeaderPanel.Controls.Add(this.lastOperationHeader);
            this.columnHeaderPanel.Controls.Add(this.lastInitiatedTimeHeader);
            this.columnHeaderPanel.Controls.Add(this.actionHeader);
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
            // GpoUpdateMultiTarget
            //
            this.AutoScaleDimensions = new SizeF(144F, 144F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.White;
            this.Controls.Add(this.groupListPanel);
            this.Controls.Add(this.columnHeaderPanel);
            this.Controls.Add(this.headerBarPanel);
            this.Margin = new Padding(2);
            this.Name = "GpoUpdateMultiTarget";
            this.Size = new Size(1527, 715);
            this.Load += new EventHandler(this.GpoUpdateMultiTarget_Load);
            this.headerBarPanel.ResumeLayout(false);
            this.columnHeaderPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
