/*
 * Shows one row for a computer group in a list of group policy update tasks, and runs a chosen
 * gpupdate variant on the group's member computers. Load fills the row from public fields that the
 * caller sets beforehand, and the more-options icon opens a dialog whose selection is passed to
 * applyOperation. applyOperation records a new task and queues one thread-pool item per membership
 * row; each item connects over WMI and starts a gpupdate process through Win32_Process.Create. The
 * last item to finish calls OnTaskComplete, which stores the totals and refreshes the row. Label
 * updates made from worker threads go through SetControlPropertyThreadSafe, which marshals them to
 * the UI thread.
 */
#pragma warning disable CS1030 // #warning directive

using System;
using System.Collections.Generic;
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
    /// One row per group, 1412 by 65 pixels. The public fields below must be set before the control
    /// loads, because Load reads them only once.
    /// </summary>
    public class GpoUpdateMultiTargetUnique : UserControl
    {
        #region user controls

        /// <summary>
        /// Owns the tooltip, so disposing this container also frees the tooltip.
        /// </summary>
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

        /// <summary>
        /// Disposes the designer container before the base control, and only when called from
        /// Dispose rather than from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the row at fixed pixel positions designed at 144 DPI and scaled per DPI. It
        /// also wires the checkbox, the count link, the action icon and the Load handlers.
        /// </summary>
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
            this.lastInitiatedTime.ForeColor = SystemColors.ControlText;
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
            this.ExecutionStatus.ForeColor = SystemColors.ControlText;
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
            this.computerCount.ForeColor = SystemColors.HotTrack;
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
            this.lastOperation.ForeColor = SystemColors.ControlText;
            this.lastOperation.Location = new Point(805, 10);
            this.lastOperation.Margin = new Padding(2, 0, 2, 0);
            this.lastOperation.Name = "lastOperation";
            this.lastOperation.Size = new Size(226, 44);
            this.lastOperation.TabIndex = 15;
            this.lastOperation.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // GpoUpdateMultiTargetUnique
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
            this.Name = "GpoUpdateMultiTargetUnique";
            this.Size = new Size(1412, 65);
            this.Load += new EventHandler(this.GpoUpdateMultiTargetUnique_Load);
            ((ISupportInitialize)this.action).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Key of the custom group. It is used for every membership and task-group lookup and is
        /// passed on to the detail view.
        /// </summary>
        public int groupResourceId;

        public string groupNameVal = "";
        public string lastInitiatedTimeVal = "";
        /// <summary>
        /// Shown zero-padded to two digits when the row loads.
        /// </summary>
        public int computerCountVal;
        /// <summary>
        /// -1 means no task is known yet, so updateUI skips the task lookup. applyOperation
        /// overwrites this value with the id of the newly inserted task.
        /// </summary>
        public int taskId = -1;
        /// <summary>
        /// Status code held as text. "1" and "-1" display as executed, "0" as in progress, and any
        /// other value, including empty, as yet to apply.
        /// </summary>
        public string executionStatus = "";
        /// <summary>
        /// Mirrors the checkbox state. It is read on Load and kept current by
        /// checkBox_CheckedChanged.
        /// </summary>
        public bool checkBoxStatus = false;
        public Panel changeTheviewPanel = null;

        public GpoUpdateMultiTargetUnique()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the caller-set fields into the labels, then lets updateUI derive the time, status
        /// and last operation.
        /// </summary>
        private void GpoUpdateMultiTargetUnique_Load(object sender, EventArgs e)
        {
            if (checkBoxStatus)
            {
                this.checkBox.Checked = true;
            }
            else
            {
                this.checkBox.Checked = false;
            }
            this.groupName.Text = this.groupNameVal;
            // For example, 7 is shown as "07" and 12 is shown as "12".
            if (computerCountVal < 10)
            {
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
        /// When called off the control's thread, this method re-invokes itself synchronously
        /// through Invoke, so the worker blocks until the UI thread has run it. On the UI thread it
        /// sets the named property by reflection, so propertyName must exactly match a public
        /// settable property of the control.
        /// </summary>
        public static void SetControlPropertyThreadSafe(Control control, string propertyName, object propertyValue)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new SetControlPropertyThreadSafeDelegate(SetControlPropertyThreadSafe), new object[] { control, propertyName, propertyValue });
            }
            else
            {
                control.GetType().InvokeMember(propertyName, System.Reflection.BindingFlags.SetProperty, null, control, new object[] { propertyValue });
            }
        }

        /// <summary>
        /// Rebuilds the time, status and last-operation labels from the fields. It can run on a
        /// worker thread, which is why every label write goes through SetControlPropertyThreadSafe.
        /// </summary>
        private void updateUI()
        {
            if (string.IsNullOrEmpty(this.lastInitiatedTimeVal))
            {
                this.lastInitiatedTimeVal = "--";
            }
            SetControlPropertyThreadSafe(this.lastInitiatedTime, "Text", this.lastInitiatedTimeVal);
            // Reset first, so the label still shows "--" when there is no task or its row cannot
            // be read.
            SetControlPropertyThreadSafe(this.lastOperation, "Text", "--");
            // Each status branch sets a colour and a caption.
            if (this.executionStatus.Equals("1") || this.executionStatus.Equals("-1"))
            {
                Color executedColor = ColorTranslator.FromHtml("#74c538");
                SetControlPropertyThreadSafe(this.ExecutionStatus, "ForeColor", executedColor);
                SetControlPropertyThreadSafe(this.ExecutionStatus, "Text", "Exeuted");
            }
            else if (this.executionStatus.Equals("0"))
            {
                Color executedColor = ColorTranslator.FromHtml("#f9a726");
                SetControlPropertyThreadSafe(this.ExecutionStatus, "ForeColor", executedColor);
                SetControlPropertyThreadSafe(this.ExecutionStatus, "Text", "In Progress");
            }
            else
            {
                Color executedColor = ColorTranslator.FromHtml("#8a8a8a");
                SetControlPropertyThreadSafe(this.ExecutionStatus, "ForeColor", executedColor);
                SetControlPropertyThreadSafe(this.ExecutionStatus, "Text", "Yet to apply");
            }
            DataBase db = new DataBase();
            if (this.taskId != -1)
            {
                DataTable taskTable = db.getTask(this.taskId);
                if (taskTable != null)
                {
                    // Takes the second column of the task's first row as the operation text.
                    SetControlPropertyThreadSafe(this.lastOperation, "Text", taskTable.Rows[0][1].ToString());
                }
            }
        }

        /// <summary>
        /// Flattens the values of every returned row into one list, keeping empty values as empty
        /// strings so positions match columns. Returns null when no table comes back.
        /// </summary>
        private List<string> getdomainDetails(int domainId)
        {
            List<string> thisDomainList = new List<string>();
            DataBase db = new DataBase();
            DataTable allDomainTable = db.getThisDomain(domainId);
            if (allDomainTable != null)
            {
                foreach (DataRow rows in allDomainTable.Rows)
                {
                    foreach (object items in rows.ItemArray)
                    {
                        thisDomainList.Add(items.ToString());
                    }
                }
                return thisDomainList;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Has the same signature as OnTaskComplete, so the last finishing work item can pass the
        /// task id, the group and the totals to it.
        /// </summary>
        public delegate void OnTaskCompleteDelegate(int taskId, int groupResourceId, int rows, int success, int failure, int notApplicable, string taskName);

        /// <summary>
        /// Runs on the caller's thread only up to queuing, and returns before any computer has been
        /// handled. operationType 0 to 4 selects the task name. Any other value leaves taskId
        /// unchanged and taskName empty. Nothing is queued when checkCustomGroupEntry returns
        /// false, although the group counter has already been incremented by then.
        /// </summary>
        public void applyOperation(int operationType, string waitSec)
        {
            productDetails.GPOUpdateGroupCount++;
            int success = 0;
            int failure = 0;
            int notApplicable = 0;
            DataBase db = new DataBase();
            string taskName = "";
            if (db.checkCustomGroupEntry(this.groupResourceId))
            {
                switch (operationType)
                {
                    case 0:
                        taskId = db.insertIntoTask("Force GpoUpdate", 0, "call gpUpdate");
                        taskName = "Force GpoUpdate";
                        break;
                    case 1:
                        taskId = db.insertIntoTask("GpoUpdate Logoff", 0, "call gpUpdate");
                        taskName = "GpoUpdate Logoff";
                        break;
                    case 2:
                        taskId = db.insertIntoTask("GpoUpdate Bootings", 0, "call gpUpdate");
                        taskName = "GpoUpdate Bootings";
                        break;
                    case 3:
                        taskId = db.insertIntoTask("GpoUpdate Sync", 0, "call gpUpdate");
                        taskName = "GpoUpdate Sync";
                        break;
                    case 4:
                        taskId = db.insertIntoTask("Wait GpoUpdate", 0, "call gpUpdate");
                        taskName = "Wait GpoUpdate";
                        break;
                }
                // Refreshes the row at once, so it shows the new task with the status it was
                // inserted with before any computer reports back.
                updateThisGroup(taskId, taskName);
                DataTable allTargetsTable = db.getCustomGroupToMemberRel(this.groupResourceId);
                // The total of membership rows. It is the target that the completion counter must
                // reach.
                int rows = allTargetsTable.Rows.Count;
                OnTaskCompleteDelegate del = new OnTaskCompleteDelegate(OnTaskComplete);

                // Each call keeps its own counter and task id, so a later operation on this group
                // does not disturb items still queued for an earlier one. When the group has no
                // members, nothing is queued, this never completes, and the task keeps the status
                // it was inserted with.
                int completed = 0;
                int currentTaskId = this.taskId;

                // Replaces the group's recent-task relation, so the group points to this task
                // alone.
                db.deleteRecentTaskGroupRel(this.groupResourceId, 101);

                db.insertIntoRecentTaskGroupRel(this.taskId, this.groupResourceId, 101);

                int workerThreads;
                int portThreads;

                ThreadPool.GetMaxThreads(out workerThreads, out portThreads);
                ThreadPool.SetMaxThreads(workerThreads, portThreads);

                for (int i = 0; i < rows; i++)
                {
                    // The second column of each membership row holds the computer id. It is
                    // declared inside the loop, so each queued item captures its own value.
                    string computerId = allTargetsTable.Rows[i][1].ToString();
                    // success, failure and notApplicable are captured locals shared by all items,
                    // so they are changed only through Interlocked.
                    ThreadPool.QueueUserWorkItem(o =>
                    {
                        if (!string.IsNullOrEmpty(computerId))
                        {
                            // The id is parsed as an integer and used for the computer and domain
                            // lookups.
                            int compId = int.Parse(computerId);
                            //check if the target exists or not
                            DataTable thisComputerDataTable = db.getThisComputer(compId);
                            List<int> rels = db.getDomainIdFromComputerId(compId);
                            string domainName = "";
                            string userName = "";
                            string password = "";
                            string theHostName = "";
                            // The host name comes from the computer row's second column. It stays
                            // empty when the row is missing or that value is blank.
                            if (thisComputerDataTable != null && !string.IsNullOrEmpty(thisComputerDataTable.Rows[0][1].ToString()))
                            {
                                theHostName = thisComputerDataTable.Rows[0][1].ToString();
                            }
                            // Credentials are gathered only when domain relations exist.
                            if (rels != null)
                            {
                                foreach (int j in rels)
                                {
                                    List<string> domainDetails = getdomainDetails(j);
                                    if (domainDetails == null)
                                    {
                                        continue;
                                    }
                                    int k = 0;
                                    // The positions follow the columns, because
                                    // getdomainDetails keeps empty values. Index 0 is the domain name,
                                    // 3 the user name and 4 the password. With several domains,
                                    // later values overwrite earlier ones.
                                    foreach (string val in domainDetails)
                                    {
                                        switch (k)
                                        {
                                            case 0:
                                                domainName = val;
                                                break;
                                            case 3:
                                                userName = val;
                                                break;
                                            case 4:
                                                password = val;
                                                break;
                                        }
                                        k++;
                                    }
                                }
                                // A connection is attempted only when the computer belongs to
                                // exactly one domain. With zero or several domains, the item adds
                                // to none of success, failure or notApplicable, but it still
                                // counts toward completion.
                                if (rels.Count == 1)
                                {
                                    // make the actual connection

                                    ConnectionHandler remote = new ConnectionHandler(domainName, userName, password, theHostName);

                                    ManagementScope thisScope = remote.Connect();
                                    if (thisScope != null)
                                    {
                                        // A single failed computer marks the whole task -1.
                                        if (!doGpoUpdate(thisScope, operationType, currentTaskId, compId, waitSec, taskName))
                                        {
                                            Interlocked.Increment(ref failure);
                                            db.updateATask(currentTaskId, taskName, -1);
                                        }
                                        else
                                        {
                                            Interlocked.Increment(ref success);
                                        }
                                    }
                                    else
                                    {
                                        // When the connection fails, a -1 result is recorded for
                                        // this computer with the shared error text, its
                                        // recent-task relation is refreshed, the task is marked -1
                                        // and the computer is counted as not applicable.
                                        db.insertIntoTaskToResources(currentTaskId, compId, taskName, -1, PersistentUIObjects.errorToshow);
                                        db.deleteRecentTaskResourceRel(compId, 101);
                                        db.insertIntoRecentTaskResourceRel(currentTaskId, compId, 101);
                                        db.updateATask(currentTaskId, taskName, -1);
                                        Interlocked.Increment(ref notApplicable);
                                    }
                                }
                            }
                        }
                        // This runs for every work item, including skipped or unconnected
                        // computers, so that the counter can reach rows. The last item reports the totals.
                        if (Interlocked.Increment(ref completed) == rows)
                        {
                            // Example: with 3 rows, items may finish in any order, and the one
                            // whose increment returns 3 reports. Each item adds to its outcome
                            // counter before it increments completed, so the totals it reads are
                            // final. The call runs on that worker thread.
                            del(currentTaskId, this.groupResourceId, rows, success, failure, notApplicable, taskName);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread. It stores the group totals, then raises the task to 1 only when
        /// there were no failures and no not-applicable computers, and otherwise keeps the -1 that
        /// the items set. Example: 4 rows with 3 successes and one computer skipped for having two
        /// domains gives status 1.
        /// </summary>
        public void OnTaskComplete(int taskId, int groupResourceId, int rows, int success, int failure, int notApplicable, string taskName)
        {
            //here we can do stuffs when all the threads job has been finished
            {
                DataBase db = new DataBase();
                // Insert the success, failure and not aapplicable count for the group 
                db.insertIntoTaskToGroup(taskId, groupResourceId, rows, success, failure, notApplicable);
                if (failure == 0 && notApplicable == 0)
                {
                    db.updateATask(taskId, taskName, 1);
                }
                updateThisGroup(taskId, taskName);
            }
        }

        /// <summary>
        /// Reads the third column of the task row as the initiation time and the fourth column as
        /// the status code. updateUI then rewrites the last-operation label from the row of
        /// this.taskId, not from the taskId passed in.
        /// </summary>
        private void updateThisGroup(int taskId, string taskName)
        {
            DataBase db = new DataBase();
            DataTable taskTable = db.getTask(taskId);
            if (taskTable != null)
            {
                this.lastInitiatedTimeVal = taskTable.Rows[0][2].ToString();
                string status = taskTable.Rows[0][3].ToString();
                SetControlPropertyThreadSafe(this.lastOperation, "Text", taskName);
                this.executionStatus = status;
            }
            updateUI();
        }

        /// <summary>
        /// Starts gpupdate remotely and returns true when Win32_Process.Create reports 0. That
        /// means the process was created, not that the update finished. Every path records a
        /// per-computer result and refreshes that computer's recent-task relation.
        /// </summary>
        private bool doGpoUpdate(ManagementScope scope, int opType, int TaskId, int computerID, string waitSec, string taskName)
        {
            DataBase db = new DataBase();
            string callString = "";
            bool result = false;
            switch (opType)
            {
                case 0:
                    callString = "GPUpdate /force";
                    break;

                case 1:
                    callString = "GPUpdate /Logoff";
                    break;

                case 2:
                    callString = "GPUpdate /Boot";
                    break;

                case 3:
                    callString = "GPUpdate /Sync";
                    break;

                case 4:
                    // waitSec is appended as given. For example, "30" gives "GPUpdate /wait:30".
                    // An opType outside 0 to 4 leaves the command line empty.
                    callString = "GPUpdate /wait:" + waitSec;
                    break;
            }

            try
            {
                ObjectGetOptions objGetOptions = new ObjectGetOptions();
                ManagementPath path = new ManagementPath("Win32_Process");
                ManagementClass processClass = new ManagementClass(scope, path, objGetOptions);
                ManagementBaseObject inParams = processClass.GetMethodParameters("Create");
                inParams["CommandLine"] = callString;
                // Create runs on the remote machine described by the scope, and its outcome is
                // read from returnValue.
                ManagementBaseObject outParams = processClass.InvokeMethod("Create", inParams, null);
                int ret = System.Convert.ToInt32(outParams["returnValue"]);
                String strErrorMessage = (new Win32Exception(Marshal.GetLastWin32Error()).Message);

                if (ret == 0)
                { // Process created successfully, returning 0
                    result = true;
                    db.insertIntoTaskToResources(TaskId, computerID, taskName, 1, strErrorMessage);
                    db.deleteRecentTaskResourceRel(computerID, 101);
                    db.insertIntoRecentTaskResourceRel(TaskId, computerID, 101);
                }
                else
                {
                    result = false;
                    db.insertIntoTaskToResources(TaskId, computerID, taskName, -1, strErrorMessage);
                    db.deleteRecentTaskResourceRel(computerID, 101);
                    db.insertIntoRecentTaskResourceRel(TaskId, computerID, 101);
                }
            }
            catch (Exception e)
            {
                result = db.insertIntoTaskToResources(TaskId, computerID, taskName, -1, e.Message.ToString());
                db.deleteRecentTaskResourceRel(computerID, 101);
                db.insertIntoRecentTaskResourceRel(TaskId, computerID, 101);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Changing Checked raises CheckedChanged, which keeps checkBoxStatus in step. The same
        /// holds for setCheckBoxFalse.
        /// </summary>
        public void setCheckBoxTrue()
        {
            this.checkBox.Checked = true;
        }

        public void setCheckBoxFalse()
        {
            this.checkBox.Checked = false;
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox.Checked)
            {
                this.checkBoxStatus = true;
            }
            else
            {
                this.checkBoxStatus = false;
            }
        }

        /// <summary>
        /// Replaces whatever the shared panel shows with the member-computer grid for this group
        /// and its current taskId, which may still be -1. Nothing happens when the shared panel is
        /// null.
        /// </summary>
        private void computerCount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.changeTheviewPanel = PersistentUIObjects.settingsAndMultitargetViewPart;
            if (changeTheviewPanel != null)
            {
                changeTheviewPanel.Controls.Clear();

                TaskGroupComputersDGView taskGroupComputerDGViewObj = new TaskGroupComputersDGView();
                taskGroupComputerDGViewObj.toolId = 101;
                taskGroupComputerDGViewObj.groupId = this.groupResourceId;
                taskGroupComputerDGViewObj.taskId = this.taskId;
                taskGroupComputerDGViewObj.groupName = this.groupNameVal;
                taskGroupComputerDGViewObj.Dock = DockStyle.Fill;
                changeTheviewPanel.Controls.Clear();
                changeTheviewPanel.Controls.Add(taskGroupComputerDGViewObj);
            }
        }

        //refreshes the parent objects
        private void refreshParent()
        {
            // Each panel is null-checked because it is a shared static reference that may not have
            // been created.
            if (gpoUpdateGroupTask.shutOrRestartObj != null)
            {
                gpoUpdateGroupTask.shutOrRestartObj.Refresh();
            }
            if (gpoUpdateGroupTask.headerBarPanel != null)
            {
                gpoUpdateGroupTask.headerBarPanel.Refresh();
            }
            if (gpoUpdateGroupTask.groupsListPanelObj != null)
            {
                gpoUpdateGroupTask.groupsListPanelObj.Refresh();
            }
        }

        /// <summary>
        /// Places the options dialog to the left of the cursor. The dialog closes with Cancel and
        /// carries the selection, and an index of -1 means nothing was chosen. When an operation is
        /// chosen, applyOperation runs on the UI thread until its work items are queued.
        /// </summary>
        private void action_Click(object sender, EventArgs e)
        {
            GpoUpdateMoreOptions gpoupdateOptions = new GpoUpdateMoreOptions();
            gpoupdateOptions.locX = Cursor.Position.X - gpoupdateOptions.Width;
            gpoupdateOptions.locY = Cursor.Position.Y;

            DialogResult result = gpoupdateOptions.ShowDialog();

            if (result == DialogResult.Cancel)
            {
                int index = gpoupdateOptions.returnSelectedIndex;
                string waitSec = gpoupdateOptions.returnWaitSec;
                if (index > -1)
                {
                    applyOperation(index, waitSec);
                }
                // refresh parent object
                refreshParent();
            }
        }
    }
}
#pragma warning restore CS1030 // #warning directive
