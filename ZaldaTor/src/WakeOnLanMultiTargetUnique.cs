/*
 * Shows one wake-on-LAN group as a row, with its name, member count, last run time and status.
 * After confirmation, the action icon calls applyOperation, which records a new task and queues
 * one thread-pool work item per member. Each item pings the member and sends wake packets through
 * WakeUpClient if the ping fails, then records the result. The item that finishes last calls
 * OnTaskComplete, which writes the group summary and refreshes the row. Label updates go through
 * SetControlPropertyThreadSafe because the refresh also runs on pool threads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net;
using System.Reflection;

namespace ZaldaTor
{
    public partial class WakeOnLanMultiTargetUnique : UserControl
    {
        /// <summary>
        /// Matches OnTaskComplete, which the work items call through it.
        /// </summary>
        public delegate void OnTaskCompleteDelegate(int taskId, int groupResourceId, int rows, int success, int failure, int notApplicable, string taskName);

        public string groupNameVal = "";
        public string lastInitiatedTimeVal = "";
        public int groupResourceId;

        /// <summary>
        /// Stays -1 until this control starts a run, and the detail view receives it as it stands.
        /// </summary>
        public int taskId = -1;
        public int computerCountVal;

        /// <summary>
        /// Read once on load to set the box; from then on checkBox_CheckedChanged keeps it in step
        /// with the box.
        /// </summary>
        public bool checkBoxStatus;
        public string executionStatus = "";

        public Panel changeTheviewPanel;

        private delegate void SetControlPropertyThreadSafeDelegate(Control control, string propertyName, object propertyValue);

        public WakeOnLanMultiTargetUnique()
        {
            InitializeComponent();
        }

        private void WakeOnLanMultiTargetUnique_Load(object sender, EventArgs e)
        {
            if (this.checkBoxStatus == true)
                checkBox.Checked = true;
            else
                checkBox.Checked = false;

            groupName.Text = groupNameVal;

            // Pads one-digit counts, so 7 shows as "07" and 12 as "12".
            if (computerCountVal < 10)
                computerCount.Text = "0" + computerCountVal;
            else
                computerCount.Text = computerCountVal.ToString();

            updateUI();
        }

        /// <summary>
        /// Off the UI thread, Invoke blocks until the UI thread repeats the call, which then takes
        /// the reflection branch. propertyName must name a public settable property of the control,
        /// or InvokeMember throws.
        /// </summary>
        public static void SetControlPropertyThreadSafe(Control control, string propertyName, object propertyValue)
        {
            if (control.InvokeRequired == true)
            {
                control.Invoke(new SetControlPropertyThreadSafeDelegate(SetControlPropertyThreadSafe), new object[] { control, propertyName, propertyValue });
            }
            else
            {
                control.GetType().InvokeMember(propertyName, BindingFlags.SetProperty, null, control, new object[] { propertyValue });
            }
        }

        /// <summary>
        /// executionStatus "1" or "-1" gets the first label and colour, "0" shows in progress, and
        /// any other value, including empty, shows yet to apply.
        /// </summary>
        private void updateUI()
        {
            SetControlPropertyThreadSafe(lastInitiatedTime, "Text", lastInitiatedTimeVal);

            Color mycolor;

            if (executionStatus.Equals("1") || executionStatus.Equals("-1"))
            {
                mycolor = System.Drawing.ColorTranslator.FromHtml("#74c538");
                SetControlPropertyThreadSafe(ExecutionStatus, "ForeColor", mycolor);
                SetControlPropertyThreadSafe(ExecutionStatus, "Text", "Exeuted");
            }
            else if (executionStatus.Equals("0"))
            {
                mycolor = System.Drawing.ColorTranslator.FromHtml("#f9a726");
                SetControlPropertyThreadSafe(ExecutionStatus, "ForeColor", mycolor);
                SetControlPropertyThreadSafe(ExecutionStatus, "Text", "In Progress");
            }
            else
            {
                mycolor = System.Drawing.ColorTranslator.FromHtml("#8a8a8a");
                SetControlPropertyThreadSafe(ExecutionStatus, "ForeColor", mycolor);
                SetControlPropertyThreadSafe(ExecutionStatus, "Text", "Yet to apply");
            }
        }

        /// <summary>
        /// Flattens every non-empty cell of every returned row into one list, or returns null when
        /// the query gives no table.
        /// </summary>
        private List<string> getdomainDetails(int domainId)
        {
            List<string> details = new List<string>();

            DataBase db = new DataBase();

            DataTable dt = db.getThisDomain(domainId);

            if (dt != null)
            {
                foreach (DataRow r in dt.Rows)
                {
                    foreach (object o in r.ItemArray)
                    {
                        if (!string.IsNullOrEmpty(o.ToString()))
                            details.Add(o.ToString());
                    }
                }
                return details;
            }
            else
                return null;
        }

        /// <summary>
        /// Column 2 of the task's first row is read as the last run time and column 3 as its
        /// status. A null table keeps the previous values, but the row is still redrawn.
        /// </summary>
        private void updateThisGroup(int taskId, string taskName)
        {
            DataBase db = new DataBase();

            DataTable dt = db.getTask(taskId);

            if (dt != null)
            {
                this.lastInitiatedTimeVal = dt.Rows[0][2].ToString();
                string status = dt.Rows[0][3].ToString();
                this.executionStatus = status;
            }

            updateUI();
        }

        public void applyOperation()
        {
            // The counter rises on every call, even when the group check below fails and nothing
            // runs.
            productDetails.WakeOnLanGroupCount++;

            int success = 0;
            int failure = 0;
            int notApplicable = 0;

            DataBase db = new DataBase();
            string taskName = "";
            if (db.checkCustomGroupEntry(this.groupResourceId))
            {
                taskId = db.insertIntoTask("WakeOnLan", 0, "WakeOnLan");
                // The work items capture this local, so later writes to the taskId field by
                // another run do not change which task they report to.
                int runTaskId = taskId;
                taskName = "WakeOnLan";
                updateThisGroup(taskId, taskName);

                // The member count fixes how many completions must arrive before the summary is
                // written.
                DataTable dt = db.getCustomGroupToMemberRel(this.groupResourceId);
                int rows = dt.Rows.Count;
                OnTaskCompleteDelegate callback = OnTaskComplete;
                // Per-run completion count, compared with the member row count by each work
                // item before it reports the run as complete.
                int completed = 0;

                // The same 102 is passed as toolId to the detail view when the count link is
                // clicked.
                db.deleteRecentTaskGroupRel(this.groupResourceId, 102);
                db.insertIntoRecentTaskGroupRel(taskId, this.groupResourceId, 102);

                int workerThreads;
                int completionPortThreads;

                ThreadPool.GetMaxThreads(out workerThreads, out completionPortThreads);
                ThreadPool.SetMaxThreads(workerThreads, completionPortThreads);

                for (int i = 0; i < rows; i++)
                {
                    // Column 1 is read here on the calling thread, so each closure holds its own
                    // member id.
                    string computerId = dt.Rows[i][1].ToString();

                    ThreadPool.QueueUserWorkItem(o =>
                    {
                       
                        if (!string.IsNullOrEmpty(computerId))
                        {
                            int Id = int.Parse(computerId);

                            DataTable extnDT = db.getResourceExtn(Id);

                            string ipAddress = "";
                            string MACAddress = "";

                            // With no extension row, both addresses stay empty, so doWakeUp
                            // records the invalid-address result and returns false.
                            if (extnDT != null && extnDT.Rows.Count > 0)
                            {
                                MACAddress = extnDT.Rows[0][2].ToString();
                                ipAddress = extnDT.Rows[0][3].ToString();
                            }

                           
                            if (doWakeUp(runTaskId, Id, taskName, ipAddress, MACAddress) == false)
                            {
                                // Items run at once, so the tallies are updated with Interlocked.
                                // Because each item updates its tally before it counts itself as
                                // completed, the final tallies are whole: with 3 members, 2 woken
                                // and 1 failed, the summary gets success 2 and failure 1.
                                Interlocked.Increment(ref failure);
                                // Each failure marks the whole task -1. Only OnTaskComplete sets
                                // it to 1, and only when no member failed.
                                db.updateATask(runTaskId, taskName, -1);
                            }
                            else
                            {
                                Interlocked.Increment(ref success);
                            }
                        }
                        // Counted once per queued item, even for an empty id, so the completion count
                        // can reach rows; the item that brings it to rows passes the final tallies.
                        if (Interlocked.Increment(ref completed) == rows)
                            callback(runTaskId, groupResourceId, rows, success, failure, notApplicable, taskName);
                       
                    });

                }
            }

        }

        /// <summary>
        /// This runs on a pool thread. notApplicable is always 0 from applyOperation, so the task
        /// is marked 1 exactly when failure is 0.
        /// </summary>
        public void OnTaskComplete(int taskId, int groupResourceId, int rows, int success, int failure, int notApplicable, string taskName)
        {
            // Called once per run, by the work item that brings the run's count to rows. With
            // zero member rows nothing is queued, so no summary is written.
            {
                DataBase db = new DataBase();

                db.insertIntoTaskToGroup(taskId, groupResourceId, rows, success, failure, notApplicable);
                if (failure == 0 && notApplicable == 0)
                {
                    db.updateATask(taskId, taskName, 1);

                }
                updateThisGroup(taskId, taskName);
            }
        }

        /// <summary>
        /// Returns true only when the ping fails and both sends complete. A machine that answers
        /// the ping is recorded with -1 and counts as a failure. An error from the ping, the
        /// address parse or a send is caught, and its message is recorded.
        /// </summary>
        private bool doWakeUp(int TaskId, int computerID, string taskName, string ipAddress, string MACAddress)
        {
            bool status = false;
            int Status = -1;
            DataBase db = new DataBase();
            String errorMessage = "";

            if (!string.IsNullOrEmpty(MACAddress) && !string.IsNullOrEmpty(ipAddress))
            {
                try
                {
                    Ping ping = new Ping();
                    PingReply result = ping.Send(ipAddress);
                    // Compares the name of the reply's IPStatus value, so only a Success reply
                    // counts as running.
                    if (result.Status.ToString() == "Success")
                    {
                        Status = -1;
                        errorMessage = "System is already running";

                    }
                    else
                    {
                        // Sends once to the given IP and once through the overload without an
                        // address.
                        WakeUpClient.WakeUp(IPAddress.Parse(ipAddress), 9, MACAddress);
                        WakeUpClient.WakeUp(9, MACAddress);
                        Status = 1;

                        errorMessage = "Magic packets sent successfully";
                        status = true;
                    }
                }
                catch (Exception wake_ex)
                {
                    errorMessage = wake_ex.Message.ToString();
                    Status = -1;

                }
            }
            else
            {
                errorMessage = "Invalid MACAddress or IPAddress";
                Status = -1;
            }

            // Every branch reaches this point, so each member gets one result row and its
            // recent-task link is replaced.
            db.insertIntoTaskToResources(TaskId, computerID, taskName, Status, errorMessage);


            db.deleteRecentTaskResourceRel(computerID, 102);
            db.insertIntoRecentTaskResourceRel(TaskId, computerID, 102);

            return status;
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged when the value changes, which keeps checkBoxStatus
        /// in step.
        /// </summary>
        public void setCheckBoxTrue()
        {
            checkBox.Checked = true;
        }

        public void setCheckBoxFalse()
        {
            checkBox.Checked = false;
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox.Checked == true)
                checkBoxStatus = true;
            else
                checkBoxStatus = false;
        }

        /// <summary>
        /// Replaces everything in the shared view panel with the member view for this group. If the
        /// shared panel is null, the click does nothing.
        /// </summary>
        private void computerCount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            changeTheviewPanel = PersistentUIObjects.settingsAndMultitargetViewPart;

            if (changeTheviewPanel != null)
            {
                changeTheviewPanel.Controls.Clear();
                TaskGroupComputersWOLDGView tempForm = new TaskGroupComputersWOLDGView();
                tempForm.toolId = 102;
                tempForm.groupId = this.groupResourceId;
                tempForm.taskId = taskId;
                tempForm.groupName = this.groupNameVal;
                changeTheviewPanel.Controls.Add(tempForm);
            }
        }

        private void action_Click(object sender, EventArgs e)
        {

            UserConfirmation userConfirmation = new UserConfirmation();
            userConfirmation.tool = 10;

            DialogResult dialogResult = userConfirmation.ShowDialog();
            if (dialogResult == DialogResult.Yes)
            {
                // Returns as soon as the work items are queued; the results arrive later through
                // OnTaskComplete.
                applyOperation();
            }
        }
    }
}
