namespace ZaldaTor
{
    partial class CustomGroupComputersDGView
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
            this.globalControlPanel = new System.Windows.Forms.Panel();
            this.taskGroupComputersPanel = new System.Windows.Forms.Panel();
            this.noDataPresentLabel = new System.Windows.Forms.Label();
            this.loadingGif = new System.Windows.Forms.PictureBox();
            this.topBorderPanel = new System.Windows.Forms.Panel();
            this.refresh = new System.Windows.Forms.PictureBox();
            this.removeGroupButtonImage = new System.Windows.Forms.PictureBox();
            this.exportAs = new System.Windows.Forms.PictureBox();
            this.searchTextBox = new MetroFramework.Controls.MetroTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.goBack = new System.Windows.Forms.LinkLabel();
            this.groupNameVal = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.exportContextMenu = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tXTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchByColumnMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.globalControlPanel.SuspendLayout();
            this.taskGroupComputersPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingGif)).BeginInit();
            this.topBorderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.removeGroupButtonImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportAs)).BeginInit();
            this.exportContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // globalControlPanel
            // 
            this.globalControlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.globalControlPanel.Controls.Add(this.taskGroupComputersPanel);
            this.globalControlPanel.Controls.Add(this.topBorderPanel);
            this.globalControlPanel.Controls.Add(this.panel2);
            this.globalControlPanel.Controls.Add(this.goBack);
            this.globalControlPanel.Controls.Add(this.groupNameVal);
            this.globalControlPanel.Location = new System.Drawing.Point(14, 1);
            this.globalControlPanel.Margin = new System.Windows.Forms.Padding(2);
            this.globalControlPanel.Name = "globalControlPanel";
            this.globalControlPanel.Size = new System.Drawing.Size(1462, 709);
            this.globalControlPanel.TabIndex = 4;
            // 
            // taskGroupComputersPanel
            // 
            this.taskGroupComputersPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.taskGroupComputersPanel.AutoScroll = true;
            this.taskGroupComputersPanel.Controls.Add(this.noDataPresentLabel);
            this.taskGroupComputersPanel.Controls.Add(this.loadingGif);
            this.taskGroupComputersPanel.Location = new System.Drawing.Point(49, 178);
            this.taskGroupComputersPanel.Name = "taskGroupComputersPanel";
            this.taskGroupComputersPanel.Size = new System.Drawing.Size(1225, 524);
            this.taskGroupComputersPanel.TabIndex = 72;
            // 
            // noDataPresentLabel
            // 
            this.noDataPresentLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.noDataPresentLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noDataPresentLabel.Location = new System.Drawing.Point(306, 155);
            this.noDataPresentLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.noDataPresentLabel.Name = "noDataPresentLabel";
            this.noDataPresentLabel.Size = new System.Drawing.Size(589, 30);
            this.noDataPresentLabel.TabIndex = 64;
            this.noDataPresentLabel.Text = "No data available";
            this.noDataPresentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.noDataPresentLabel.Visible = false;
            // 
            // loadingGif
            // 
            this.loadingGif.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.loadingGif.Image = global::ZaldaTor.Properties.Resources.loading;
            this.loadingGif.Location = new System.Drawing.Point(537, 187);
            this.loadingGif.Margin = new System.Windows.Forms.Padding(2);
            this.loadingGif.Name = "loadingGif";
            this.loadingGif.Size = new System.Drawing.Size(150, 150);
            this.loadingGif.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.loadingGif.TabIndex = 63;
            this.loadingGif.TabStop = false;
            // 
            // topBorderPanel
            // 
            this.topBorderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.topBorderPanel.Controls.Add(this.refresh);
            this.topBorderPanel.Controls.Add(this.removeGroupButtonImage);
            this.topBorderPanel.Controls.Add(this.exportAs);
            this.topBorderPanel.Controls.Add(this.searchTextBox);
            this.topBorderPanel.Location = new System.Drawing.Point(49, 115);
            this.topBorderPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.topBorderPanel.Name = "topBorderPanel";
            this.topBorderPanel.Size = new System.Drawing.Size(1225, 62);
            this.topBorderPanel.TabIndex = 70;
            this.topBorderPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonBorder_OnPaint);
            // 
            // refresh
            // 
            this.refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.refresh.Image = global::ZaldaTor.Properties.Resources.refresh;
            this.refresh.Location = new System.Drawing.Point(869, 22);
            this.refresh.Margin = new System.Windows.Forms.Padding(2);
            this.refresh.Name = "refresh";
            this.refresh.Size = new System.Drawing.Size(26, 26);
            this.refresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.refresh.TabIndex = 77;
            this.refresh.TabStop = false;
            this.refresh.Click += new System.EventHandler(this.refresh_Click);
            // 
            // removeGroupButtonImage
            // 
            this.removeGroupButtonImage.Image = global::ZaldaTor.Properties.Resources.delete_icon;
            this.removeGroupButtonImage.Location = new System.Drawing.Point(4, 16);
            this.removeGroupButtonImage.Margin = new System.Windows.Forms.Padding(2);
            this.removeGroupButtonImage.Name = "removeGroupButtonImage";
            this.removeGroupButtonImage.Size = new System.Drawing.Size(32, 32);
            this.removeGroupButtonImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.removeGroupButtonImage.TabIndex = 75;
            this.removeGroupButtonImage.TabStop = false;
            this.toolTip.SetToolTip(this.removeGroupButtonImage, "Remove Computer");
            this.removeGroupButtonImage.Visible = false;
            this.removeGroupButtonImage.VisibleChanged += new System.EventHandler(this.removeGroupButtonImage_VisibleChanged);
            this.removeGroupButtonImage.Click += new System.EventHandler(this.removeGroupButtonImage_Click);
            // 
            // exportAs
            // 
            this.exportAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exportAs.Image = global::ZaldaTor.Properties.Resources.export1;
            this.exportAs.Location = new System.Drawing.Point(1173, 22);
            this.exportAs.Margin = new System.Windows.Forms.Padding(2);
            this.exportAs.Name = "exportAs";
            this.exportAs.Size = new System.Drawing.Size(28, 26);
            this.exportAs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.exportAs.TabIndex = 71;
            this.exportAs.TabStop = false;
            this.toolTip.SetToolTip(this.exportAs, "Export As");
            this.exportAs.Click += new System.EventHandler(this.exportAs_Click);
            // 
            // searchTextBox
            // 
            this.searchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.searchTextBox.CustomButton.Image = null;
            this.searchTextBox.CustomButton.Location = new System.Drawing.Point(196, 2);
            this.searchTextBox.CustomButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.searchTextBox.CustomButton.Name = "";
            this.searchTextBox.CustomButton.Size = new System.Drawing.Size(31, 31);
            this.searchTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.searchTextBox.CustomButton.TabIndex = 1;
            this.searchTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.searchTextBox.CustomButton.UseSelectable = true;
            this.searchTextBox.CustomButton.Visible = false;
            this.searchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.searchTextBox.Lines = new string[] {};
            this.searchTextBox.Location = new System.Drawing.Point(910, 15);
            this.searchTextBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.searchTextBox.MaxLength = 32767;
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.PasswordChar = '\0';
            this.searchTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.searchTextBox.SelectedText = "";
            this.searchTextBox.SelectionLength = 0;
            this.searchTextBox.SelectionStart = 0;
            this.searchTextBox.Size = new System.Drawing.Size(230, 36);
            this.searchTextBox.Style = MetroFramework.MetroColorStyle.Silver;
            this.searchTextBox.TabIndex = 70;
            this.searchTextBox.UseSelectable = true;
            this.searchTextBox.WaterMark = "Search by computer";
            this.searchTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.searchTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.panel2.Location = new System.Drawing.Point(49, 78);
            this.panel2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1225, 2);
            this.panel2.TabIndex = 6;
            // 
            // goBack
            // 
            this.goBack.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.DisabledLinkColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.goBack.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.goBack.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.Location = new System.Drawing.Point(49, 12);
            this.goBack.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.goBack.Name = "goBack";
            this.goBack.Size = new System.Drawing.Size(102, 30);
            this.goBack.TabIndex = 5;
            this.goBack.TabStop = true;
            this.goBack.Text = "< Back";
            this.goBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.goBack.VisitedLinkColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.goBack_LinkClicked);
            // 
            // groupNameVal
            // 
            this.groupNameVal.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupNameVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(121)))), ((int)(((byte)(121)))));
            this.groupNameVal.Location = new System.Drawing.Point(49, 49);
            this.groupNameVal.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.groupNameVal.Name = "groupNameVal";
            this.groupNameVal.Size = new System.Drawing.Size(240, 28);
            this.groupNameVal.TabIndex = 4;
            this.groupNameVal.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // exportContextMenu
            // 
            this.exportContextMenu.BackColor = System.Drawing.Color.White;
            this.exportContextMenu.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.exportContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.cSVToolStripMenuItem,
            this.tXTToolStripMenuItem});
            this.exportContextMenu.Name = "metroContextMenu1";
            this.exportContextMenu.Size = new System.Drawing.Size(168, 100);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.toolStripMenuItem1.ForeColor = System.Drawing.Color.Gray;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(167, 32);
            this.toolStripMenuItem1.Text = "Export As";
            // 
            // cSVToolStripMenuItem
            // 
            this.cSVToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cSVToolStripMenuItem.Image = global::ZaldaTor.Properties.Resources.csv_32;
            this.cSVToolStripMenuItem.Name = "cSVToolStripMenuItem";
            this.cSVToolStripMenuItem.Size = new System.Drawing.Size(167, 32);
            this.cSVToolStripMenuItem.Text = "CSV";
            this.cSVToolStripMenuItem.Click += new System.EventHandler(this.cSVToolStripMenuItem_Click);
            // 
            // tXTToolStripMenuItem
            // 
            this.tXTToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tXTToolStripMenuItem.Image = global::ZaldaTor.Properties.Resources.TXT;
            this.tXTToolStripMenuItem.Name = "tXTToolStripMenuItem";
            this.tXTToolStripMenuItem.Size = new System.Drawing.Size(167, 32);
            this.tXTToolStripMenuItem.Text = "TXT";
            this.tXTToolStripMenuItem.Click += new System.EventHandler(this.tXTToolStripMenuItem_Click);
            // 
            // searchByColumnMenu
            // 
            this.searchByColumnMenu.BackColor = System.Drawing.Color.White;
            this.searchByColumnMenu.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchByColumnMenu.Name = "contextMenuStrip2";
            this.searchByColumnMenu.ShowImageMargin = false;
            this.searchByColumnMenu.Size = new System.Drawing.Size(36, 4);
            // 
            // CustomGroupComputersDGView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.globalControlPanel);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "CustomGroupComputersDGView";
            this.Size = new System.Drawing.Size(1517, 715);
            this.Load += new System.EventHandler(this.TaskGroupComputersDGView_Load);
            this.globalControlPanel.ResumeLayout(false);
            this.taskGroupComputersPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadingGif)).EndInit();
            this.topBorderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.refresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.removeGroupButtonImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportAs)).EndInit();
            this.exportContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel globalControlPanel;
        private System.Windows.Forms.Label groupNameVal;
        private System.Windows.Forms.LinkLabel goBack;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel topBorderPanel;
        private MetroFramework.Controls.MetroTextBox searchTextBox;
        private System.Windows.Forms.PictureBox exportAs;
        private MetroFramework.Controls.MetroContextMenu exportContextMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tXTToolStripMenuItem;
        private System.Windows.Forms.Panel taskGroupComputersPanel;
        private System.Windows.Forms.ContextMenuStrip searchByColumnMenu;
        private System.Windows.Forms.PictureBox loadingGif;
        private System.Windows.Forms.Label noDataPresentLabel;
        private System.Windows.Forms.PictureBox removeGroupButtonImage;
        private System.Windows.Forms.PictureBox refresh;
    }
}
