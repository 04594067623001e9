namespace ZaldaTor
{
    partial class RemoteDeviceManager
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
            this.datagridPanel = new System.Windows.Forms.Panel();
            this.selectAnyDeviceText = new System.Windows.Forms.Label();
            this.myImageList = new System.Windows.Forms.ImageList(this.components);
            this.deviceManagerTreeView = new System.Windows.Forms.TreeView();
            this.exportContextMenu = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.exportAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tXTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SearchTextBox = new MetroFramework.Controls.MetroTextBox();
            this.cm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.uninstallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uninstallToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hardwareCountLabelName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.exportAs = new System.Windows.Forms.PictureBox();
            this.datagridPanel.SuspendLayout();
            this.exportContextMenu.SuspendLayout();
            this.cm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exportAs)).BeginInit();
            this.SuspendLayout();
            // 
            // datagridPanel
            // 
            this.datagridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.datagridPanel.AutoScroll = true;
            this.datagridPanel.Controls.Add(this.selectAnyDeviceText);
            this.datagridPanel.Location = new System.Drawing.Point(338, 74);
            this.datagridPanel.Margin = new System.Windows.Forms.Padding(2);
            this.datagridPanel.Name = "datagridPanel";
            this.datagridPanel.Size = new System.Drawing.Size(739, 602);
            this.datagridPanel.TabIndex = 1;
            // 
            // selectAnyDeviceText
            // 
            this.selectAnyDeviceText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selectAnyDeviceText.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectAnyDeviceText.ForeColor = System.Drawing.Color.DarkGray;
            this.selectAnyDeviceText.Location = new System.Drawing.Point(31, 246);
            this.selectAnyDeviceText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.selectAnyDeviceText.Name = "selectAnyDeviceText";
            this.selectAnyDeviceText.Size = new System.Drawing.Size(688, 44);
            this.selectAnyDeviceText.TabIndex = 2;
            this.selectAnyDeviceText.Text = "Select any device to show the information";
            this.selectAnyDeviceText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myImageList
            // 
            this.myImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.myImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.myImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // deviceManagerTreeView
            // 
            this.deviceManagerTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.deviceManagerTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.deviceManagerTreeView.HideSelection = false;
            this.deviceManagerTreeView.ImageIndex = 0;
            this.deviceManagerTreeView.ImageList = this.myImageList;
            this.deviceManagerTreeView.Location = new System.Drawing.Point(22, 74);
            this.deviceManagerTreeView.Margin = new System.Windows.Forms.Padding(2);
            this.deviceManagerTreeView.Name = "deviceManagerTreeView";
            this.deviceManagerTreeView.SelectedImageIndex = 0;
            this.deviceManagerTreeView.Size = new System.Drawing.Size(310, 606);
            this.deviceManagerTreeView.TabIndex = 12;
            this.deviceManagerTreeView.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.deviceManagerTreeView_DrawNode);
            this.deviceManagerTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.deviceManagertreeView_NodeMouseClick);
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
            this.tXTToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.tXTToolStripMenuItem.Image = global::ZaldaTor.Properties.Resources.TXT;
            this.tXTToolStripMenuItem.Name = "tXTToolStripMenuItem";
            this.tXTToolStripMenuItem.Size = new System.Drawing.Size(167, 32);
            this.tXTToolStripMenuItem.Text = "TXT";
            this.tXTToolStripMenuItem.Click += new System.EventHandler(this.tXTToolStripMenuItem_Click);
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.SearchTextBox.CustomButton.Image = null;
            this.SearchTextBox.CustomButton.Location = new System.Drawing.Point(252, 2);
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
            this.SearchTextBox.Location = new System.Drawing.Point(730, 24);
            this.SearchTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.SearchTextBox.MaxLength = 32767;
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.PasswordChar = '\0';
            this.SearchTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.SearchTextBox.SelectedText = "";
            this.SearchTextBox.SelectionLength = 0;
            this.SearchTextBox.SelectionStart = 0;
            this.SearchTextBox.Size = new System.Drawing.Size(286, 36);
            this.SearchTextBox.Style = MetroFramework.MetroColorStyle.Silver;
            this.SearchTextBox.TabIndex = 14;
            this.SearchTextBox.UseSelectable = true;
            this.SearchTextBox.WaterMark = "search";
            this.SearchTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(154)))), ((int)(((byte)(154)))));
            this.SearchTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchTextBox.TextChanged += new System.EventHandler(this.searchbox_TextChanged);
            this.SearchTextBox.Enter += new System.EventHandler(this.searchbox_Enter);
            this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchbox_KeyDown);
            this.SearchTextBox.Leave += new System.EventHandler(this.searchbox_Leave);
            // 
            // cm
            // 
            this.cm.BackColor = System.Drawing.Color.White;
            this.cm.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.uninstallToolStripMenuItem,
            this.uninstallToolStripMenuItem1});
            this.cm.Name = "cm";
            this.cm.ShowImageMargin = false;
            this.cm.Size = new System.Drawing.Size(136, 106);
            this.cm.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip_Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(135, 34);
            this.toolStripMenuItem1.Text = "Disable";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.Enable_Disable_Clicked);
            // 
            // uninstallToolStripMenuItem
            // 
            this.uninstallToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.uninstallToolStripMenuItem.Name = "uninstallToolStripMenuItem";
            this.uninstallToolStripMenuItem.Size = new System.Drawing.Size(135, 34);
            this.uninstallToolStripMenuItem.Text = "Update";
            this.uninstallToolStripMenuItem.Click += new System.EventHandler(this.UpdateToolStripMenuItem_Click);
            // 
            // uninstallToolStripMenuItem1
            // 
            this.uninstallToolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.uninstallToolStripMenuItem1.Name = "uninstallToolStripMenuItem1";
            this.uninstallToolStripMenuItem1.Size = new System.Drawing.Size(135, 34);
            this.uninstallToolStripMenuItem1.Text = "Uninstall";
            this.uninstallToolStripMenuItem1.Click += new System.EventHandler(this.UninstallToolStripMenuItem1_Click);
            // 
            // hardwareCountLabelName
            // 
            this.hardwareCountLabelName.Location = new System.Drawing.Point(16, 24);
            this.hardwareCountLabelName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.hardwareCountLabelName.Name = "hardwareCountLabelName";
            this.hardwareCountLabelName.Size = new System.Drawing.Size(446, 36);
            this.hardwareCountLabelName.TabIndex = 0;
            this.hardwareCountLabelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(0, 682);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1124, 34);
            this.label1.TabIndex = 15;
            this.label1.Text = "   * Right click to perform operation";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // exportAs
            // 
            this.exportAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exportAs.Image = global::ZaldaTor.Properties.Resources.export1;
            this.exportAs.Location = new System.Drawing.Point(1038, 32);
            this.exportAs.Margin = new System.Windows.Forms.Padding(2);
            this.exportAs.Name = "exportAs";
            this.exportAs.Size = new System.Drawing.Size(28, 26);
            this.exportAs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.exportAs.TabIndex = 10;
            this.exportAs.TabStop = false;
            this.exportAs.Click += new System.EventHandler(this.exportAs_Click);
            // 
            // RemoteDeviceManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.hardwareCountLabelName);
            this.Controls.Add(this.SearchTextBox);
            this.Controls.Add(this.deviceManagerTreeView);
            this.Controls.Add(this.exportAs);
            this.Controls.Add(this.datagridPanel);
            this.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RemoteDeviceManager";
            this.Size = new System.Drawing.Size(1124, 716);
            this.Load += new System.EventHandler(this.RemoteDeviceManager_Load);
            this.datagridPanel.ResumeLayout(false);
            this.exportContextMenu.ResumeLayout(false);
            this.cm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exportAs)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel datagridPanel;
        private System.Windows.Forms.ImageList myImageList;
        private System.Windows.Forms.PictureBox exportAs;
        private System.Windows.Forms.TreeView deviceManagerTreeView;
        private MetroFramework.Controls.MetroContextMenu exportContextMenu;
        private System.Windows.Forms.ToolStripMenuItem cSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tXTToolStripMenuItem;
        private MetroFramework.Controls.MetroTextBox SearchTextBox;
        private System.Windows.Forms.ContextMenuStrip cm;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem uninstallToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uninstallToolStripMenuItem1;
        private System.Windows.Forms.Label hardwareCountLabelName;
        private System.Windows.Forms.ToolStripMenuItem exportAsToolStripMenuItem;
        private System.Windows.Forms.Label selectAnyDeviceText;
        private System.Windows.Forms.Label label1;
    }
}
