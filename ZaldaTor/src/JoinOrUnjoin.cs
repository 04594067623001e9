/*
 * Lets the user move the computer described by computerDetails into another domain or into a
 * workgroup. On load it lists domain names from the database for each resource id in
 * PersistentUIObjects.domainComputers, and keeps domainResourceIdList one slot behind targetList
 * because of the "Select" placeholder. A click on the move button checks the form and copies a
 * helper program to the client through CopyFile. It then runs the helper through ExecuteExe with
 * an action code taken from the current and target types, fetches the helper's output file and
 * turns its first character into status and remark text. If the restart box is ticked, it then
 * starts shutdown.exe -r on the client over WMI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;

namespace ZaldaTor
{
    public class JoinOrUnjoin : UserControl
    {
        /// <summary>
        /// Created in Connect_Computer, then used again after execution to fetch the result file
        /// through the matching local or remote method.
        /// </summary>
        private CopyFile copy;
        /// <summary>
        /// Rebuilt on every move from computerDetails.connectScope, after Connect_Computer has run.
        /// </summary>
        private ExecuteExe execute;
        /// <summary>
        /// Holds the resource id of each listed domain in targetList order, shifted by one because
        /// item 0 is the "Select" placeholder.
        /// </summary>
        List<int> domainResourceIdList;
        /// <summary>
        /// True when the client is this machine. It selects the local copy methods and is passed to
        /// the helper execution.
        /// </summary>
        bool localConnect = false;
        // Required designer variable.
        private IContainer components = null;

        private System.Windows.Forms.Label moveToLabel;
        private System.Windows.Forms.Label targetDomainLabel;
        private MetroFramework.Controls.MetroRadioButton domain;
        private MetroFramework.Controls.MetroRadioButton workgroup;
        private MetroFramework.Controls.MetroComboBox targetList;
        private MetroFramework.Controls.MetroTextBox dnsServer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label remarksLabelTitle;
        private System.Windows.Forms.Label remarksValue;
        private System.Windows.Forms.CheckBox restartAfterChkBox;
        private System.Windows.Forms.Panel addButtonPanel;
        private System.Windows.Forms.Label domainSettingsLabel;
        private System.Windows.Forms.LinkLabel addNewDomainLink;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label statusLabelTitle;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.moveToLabel = new System.Windows.Forms.Label();
            this.targetDomainLabel = new System.Windows.Forms.Label();
            this.domain = new MetroFramework.Controls.MetroRadioButton();
            this.workgroup = new MetroFramework.Controls.MetroRadioButton();
            this.targetList = new MetroFramework.Controls.MetroComboBox();
            this.dnsServer = new MetroFramework.Controls.MetroTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.remarksLabelTitle = new System.Windows.Forms.Label();
            this.remarksValue = new System.Windows.Forms.Label();
            this.restartAfterChkBox = new System.Windows.Forms.CheckBox();
            this.addButtonPanel = new System.Windows.Forms.Panel();
            this.domainSettingsLabel = new System.Windows.Forms.Label();
            this.addNewDomainLink = new System.Windows.Forms.LinkLabel();
            this.statusLabel = new System.Windows.Forms.Label();
            this.statusLabelTitle = new System.Windows.Forms.Label();
            this.addButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // moveToLabel
            // 
            this.moveToLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.moveToLabel.Location = new System.Drawing.Point(45, 49);
            this.moveToLabel.Name = "moveToLabel";
            this.moveToLabel.Size = new System.Drawing.Size(288, 51);
            this.moveToLabel.TabIndex = 50;
            this.moveToLabel.Text = "Move To                           :";
            // 
            // targetDomainLabel
            // 
            this.targetDomainLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.targetDomainLabel.Location = new System.Drawing.Point(45, 128);
            this.targetDomainLabel.Name = "targetDomainLabel";
            this.targetDomainLabel.Size = new System.Drawing.Size(288, 50);
            this.targetDomainLabel.TabIndex = 53;
            this.targetDomainLabel.Text = "Target Domain                 :";
            // 
            // domain
            // 
            this.domain.FontSize = MetroFramework.MetroCheckBoxSize.Tall;
            this.domain.Location = new System.Drawing.Point(359, 49);
            this.domain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.domain.Name = "domain";
            this.domain.Size = new System.Drawing.Size(233, 46);
            this.domain.Style = MetroFramework.MetroColorStyle.Silver;
            this.domain.TabIndex = 54;
            this.domain.Text = "Another Domain";
            this.domain.UseSelectable = true;
            // 
            // workgroup
            // 
            this.workgroup.FontSize = MetroFramework.MetroCheckBoxSize.Tall;
            this.workgroup.Location = new System.Drawing.Point(620, 49);
            this.workgroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.workgroup.Name = "workgroup";
            this.workgroup.Size = new System.Drawing.Size(240, 46);
            this.workgroup.Style = MetroFramework.MetroColorStyle.Silver;
            this.workgroup.TabIndex = 55;
            this.workgroup.Text = "Workgroup";
            this.workgroup.UseSelectable = true;
            // 
            // targetList
            // 
            this.targetList.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.targetList.FormattingEnabled = true;
            this.targetList.ItemHeight = 29;
            this.targetList.Location = new System.Drawing.Point(359, 132);
            this.targetList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.targetList.Name = "targetList";
            this.targetList.Size = new System.Drawing.Size(354, 35);
            this.targetList.Style = MetroFramework.MetroColorStyle.Silver;
            this.targetList.TabIndex = 59;
            this.targetList.UseSelectable = true;
            // 
            // dnsServer
            // 
            // 
            // 
            // 
            this.dnsServer.CustomButton.Image = null;
            this.dnsServer.CustomButton.Location = new System.Drawing.Point(322, 2);
            this.dnsServer.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dnsServer.CustomButton.Name = "";
            this.dnsServer.CustomButton.Size = new System.Drawing.Size(31, 31);
            this.dnsServer.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.dnsServer.CustomButton.TabIndex = 1;
            this.dnsServer.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.dnsServer.CustomButton.UseSelectable = true;
            this.dnsServer.CustomButton.Visible = false;
            this.dnsServer.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.dnsServer.Lines = new string[0];
            this.dnsServer.Location = new System.Drawing.Point(359, 210);
            this.dnsServer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dnsServer.MaxLength = 32767;
            this.dnsServer.Name = "dnsServer";
            this.dnsServer.PasswordChar = '\0';
            this.dnsServer.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dnsServer.SelectedText = "";
            this.dnsServer.SelectionLength = 0;
            this.dnsServer.SelectionStart = 0;
            this.dnsServer.Size = new System.Drawing.Size(356, 36);
            this.dnsServer.Style = MetroFramework.MetroColorStyle.Silver;
            this.dnsServer.TabIndex = 60;
            this.dnsServer.UseSelectable = true;
            this.dnsServer.WaterMark = "prefered DNS server";
            this.dnsServer.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(154)))), ((int)(((byte)(154)))));
            this.dnsServer.WaterMarkFont = new System.Drawing.Font("Segoe UI Symbol", 9F);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.label1.Location = new System.Drawing.Point(45, 210);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(288, 53);
            this.label1.TabIndex = 61;
            this.label1.Text = "Prefered DNS Server         :";
            // 
            // remarksLabelTitle
            // 
            this.remarksLabelTitle.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.remarksLabelTitle.Location = new System.Drawing.Point(50, 527);
            this.remarksLabelTitle.Name = "remarksLabelTitle";
            this.remarksLabelTitle.Size = new System.Drawing.Size(261, 50);
            this.remarksLabelTitle.TabIndex = 62;
            this.remarksLabelTitle.Text = "Remarks                          :";
            this.remarksLabelTitle.Visible = false;
            // 
            // remarksValue
            // 
            this.remarksValue.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.remarksValue.Location = new System.Drawing.Point(359, 527);
            this.remarksValue.Name = "remarksValue";
            this.remarksValue.Size = new System.Drawing.Size(605, 50);
            this.remarksValue.TabIndex = 63;
            // 
            // restartAfterChkBox
            // 
            this.restartAfterChkBox.Font = new System.Drawing.Font("Segoe UI Symbol", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.restartAfterChkBox.Location = new System.Drawing.Point(359, 299);
            this.restartAfterChkBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.restartAfterChkBox.Name = "restartAfterChkBox";
            this.restartAfterChkBox.Size = new System.Drawing.Size(432, 46);
            this.restartAfterChkBox.TabIndex = 64;
            this.restartAfterChkBox.Text = "Restart the client computer after moving";
            this.restartAfterChkBox.UseVisualStyleBackColor = true;
            // 
            // addButtonPanel
            // 
            this.addButtonPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(174)))), ((int)(((byte)(44)))));
            this.addButtonPanel.Controls.Add(this.domainSettingsLabel);
            this.addButtonPanel.ForeColor = System.Drawing.Color.White;
            this.addButtonPanel.Location = new System.Drawing.Point(260, 382);
            this.addButtonPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.addButtonPanel.Name = "addButtonPanel";
            this.addButtonPanel.Size = new System.Drawing.Size(214, 52);
            this.addButtonPanel.TabIndex = 65;
            this.addButtonPanel.Click += new System.EventHandler(this.moveComputerButton_Click);
            this.addButtonPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.addButtonPanel_Paint);
            this.addButtonPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.addButtonPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // domainSettingsLabel
            // 
            this.domainSettingsLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(174)))), ((int)(((byte)(44)))));
            this.domainSettingsLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.domainSettingsLabel.Location = new System.Drawing.Point(26, 10);
            this.domainSettingsLabel.Name = "domainSettingsLabel";
            this.domainSettingsLabel.Size = new System.Drawing.Size(172, 34);
            this.domainSettingsLabel.TabIndex = 0;
            this.domainSettingsLabel.Text = "Move Computer";
            this.domainSettingsLabel.Click += new System.EventHandler(this.moveComputerButton_Click);
            this.domainSettingsLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.domainSettingsLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // addNewDomainLink
            // 
            this.addNewDomainLink.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            this.addNewDomainLink.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addNewDomainLink.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.addNewDomainLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.addNewDomainLink.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.addNewDomainLink.Location = new System.Drawing.Point(721, 202);
            this.addNewDomainLink.Name = "addNewDomainLink";
            this.addNewDomainLink.Size = new System.Drawing.Size(127, 45);
            this.addNewDomainLink.TabIndex = 66;
            this.addNewDomainLink.TabStop = true;
            this.addNewDomainLink.Text = "Add New";
            this.addNewDomainLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.addNewDomainLink.VisitedLinkColor = System.Drawing.SystemColors.HotTrack;
            this.addNewDomainLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.addNewDomainLink_LinkClicked);
            // 
            // statusLabel
            // 
            this.statusLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(93)))), ((int)(((byte)(93)))));
            this.statusLabel.Location = new System.Drawing.Point(359, 462);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(605, 52);
            this.statusLabel.TabIndex = 68;
            // 
            // statusLabelTitle
            // 
            this.statusLabelTitle.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.statusLabelTitle.Location = new System.Drawing.Point(50, 462);
            this.statusLabelTitle.Name = "statusLabelTitle";
            this.statusLabelTitle.Size = new System.Drawing.Size(261, 52);
            this.statusLabelTitle.TabIndex = 67;
            this.statusLabelTitle.Text = "Status                              :";
            this.statusLabelTitle.Visible = false;
            // 
            // JoinOrUnjoin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.statusLabelTitle);
            this.Controls.Add(this.addNewDomainLink);
            this.Controls.Add(this.addButtonPanel);
            this.Controls.Add(this.restartAfterChkBox);
            this.Controls.Add(this.remarksValue);
            this.Controls.Add(this.remarksLabelTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dnsServer);
            this.Controls.Add(this.targetList);
            this.Controls.Add(this.workgroup);
            this.Controls.Add(this.domain);
            this.Controls.Add(this.targetDomainLabel);
            this.Controls.Add(this.moveToLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "JoinOrUnjoin";
            this.Size = new System.Drawing.Size(990, 718);
            this.Load += new System.EventHandler(this.JoinOrUnjoin_Load);
            this.addButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Builds the designer controls first. The id list must exist before Load fills it.
        /// </summary>
        public JoinOrUnjoin()
        {
            InitializeComponent();
            domainResourceIdList = new List<int>();
        }

        private void JoinOrUnjoin_Load(object sender, EventArgs e)
        {
            // fontType 1, 2 and 3 select Small, Medium and Tall. Any other value keeps the Tall
            // sizes set by the designer.
            if (PersistentUIObjects.fontType == 1)
            {
                //small
                domain.FontSize = MetroCheckBoxSize.Small;
                workgroup.FontSize = MetroCheckBoxSize.Small;
                targetList.FontSize = MetroComboBoxSize.Small;
                dnsServer.FontSize = MetroTextBoxSize.Small;
            }
            else if (PersistentUIObjects.fontType == 2)
            {
                //medium
                domain.FontSize = MetroCheckBoxSize.Medium;
                workgroup.FontSize = MetroCheckBoxSize.Medium;
                targetList.FontSize = MetroComboBoxSize.Medium;
                dnsServer.FontSize = MetroTextBoxSize.Medium;
            }
            else if (PersistentUIObjects.fontType == 3)
            {
                //large
                domain.FontSize = MetroCheckBoxSize.Tall;
                workgroup.FontSize = MetroCheckBoxSize.Tall;
                targetList.FontSize = MetroComboBoxSize.Tall;
                dnsServer.FontSize = MetroTextBoxSize.Tall;
            }


            this.Dock = DockStyle.Fill;
            statusLabelTitle.Visible = false;
            remarksLabelTitle.Visible = false;
            statusLabel.Visible = false;
            remarksValue.Visible = false;
            // Placeholder at index 0. moveComputerButton_Click rejects it and subtracts one from
            // the selected index to reach domainResourceIdList.
            targetList.Items.Add("Select");
            DataBase dataBase = new DataBase();

            foreach (int resourceId in PersistentUIObjects.domainComputers.Keys)
            {
                DataTable dataTable = dataBase.getThisDomain(resourceId);
                // Row 0 is read with no row-count check, so a non-null table must hold at least
                // one row. Domains with a null table or an empty name are skipped before either
                // list grows, which keeps the two lists aligned.
                if (dataTable == null) continue;
                if (String.IsNullOrEmpty(dataTable.Rows[0][0].ToString())) continue;
                String domainName = dataTable.Rows[0][0].ToString();
                domainResourceIdList.Add(resourceId);
                targetList.Items.Add(domainName);
            }
            // Starts on the placeholder so the user has to pick a domain.
            targetList.SelectedIndex = 0;
        }
        /// <summary>
        /// Decides whether the client is this machine and copies the helper program there. Names
        /// are compared case-insensitively, so "pc01" matches "PC01". On a match,
        /// computerDetails.location is set to the current user profile and the local copy is used.
        /// Otherwise the remote path is resolved before the remote copy.
        /// </summary>
        public void Connect_Computer()
        {
            if (Environment.MachineName.ToLower().Equals(computerDetails.computerName.ToLower()))
            {
                localConnect = true;
                computerDetails.location = Environment.GetEnvironmentVariable("USERPROFILE");
            }
            if (localConnect)
            {
                copy = new CopyFile();
                copy.CopyJoinUnjoinExeLocal();
            }
            else
            {
                computerDetails.GetRemotePath();
                copy = new CopyFile();
                copy.CopyJoinUnjoinExe();
            }
        }
        /// <summary>
        /// Runs one move from start to end: validation, helper copy, credential lookup, execution,
        /// reading the result and the optional restart. All of it runs on the UI thread behind a
        /// wait cursor.
        /// </summary>
        private void moveComputerButton_Click(object sender, EventArgs e)
        {
            //clear old messages
            statusLabelTitle.Visible = false;
            remarksLabelTitle.Visible = false;
            statusLabel.Visible = false;
            remarksValue.Visible = false;

            var targetListValue = targetList.SelectedItem;
            String preferedDNSServer = dnsServer.Text;

            // Requires a real domain pick (not index 0), one checked radio button and a non-empty
            // DNS server. Otherwise an alert is shown and nothing is copied or run.
            if (targetListValue == null || targetList.SelectedIndex == 0 || ((!domain.Checked && !workgroup.Checked) || String.IsNullOrEmpty(preferedDNSServer)))
            {
                ErrorAndAlerts errorAndAlerts = new ErrorAndAlerts();
                errorAndAlerts.contentMsg = "Please do all the settings";
                errorAndAlerts.Show();
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            String toType = "";

            // Only a checked domain with an unchecked workgroup counts as domain. This value is
            // replaced below when the database row has a type column.
            if (domain.Checked && !workgroup.Checked)
            {
                toType = "domain";
            }
            else
            {
                toType = "workgroup";
            }


            // The helper program is copied here, before ExecuteExe is built on the connection
            // scope. Its result.log is brought back once it has run.
            Connect_Computer();
            execute = new ExecuteExe(computerDetails.connectScope);


            // Uses the item index minus one, so selected index 2 gives domainResourceIdList[1],
            // the second stored domain.
            int resourceId = domainResourceIdList[targetList.SelectedIndex - 1];
            String toName = targetListValue.ToString();
            String domainUsername = null;
            String domainPassWord = null;
            DataBase dataBase = new DataBase();
            DataTable targetDataTable = dataBase.getThisDomain(resourceId);
            if (targetDataTable != null)
            {
                // Columns are read by position: 0 is the target name, 1 is a type flag where "1"
                // means domain, 2 is ignored, 3 is the user name and 4 is the password. With
                // several rows, later rows overwrite earlier values.
                foreach (DataRow dataRow in targetDataTable.Rows)
                {
                    int i = 0;
                    foreach (object cellValue in dataRow.ItemArray)
                    {
                        {
                            switch (i)
                            {
                                case 0:
                                    toName = cellValue.ToString();
                                    break;
                                case 1:
                                    if (cellValue.ToString().Equals("1"))
                                    {
                                        toType = "domain";
                                    }
                                    else
                                    {
                                        toType = "workgroup";
                                    }
                                    break;
                                case 2:
                                    break;
                                case 3:
                                    domainUsername = cellValue.ToString();
                                    break;
                                case 4:
                                    domainPassWord = cellValue.ToString();
                                    break;
                                default:
                                    break;
                            }
                        }
                        i++;
                    }
                }
                // All four values must be non-empty. If any is empty, nothing is executed and no
                // message is shown, though the restart step below still runs.
                if (!(string.IsNullOrEmpty(toType) ||
                    string.IsNullOrEmpty(toName) ||
                    string.IsNullOrEmpty(domainUsername) ||
                    string.IsNullOrEmpty(domainPassWord)))
                {
                    // The action code is sent to the helper as a string: 1 is domain to domain, 2
                    // is domain to workgroup, 3 is workgroup to domain. A workgroup client with a
                    // workgroup target matches no branch, so action stays -1, execution status
                    // stays false and "Execution failed!" is shown.
                    int action = -1;
                    Boolean executionStatus = false;

                    if (computerDetails.type.Equals("domain") && toType.Equals("domain"))
                    {
                        action = 1;
                        executionStatus = execute.execute_JoinUnjoin_exe(toName, domainUsername, domainPassWord, preferedDNSServer, "1", localConnect);
                    }
                    else if (computerDetails.type.Equals("domain") && toType.Equals("workgroup"))
                    {
                        action = 2;
                        executionStatus = execute.execute_JoinUnjoin_exe(toName, domainUsername, domainPassWord, preferedDNSServer, "2", localConnect);
                    }
                    else if (computerDetails.type.Equals("workgroup") && toType.Equals("domain"))
                    {
                        action = 3;
                        executionStatus = execute.execute_JoinUnjoin_exe(toName, domainUsername, domainPassWord, preferedDNSServer, "3", localConnect);
                    }

                    if (executionStatus)
                    {
                        // setReturnText overwrites this text for every action that can reach this
                        // point.
                        remarksValue.Text = "The Process executed successfully !";
                        // bring the helper's result.log back from the client computer
                        if (localConnect)
                        {
                            copy.CopyJoinUnjoinfileLocal();
                        }
                        else
                        {
                            copy.CopyJoinUnjoinfile();
                        }
                        // The result is a character code. 49 ('1') shows the success popup; 48
                        // ('0'), 50 ('2') or -1 show the Failed status, and setReturnText chooses
                        // the remark.
                        int result = readLogFile();
                        setReturnText(computerDetails.computerName, computerDetails.domainName, toName, action, result);
                        if (result == 49)
                        {
                            timerInfo timerInfo = new timerInfo();
                            timerInfo.success = true;
                            timerInfo.text = "Successfully moved the computer";
                            timerInfo.Show();
                        }
                        else
                        {
                            statusLabelTitle.Visible = true;
                            remarksLabelTitle.Visible = true;
                            statusLabel.Visible = true;
                            remarksValue.Visible = true;
                            statusLabel.Text = "Failed";
                        }
                    }
                    else
                    {
                        statusLabelTitle.Visible = true;
                        remarksLabelTitle.Visible = true;
                        statusLabel.Visible = true;
                        remarksValue.Visible = true;
                        statusLabel.Text = "Failed";
                        remarksValue.Text = "Execution failed!";
                    }
                }
            }
            // Runs whenever the box is ticked, whatever the move result.
            if (restartAfterChkBox.Checked)
            {
                restartAfterMove();
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Polls result.log, resolved against the current working directory, for its first
        /// character code. Each pass peeks, sleeps two seconds and consumes one character, until a
        /// code of 48 ('0') or above is seen. A file holding "1" returns 49 after one pass. An
        /// empty file peeks -1 twenty-one times, about 42 seconds, and returns -1. A missing file
        /// or any exception also returns -1.
        /// </summary>
        private int readLogFile()
        {
            int s = -1;
            String filename = "result.log";
            try
            {
                if (!File.Exists(filename))
                {
                    return -1;
                }
                int i = 0;
                // The break below ends this outer loop after its first pass, so the inner loop
                // does all the polling.
                while (i < 20)
                {
                    using (StreamReader reader = new StreamReader(filename))
                    {
                        while (s < 48)
                        {
                            s = reader.Peek();
                            i++;
                            Thread.Sleep(2000);
                            if (i > 20)
                            {
                                break;
                            }
                            Console.Write((char)reader.Read());
                        }
                        reader.Close();
                        break;
                    }
                }
                return s;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Builds remark sentences from the names and picks one by action and result code. The
        /// Sleep calls block the calling thread between assignments, and the last assignment in
        /// each branch is the text left in remarksValue. For example, computer PC1 moving to corp
        /// with action 1 and result 49 ends on "PC1" Successfully joined to the "corp" Domain.
        /// </summary>
        private void setReturnText(String m_szComputerName, String m_szFromName, String m_szToName, int action, int result)
        {
            String strMsg1 = "\"" + m_szComputerName + "\"";
            strMsg1 += " Successfully joined to the \"";
            strMsg1 = strMsg1 + m_szToName + "\" Domain";
            String strMsg3 = "\"" + m_szComputerName + "\"";
            strMsg3 += " Successfully unjoined from the \"";
            strMsg3 = strMsg3 + m_szFromName + "\" Domain";
            String strMsg6 = "\"" + m_szComputerName + "\"";
            strMsg6 += " Successfully joined to the \"";
            strMsg6 = strMsg6 + m_szToName + "\" Workgroup";
            String strMsg7 = "Unable to contact \"";
            strMsg7 = strMsg7 + m_szToName + "\"";
            // Action 3 keeps the bare quoted name, as in Unable to contact "corp". Other actions
            // add " Domain".
            if (action != 3)
            {
                strMsg7 += " Domain";
            }
            if (action == 1)
            {
                if (result == 49)
                {
                    remarksValue.Text = strMsg3;
                    Thread.Sleep(500);
                    remarksValue.Text = strMsg1;
                }
                else if (result == 50)
                {
                    remarksValue.Text = strMsg3;
                    Thread.Sleep(500);
                    remarksValue.Text = "Joined to the \"WORKGROUP\" workgroup";
                    Thread.Sleep(500);
                    remarksValue.Text = strMsg7;
                }
                else if (result == 48)
                {
                    remarksValue.Text = strMsg7;
                    Thread.Sleep(500);
                    remarksValue.Text = "Please Check your User Name and Password (0r)";
                    Thread.Sleep(500);
                    remarksValue.Text = "Please Restart your client computer and try again";
                }
                else
                {
                    remarksValue.Text = "Unknown Failure";
                }
            }
            // Domain to workgroup has no case for 50, so a 50 falls through to "Unknown Failure".
            if (action == 2)
            {
                if (result == 49)
                {
                    remarksValue.Text = strMsg3;
                    Thread.Sleep(500);
                    remarksValue.Text = strMsg6;
                }
                else if (result == 48)
                {
                    remarksValue.Text = strMsg7;
                    Thread.Sleep(500);
                    remarksValue.Text = "Please Check your User Name and Password (0r)";
                    Thread.Sleep(500);
                    remarksValue.Text = "Please Restart your client computer and try again";
                }
                else
                {
                    remarksValue.Text = "Unknown Failure";
                }
            }
            if (action == 3)
            {
                if (result == 49)
                {
                    remarksValue.Text = "Removed from the Workgroup";
                    Thread.Sleep(500);
                    remarksValue.Text = strMsg1;
                    return;
                }
                else if (result == 50)
                {
                    remarksValue.Text = strMsg3;
                    Thread.Sleep(500);
                    remarksValue.Text = strMsg7;
                    Thread.Sleep(500);
                    remarksValue.Text = "Please Check your User Name and Password";
                    return;
                }
                else if (result == 48)
                {
                    remarksValue.Text = "Please Check your User Name and Password (or)";
                    Thread.Sleep(500);
                    remarksValue.Text = "Please Restart your client computer and try again";
                    return;
                }
                else
                {
                    remarksValue.Text = "Unknown Failure";
                }
            }

        }
        /// <summary>
        /// Asks WMI on computerDetails.connectScope to start shutdown.exe -r through
        /// Win32_Process.Create, which restarts the machine that scope connects to. The same scope
        /// is used for local and remote clients.
        /// </summary>
        private void restartAfterMove()
        {
            ManagementScope connectScope = computerDetails.connectScope;
            ObjectGetOptions objectGetOptions = new ObjectGetOptions();
            ManagementPath managementPath = new ManagementPath("Win32_Process");
            ManagementClass processClass = new ManagementClass(connectScope, managementPath, objectGetOptions);
            ManagementBaseObject inParams = processClass.GetMethodParameters("Create");
            inParams["CommandLine"] = "shutdown.exe -r";
            ManagementBaseObject outParams = processClass.InvokeMethod("Create", inParams, null);
            int returnValue = Convert.ToInt32(outParams["returnValue"]);
        }
        /// <summary>
        /// Hover highlight for the button panel. addButtonPanel turns a lighter green and any other
        /// panel a light grey. Child controls whose exact type is Label take the same color so the
        /// panel looks like one button; the exact-type test leaves out subclasses such as
        /// LinkLabel.
        /// </summary>
        private void toolButton_MouseEnter(object sender, EventArgs e)
        {
            var panel = sender as Panel;
            System.Drawing.Color backColor = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
            if ((panel).Name.Equals("addButtonPanel"))
            {
                backColor = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
            }
            else
            {
                backColor = System.Drawing.ColorTranslator.FromHtml("#f4f4f4");
            }
            foreach (Control control in (panel).Controls)
            {
                if (control.GetType() == typeof(Label))
                {
                    Label label = control as Label;
                    label.BackColor = backColor;
                }
            }
            (panel).BackColor = backColor;
        }
        /// <summary>
        /// Restores the resting colors. #62ae2c is the designer's RGB 98, 174, 44 for
        /// addButtonPanel.
        /// </summary>
        private void toolButton_MouseLeave(object sender, EventArgs e)
        {
            var panel = sender as Panel;
            System.Drawing.Color backColor = System.Drawing.ColorTranslator.FromHtml("#62ae2c");
            if ((panel).Name.Equals("addButtonPanel"))
            {
                backColor = System.Drawing.ColorTranslator.FromHtml("#62ae2c");
            }
            else
            {
                backColor = System.Drawing.ColorTranslator.FromHtml("#ededed");
            }
            foreach (Control control in (panel).Controls)
            {
                if (control.GetType() == typeof(Label))
                {
                    Label label = control as Label;
                    label.BackColor = backColor;
                }
            }
            (panel).BackColor = backColor;
        }
        /// <summary>
        /// Applies the same highlight when the pointer is over the caption label, to both the label
        /// and its parent, so moving from panel to label keeps the button lit.
        /// </summary>
        private void toolButtonLabel_MouseEnter(object sender, EventArgs e)
        {
            var label = sender as Label;
            var panel = label.Parent;
            System.Drawing.Color backColor = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
            if ((panel).Name.Equals("addButtonPanel"))
            {
                backColor = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
            }
            else
            {
                backColor = System.Drawing.ColorTranslator.FromHtml("#f4f4f4");
            }
            label.BackColor = backColor;
            (panel).BackColor = backColor;
        }
        /// <summary>
        /// Resets the label and its parent to the resting colors when the pointer leaves the
        /// caption.
        /// </summary>
        private void toolButtonLabel_MouseLeave(object sender, EventArgs e)
        {
            var label = sender as Label;
            var panel = label.Parent;
            System.Drawing.Color backColor = System.Drawing.ColorTranslator.FromHtml("#62ae2c");
            if ((panel).Name.Equals("addButtonPanel"))
            {
                backColor = System.Drawing.ColorTranslator.FromHtml("#62ae2c");
            }
            else
            {
                backColor = System.Drawing.ColorTranslator.FromHtml("#ededed");
            }
            label.BackColor = backColor;
            (panel).BackColor = backColor;
        }
        private void closePanel_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Opens the domain credentials window flagged for adding a domain. It then replaces the
        /// main content with a new toolsAndView page, which removes this control from the panel.
        /// </summary>
        private void addNewDomainLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DomainCredentials domainCredentails = new DomainCredentials();
            domainCredentails.joinUnjoinAddDomain = true;
            domainCredentails.Show();
            PersistentUIObjects.mainContentPanel.Controls.Clear();
            toolsAndView toolsAndView = new toolsAndView();
            PersistentUIObjects.toolsAndViewPage = toolsAndView;
            PersistentUIObjects.mainContentPanel.Controls.Add(PersistentUIObjects.toolsAndViewPage);
        }

        /// <summary>
        /// Handles the panel's Paint event without drawing anything, leaving the default Panel
        /// painting.
        /// </summary>
        private void addButtonPanel_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
