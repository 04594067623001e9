namespace ZaldaTor
{
    partial class deviceInfoSystem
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
            this.components = new System.ComponentModel.Container();
            this.datagridPanel = new System.Windows.Forms.Panel();
            this.selectAnyDeviceText = new System.Windows.Forms.Label();
            this.loadingGif = new System.Windows.Forms.PictureBox();
            this.exportContextMenu = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.exportAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tXTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceInfoSystemTreeView = new System.Windows.Forms.TreeView();
            this.SearchTextBox = new MetroFramework.Controls.MetroTextBox();
            this.clearAdvancedsearch = new System.Windows.Forms.LinkLabel();
            this.searchByColumnMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.columnchooserImg = new System.Windows.Forms.PictureBox();
            this.exportAs = new System.Windows.Forms.PictureBox();
            this.serachBox = new System.Windows.Forms.PictureBox();
            this.refresh = new System.Windows.Forms.PictureBox();
            this.datagridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingGif)).BeginInit();
            this.exportContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnchooserImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serachBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refresh)).BeginInit();
            this.SuspendLayout();
            // 
            // datagridPanel
            // 
            this.datagridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.datagridPanel.AutoScroll = true;
            this.datagridPanel.Controls.Add(this.selectAnyDeviceText);
            this.datagridPanel.Controls.Add(this.loadingGif);
            this.datagridPanel.Location = new System.Drawing.Point(229, 58);
            this.datagridPanel.Margin = new System.Windows.Forms.Padding(2);
            this.datagridPanel.Name = "datagridPanel";
            this.datagridPanel.Size = new System.Drawing.Size(813, 560);
            this.datagridPanel.TabIndex = 1;
            // 
            // selectAnyDeviceText
            // 
            this.selectAnyDeviceText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selectAnyDeviceText.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectAnyDeviceText.ForeColor = System.Drawing.Color.DarkGray;
            this.selectAnyDeviceText.Location = new System.Drawing.Point(98, 209);
            this.selectAnyDeviceText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.selectAnyDeviceText.Name = "selectAnyDeviceText";
            this.selectAnyDeviceText.Size = new System.Drawing.Size(630, 44);
            this.selectAnyDeviceText.TabIndex = 64;
            this.selectAnyDeviceText.Text = "select any System type to show the information";
            this.selectAnyDeviceText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // loadingGif
            // 
            this.loadingGif.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.loadingGif.Image = global::ZaldaTor.Properties.Resources.loading;
            this.loadingGif.Location = new System.Drawing.Point(331, 206);
            this.loadingGif.Margin = new System.Windows.Forms.Padding(2);
            this.loadingGif.Name = "loadingGif";
            this.loadingGif.Size = new System.Drawing.Size(150, 150);
            this.loadingGif.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.loadingGif.TabIndex = 62;
            this.loadingGif.TabStop = false;
            // 
            // exportContextMenu
            // 
            this.exportContextMenu.BackColor = System.Drawing.Color.White;
            this.exportContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportAsToolStripMenuItem,
            this.cSVToolStripMenuItem,
            this.tXTToolStripMenuItem});
            this.exportContextMenu.Name = "metroContextMenu1";
            this.exportContextMenu.Size = new System.Drawing.Size(168, 100);
            // 
            // exportAsToolStripMenuItem
            // 
            this.exportAsToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.exportAsToolStripMenuItem.ForeColor = System.Drawing.Color.Gray;
            this.exportAsToolStripMenuItem.Name = "exportAsToolStripMenuItem";
            this.exportAsToolStripMenuItem.Size = new System.Drawing.Size(167, 32);
            this.exportAsToolStripMenuItem.Text = "Export As";
            // 
            // cSVToolStripMenuItem
            // 
            this.cSVToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.cSVToolStripMenuItem.Image = global::ZaldaTor.Properties.Resources.csv_32;
            this.cSVToolStripMenuItem.Name = "cSVToolStripMenuItem";
            this.cSVToolStripMenuItem.Size = new System.Drawing.Size(167, 32);
            this.cSVToolStripMenuItem.Text = "CSV";
            this.cSVToolStripMenuItem.Click += new System.EventHandler(this.cSVToolStripMenuItem_Click);
            // 
            // tXTToolStripMenuItem
            // 
            this.tXTToolStripMenuItem.Image = global::ZaldaTor.Properties.Resources.TXT;
            this.tXTToolStripMenuItem.Name = "tXTToolStripMenuItem";
            this.tXTToolStripMenuItem.Size = new System.Drawing.Size(167, 32);
            this.tXTToolStripMenuItem.Text = "TXT";
            this.tXTToolStripMenuItem.Click += new System.EventHandler(this.tXTToolStripMenuItem_Click);
            // 
            // deviceInfoSystemTreeView
            // 
            this.deviceInfoSystemTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.deviceInfoSystemTreeView.BackColor = System.Drawing.Color.White;
            this.deviceInfoSystemTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.deviceInfoSystemTreeView.FullRowSelect = true;
            this.deviceInfoSystemTreeView.HideSelection = false;
            this.deviceInfoSystemTreeView.Location = new System.Drawing.Point(2, 58);
            this.deviceInfoSystemTreeView.Margin = new System.Windows.Forms.Padding(2);
            this.deviceInfoSystemTreeView.Name = "deviceInfoSystemTreeView";
            this.deviceInfoSystemTreeView.ShowLines = false;
            this.deviceInfoSystemTreeView.Size = new System.Drawing.Size(223, 560);
            this.deviceInfoSystemTreeView.TabIndex = 10;
            this.deviceInfoSystemTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Item_Select);
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.SearchTextBox.CustomButton.Image = null;
            this.SearchTextBox.CustomButton.Location = new System.Drawing.Point(242, 2);
            this.SearchTextBox.CustomButton.Margin = new System.Windows.Forms.Padding(2);
            this.SearchTextBox.CustomButton.Name = "";
            this.SearchTextBox.CustomButton.Size = new System.Drawing.Size(31, 31);
            this.SearchTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.SearchTextBox.CustomButton.TabIndex = 1;
            this.SearchTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.SearchTextBox.CustomButton.UseSelectable = true;
            this.SearchTextBox.CustomButton.Visible = false;
            this.SearchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.SearchTextBox.Lines = new string[0];
            this.SearchTextBox.Location = new System.Drawing.Point(682, 8);
            this.SearchTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.SearchTextBox.MaxLength = 32767;
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.PasswordChar = '\0';
            this.SearchTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.SearchTextBox.SelectedText = "";
            this.SearchTextBox.SelectionLength = 0;
            this.SearchTextBox.SelectionStart = 0;
            this.SearchTextBox.Size = new System.Drawing.Size(276, 36);
            this.SearchTextBox.Style = MetroFramework.MetroColorStyle.Silver;
            this.SearchTextBox.TabIndex = 11;
            this.SearchTextBox.UseSelectable = true;
            this.SearchTextBox.WaterMark = "search";
            this.SearchTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(154)))), ((int)(((byte)(154)))));
            this.SearchTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 9F);
            this.SearchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            this.SearchTextBox.Click += new System.EventHandler(this.SearchTextBox_Click);
            this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchTextBox_KeyDown);
            // 
            // clearAdvancedsearch
            // 
            this.clearAdvancedsearch.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(91)))), ((int)(((byte)(114)))));
            this.clearAdvancedsearch.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearAdvancedsearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(113)))), ((int)(((byte)(141)))));
            this.clearAdvancedsearch.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(113)))), ((int)(((byte)(141)))));
            this.clearAdvancedsearch.Location = new System.Drawing.Point(286, 0);
            this.clearAdvancedsearch.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.clearAdvancedsearch.Name = "clearAdvancedsearch";
            this.clearAdvancedsearch.Size = new System.Drawing.Size(290, 46);
            this.clearAdvancedsearch.TabIndex = 46;
            this.clearAdvancedsearch.TabStop = true;
            this.clearAdvancedsearch.Text = "Clear Search Result";
            this.clearAdvancedsearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.clearAdvancedsearch.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(113)))), ((int)(((byte)(141)))));
            this.clearAdvancedsearch.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.clearAdvancedsearch_LinkClicked);
            // 
            // searchByColumnMenu
            // 
            this.searchByColumnMenu.BackColor = System.Drawing.Color.White;
            this.searchByColumnMenu.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchByColumnMenu.Name = "contextMenuStrip2";
            this.searchByColumnMenu.ShowImageMargin = false;
            this.searchByColumnMenu.Size = new System.Drawing.Size(36, 4);
            this.searchByColumnMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.searchByColumnMenu_ItemClicked);
            // 
            // columnchooserImg
            // 
            this.columnchooserImg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.columnchooserImg.Image = global::ZaldaTor.Properties.Resources.cloum;
            this.columnchooserImg.Location = new System.Drawing.Point(974, 14);
            this.columnchooserImg.Margin = new System.Windows.Forms.Padding(2);
            this.columnchooserImg.Name = "columnchooserImg";
            this.columnchooserImg.Size = new System.Drawing.Size(28, 26);
            this.columnchooserImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.columnchooserImg.TabIndex = 9;
            this.columnchooserImg.TabStop = false;
            this.columnchooserImg.Click += new System.EventHandler(this.columnchooserImg_Click);
            // 
            // exportAs
            // 
            this.exportAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exportAs.Image = global::ZaldaTor.Properties.Resources.export1;
            this.exportAs.Location = new System.Drawing.Point(1014, 14);
            this.exportAs.Margin = new System.Windows.Forms.Padding(2);
            this.exportAs.Name = "exportAs";
            this.exportAs.Size = new System.Drawing.Size(28, 26);
            this.exportAs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.exportAs.TabIndex = 8;
            this.exportAs.TabStop = false;
            this.exportAs.Click += new System.EventHandler(this.exportAs_Click);
            // 
            // serachBox
            // 
            this.serachBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.serachBox.Image = global::ZaldaTor.Properties.Resources.search1;
            this.serachBox.Location = new System.Drawing.Point(642, 14);
            this.serachBox.Margin = new System.Windows.Forms.Padding(2);
            this.serachBox.Name = "serachBox";
            this.serachBox.Size = new System.Drawing.Size(34, 26);
            this.serachBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.serachBox.TabIndex = 7;
            this.serachBox.TabStop = false;
            this.serachBox.Click += new System.EventHandler(this.serachBox_Click);
            // 
            // refresh
            // 
            this.refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.refresh.Image = global::ZaldaTor.Properties.Resources.refresh;
            this.refresh.Location = new System.Drawing.Point(605, 14);
            this.refresh.Margin = new System.Windows.Forms.Padding(2);
            this.refresh.Name = "refresh";
            this.refresh.Size = new System.Drawing.Size(26, 26);
            this.refresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.refresh.TabIndex = 47;
            this.refresh.TabStop = false;
            this.refresh.Click += new System.EventHandler(this.refreshTheView_Click);
            // 
            // deviceInfoSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.refresh);
            this.Controls.Add(this.clearAdvancedsearch);
            this.Controls.Add(this.SearchTextBox);
            this.Controls.Add(this.deviceInfoSystemTreeView);
            this.Controls.Add(this.columnchooserImg);
            this.Controls.Add(this.exportAs);
            this.Controls.Add(this.serachBox);
            this.Controls.Add(this.datagridPanel);
            this.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "deviceInfoSystem";
            this.Size = new System.Drawing.Size(1090, 716);
            this.Load += new System.EventHandler(this.deviceInfoSystem_Load);
            this.SizeChanged += new System.EventHandler(this.deviceInfoSystem_SizeChanged);
            this.datagridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadingGif)).EndInit();
            this.exportContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.columnchooserImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serachBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refresh)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel datagridPanel;
        private System.Windows.Forms.PictureBox serachBox;
        private System.Windows.Forms.PictureBox exportAs;
        private MetroFramework.Controls.MetroContextMenu exportContextMenu;
        private System.Windows.Forms.ToolStripMenuItem cSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tXTToolStripMenuItem;
        private System.Windows.Forms.PictureBox columnchooserImg;
        private System.Windows.Forms.TreeView deviceInfoSystemTreeView;
        private MetroFramework.Controls.MetroTextBox SearchTextBox;
        private System.Windows.Forms.ToolStripMenuItem exportAsToolStripMenuItem;
        private System.Windows.Forms.LinkLabel clearAdvancedsearch;
        private System.Windows.Forms.ContextMenuStrip searchByColumnMenu;
        private System.Windows.Forms.PictureBox loadingGif;
        private System.Windows.Forms.Label selectAnyDeviceText;
        private System.Windows.Forms.PictureBox refresh;
    }
}
