namespace ZaldaTor
{
    partial class groupDesignEach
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
            this.checkBox = new System.Windows.Forms.CheckBox();
            this.groupName = new System.Windows.Forms.Label();
            this.lastInitiatedTime = new System.Windows.Forms.Label();
            this.linestrip = new System.Windows.Forms.Panel();
            this.editPanel = new System.Windows.Forms.Panel();
            this.editIcon = new System.Windows.Forms.PictureBox();
            this.deletePanel = new System.Windows.Forms.Panel();
            this.deleteIcon = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.computerCount = new System.Windows.Forms.LinkLabel();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editIcon)).BeginInit();
            this.deletePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deleteIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox
            // 
            this.checkBox.Location = new System.Drawing.Point(18, 12);
            this.checkBox.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox.Name = "checkBox";
            this.checkBox.Size = new System.Drawing.Size(29, 38);
            this.checkBox.TabIndex = 0;
            this.checkBox.UseVisualStyleBackColor = true;
            this.checkBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // groupName
            // 
            this.groupName.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupName.Location = new System.Drawing.Point(77, 7);
            this.groupName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.groupName.Name = "groupName";
            this.groupName.Size = new System.Drawing.Size(265, 44);
            this.groupName.TabIndex = 1;
            this.groupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lastInitiatedTime
            // 
            this.lastInitiatedTime.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lastInitiatedTime.Location = new System.Drawing.Point(701, 7);
            this.lastInitiatedTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lastInitiatedTime.Name = "lastInitiatedTime";
            this.lastInitiatedTime.Size = new System.Drawing.Size(300, 44);
            this.lastInitiatedTime.TabIndex = 3;
            this.lastInitiatedTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // linestrip
            // 
            this.linestrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.linestrip.Location = new System.Drawing.Point(0, 61);
            this.linestrip.Margin = new System.Windows.Forms.Padding(2);
            this.linestrip.Name = "linestrip";
            this.linestrip.Size = new System.Drawing.Size(1244, 1);
            this.linestrip.TabIndex = 4;
            // 
            // editPanel
            // 
            this.editPanel.Controls.Add(this.editIcon);
            this.editPanel.Location = new System.Drawing.Point(1086, 7);
            this.editPanel.Margin = new System.Windows.Forms.Padding(2);
            this.editPanel.Name = "editPanel";
            this.editPanel.Size = new System.Drawing.Size(35, 35);
            this.editPanel.TabIndex = 5;
            this.editPanel.Click += new System.EventHandler(this.editPanel_Click);
            this.editPanel.MouseEnter += new System.EventHandler(this.editOrDeletePanel_MouseEnter);
            this.editPanel.MouseLeave += new System.EventHandler(this.editOrDeletePanel_MouseLeave);
            // 
            // editIcon
            // 
            this.editIcon.Image = global::ZaldaTor.Properties.Resources.edit;
            this.editIcon.Location = new System.Drawing.Point(8, 7);
            this.editIcon.Margin = new System.Windows.Forms.Padding(2);
            this.editIcon.Name = "editIcon";
            this.editIcon.Size = new System.Drawing.Size(20, 20);
            this.editIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.editIcon.TabIndex = 7;
            this.editIcon.TabStop = false;
            this.editIcon.Click += new System.EventHandler(this.editPanel_Click);
            this.editIcon.MouseEnter += new System.EventHandler(this.editOrDeletePanel_MouseEnter);
            this.editIcon.MouseLeave += new System.EventHandler(this.editOrDeletePanel_MouseLeave);
            // 
            // deletePanel
            // 
            this.deletePanel.Controls.Add(this.deleteIcon);
            this.deletePanel.Location = new System.Drawing.Point(1121, 7);
            this.deletePanel.Margin = new System.Windows.Forms.Padding(2);
            this.deletePanel.Name = "deletePanel";
            this.deletePanel.Size = new System.Drawing.Size(35, 35);
            this.deletePanel.TabIndex = 6;
            this.deletePanel.Click += new System.EventHandler(this.removeGroup_Click);
            this.deletePanel.MouseEnter += new System.EventHandler(this.editOrDeletePanel_MouseEnter);
            this.deletePanel.MouseLeave += new System.EventHandler(this.editOrDeletePanel_MouseLeave);
            // 
            // deleteIcon
            // 
            this.deleteIcon.Image = global::ZaldaTor.Properties.Resources.delete;
            this.deleteIcon.Location = new System.Drawing.Point(8, 7);
            this.deleteIcon.Margin = new System.Windows.Forms.Padding(2);
            this.deleteIcon.Name = "deleteIcon";
            this.deleteIcon.Size = new System.Drawing.Size(20, 20);
            this.deleteIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.deleteIcon.TabIndex = 7;
            this.deleteIcon.TabStop = false;
            this.deleteIcon.Click += new System.EventHandler(this.removeGroup_Click);
            this.deleteIcon.MouseEnter += new System.EventHandler(this.editOrDeletePanel_MouseEnter);
            this.deleteIcon.MouseLeave += new System.EventHandler(this.editOrDeletePanel_MouseLeave);
            // 
            // computerCount
            // 
            this.computerCount.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            this.computerCount.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.computerCount.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.computerCount.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.computerCount.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.computerCount.Location = new System.Drawing.Point(392, 7);
            this.computerCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.computerCount.Name = "computerCount";
            this.computerCount.Size = new System.Drawing.Size(83, 44);
            this.computerCount.TabIndex = 9;
            this.computerCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.computerCount.VisitedLinkColor = System.Drawing.SystemColors.HotTrack;
            this.computerCount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.computerCount_LinkClicked);
            // 
            // groupDesignEach
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.computerCount);
            this.Controls.Add(this.deletePanel);
            this.Controls.Add(this.editPanel);
            this.Controls.Add(this.linestrip);
            this.Controls.Add(this.lastInitiatedTime);
            this.Controls.Add(this.groupName);
            this.Controls.Add(this.checkBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "groupDesignEach";
            this.Size = new System.Drawing.Size(1244, 64);
            this.Load += new System.EventHandler(this.groupDesignEach_Load);
            this.editPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editIcon)).EndInit();
            this.deletePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deleteIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox;
        private System.Windows.Forms.Label groupName;
        private System.Windows.Forms.Label lastInitiatedTime;
        private System.Windows.Forms.Panel linestrip;
        private System.Windows.Forms.Panel editPanel;
        private System.Windows.Forms.PictureBox editIcon;
        private System.Windows.Forms.Panel deletePanel;
        private System.Windows.Forms.PictureBox deleteIcon;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.LinkLabel computerCount;
    }
}
