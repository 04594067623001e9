using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// The Wake On Lan tool of Manage Network: one WakeOnLanMultiTargetUnique row per custom group,
    /// with the group's last Wake On Lan task (tool id 102). It has no Last Operation column.
    /// </summary>
    public class WakeOnLanMultiTarget : MultiTargetGroupList
    {
        public WakeOnLanMultiTarget()
            : base(102, "Wake On Lan",
                headerLabel("groupNameHeader", "Group Name", 48, 230),
                headerLabel("computerCountHeader", "Computer Count", 336, 260),
                headerLabel("executionStatusHeader", "Execution Status", 625, 270),
                headerLabel("lastInitiatedTimeHeader", "Last Initiated Time", 920, 290),
                headerLabel("actionHeader", "Action", 1290, 80))
        {
        }

        protected override void addGroup(int groupResourceId, string groupNameVal, int computerCountVal, int taskId, string lastInitiatedTimeVal, string executionStatus)
        {
            WakeOnLanMultiTargetUnique groupEach = new WakeOnLanMultiTargetUnique { groupResourceId = groupResourceId, groupNameVal = groupNameVal, computerCountVal = computerCountVal, taskId = taskId, lastInitiatedTimeVal = lastInitiatedTimeVal, executionStatus = executionStatus, checkBoxStatus = false };
            addRow(groupEach, groupEach.setCheckBoxTrue, groupEach.setCheckBoxFalse);
        }
    }
}
