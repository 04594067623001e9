namespace ZaldaTor
{
    partial class WakeOnLanMultiTargetUnique
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            this.action = new System.Windows.Forms.PictureBox();
            this.computerCount = new System.Windows.Forms.LinkLabel();
            this.lastInitiatedTime = new System.Windows.Forms.Label();
            this.ExecutionStatus = new System.Windows.Forms.Label();
            this.groupName = new System.Windows.Forms.Label();
            this.checkBox = new System.Windows.Forms.CheckBox();
            this.linestrip = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.action)).BeginInit();
            this.SuspendLayout();
            // 
            // action
            // 
            this.action.Image = global::ZaldaTor.Properties.Resources.wakeonlan;
            this.action.Location = new System.Drawing.Point(1315, 19);
            this.action.Margin = new System.Windows.Forms.Padding(2);
            this.action.Name = "action";
            this.action.Size = new System.Drawing.Size(26, 26);
            this.action.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.action.TabIndex = 4;
            this.action.TabStop = false;
            this.toolTip.SetToolTip(this.action, "Wakeup");
            this.action.Click += new System.EventHandler(this.action_Click);
            // 
            // computerCount
            // 
            this.computerCount.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            this.computerCount.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.computerCount.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.computerCount.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.computerCount.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.computerCount.Location = new System.Drawing.Point(336, 10);
            this.computerCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.computerCount.Name = "computerCount";
            this.computerCount.Size = new System.Drawing.Size(83, 44);
            this.computerCount.TabIndex = 15;
            this.computerCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.computerCount.VisitedLinkColor = System.Drawing.SystemColors.HotTrack;
            this.computerCount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.computerCount_LinkClicked);
            // 
            // lastInitiatedTime
            // 
            this.lastInitiatedTime.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.lastInitiatedTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lastInitiatedTime.Location = new System.Drawing.Point(920, 10);
            this.lastInitiatedTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lastInitiatedTime.Name = "lastInitiatedTime";
            this.lastInitiatedTime.Size = new System.Drawing.Size(293, 44);
            this.lastInitiatedTime.TabIndex = 14;
            this.lastInitiatedTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ExecutionStatus
            // 
            this.ExecutionStatus.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.ExecutionStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ExecutionStatus.Location = new System.Drawing.Point(625, 10);
            this.ExecutionStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ExecutionStatus.Name = "ExecutionStatus";
            this.ExecutionStatus.Size = new System.Drawing.Size(269, 44);
            this.ExecutionStatus.TabIndex = 12;
            this.ExecutionStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupName
            // 
            this.groupName.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.groupName.Location = new System.Drawing.Point(48, 9);
            this.groupName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.groupName.Name = "groupName";
            this.groupName.Size = new System.Drawing.Size(266, 44);
            this.groupName.TabIndex = 11;
            this.groupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox
            // 
            this.checkBox.Location = new System.Drawing.Point(17, 13);
            this.checkBox.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox.Name = "checkBox";
            this.checkBox.Size = new System.Drawing.Size(29, 38);
            this.checkBox.TabIndex = 10;
            this.checkBox.UseVisualStyleBackColor = true;
            this.checkBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // linestrip
            // 
            this.linestrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.linestrip.Location = new System.Drawing.Point(0, 64);
            this.linestrip.Margin = new System.Windows.Forms.Padding(2);
            this.linestrip.Name = "linestrip";
            this.linestrip.Size = new System.Drawing.Size(1412, 1);
            this.linestrip.TabIndex = 17;
            // 
            // WakeOnLanMultiTargetUnique
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.action);
            this.Controls.Add(this.linestrip);
            this.Controls.Add(this.computerCount);
            this.Controls.Add(this.lastInitiatedTime);
            this.Controls.Add(this.ExecutionStatus);
            this.Controls.Add(this.groupName);
            this.Controls.Add(this.checkBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "WakeOnLanMultiTargetUnique";
            this.Size = new System.Drawing.Size(1412, 66);
            this.Load += new System.EventHandler(this.WakeOnLanMultiTargetUnique_Load);
            ((System.ComponentModel.ISupportInitialize)(this.action)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.PictureBox action;
        private System.Windows.Forms.LinkLabel computerCount;
        private System.Windows.Forms.Label lastInitiatedTime;
        private System.Windows.Forms.Label ExecutionStatus;
        private System.Windows.Forms.Label groupName;
        private System.Windows.Forms.CheckBox checkBox;
        private System.Windows.Forms.Panel linestrip;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
