using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Management;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// One custom group row of the Shutdown / Restart list: runs the chosen power command on every
    /// member of the group (tool id 100) and shows the last run.
    /// </summary>
    public class shutdownOrRestartMultiTargetUnique : UserControl
    {
        #region user controls

        private IContainer components;
        private Label lastInitiatedTime;
        private Label ExecutionStatus;
        private Label groupName;
        private CheckBox checkBox;
        private Panel linestrip;
        private LinkLabel computerCount;
        private PictureBox action;
        private ToolTip toolTip;
        private Label lastOperation;

        #endregion user controls

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lastInitiatedTime = new Label();
            this.ExecutionStatus = new Label();
            this.groupName = new Label();
            this.checkBox = new CheckBox();
            this.linestrip = new Panel();
            this.computerCount = new LinkLabel();
            this.action = new PictureBox();
            this.toolTip = new ToolTip(this.components);
            this.lastOperation = new Label();
            ((ISupportInitialize)this.action).BeginInit();
            this.SuspendLayout();
            // 
            // lastInitiatedTime
            // 
            this.lastInitiatedTime.Font = new Font("Segoe UI Emoji", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lastInitiatedTime.Location = new Point(1057, 10);
            this.lastInitiatedTime.Margin = new Padding(2, 0, 2, 0);
            this.lastInitiatedTime.Name = "lastInitiatedTime";
            this.lastInitiatedTime.Size = new Size(240, 44);
            this.lastInitiatedTime.TabIndex = 11;
            this.lastInitiatedTime.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ExecutionStatus
            // 
            this.ExecutionStatus.Font = new Font("Segoe UI Emoji", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ExecutionStatus.Location = new Point(540, 10);
            this.ExecutionStatus.Margin = new Padding(2, 0, 2, 0);
            this.ExecutionStatus.Name = "ExecutionStatus";
            this.ExecutionStatus.Size = new Size(269, 44);
            this.ExecutionStatus.TabIndex = 10;
            this.ExecutionStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupName
            // 
            this.groupName.Font = new Font("Segoe UI Emoji", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupName.Location = new Point(48, 10);
            this.groupName.Margin = new Padding(2, 0, 2, 0);
            this.groupName.Name = "groupName";
            this.groupName.Size = new Size(250, 44);
            this.groupName.TabIndex = 8;
            this.groupName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // checkBox
            // 
            this.checkBox.Location = new Point(18, 15);
            this.checkBox.Margin = new Padding(2);
            this.checkBox.Name = "checkBox";
            this.checkBox.Size = new Size(29, 38);
            this.checkBox.TabIndex = 7;
            this.checkBox.UseVisualStyleBackColor = true;
            this.checkBox.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // linestrip
            // 
            this.linestrip.BackColor = Color.FromArgb(244, 244, 244);
            this.linestrip.Location = new Point(0, 64);
            this.linestrip.Margin = new Padding(2);
            this.linestrip.Name = "linestrip";
            this.linestrip.Size = new Size(1412, 1);
            this.linestrip.TabIndex = 12;
            // 
            // computerCount
            // 
            this.computerCount.ActiveLinkColor = SystemColors.HotTrack;
            this.computerCount.Font = new Font("Segoe UI Emoji", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.computerCount.LinkBehavior = LinkBehavior.NeverUnderline;
            this.computerCount.LinkColor = SystemColors.HotTrack;
            this.computerCount.Location = new Point(288, 10);
            this.computerCount.Margin = new Padding(2, 0, 2, 0);
            this.computerCount.Name = "computerCount";
            this.computerCount.Size = new Size(83, 44);
            this.computerCount.TabIndex = 13;
            this.computerCount.TextAlign = ContentAlignment.MiddleLeft;
            this.computerCount.VisitedLinkColor = SystemColors.HotTrack;
            this.computerCount.LinkClicked += new LinkLabelLinkClickedEventHandler(this.computerCount_LinkClicked);
            // 
            // action
            // 
            this.action.Image = global::ZaldaTor.Properties.Resources.more_icon;
            this.action.Location = new Point(1323, 15);
            this.action.Margin = new Padding(2);
            this.action.Name = "action";
            this.action.Size = new Size(38, 22);
            this.action.SizeMode = PictureBoxSizeMode.StretchImage;
            this.action.TabIndex = 4;
            this.action.TabStop = false;
            this.toolTip.SetToolTip(this.action, "Select an option");
            this.action.Click += new EventHandler(this.action_Click);
            // 
            // lastOperation
            // 
            this.lastOperation.Font = new Font("Segoe UI Emoji", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lastOperation.Location = new Point(805, 10);
            this.lastOperation.Margin = new Padding(2, 0, 2, 0);
            this.lastOperation.Name = "lastOperation";
            this.lastOperation.Size = new Size(226, 44);
            this.lastOperation.TabIndex = 15;
            this.lastOperation.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // shutdownOrRestartMultiTargetUnique
            // 
            this.AutoScaleDimensions = new SizeF(144F, 144F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.White;
            this.Controls.Add(this.action);
            this.Controls.Add(this.lastOperation);
            this.Controls.Add(this.computerCount);
            this.Controls.Add(this.linestrip);
            this.Controls.Add(this.lastInitiatedTime);
            this.Controls.Add(this.ExecutionStatus);
            this.Controls.Add(this.groupName);
            this.Controls.Add(this.checkBox);
            this.Margin = new Padding(2);
            this.Name = "shutdownOrRestartMultiTargetUnique";
            this.Size = new Size(1412, 65);
            this.Load += new EventHandler(this.shutdownOrRestartMultiTargetUnique_Load);
            ((ISupportInitialize)this.action).EndInit();
            this.ResumeLayout(false);
        }

        public int groupResourceId;

        public string groupNameVal = "";
        public string lastInitiatedTimeVal = "";
        public int computerCountVal;
        /// <summary>
        /// -1 means no task yet. updateUI then skips the task lookup, and the computers view
        /// receives -1.
        /// </summary>
        public int taskId = -1;
        public string executionStatus = "";
        public bool checkBoxStatus = false;
        public Panel changeTheviewPanel = null;

        public delegate void OnTaskCompleteDelegate(int taskId, int groupResourceId, int rows, int success, int failure, int notApplicable, string taskName);

        public shutdownOrRestartMultiTargetUnique()
        {
            InitializeComponent();
        }

        private void shutdownOrRestartMultiTargetUnique_Load(object sender, EventArgs e)
        {
            this.checkBox.Checked = checkBoxStatus;
            this.groupName.Text = this.groupNameVal;
            // Counts below 10 get a leading zero, as in the other tool rows.
            if (computerCountVal < 10)
            {
                // For example, 7 shows as "07" and 12 as "12".
                this.computerCount.Text = "0" + computerCountVal;
            }
            else
            {
                this.computerCount.Text = computerCountVal + "";
            }
            updateUI();
        }

        delegate void SetControlPropertyThreadSafeDelegate(Control control, string propertyName, object propertyValue);

        /// <summary>
        /// Invoke waits until the UI thread has set the value, so a worker thread calling this
        /// blocks until then.
        /// </summary>
        public static void SetControlPropertyThreadSafe(Control control, string propertyName, object propertyValue)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new SetControlPropertyThreadSafeDelegate(SetControlPropertyThreadSafe), new object[] { control, propertyName, propertyValue });
            }
            else
            {
                // The property is found by name at run time. A misspelled name throws
                // MissingMethodException here instead of failing to compile.
                control.GetType().InvokeMember(propertyName, System.Reflection.BindingFlags.SetProperty, null, control, new object[] { propertyValue });
            }
        }

        /// <summary>
        /// Called from Load and, through OnTaskComplete, from a pool thread, so every control
        /// change goes through SetControlPropertyThreadSafe. The task lookup runs on the calling
        /// thread.
        /// </summary>
        private void updateUI()
        {
            if (string.IsNullOrEmpty(this.lastInitiatedTimeVal))
            {
                // Stored back in the field, so later reads see "--" rather than an empty value.
                this.lastInitiatedTimeVal = "--";
            }
            SetControlPropertyThreadSafe(this.lastInitiatedTime, "Text", this.lastInitiatedTimeVal);
            // Reset first, so it stays "--" when there is no task or no task row.
            SetControlPropertyThreadSafe(this.lastOperation, "Text", "--");
            // "1" and "-1" are finished runs, "0" a running one; anything else was never run.
            if (this.executionStatus.Equals("1") || this.executionStatus.Equals("-1"))
            {
                SetControlPropertyThreadSafe(this.ExecutionStatus, "ForeColor", ColorTranslator.FromHtml("#74c538"));
                SetControlPropertyThreadSafe(this.ExecutionStatus, "Text", "Exeuted");
            }
            else if (this.executionStatus.Equals("0"))
            {
                SetControlPropertyThreadSafe(this.ExecutionStatus, "ForeColor", ColorTranslator.FromHtml("#f9a726"));
                SetControlPropertyThreadSafe(this.ExecutionStatus, "Text", "In Progress");
            }
            else
            {
                SetControlPropertyThreadSafe(this.ExecutionStatus, "ForeColor", ColorTranslator.FromHtml("#8a8a8a"));
                SetControlPropertyThreadSafe(this.ExecutionStatus, "Text", "Yet to apply");
            }
            if (this.taskId != -1)
            {
                DataTable taskTable = new DataBase().getTask(this.taskId);
                if (taskTable != null && taskTable.Rows.Count > 0)
                {
                    // Column 1 of the task row holds the operation name.
                    SetControlPropertyThreadSafe(this.lastOperation, "Text", taskTable.Rows[0][1].ToString());
                }
            }
        }

        /// <summary>
        /// operationType is the ShutdownOrRestartMoreOptions index: 0 Shutdown, 1 Restart,
        /// 2 Hybernate, 3 Standby, 4 Lock. Returns once the members are queued; the row is
        /// updated from OnTaskComplete when the last one is done.
        /// </summary>
        public void applyOperation(int operationType)
        {
            // Counted even when the group entry is not found and nothing runs.
            productDetails.ShutdownRestartGroupCount++;
            int success = 0;
            int failure = 0;
            int notApplicable = 0;
            DataBase db = new DataBase();
            string taskName = "";
            // A group that is no longer found gets no task, no work items and no change to the
            // row.
            if (db.checkCustomGroupEntry(this.groupResourceId))
            {
                switch (operationType)
                {
                    case 0:
                        taskName = "Shutdown";
                        break;
                    case 1:
                        taskName = "Restart";
                        break;
                    case 2:
                        taskName = "Hybernate";
                        break;
                    case 3:
                        taskName = "Standby";
                        break;
                    case 4:
                        taskName = "Lock";
                        break;
                }
                // The task is created before any computer is reached and read back at once, so the
                // row shows it immediately.
                taskId = db.insertIntoTask(taskName, 0, taskName);
                updateThisGroup(taskId, taskName);
                DataTable allTargetsTable = db.getCustomGroupToMemberRel(this.groupResourceId);
                // With no members no work item is queued, so OnTaskComplete never runs and the
                // task stays as inserted.
                int rows = allTargetsTable.Rows.Count;
                // OnTaskComplete is called on the pool thread of the last work item, not on the UI
                // thread.
                OnTaskCompleteDelegate del = new OnTaskCompleteDelegate(OnTaskComplete);
                // This run's own completion count, so a later run does not disturb it.
                int completed = 0;

                // One recent task per group and tool, as the group view of tool 100 reads it.
                db.deleteRecentTaskGroupRel(this.groupResourceId, 100);
                db.insertIntoRecentTaskGroupRel(this.taskId, this.groupResourceId, 100);

                // The work items use this copy because the taskId field is replaced by the next
                // run.
                int thisTaskId = this.taskId;
                for (int i = 0; i < rows; i++)
                {
                    string computerId = allTargetsTable.Rows[i][1].ToString();
                    // Each member runs on its own pool thread, and all of them share db and the
                    // tally variables.
                    ThreadPool.QueueUserWorkItem(o =>
                    {
                        // An empty id still counts toward completed but joins no tally. With 5
                        // rows and one empty id, the tallies add up to 4.
                        if (!string.IsNullOrEmpty(computerId))
                        {
                            int compId = int.Parse(computerId);
                            DataTable thisComputerDataTable = db.getThisComputer(compId);
                            string theHostName = "";
                            if (thisComputerDataTable != null && thisComputerDataTable.Rows.Count > 0)
                            {
                                // Column 1 of the computer row is the host name. It stays empty
                                // when the row is missing.
                                theHostName = thisComputerDataTable.Rows[0][1].ToString();
                            }
                            ManagementScope thisScope = null;
                            string remark = "Domain details not found";
                            System.Collections.Generic.List<int> rels = db.getDomainIdFromComputerId(compId);
                            // A computer in no domain, or in several, keeps the "Domain details
                            // not found" remark and counts as not applicable.
                            if (rels != null && rels.Count == 1)
                            {
                                // Domain row: 0 name, 1 type, 2 domain controller, 3 user, 4 password.
                                DataTable domainTable = db.getThisDomain(rels[0]);
                                if (domainTable != null && domainTable.Rows.Count > 0)
                                {
                                    DataRow domainRow = domainTable.Rows[0];
                                    ConnectionHandler remote = new ConnectionHandler(domainRow[0].ToString(), domainRow[3].ToString(), domainRow[4].ToString(), theHostName);
                                    thisScope = remote.Connect();
                                    remark = PersistentUIObjects.errorToshow;
                                }
                            }
                            if (thisScope != null)
                            {
                                if (shutdownOrRestart(thisScope, operationType, thisTaskId, compId, taskName))
                                {
                                    Interlocked.Increment(ref success);
                                }
                                else
                                {
                                    Interlocked.Increment(ref failure);
                                    // One failure marks the whole task -1 at once. OnTaskComplete
                                    // raises it to 1 only when nothing failed, so -1 is never
                                    // undone.
                                    db.updateATask(thisTaskId, taskName, -1);
                                }
                            }
                            else
                            {
                                // Not reachable: recorded as failed with the connection's error.
                                db.insertIntoTaskToResources(thisTaskId, compId, taskName, -1, remark);
                                db.deleteRecentTaskResourceRel(compId, 100);
                                db.insertIntoRecentTaskResourceRel(thisTaskId, compId, 100);
                                db.updateATask(thisTaskId, taskName, -1);
                                Interlocked.Increment(ref notApplicable);
                            }
                        }
                        // The item that brings the count to rows passes the final tallies.
                        if (Interlocked.Increment(ref completed) == rows)
                            del(thisTaskId, this.groupResourceId, rows, success, failure, notApplicable, taskName);
                    });
                }
            }
        }

        public void OnTaskComplete(int taskId, int groupResourceId, int rows, int success, int failure, int notApplicable, string taskName)
        {
            {
                DataBase db = new DataBase();
                db.insertIntoTaskToGroup(taskId, groupResourceId, rows, success, failure, notApplicable);
                // The status becomes 1 only when every member succeeded or had an empty id.
                // Otherwise it keeps the -1 set by the failing items.
                if (failure == 0 && notApplicable == 0)
                {
                    db.updateATask(taskId, taskName, 1);
                }
                // Reads the task again so the row shows its final status. This runs on the last
                // work item's thread.
                updateThisGroup(taskId, taskName);
            }
        }

        /// <summary>
        /// Column 2 of the task row is the start time and column 3 the status. A missing row keeps
        /// the old values.
        /// </summary>
        private void updateThisGroup(int taskId, string taskName)
        {
            DataTable taskTable = new DataBase().getTask(taskId);
            if (taskTable != null && taskTable.Rows.Count > 0)
            {
                this.lastInitiatedTimeVal = taskTable.Rows[0][2].ToString();
                this.executionStatus = taskTable.Rows[0][3].ToString();
            }
            updateUI();
        }

        /// <summary>
        /// Starts the power command on the computer through Win32_Process.Create, the commands the
        /// per-computer view of tool 100 uses, and records the computer's result.
        /// </summary>
        private bool shutdownOrRestart(ManagementScope scope, int opType, int TaskId, int computerID, string taskName)
        {
            DataBase db = new DataBase();
            string callString = "";
            bool result = false;
            switch (opType)
            {
                case 0:
                    callString = "shutdown.exe -s";
                    break;
                case 1:
                    callString = "shutdown.exe -r";
                    break;
                case 2:
                    callString = "Rundll32.exe PowrProf.dll, SetSuspendState";
                    break;
                case 3:
                    callString = "Rundll32.exe powrprof.dll, SetSuspendState 0,1,0";
                    break;
                case 4:
                    callString = "rundll32.exe user32.dll,LockWorkStation";
                    break;
            }
            try
            {
                ManagementClass processClass = new ManagementClass(scope, new ManagementPath("Win32_Process"), new ObjectGetOptions());
                ManagementBaseObject inParams = processClass.GetMethodParameters("Create");
                inParams["CommandLine"] = callString;
                ManagementBaseObject outParams = processClass.InvokeMethod("Create", inParams, null);
                // A returnValue of 0 means the process was started. It says nothing about whether
                // the command itself then succeeded.
                int ret = Convert.ToInt32(outParams["returnValue"]);
                string strErrorMessage = new Win32Exception(Marshal.GetLastWin32Error()).Message;
                result = ret == 0;
                // 1 and -1 are the same success and failure codes used for the task's status.
                db.insertIntoTaskToResources(TaskId, computerID, taskName, result ? 1 : -1, strErrorMessage);
            }
            catch (Exception e)
            {
                db.insertIntoTaskToResources(TaskId, computerID, taskName, -1, e.Message);
                result = false;
            }
            // Written for either outcome, so this task becomes the computer's latest for tool 100.
            db.deleteRecentTaskResourceRel(computerID, 100);
            db.insertIntoRecentTaskResourceRel(TaskId, computerID, 100);
            return result;
        }

        public void setCheckBoxTrue()
        {
            this.checkBox.Checked = true;
        }

        public void setCheckBoxFalse()
        {
            this.checkBox.Checked = false;
        }

        /// <summary>
        /// Keeps checkBoxStatus in step with the box, whether the user changed it or
        /// setCheckBoxTrue and setCheckBoxFalse did.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBoxStatus = this.checkBox.Checked;
        }

        private void computerCount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Read on every click. When no view panel is set, the click does nothing.
            this.changeTheviewPanel = PersistentUIObjects.settingsAndMultitargetViewPart;
            if (changeTheviewPanel != null)
            {
                TaskGroupComputersDGView taskGroupComputerDGViewObj = new TaskGroupComputersDGView();
                taskGroupComputerDGViewObj.toolId = 100;
                taskGroupComputerDGViewObj.groupId = this.groupResourceId;
                taskGroupComputerDGViewObj.taskId = this.taskId;
                taskGroupComputerDGViewObj.groupName = this.groupNameVal;
                taskGroupComputerDGViewObj.Dock = DockStyle.Fill;
                changeTheviewPanel.Controls.Clear();
                changeTheviewPanel.Controls.Add(taskGroupComputerDGViewObj);
            }
        }

        private void action_Click(object sender, EventArgs e)
        {
            ShutdownOrRestartMoreOptions moreOptions = new ShutdownOrRestartMoreOptions();
            // The popup opens with its right edge at the cursor: a cursor x of 900 and a width of
            // 200 give locX 700.
            moreOptions.locX = Cursor.Position.X - moreOptions.Width;
            moreOptions.locY = Cursor.Position.Y;
            DialogResult result = moreOptions.ShowDialog();
            // The options popup closes with Cancel; -1 means nothing was picked.
            if (result == DialogResult.Cancel)
            {
                int index = moreOptions.returnSelectedIndex;
                if (index > -1)
                {
                    // The same confirmations the per-computer view of tool 100 asks.
                    UserConfirmation userConfirmation = new UserConfirmation();
                    userConfirmation.tool = index == 0 ? 7 : index == 1 ? 8 : 9;
                    if (index < 2)
                    {
                        userConfirmation.subOperation = 1;
                    }
                    // Only Yes runs the operation. Any other answer leaves the group as it was.
                    if (userConfirmation.ShowDialog() == DialogResult.Yes)
                    {
                        applyOperation(index);
                    }
                }
                // The parent is repainted even when nothing was chosen.
                if (this.Parent != null)
                {
                    this.Parent.Refresh();
                }
            }
        }
    }
}
