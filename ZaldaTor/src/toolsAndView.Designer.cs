namespace ZaldaTor
{
    partial class toolsAndView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.computersPanel = new System.Windows.Forms.Panel();
            this.addComputersButton = new System.Windows.Forms.Panel();
            this.addComputersButtonText = new System.Windows.Forms.Label();
            this.addComputersButtonImage = new System.Windows.Forms.PictureBox();
            this.removeComputersButton = new System.Windows.Forms.Panel();
            this.removeComputersButtonText = new System.Windows.Forms.Label();
            this.removeComputersButtonImage = new System.Windows.Forms.PictureBox();
            this.domainTreeView = new System.Windows.Forms.TreeView();
            this.toolsPanel = new System.Windows.Forms.Panel();
            this.deviceInformation = toolButton("deviceInformation", "Device Information", 8);
            this.deviceManager = toolButton("deviceManager", "Device Manager", 72);
            this.hardDiskSpace = toolButton("hardDiskSpace", "Hard Disk Space", 136);
            this.networkShareBrowser = toolButton("networkShareBrowser", "Network Share Browser", 200);
            this.localUsersAndGroups = toolButton("localUsersAndGroups", "Local Users and Groups", 264);
            this.loggedOnUsers = toolButton("loggedOnUsers", "Currently Logged On Users", 328);
            this.laptopBattery = toolButton("laptopBattery", "Laptop Battery", 392);
            this.taskManager = toolButton("taskManager", "Remote Task Manager", 456);
            this.joinOrUnjoin = toolButton("joinOrUnjoin", "Join / Unjoin", 520);
            this.wakeOnLan = toolButton("wakeOnLan", "Wake on LAN", 584);
            this.toolViewPanel = new System.Windows.Forms.Panel();
            this.selectToolText = new System.Windows.Forms.Label();
            this.waitGif = new System.Windows.Forms.PictureBox();
            this.computersPanel.SuspendLayout();
            this.addComputersButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addComputersButtonImage)).BeginInit();
            this.removeComputersButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.removeComputersButtonImage)).BeginInit();
            this.toolsPanel.SuspendLayout();
            this.toolViewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waitGif)).BeginInit();
            this.SuspendLayout();
            // 
            // computersPanel
            // 
            this.computersPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.computersPanel.BackColor = System.Drawing.Color.White;
            this.computersPanel.Controls.Add(this.domainTreeView);
            this.computersPanel.Controls.Add(this.removeComputersButton);
            this.computersPanel.Controls.Add(this.addComputersButton);
            this.computersPanel.Location = new System.Drawing.Point(2, 3);
            this.computersPanel.Margin = new System.Windows.Forms.Padding(2);
            this.computersPanel.Name = "computersPanel";
            this.computersPanel.Size = new System.Drawing.Size(323, 715);
            this.computersPanel.TabIndex = 0;
            // 
            // addComputersButton
            // 
            this.addComputersButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.addComputersButton.Controls.Add(this.addComputersButtonText);
            this.addComputersButton.Controls.Add(this.addComputersButtonImage);
            this.addComputersButton.Location = new System.Drawing.Point(16, 16);
            this.addComputersButton.Margin = new System.Windows.Forms.Padding(2);
            this.addComputersButton.Name = "addComputersButton";
            this.addComputersButton.Size = new System.Drawing.Size(290, 40);
            this.addComputersButton.TabIndex = 0;
            this.addComputersButton.Click += new System.EventHandler(this.addComputers_Click);
            this.addComputersButton.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonBorder_OnPaint);
            this.addComputersButton.MouseEnter += new System.EventHandler(this.addOrRemove_MouseEnter);
            this.addComputersButton.MouseLeave += new System.EventHandler(this.addOrRemove_MouseLeave);
            // 
            // addComputersButtonText
            // 
            this.addComputersButtonText.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.addComputersButtonText.Location = new System.Drawing.Point(41, 4);
            this.addComputersButtonText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addComputersButtonText.Name = "addComputersButtonText";
            this.addComputersButtonText.Size = new System.Drawing.Size(240, 30);
            this.addComputersButtonText.TabIndex = 1;
            this.addComputersButtonText.Text = "Add Computers";
            this.addComputersButtonText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.addComputersButtonText.Click += new System.EventHandler(this.addComputers_Click);
            this.addComputersButtonText.MouseEnter += new System.EventHandler(this.addOrRemove_MouseEnter);
            this.addComputersButtonText.MouseLeave += new System.EventHandler(this.addOrRemove_MouseLeave);
            // 
            // addComputersButtonImage
            // 
            this.addComputersButtonImage.Image = global::ZaldaTor.Properties.Resources.adddomain;
            this.addComputersButtonImage.Location = new System.Drawing.Point(19, 12);
            this.addComputersButtonImage.Margin = new System.Windows.Forms.Padding(2);
            this.addComputersButtonImage.Name = "addComputersButtonImage";
            this.addComputersButtonImage.Size = new System.Drawing.Size(14, 16);
            this.addComputersButtonImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.addComputersButtonImage.TabIndex = 0;
            this.addComputersButtonImage.TabStop = false;
            this.addComputersButtonImage.Click += new System.EventHandler(this.addComputers_Click);
            this.addComputersButtonImage.MouseEnter += new System.EventHandler(this.addOrRemove_MouseEnter);
            this.addComputersButtonImage.MouseLeave += new System.EventHandler(this.addOrRemove_MouseLeave);
            // 
            // removeComputersButton
            // 
            this.removeComputersButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.removeComputersButton.Controls.Add(this.removeComputersButtonText);
            this.removeComputersButton.Controls.Add(this.removeComputersButtonImage);
            this.removeComputersButton.Location = new System.Drawing.Point(16, 66);
            this.removeComputersButton.Margin = new System.Windows.Forms.Padding(2);
            this.removeComputersButton.Name = "removeComputersButton";
            this.removeComputersButton.Size = new System.Drawing.Size(290, 40);
            this.removeComputersButton.TabIndex = 1;
            this.removeComputersButton.Click += new System.EventHandler(this.removeComputers_Click);
            this.removeComputersButton.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonBorder_OnPaint);
            this.removeComputersButton.MouseEnter += new System.EventHandler(this.addOrRemove_MouseEnter);
            this.removeComputersButton.MouseLeave += new System.EventHandler(this.addOrRemove_MouseLeave);
            // 
            // removeComputersButtonText
            // 
            this.removeComputersButtonText.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.removeComputersButtonText.Location = new System.Drawing.Point(41, 4);
            this.removeComputersButtonText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.removeComputersButtonText.Name = "removeComputersButtonText";
            this.removeComputersButtonText.Size = new System.Drawing.Size(240, 30);
            this.removeComputersButtonText.TabIndex = 1;
            this.removeComputersButtonText.Text = "Remove Computers";
            this.removeComputersButtonText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.removeComputersButtonText.Click += new System.EventHandler(this.removeComputers_Click);
            this.removeComputersButtonText.MouseEnter += new System.EventHandler(this.addOrRemove_MouseEnter);
            this.removeComputersButtonText.MouseLeave += new System.EventHandler(this.addOrRemove_MouseLeave);
            // 
            // removeComputersButtonImage
            // 
            this.removeComputersButtonImage.Image = global::ZaldaTor.Properties.Resources.@remove;
            this.removeComputersButtonImage.Location = new System.Drawing.Point(19, 12);
            this.removeComputersButtonImage.Margin = new System.Windows.Forms.Padding(2);
            this.removeComputersButtonImage.Name = "removeComputersButtonImage";
            this.removeComputersButtonImage.Size = new System.Drawing.Size(14, 16);
            this.removeComputersButtonImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.removeComputersButtonImage.TabIndex = 0;
            this.removeComputersButtonImage.TabStop = false;
            this.removeComputersButtonImage.Click += new System.EventHandler(this.removeComputers_Click);
            this.removeComputersButtonImage.MouseEnter += new System.EventHandler(this.addOrRemove_MouseEnter);
            this.removeComputersButtonImage.MouseLeave += new System.EventHandler(this.addOrRemove_MouseLeave);
            // 
            // domainTreeView
            // 
            this.domainTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.domainTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.domainTreeView.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.domainTreeView.HideSelection = false;
            this.domainTreeView.ItemHeight = 34;
            this.domainTreeView.Location = new System.Drawing.Point(8, 120);
            this.domainTreeView.Margin = new System.Windows.Forms.Padding(2);
            this.domainTreeView.Name = "domainTreeView";
            this.domainTreeView.Size = new System.Drawing.Size(313, 593);
            this.domainTreeView.Sorted = true;
            this.domainTreeView.TabIndex = 2;
            this.domainTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.domainTreeView_AfterSelect);
            // 
            // toolsPanel
            // 
            this.toolsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.toolsPanel.AutoScroll = true;
            this.toolsPanel.BackColor = System.Drawing.Color.White;
            this.toolsPanel.Controls.Add(this.deviceInformation);
            this.toolsPanel.Controls.Add(this.deviceManager);
            this.toolsPanel.Controls.Add(this.hardDiskSpace);
            this.toolsPanel.Controls.Add(this.networkShareBrowser);
            this.toolsPanel.Controls.Add(this.localUsersAndGroups);
            this.toolsPanel.Controls.Add(this.loggedOnUsers);
            this.toolsPanel.Controls.Add(this.laptopBattery);
            this.toolsPanel.Controls.Add(this.taskManager);
            this.toolsPanel.Controls.Add(this.joinOrUnjoin);
            this.toolsPanel.Controls.Add(this.wakeOnLan);
            this.toolsPanel.Location = new System.Drawing.Point(335, 3);
            this.toolsPanel.Margin = new System.Windows.Forms.Padding(2);
            this.toolsPanel.Name = "toolsPanel";
            this.toolsPanel.Size = new System.Drawing.Size(323, 715);
            this.toolsPanel.TabIndex = 1;
            // 
            // toolViewPanel
            // 
            this.toolViewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.toolViewPanel.AutoScroll = true;
            this.toolViewPanel.BackColor = System.Drawing.Color.White;
            this.toolViewPanel.Controls.Add(this.selectToolText);
            this.toolViewPanel.Controls.Add(this.waitGif);
            this.toolViewPanel.Location = new System.Drawing.Point(668, 3);
            this.toolViewPanel.Margin = new System.Windows.Forms.Padding(2);
            this.toolViewPanel.Name = "toolViewPanel";
            this.toolViewPanel.Size = new System.Drawing.Size(1192, 715);
            this.toolViewPanel.TabIndex = 2;
            // 
            // selectToolText
            // 
            this.selectToolText.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.selectToolText.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectToolText.ForeColor = System.Drawing.Color.DarkGray;
            this.selectToolText.Location = new System.Drawing.Point(216, 294);
            this.selectToolText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.selectToolText.Name = "selectToolText";
            this.selectToolText.Size = new System.Drawing.Size(760, 88);
            this.selectToolText.TabIndex = 64;
            this.selectToolText.Text = "Please select a computer and a tool to show the information";
            this.selectToolText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // waitGif
            // 
            this.waitGif.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.waitGif.Image = global::ZaldaTor.Properties.Resources.gif2;
            this.waitGif.Location = new System.Drawing.Point(571, 429);
            this.waitGif.Margin = new System.Windows.Forms.Padding(2);
            this.waitGif.Name = "waitGif";
            this.waitGif.Size = new System.Drawing.Size(50, 50);
            this.waitGif.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.waitGif.TabIndex = 63;
            this.waitGif.TabStop = false;
            this.waitGif.Visible = false;
            // 
            // toolsAndView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.Controls.Add(this.toolViewPanel);
            this.Controls.Add(this.toolsPanel);
            this.Controls.Add(this.computersPanel);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "toolsAndView";
            this.Size = new System.Drawing.Size(1862, 722);
            this.Load += new System.EventHandler(this.toolsAndView_Load);
            this.computersPanel.ResumeLayout(false);
            this.addComputersButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.addComputersButtonImage)).EndInit();
            this.removeComputersButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.removeComputersButtonImage)).EndInit();
            this.toolsPanel.ResumeLayout(false);
            this.toolViewPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.waitGif)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One tool button of the tools list: a 320 x 56 panel with a strip and the tool's name,
        /// as the tool buttons of the Manage Network page.
        /// </summary>
        private System.Windows.Forms.Panel toolButton(string name, string text, int y)
        {
            System.Windows.Forms.Panel button = new System.Windows.Forms.Panel();
            System.Windows.Forms.Panel strip = new System.Windows.Forms.Panel();
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            strip.Location = new System.Drawing.Point(0, 0);
            strip.Margin = new System.Windows.Forms.Padding(2);
            strip.Name = name + "Strip";
            strip.Size = new System.Drawing.Size(5, 56);
            strip.Click += new System.EventHandler(this.toolButton_Click);
            strip.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            strip.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            label.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label.Location = new System.Drawing.Point(36, 4);
            label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label.Name = name + "Text";
            label.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            label.Size = new System.Drawing.Size(270, 48);
            label.Text = text;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label.Click += new System.EventHandler(this.toolButton_Click);
            label.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            label.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            button.BackColor = System.Drawing.Color.White;
            button.Controls.Add(label);
            button.Controls.Add(strip);
            button.Location = new System.Drawing.Point(0, y);
            button.Margin = new System.Windows.Forms.Padding(2);
            button.Name = name;
            button.Size = new System.Drawing.Size(320, 56);
            button.Click += new System.EventHandler(this.toolButton_Click);
            button.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            button.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            return button;
        }

        #endregion

        private System.Windows.Forms.Panel computersPanel;
        private System.Windows.Forms.Panel addComputersButton;
        private System.Windows.Forms.Label addComputersButtonText;
        private System.Windows.Forms.PictureBox addComputersButtonImage;
        private System.Windows.Forms.Panel removeComputersButton;
        private System.Windows.Forms.Label removeComputersButtonText;
        private System.Windows.Forms.PictureBox removeComputersButtonImage;
        private System.Windows.Forms.TreeView domainTreeView;
        private System.Windows.Forms.Panel toolsPanel;
        private System.Windows.Forms.Panel deviceInformation;
        private System.Windows.Forms.Panel deviceManager;
        private System.Windows.Forms.Panel hardDiskSpace;
        private System.Windows.Forms.Panel networkShareBrowser;
        private System.Windows.Forms.Panel localUsersAndGroups;
        private System.Windows.Forms.Panel loggedOnUsers;
        private System.Windows.Forms.Panel laptopBattery;
        private System.Windows.Forms.Panel taskManager;
        private System.Windows.Forms.Panel joinOrUnjoin;
        private System.Windows.Forms.Panel wakeOnLan;
        private System.Windows.Forms.Panel toolViewPanel;
        private System.Windows.Forms.Label selectToolText;
        private System.Windows.Forms.PictureBox waitGif;
    }
}
