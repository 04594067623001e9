namespace ZaldaTor
{
    partial class DomainSettingsPage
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
            this.DomainSettingsMenuPanel = new System.Windows.Forms.Panel();
            this.domainSettingsMenu = new System.Windows.Forms.Panel();
            this.domainSettingsMenuText = new System.Windows.Forms.Label();
            this.domainSettingsMenuStrip = new System.Windows.Forms.Panel();
            this.groupSettingsMenu = new System.Windows.Forms.Panel();
            this.groupSettingsMenuText = new System.Windows.Forms.Label();
            this.groupSettingsMenuStrip = new System.Windows.Forms.Panel();
            this.settingsViewPanel = new System.Windows.Forms.Panel();
            this.DomainSettingsMenuPanel.SuspendLayout();
            this.domainSettingsMenu.SuspendLayout();
            this.groupSettingsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // DomainSettingsMenuPanel
            // 
            this.DomainSettingsMenuPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.DomainSettingsMenuPanel.BackColor = System.Drawing.Color.White;
            this.DomainSettingsMenuPanel.Controls.Add(this.groupSettingsMenu);
            this.DomainSettingsMenuPanel.Controls.Add(this.domainSettingsMenu);
            this.DomainSettingsMenuPanel.Location = new System.Drawing.Point(2, 3);
            this.DomainSettingsMenuPanel.Margin = new System.Windows.Forms.Padding(2);
            this.DomainSettingsMenuPanel.Name = "DomainSettingsMenuPanel";
            this.DomainSettingsMenuPanel.Size = new System.Drawing.Size(323, 715);
            this.DomainSettingsMenuPanel.TabIndex = 1;
            // 
            // domainSettingsMenu
            // 
            this.domainSettingsMenu.BackColor = System.Drawing.Color.White;
            this.domainSettingsMenu.Controls.Add(this.domainSettingsMenuText);
            this.domainSettingsMenu.Controls.Add(this.domainSettingsMenuStrip);
            this.domainSettingsMenu.Location = new System.Drawing.Point(0, 18);
            this.domainSettingsMenu.Margin = new System.Windows.Forms.Padding(2);
            this.domainSettingsMenu.Name = "domainSettingsMenu";
            this.domainSettingsMenu.Size = new System.Drawing.Size(320, 56);
            this.domainSettingsMenu.TabIndex = 0;
            this.domainSettingsMenu.Click += new System.EventHandler(this.menuButton_Click);
            this.domainSettingsMenu.MouseEnter += new System.EventHandler(this.menuButton_MouseEnter);
            this.domainSettingsMenu.MouseLeave += new System.EventHandler(this.menuButton_MouseLeave);
            // 
            // domainSettingsMenuText
            // 
            this.domainSettingsMenuText.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.domainSettingsMenuText.Location = new System.Drawing.Point(36, 4);
            this.domainSettingsMenuText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.domainSettingsMenuText.Name = "domainSettingsMenuText";
            this.domainSettingsMenuText.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.domainSettingsMenuText.Size = new System.Drawing.Size(260, 48);
            this.domainSettingsMenuText.TabIndex = 2;
            this.domainSettingsMenuText.Text = "Domain Settings";
            this.domainSettingsMenuText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.domainSettingsMenuText.Click += new System.EventHandler(this.menuButton_Click);
            this.domainSettingsMenuText.MouseEnter += new System.EventHandler(this.menuButton_MouseEnter);
            this.domainSettingsMenuText.MouseLeave += new System.EventHandler(this.menuButton_MouseLeave);
            // 
            // domainSettingsMenuStrip
            // 
            this.domainSettingsMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.domainSettingsMenuStrip.Margin = new System.Windows.Forms.Padding(2);
            this.domainSettingsMenuStrip.Name = "domainSettingsMenuStrip";
            this.domainSettingsMenuStrip.Size = new System.Drawing.Size(5, 56);
            this.domainSettingsMenuStrip.TabIndex = 0;
            this.domainSettingsMenuStrip.Click += new System.EventHandler(this.menuButton_Click);
            this.domainSettingsMenuStrip.MouseEnter += new System.EventHandler(this.menuButton_MouseEnter);
            this.domainSettingsMenuStrip.MouseLeave += new System.EventHandler(this.menuButton_MouseLeave);
            // 
            // groupSettingsMenu
            // 
            this.groupSettingsMenu.BackColor = System.Drawing.Color.White;
            this.groupSettingsMenu.Controls.Add(this.groupSettingsMenuText);
            this.groupSettingsMenu.Controls.Add(this.groupSettingsMenuStrip);
            this.groupSettingsMenu.Location = new System.Drawing.Point(0, 82);
            this.groupSettingsMenu.Margin = new System.Windows.Forms.Padding(2);
            this.groupSettingsMenu.Name = "groupSettingsMenu";
            this.groupSettingsMenu.Size = new System.Drawing.Size(320, 56);
            this.groupSettingsMenu.TabIndex = 1;
            this.groupSettingsMenu.Click += new System.EventHandler(this.menuButton_Click);
            this.groupSettingsMenu.MouseEnter += new System.EventHandler(this.menuButton_MouseEnter);
            this.groupSettingsMenu.MouseLeave += new System.EventHandler(this.menuButton_MouseLeave);
            // 
            // groupSettingsMenuText
            // 
            this.groupSettingsMenuText.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupSettingsMenuText.Location = new System.Drawing.Point(36, 4);
            this.groupSettingsMenuText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.groupSettingsMenuText.Name = "groupSettingsMenuText";
            this.groupSettingsMenuText.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.groupSettingsMenuText.Size = new System.Drawing.Size(260, 48);
            this.groupSettingsMenuText.TabIndex = 2;
            this.groupSettingsMenuText.Text = "Group Settings";
            this.groupSettingsMenuText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.groupSettingsMenuText.Click += new System.EventHandler(this.menuButton_Click);
            this.groupSettingsMenuText.MouseEnter += new System.EventHandler(this.menuButton_MouseEnter);
            this.groupSettingsMenuText.MouseLeave += new System.EventHandler(this.menuButton_MouseLeave);
            // 
            // groupSettingsMenuStrip
            // 
            this.groupSettingsMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.groupSettingsMenuStrip.Margin = new System.Windows.Forms.Padding(2);
            this.groupSettingsMenuStrip.Name = "groupSettingsMenuStrip";
            this.groupSettingsMenuStrip.Size = new System.Drawing.Size(5, 56);
            this.groupSettingsMenuStrip.TabIndex = 0;
            this.groupSettingsMenuStrip.Click += new System.EventHandler(this.menuButton_Click);
            this.groupSettingsMenuStrip.MouseEnter += new System.EventHandler(this.menuButton_MouseEnter);
            this.groupSettingsMenuStrip.MouseLeave += new System.EventHandler(this.menuButton_MouseLeave);
            // 
            // settingsViewPanel
            // 
            this.settingsViewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.settingsViewPanel.BackColor = System.Drawing.Color.White;
            this.settingsViewPanel.Location = new System.Drawing.Point(335, 3);
            this.settingsViewPanel.Margin = new System.Windows.Forms.Padding(2);
            this.settingsViewPanel.Name = "settingsViewPanel";
            this.settingsViewPanel.Size = new System.Drawing.Size(1527, 715);
            this.settingsViewPanel.TabIndex = 3;
            // 
            // DomainSettingsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.Controls.Add(this.settingsViewPanel);
            this.Controls.Add(this.DomainSettingsMenuPanel);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "DomainSettingsPage";
            this.Size = new System.Drawing.Size(1862, 722);
            this.Load += new System.EventHandler(this.DomainSettingsPage_Load);
            this.DomainSettingsMenuPanel.ResumeLayout(false);
            this.domainSettingsMenu.ResumeLayout(false);
            this.groupSettingsMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel DomainSettingsMenuPanel;
        private System.Windows.Forms.Panel domainSettingsMenu;
        private System.Windows.Forms.Label domainSettingsMenuText;
        private System.Windows.Forms.Panel domainSettingsMenuStrip;
        private System.Windows.Forms.Panel groupSettingsMenu;
        private System.Windows.Forms.Label groupSettingsMenuText;
        private System.Windows.Forms.Panel groupSettingsMenuStrip;
        private System.Windows.Forms.Panel settingsViewPanel;
    }
}
