using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// The Shutdown / Restart tool of Manage Network: one shutdownOrRestartMultiTargetUnique row per
    /// custom group, with the group's last Shutdown / Restart task (tool id 100).
    /// </summary>
    public class shutdownOrRestartMultiTarget : MultiTargetGroupList
    {
        public shutdownOrRestartMultiTarget()
            : base(100, "Shutdown / Restart")
        {
        }

        protected override void addGroup(int groupResourceId, string groupNameVal, int computerCountVal, int taskId, string lastInitiatedTimeVal, string executionStatus)
        {
            shutdownOrRestartMultiTargetUnique groupEach = new shutdownOrRestartMultiTargetUnique { groupResourceId = groupResourceId, groupNameVal = groupNameVal, computerCountVal = computerCountVal, taskId = taskId, lastInitiatedTimeVal = lastInitiatedTimeVal, executionStatus = executionStatus, checkBoxStatus = false };
            addRow(groupEach, groupEach.setCheckBoxTrue, groupEach.setCheckBoxFalse);
        }
    }
}
