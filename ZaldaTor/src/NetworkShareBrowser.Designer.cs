namespace ZaldaTor
{
    partial class NetworkShareBrowser
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.networkInformationPanel = new MetroFramework.Controls.MetroUserControl();
            this.sharedFoldersPanel = new System.Windows.Forms.Panel();
            this.line = new System.Windows.Forms.Panel();
            this.sharedFoldersLabel = new System.Windows.Forms.Label();
            this.sharedFoldersStrip = new System.Windows.Forms.Panel();
            this.activeSessionsPanel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.activeSessionsLabel = new System.Windows.Forms.Label();
            this.activeSessionsStrip = new System.Windows.Forms.Panel();
            this.accessedPagesPanel = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.accessedPagesLabel = new System.Windows.Forms.Label();
            this.accessedPagesStrip = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sharedFoldersPanel.SuspendLayout();
            this.activeSessionsPanel.SuspendLayout();
            this.accessedPagesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // networkInformationPanel
            // 
            this.networkInformationPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.networkInformationPanel.Location = new System.Drawing.Point(16, 76);
            this.networkInformationPanel.Name = "networkInformationPanel";
            this.networkInformationPanel.Size = new System.Drawing.Size(1088, 611);
            this.networkInformationPanel.TabIndex = 16;
            this.networkInformationPanel.UseSelectable = true;
            // 
            // sharedFoldersPanel
            // 
            this.sharedFoldersPanel.BackColor = System.Drawing.Color.White;
            this.sharedFoldersPanel.Controls.Add(this.line);
            this.sharedFoldersPanel.Controls.Add(this.sharedFoldersLabel);
            this.sharedFoldersPanel.Controls.Add(this.sharedFoldersStrip);
            this.sharedFoldersPanel.Location = new System.Drawing.Point(31, 29);
            this.sharedFoldersPanel.Name = "sharedFoldersPanel";
            this.sharedFoldersPanel.Size = new System.Drawing.Size(190, 47);
            this.sharedFoldersPanel.TabIndex = 17;
            this.sharedFoldersPanel.Click += new System.EventHandler(this.toolButton_Click);
            this.sharedFoldersPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.sharedFoldersPanel_Paint);
            this.sharedFoldersPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.sharedFoldersPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // line
            // 
            this.line.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.line.Location = new System.Drawing.Point(0, 44);
            this.line.Name = "line";
            this.line.Size = new System.Drawing.Size(1068, 3);
            this.line.TabIndex = 20;
            // 
            // sharedFoldersLabel
            // 
            this.sharedFoldersLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.sharedFoldersLabel.Location = new System.Drawing.Point(3, 1);
            this.sharedFoldersLabel.Name = "sharedFoldersLabel";
            this.sharedFoldersLabel.Size = new System.Drawing.Size(184, 38);
            this.sharedFoldersLabel.TabIndex = 4;
            this.sharedFoldersLabel.Text = "Shared Folders";
            this.sharedFoldersLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sharedFoldersLabel.Click += new System.EventHandler(this.toolButtonLabel_Click);
            this.sharedFoldersLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.sharedFoldersLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // sharedFoldersStrip
            // 
            this.sharedFoldersStrip.Location = new System.Drawing.Point(0, 40);
            this.sharedFoldersStrip.Name = "sharedFoldersStrip";
            this.sharedFoldersStrip.Size = new System.Drawing.Size(190, 5);
            this.sharedFoldersStrip.TabIndex = 2;
            this.sharedFoldersStrip.Click += new System.EventHandler(this.toolButtonStrip_Click);
            this.sharedFoldersStrip.MouseEnter += new System.EventHandler(this.toolButtonStrip_MouseEnter);
            this.sharedFoldersStrip.MouseLeave += new System.EventHandler(this.toolButtonStrip_MouseLeave);
            // 
            // activeSessionsPanel
            // 
            this.activeSessionsPanel.BackColor = System.Drawing.Color.White;
            this.activeSessionsPanel.Controls.Add(this.panel2);
            this.activeSessionsPanel.Controls.Add(this.activeSessionsLabel);
            this.activeSessionsPanel.Controls.Add(this.activeSessionsStrip);
            this.activeSessionsPanel.Location = new System.Drawing.Point(227, 29);
            this.activeSessionsPanel.Name = "activeSessionsPanel";
            this.activeSessionsPanel.Size = new System.Drawing.Size(190, 47);
            this.activeSessionsPanel.TabIndex = 18;
            this.activeSessionsPanel.Click += new System.EventHandler(this.toolButton_Click);
            this.activeSessionsPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.activeSessionsPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.panel2.Location = new System.Drawing.Point(0, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1068, 3);
            this.panel2.TabIndex = 20;
            // 
            // activeSessionsLabel
            // 
            this.activeSessionsLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activeSessionsLabel.Location = new System.Drawing.Point(3, 1);
            this.activeSessionsLabel.Name = "activeSessionsLabel";
            this.activeSessionsLabel.Size = new System.Drawing.Size(184, 36);
            this.activeSessionsLabel.TabIndex = 4;
            this.activeSessionsLabel.Text = "Active Sessions";
            this.activeSessionsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.activeSessionsLabel.Click += new System.EventHandler(this.toolButtonLabel_Click);
            this.activeSessionsLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.activeSessionsLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // activeSessionsStrip
            // 
            this.activeSessionsStrip.Location = new System.Drawing.Point(0, 40);
            this.activeSessionsStrip.Name = "activeSessionsStrip";
            this.activeSessionsStrip.Size = new System.Drawing.Size(190, 5);
            this.activeSessionsStrip.TabIndex = 2;
            this.activeSessionsStrip.Click += new System.EventHandler(this.toolButtonStrip_Click);
            this.activeSessionsStrip.MouseEnter += new System.EventHandler(this.toolButtonStrip_MouseEnter);
            this.activeSessionsStrip.MouseLeave += new System.EventHandler(this.toolButtonStrip_MouseLeave);
            // 
            // accessedPagesPanel
            // 
            this.accessedPagesPanel.BackColor = System.Drawing.Color.White;
            this.accessedPagesPanel.Controls.Add(this.panel5);
            this.accessedPagesPanel.Controls.Add(this.accessedPagesLabel);
            this.accessedPagesPanel.Controls.Add(this.accessedPagesStrip);
            this.accessedPagesPanel.Location = new System.Drawing.Point(424, 29);
            this.accessedPagesPanel.Name = "accessedPagesPanel";
            this.accessedPagesPanel.Size = new System.Drawing.Size(190, 47);
            this.accessedPagesPanel.TabIndex = 19;
            this.accessedPagesPanel.Click += new System.EventHandler(this.toolButton_Click);
            this.accessedPagesPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.accessedPagesPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.panel5.Location = new System.Drawing.Point(0, 44);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1068, 3);
            this.panel5.TabIndex = 20;
            // 
            // accessedPagesLabel
            // 
            this.accessedPagesLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accessedPagesLabel.Location = new System.Drawing.Point(3, 1);
            this.accessedPagesLabel.Name = "accessedPagesLabel";
            this.accessedPagesLabel.Size = new System.Drawing.Size(184, 36);
            this.accessedPagesLabel.TabIndex = 4;
            this.accessedPagesLabel.Text = "Accessed Files";
            this.accessedPagesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.accessedPagesLabel.Click += new System.EventHandler(this.toolButtonLabel_Click);
            this.accessedPagesLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.accessedPagesLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // accessedPagesStrip
            // 
            this.accessedPagesStrip.Location = new System.Drawing.Point(0, 40);
            this.accessedPagesStrip.Name = "accessedPagesStrip";
            this.accessedPagesStrip.Size = new System.Drawing.Size(190, 5);
            this.accessedPagesStrip.TabIndex = 2;
            this.accessedPagesStrip.Click += new System.EventHandler(this.toolButtonStrip_Click);
            this.accessedPagesStrip.MouseEnter += new System.EventHandler(this.toolButtonStrip_MouseEnter);
            this.accessedPagesStrip.MouseLeave += new System.EventHandler(this.toolButtonStrip_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.panel1.Location = new System.Drawing.Point(31, 73);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1076, 3);
            this.panel1.TabIndex = 20;
            // 
            // NetworkShareBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.accessedPagesPanel);
            this.Controls.Add(this.activeSessionsPanel);
            this.Controls.Add(this.sharedFoldersPanel);
            this.Controls.Add(this.networkInformationPanel);
            this.Name = "NetworkShareBrowser";
            this.Size = new System.Drawing.Size(1125, 717);
            this.Load += new System.EventHandler(this.NetworkShareBrowser_Load);
            this.sharedFoldersPanel.ResumeLayout(false);
            this.activeSessionsPanel.ResumeLayout(false);
            this.accessedPagesPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroUserControl networkInformationPanel;
        private System.Windows.Forms.Panel sharedFoldersPanel;
        private System.Windows.Forms.Label sharedFoldersLabel;
        private System.Windows.Forms.Panel sharedFoldersStrip;
        private System.Windows.Forms.Panel line;
        private System.Windows.Forms.Panel activeSessionsPanel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label activeSessionsLabel;
        private System.Windows.Forms.Panel activeSessionsStrip;
        private System.Windows.Forms.Panel accessedPagesPanel;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label accessedPagesLabel;
        private System.Windows.Forms.Panel accessedPagesStrip;
        private System.Windows.Forms.Panel panel1;
    }
}
