namespace ZaldaTor
{
    partial class domainSettingsMenuControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DomainSettingsDatagridPanel = new System.Windows.Forms.Panel();
            this.topBorderPanel = new System.Windows.Forms.Panel();
            this.clearSearchPanel = new System.Windows.Forms.Panel();
            this.clearAdvancedsearch = new System.Windows.Forms.LinkLabel();
            this.endPanel = new System.Windows.Forms.Panel();
            this.serachBox = new System.Windows.Forms.PictureBox();
            this.exportAs = new System.Windows.Forms.PictureBox();
            this.searchTextBox = new MetroFramework.Controls.MetroTextBox();
            this.addDomainButton = new System.Windows.Forms.Panel();
            this.addDomainButtonText = new System.Windows.Forms.Label();
            this.addDomainButtonImage = new System.Windows.Forms.PictureBox();
            this.removeDomainButton = new System.Windows.Forms.Panel();
            this.removeDomainButtonText = new System.Windows.Forms.Label();
            this.removeDomainButtonImage = new System.Windows.Forms.PictureBox();
            this.domainDetailsPanel = new System.Windows.Forms.Panel();
            this.noDataPanel = new System.Windows.Forms.Panel();
            this.noDataPresentLabel = new System.Windows.Forms.Label();
            this.searchByColumnMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.exportContextMenu = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tXTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DomainSettingsDatagridPanel.SuspendLayout();
            this.topBorderPanel.SuspendLayout();
            this.clearSearchPanel.SuspendLayout();
            this.endPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serachBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportAs)).BeginInit();
            this.addDomainButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addDomainButtonImage)).BeginInit();
            this.removeDomainButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.removeDomainButtonImage)).BeginInit();
            this.domainDetailsPanel.SuspendLayout();
            this.noDataPanel.SuspendLayout();
            this.exportContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // DomainSettingsDatagridPanel
            // 
            this.DomainSettingsDatagridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DomainSettingsDatagridPanel.BackColor = System.Drawing.Color.White;
            this.DomainSettingsDatagridPanel.Controls.Add(this.topBorderPanel);
            this.DomainSettingsDatagridPanel.Controls.Add(this.domainDetailsPanel);
            this.DomainSettingsDatagridPanel.Location = new System.Drawing.Point(0, 0);
            this.DomainSettingsDatagridPanel.Margin = new System.Windows.Forms.Padding(2);
            this.DomainSettingsDatagridPanel.Name = "DomainSettingsDatagridPanel";
            this.DomainSettingsDatagridPanel.Size = new System.Drawing.Size(1517, 715);
            this.DomainSettingsDatagridPanel.TabIndex = 3;
            this.DomainSettingsDatagridPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.DomainSettingsDatagridPanel_Paint_1);
            // 
            // topBorderPanel
            // 
            this.topBorderPanel.Controls.Add(this.clearSearchPanel);
            this.topBorderPanel.Controls.Add(this.endPanel);
            this.topBorderPanel.Controls.Add(this.addDomainButton);
            this.topBorderPanel.Controls.Add(this.removeDomainButton);
            this.topBorderPanel.Location = new System.Drawing.Point(52, 46);
            this.topBorderPanel.Margin = new System.Windows.Forms.Padding(2);
            this.topBorderPanel.Name = "topBorderPanel";
            this.topBorderPanel.Size = new System.Drawing.Size(1340, 74);
            this.topBorderPanel.TabIndex = 2;
            this.topBorderPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonBorder_OnPaint);
            // 
            // clearSearchPanel
            // 
            this.clearSearchPanel.Controls.Add(this.clearAdvancedsearch);
            this.clearSearchPanel.Location = new System.Drawing.Point(590, 8);
            this.clearSearchPanel.Margin = new System.Windows.Forms.Padding(2);
            this.clearSearchPanel.Name = "clearSearchPanel";
            this.clearSearchPanel.Size = new System.Drawing.Size(223, 58);
            this.clearSearchPanel.TabIndex = 48;
            // 
            // clearAdvancedsearch
            // 
            this.clearAdvancedsearch.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(91)))), ((int)(((byte)(114)))));
            this.clearAdvancedsearch.DisabledLinkColor = System.Drawing.Color.White;
            this.clearAdvancedsearch.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearAdvancedsearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(113)))), ((int)(((byte)(141)))));
            this.clearAdvancedsearch.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(113)))), ((int)(((byte)(141)))));
            this.clearAdvancedsearch.Location = new System.Drawing.Point(11, 14);
            this.clearAdvancedsearch.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.clearAdvancedsearch.Name = "clearAdvancedsearch";
            this.clearAdvancedsearch.Size = new System.Drawing.Size(205, 36);
            this.clearAdvancedsearch.TabIndex = 47;
            this.clearAdvancedsearch.TabStop = true;
            this.clearAdvancedsearch.Text = "Clear Search Result";
            this.clearAdvancedsearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.clearAdvancedsearch.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(113)))), ((int)(((byte)(141)))));
            this.clearAdvancedsearch.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.clearAdvancedsearch_LinkClicked);
            // 
            // endPanel
            // 
            this.endPanel.Controls.Add(this.serachBox);
            this.endPanel.Controls.Add(this.exportAs);
            this.endPanel.Controls.Add(this.searchTextBox);
            this.endPanel.Location = new System.Drawing.Point(884, 8);
            this.endPanel.Margin = new System.Windows.Forms.Padding(2);
            this.endPanel.Name = "endPanel";
            this.endPanel.Size = new System.Drawing.Size(433, 58);
            this.endPanel.TabIndex = 46;
            // 
            // serachBox
            // 
            this.serachBox.Image = global::ZaldaTor.Properties.Resources.search1;
            this.serachBox.Location = new System.Drawing.Point(31, 20);
            this.serachBox.Margin = new System.Windows.Forms.Padding(2);
            this.serachBox.Name = "serachBox";
            this.serachBox.Size = new System.Drawing.Size(35, 26);
            this.serachBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.serachBox.TabIndex = 7;
            this.serachBox.TabStop = false;
            this.serachBox.Click += new System.EventHandler(this.serachBox_Click);
            // 
            // exportAs
            // 
            this.exportAs.Image = global::ZaldaTor.Properties.Resources.export1;
            this.exportAs.Location = new System.Drawing.Point(386, 20);
            this.exportAs.Margin = new System.Windows.Forms.Padding(2);
            this.exportAs.Name = "exportAs";
            this.exportAs.Size = new System.Drawing.Size(28, 26);
            this.exportAs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.exportAs.TabIndex = 8;
            this.exportAs.TabStop = false;
            this.exportAs.Click += new System.EventHandler(this.exportAs_Click);
            // 
            // searchTextBox
            // 
            this.searchTextBox.CustomButton.Image = null;
            this.searchTextBox.CustomButton.Location = new System.Drawing.Point(266, 2);
            this.searchTextBox.CustomButton.Margin = new System.Windows.Forms.Padding(2);
            this.searchTextBox.CustomButton.Name = "";
            this.searchTextBox.CustomButton.Size = new System.Drawing.Size(31, 31);
            this.searchTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.searchTextBox.CustomButton.TabIndex = 1;
            this.searchTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.searchTextBox.CustomButton.UseSelectable = true;
            this.searchTextBox.CustomButton.Visible = false;
            this.searchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.searchTextBox.Lines = new string[0];
            this.searchTextBox.Location = new System.Drawing.Point(71, 12);
            this.searchTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.searchTextBox.MaxLength = 32767;
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.PasswordChar = '\0';
            this.searchTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.searchTextBox.SelectedText = "";
            this.searchTextBox.SelectionLength = 0;
            this.searchTextBox.SelectionStart = 0;
            this.searchTextBox.Size = new System.Drawing.Size(300, 36);
            this.searchTextBox.Style = MetroFramework.MetroColorStyle.Silver;
            this.searchTextBox.TabIndex = 45;
            this.searchTextBox.UseSelectable = true;
            this.searchTextBox.WaterMark = "search";
            this.searchTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(154)))), ((int)(((byte)(154)))));
            this.searchTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            // 
            // addDomainButton
            // 
            this.addDomainButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.addDomainButton.Controls.Add(this.addDomainButtonText);
            this.addDomainButton.Controls.Add(this.addDomainButtonImage);
            this.addDomainButton.Location = new System.Drawing.Point(16, 16);
            this.addDomainButton.Margin = new System.Windows.Forms.Padding(2);
            this.addDomainButton.Name = "addDomainButton";
            this.addDomainButton.Size = new System.Drawing.Size(198, 40);
            this.addDomainButton.TabIndex = 0;
            this.toolTip.SetToolTip(this.addDomainButton, "Add a new Domain");
            this.addDomainButton.Click += new System.EventHandler(this.AddDomain_Click);
            this.addDomainButton.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonBorder_OnPaint);
            this.addDomainButton.MouseEnter += new System.EventHandler(this.addOrRemove_MouseEnter);
            this.addDomainButton.MouseLeave += new System.EventHandler(this.addOrRemove_MouseLeave);
            // 
            // addDomainButtonText
            // 
            this.addDomainButtonText.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.addDomainButtonText.Location = new System.Drawing.Point(41, 4);
            this.addDomainButtonText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addDomainButtonText.Name = "addDomainButtonText";
            this.addDomainButtonText.Size = new System.Drawing.Size(143, 30);
            this.addDomainButtonText.TabIndex = 3;
            this.addDomainButtonText.Text = "Add Domain";
            this.addDomainButtonText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.addDomainButtonText, "Add a new Domain");
            this.addDomainButtonText.Click += new System.EventHandler(this.AddDomain_Click);
            this.addDomainButtonText.MouseEnter += new System.EventHandler(this.addOrRemove_MouseEnter);
            this.addDomainButtonText.MouseLeave += new System.EventHandler(this.addOrRemove_MouseLeave);
            // 
            // addDomainButtonImage
            // 
            this.addDomainButtonImage.Image = global::ZaldaTor.Properties.Resources.adddomain;
            this.addDomainButtonImage.Location = new System.Drawing.Point(19, 12);
            this.addDomainButtonImage.Margin = new System.Windows.Forms.Padding(2);
            this.addDomainButtonImage.Name = "addDomainButtonImage";
            this.addDomainButtonImage.Size = new System.Drawing.Size(14, 16);
            this.addDomainButtonImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.addDomainButtonImage.TabIndex = 2;
            this.addDomainButtonImage.TabStop = false;
            this.toolTip.SetToolTip(this.addDomainButtonImage, "Add a new Domain");
            this.addDomainButtonImage.Click += new System.EventHandler(this.AddDomain_Click);
            this.addDomainButtonImage.MouseEnter += new System.EventHandler(this.addOrRemove_MouseEnter);
            this.addDomainButtonImage.MouseLeave += new System.EventHandler(this.addOrRemove_MouseLeave);
            // 
            // removeDomainButton
            // 
            this.removeDomainButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.removeDomainButton.Controls.Add(this.removeDomainButtonText);
            this.removeDomainButton.Controls.Add(this.removeDomainButtonImage);
            this.removeDomainButton.Font = new System.Drawing.Font("Segoe UI Emoji", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.removeDomainButton.Location = new System.Drawing.Point(238, 16);
            this.removeDomainButton.Margin = new System.Windows.Forms.Padding(2);
            this.removeDomainButton.Name = "removeDomainButton";
            this.removeDomainButton.Size = new System.Drawing.Size(228, 40);
            this.removeDomainButton.TabIndex = 1;
            this.toolTip.SetToolTip(this.removeDomainButton, "Remove a Domain");
            this.removeDomainButton.Click += new System.EventHandler(this.RemoveDomain_Click);
            this.removeDomainButton.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonBorder_OnPaint);
            this.removeDomainButton.MouseEnter += new System.EventHandler(this.addOrRemove_MouseEnter);
            this.removeDomainButton.MouseLeave += new System.EventHandler(this.addOrRemove_MouseLeave);
            // 
            // removeDomainButtonText
            // 
            this.removeDomainButtonText.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.removeDomainButtonText.Location = new System.Drawing.Point(41, 5);
            this.removeDomainButtonText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.removeDomainButtonText.Name = "removeDomainButtonText";
            this.removeDomainButtonText.Size = new System.Drawing.Size(172, 29);
            this.removeDomainButtonText.TabIndex = 3;
            this.removeDomainButtonText.Text = "Remove Domain";
            this.removeDomainButtonText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.removeDomainButtonText, "Remove a Domain");
            this.removeDomainButtonText.Click += new System.EventHandler(this.RemoveDomain_Click);
            this.removeDomainButtonText.MouseEnter += new System.EventHandler(this.addOrRemove_MouseEnter);
            this.removeDomainButtonText.MouseLeave += new System.EventHandler(this.addOrRemove_MouseLeave);
            // 
            // removeDomainButtonImage
            // 
            this.removeDomainButtonImage.Image = global::ZaldaTor.Properties.Resources.@remove;
            this.removeDomainButtonImage.Location = new System.Drawing.Point(19, 12);
            this.removeDomainButtonImage.Margin = new System.Windows.Forms.Padding(2);
            this.removeDomainButtonImage.Name = "removeDomainButtonImage";
            this.removeDomainButtonImage.Size = new System.Drawing.Size(14, 16);
            this.removeDomainButtonImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.removeDomainButtonImage.TabIndex = 2;
            this.removeDomainButtonImage.TabStop = false;
            this.toolTip.SetToolTip(this.removeDomainButtonImage, "Remove a Domain");
            this.removeDomainButtonImage.Click += new System.EventHandler(this.RemoveDomain_Click);
            this.removeDomainButtonImage.MouseEnter += new System.EventHandler(this.addOrRemove_MouseEnter);
            this.removeDomainButtonImage.MouseLeave += new System.EventHandler(this.addOrRemove_MouseLeave);
            // 
            // domainDetailsPanel
            // 
            this.domainDetailsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.domainDetailsPanel.AutoScroll = true;
            this.domainDetailsPanel.BackColor = System.Drawing.Color.White;
            this.domainDetailsPanel.Controls.Add(this.noDataPanel);
            this.domainDetailsPanel.Location = new System.Drawing.Point(52, 120);
            this.domainDetailsPanel.Margin = new System.Windows.Forms.Padding(2);
            this.domainDetailsPanel.Name = "domainDetailsPanel";
            this.domainDetailsPanel.Size = new System.Drawing.Size(1462, 595);
            this.domainDetailsPanel.TabIndex = 2;
            this.domainDetailsPanel.Scroll += new System.Windows.Forms.ScrollEventHandler(this.domainDetailsPanel_Scroll);
            this.domainDetailsPanel.Resize += new System.EventHandler(this.domainDetailsPanel_Resize);
            // 
            // noDataPanel
            // 
            this.noDataPanel.Controls.Add(this.noDataPresentLabel);
            this.noDataPanel.Location = new System.Drawing.Point(0, 37);
            this.noDataPanel.Margin = new System.Windows.Forms.Padding(2);
            this.noDataPanel.Name = "noDataPanel";
            this.noDataPanel.Size = new System.Drawing.Size(1340, 74);
            this.noDataPanel.TabIndex = 5;
            this.noDataPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonBorder_OnPaint);
            // 
            // noDataPresentLabel
            // 
            this.noDataPresentLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.noDataPresentLabel.ForeColor = System.Drawing.Color.DarkGray;
            this.noDataPresentLabel.Location = new System.Drawing.Point(431, 12);
            this.noDataPresentLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.noDataPresentLabel.Name = "noDataPresentLabel";
            this.noDataPresentLabel.Size = new System.Drawing.Size(504, 50);
            this.noDataPresentLabel.TabIndex = 4;
            this.noDataPresentLabel.Text = "No data available";
            this.noDataPresentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // searchByColumnMenu
            // 
            this.searchByColumnMenu.BackColor = System.Drawing.Color.White;
            this.searchByColumnMenu.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchByColumnMenu.Name = "contextMenuStrip2";
            this.searchByColumnMenu.ShowImageMargin = false;
            this.searchByColumnMenu.Size = new System.Drawing.Size(36, 4);
            this.searchByColumnMenu.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.searchByColumnMenu_Closed);
            this.searchByColumnMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.searchByColumnMenu_ItemClicked);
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
            this.exportContextMenu.Size = new System.Drawing.Size(168, 122);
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
            // domainSettingsMenuControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.DomainSettingsDatagridPanel);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "domainSettingsMenuControl";
            this.Size = new System.Drawing.Size(1517, 715);
            this.Load += new System.EventHandler(this.domainSettingsMenuControl_Load);
            this.DomainSettingsDatagridPanel.ResumeLayout(false);
            this.topBorderPanel.ResumeLayout(false);
            this.clearSearchPanel.ResumeLayout(false);
            this.endPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.serachBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportAs)).EndInit();
            this.addDomainButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.addDomainButtonImage)).EndInit();
            this.removeDomainButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.removeDomainButtonImage)).EndInit();
            this.domainDetailsPanel.ResumeLayout(false);
            this.noDataPanel.ResumeLayout(false);
            this.exportContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel DomainSettingsDatagridPanel;
        private System.Windows.Forms.Panel topBorderPanel;
        private System.Windows.Forms.Panel clearSearchPanel;
        private System.Windows.Forms.LinkLabel clearAdvancedsearch;
        private System.Windows.Forms.Panel endPanel;
        private System.Windows.Forms.PictureBox serachBox;
        private System.Windows.Forms.PictureBox exportAs;
        private MetroFramework.Controls.MetroTextBox searchTextBox;
        private System.Windows.Forms.Panel addDomainButton;
        private System.Windows.Forms.Label addDomainButtonText;
        private System.Windows.Forms.PictureBox addDomainButtonImage;
        private System.Windows.Forms.Panel removeDomainButton;
        private System.Windows.Forms.Label removeDomainButtonText;
        private System.Windows.Forms.PictureBox removeDomainButtonImage;
        private System.Windows.Forms.Panel domainDetailsPanel;
        private System.Windows.Forms.Label noDataPresentLabel;
        private System.Windows.Forms.ContextMenuStrip searchByColumnMenu;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel noDataPanel;
        private MetroFramework.Controls.MetroContextMenu exportContextMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tXTToolStripMenuItem;
    }
}
