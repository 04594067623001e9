using MetroFramework.Controls;

namespace ZaldaTor
{
    partial class LocalUsersAndGroups
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Components.MetroStyleManager metroStyleManager1;
        private System.Windows.Forms.Panel usersPanel;
        private System.Windows.Forms.Label usersLabel;
        private System.Windows.Forms.Panel usersStrip;
        private System.Windows.Forms.Panel groupsPanel;
        private System.Windows.Forms.Label groupsLabel;
        private System.Windows.Forms.Panel groupsStrip;
        private System.Windows.Forms.Panel line;
        private MetroFramework.Controls.MetroUserControl localUsersAndGroupsPanel;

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
            this.metroStyleManager1 = new MetroFramework.Components.MetroStyleManager(this.components);
            this.usersPanel = new System.Windows.Forms.Panel();
            this.usersLabel = new System.Windows.Forms.Label();
            this.usersStrip = new System.Windows.Forms.Panel();
            this.groupsPanel = new System.Windows.Forms.Panel();
            this.groupsLabel = new System.Windows.Forms.Label();
            this.groupsStrip = new System.Windows.Forms.Panel();
            this.line = new System.Windows.Forms.Panel();
            this.localUsersAndGroupsPanel = new MetroFramework.Controls.MetroUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager1)).BeginInit();
            this.usersPanel.SuspendLayout();
            this.groupsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroStyleManager1
            // 
            this.metroStyleManager1.Owner = null;
            // 
            // usersPanel
            // 
            this.usersPanel.BackColor = System.Drawing.Color.White;
            this.usersPanel.Controls.Add(this.usersLabel);
            this.usersPanel.Controls.Add(this.usersStrip);
            this.usersPanel.Location = new System.Drawing.Point(26, 18);
            this.usersPanel.Name = "usersPanel";
            this.usersPanel.Size = new System.Drawing.Size(150, 48);
            this.usersPanel.TabIndex = 11;
            this.usersPanel.Click += new System.EventHandler(this.toolButton_Click);
            this.usersPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.usersPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // usersLabel
            // 
            this.usersLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.usersLabel.Location = new System.Drawing.Point(37, 8);
            this.usersLabel.Name = "usersLabel";
            this.usersLabel.Size = new System.Drawing.Size(88, 27);
            this.usersLabel.TabIndex = 4;
            this.usersLabel.Text = "Users";
            this.usersLabel.Click += new System.EventHandler(this.toolButtonLabel_Click);
            this.usersLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.usersLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // usersStrip
            // 
            this.usersStrip.Location = new System.Drawing.Point(0, 41);
            this.usersStrip.Name = "usersStrip";
            this.usersStrip.Size = new System.Drawing.Size(150, 5);
            this.usersStrip.TabIndex = 2;
            this.usersStrip.Click += new System.EventHandler(this.toolButtonStrip_Click);
            this.usersStrip.MouseEnter += new System.EventHandler(this.toolButtonStrip_MouseEnter);
            this.usersStrip.MouseLeave += new System.EventHandler(this.toolButtonStrip_MouseLeave);
            // 
            // groupsPanel
            // 
            this.groupsPanel.BackColor = System.Drawing.Color.White;
            this.groupsPanel.Controls.Add(this.groupsLabel);
            this.groupsPanel.Controls.Add(this.groupsStrip);
            this.groupsPanel.Location = new System.Drawing.Point(182, 18);
            this.groupsPanel.Name = "groupsPanel";
            this.groupsPanel.Size = new System.Drawing.Size(150, 47);
            this.groupsPanel.TabIndex = 12;
            this.groupsPanel.Click += new System.EventHandler(this.toolButton_Click);
            this.groupsPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.groupsPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // groupsLabel
            // 
            this.groupsLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.groupsLabel.Location = new System.Drawing.Point(37, 8);
            this.groupsLabel.Name = "groupsLabel";
            this.groupsLabel.Size = new System.Drawing.Size(99, 27);
            this.groupsLabel.TabIndex = 4;
            this.groupsLabel.Text = "Groups";
            this.groupsLabel.Click += new System.EventHandler(this.toolButtonLabel_Click);
            this.groupsLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.groupsLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // groupsStrip
            // 
            this.groupsStrip.Location = new System.Drawing.Point(0, 41);
            this.groupsStrip.Name = "groupsStrip";
            this.groupsStrip.Size = new System.Drawing.Size(150, 5);
            this.groupsStrip.TabIndex = 2;
            this.groupsStrip.Click += new System.EventHandler(this.toolButtonStrip_Click);
            this.groupsStrip.MouseEnter += new System.EventHandler(this.toolButtonStrip_MouseEnter);
            this.groupsStrip.MouseLeave += new System.EventHandler(this.toolButtonStrip_MouseLeave);
            // 
            // line
            // 
            this.line.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.line.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.line.Location = new System.Drawing.Point(26, 63);
            this.line.Name = "line";
            this.line.Size = new System.Drawing.Size(1068, 3);
            this.line.TabIndex = 13;
            // 
            // localUsersAndGroupsPanel
            // 
            this.localUsersAndGroupsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.localUsersAndGroupsPanel.Location = new System.Drawing.Point(21, 73);
            this.localUsersAndGroupsPanel.Name = "localUsersAndGroupsPanel";
            this.localUsersAndGroupsPanel.Size = new System.Drawing.Size(1081, 633);
            this.localUsersAndGroupsPanel.TabIndex = 16;
            this.localUsersAndGroupsPanel.UseSelectable = true;
            // 
            // LocalUsersAndGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.localUsersAndGroupsPanel);
            this.Controls.Add(this.line);
            this.Controls.Add(this.groupsPanel);
            this.Controls.Add(this.usersPanel);
            this.Name = "LocalUsersAndGroups";
            this.Size = new System.Drawing.Size(1109, 717);
            this.Load += new System.EventHandler(this.LocalUsersAndGroups_Load);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager1)).EndInit();
            this.usersPanel.ResumeLayout(false);
            this.groupsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
