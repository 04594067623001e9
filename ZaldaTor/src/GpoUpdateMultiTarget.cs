using System;
using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// The Gpo Update tool of Manage Network: one GpoUpdateMultiTargetUnique row per custom group,
    /// with the group's last Gpo Update task (tool id 101).
    /// </summary>
    public class GpoUpdateMultiTarget : MultiTargetGroupList
    {
        public GpoUpdateMultiTarget()
            : base(101, "Gpo Update")
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            // The rows refresh the list through these after a run.
            gpoUpdateGroupTask.shutOrRestartObj = this;
            gpoUpdateGroupTask.groupsListPanelObj = groupListPanel;
            gpoUpdateGroupTask.headerBarPanel = headerBarPanel;
            base.OnLoad(e);
        }

        protected override void addGroup(int groupResourceId, string groupNameVal, int computerCountVal, int taskId, string lastInitiatedTimeVal, string executionStatus)
        {
            GpoUpdateMultiTargetUnique groupEach = new GpoUpdateMultiTargetUnique { groupResourceId = groupResourceId, groupNameVal = groupNameVal, computerCountVal = computerCountVal, taskId = taskId, lastInitiatedTimeVal = lastInitiatedTimeVal, executionStatus = executionStatus, checkBoxStatus = false };
            addRow(groupEach, groupEach.setCheckBoxTrue, groupEach.setCheckBoxFalse);
        }
    }
}
