namespace ZaldaTor
{
    partial class ZaldaTor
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZaldaTor));
            this.logoHeaderPanel = new System.Windows.Forms.Panel();
            this.Title = new System.Windows.Forms.Label();
            this.welreRelLogo = new System.Windows.Forms.PictureBox();
            this.manuBarPanel = new System.Windows.Forms.Panel();
            this.manageNetworksPanel = new System.Windows.Forms.Panel();
            this.manageNetWorkLabel = new System.Windows.Forms.Label();
            this.forumPanel = new System.Windows.Forms.Panel();
            this.forumLabel = new System.Windows.Forms.Label();
            this.manageComputersButton = new System.Windows.Forms.Panel();
            this.manageComputersText = new System.Windows.Forms.Label();
            this.settingsPanel = new System.Windows.Forms.Panel();
            this.domainSettingsLabel = new System.Windows.Forms.Label();
            this.mainContentPanel = new System.Windows.Forms.Panel();
            this.ad = new System.Windows.Forms.PictureBox();
            this.imageMarqueeTimer = new System.Windows.Forms.Timer(this.components);
            this.leftArrow = new System.Windows.Forms.PictureBox();
            this.rightArrow = new System.Windows.Forms.PictureBox();
            this.logoHeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.welreRelLogo)).BeginInit();
            this.manuBarPanel.SuspendLayout();
            this.manageNetworksPanel.SuspendLayout();
            this.forumPanel.SuspendLayout();
            this.manageComputersButton.SuspendLayout();
            this.settingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftArrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightArrow)).BeginInit();
            this.SuspendLayout();
            // 
            // logoHeaderPanel
            // 
            this.logoHeaderPanel.Controls.Add(this.Title);
            this.logoHeaderPanel.Controls.Add(this.welreRelLogo);
            this.logoHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.logoHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.logoHeaderPanel.Margin = new System.Windows.Forms.Padding(2);
            this.logoHeaderPanel.Name = "logoHeaderPanel";
            this.logoHeaderPanel.Size = new System.Drawing.Size(1892, 80);
            this.logoHeaderPanel.TabIndex = 0;
            this.logoHeaderPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.logoHeaderPanel_Paint);
            // 
            // Title
            // 
            this.Title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Title.Font = new System.Drawing.Font("Segoe UI Emoji", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(87)))), ((int)(((byte)(94)))));
            this.Title.Location = new System.Drawing.Point(464, 9);
            this.Title.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(1053, 66);
            this.Title.TabIndex = 2;
            this.Title.Text = "Free Windows Admin Tools";
            this.Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // welreRelLogo
            // 
            this.welreRelLogo.Image = global::ZaldaTor.Properties.Resources.logo;
            this.welreRelLogo.InitialImage = global::ZaldaTor.Properties.Resources.logo;
            this.welreRelLogo.Location = new System.Drawing.Point(25, 4);
            this.welreRelLogo.Margin = new System.Windows.Forms.Padding(2);
            this.welreRelLogo.Name = "welreRelLogo";
            this.welreRelLogo.Size = new System.Drawing.Size(254, 74);
            this.welreRelLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.welreRelLogo.TabIndex = 1;
            this.welreRelLogo.TabStop = false;
            // 
            // manuBarPanel
            // 
            this.manuBarPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.manuBarPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(40)))), ((int)(((byte)(58)))));
            this.manuBarPanel.Controls.Add(this.manageNetworksPanel);
            this.manuBarPanel.Controls.Add(this.forumPanel);
            this.manuBarPanel.Controls.Add(this.manageComputersButton);
            this.manuBarPanel.Controls.Add(this.settingsPanel);
            this.manuBarPanel.Location = new System.Drawing.Point(25, 84);
            this.manuBarPanel.Margin = new System.Windows.Forms.Padding(2);
            this.manuBarPanel.Name = "manuBarPanel";
            this.manuBarPanel.Size = new System.Drawing.Size(1842, 60);
            this.manuBarPanel.TabIndex = 2;
            // 
            // manageNetworksPanel
            // 
            this.manageNetworksPanel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.manageNetworksPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(40)))), ((int)(((byte)(58)))));
            this.manageNetworksPanel.Controls.Add(this.manageNetWorkLabel);
            this.manageNetworksPanel.ForeColor = System.Drawing.Color.White;
            this.manageNetworksPanel.Location = new System.Drawing.Point(262, 0);
            this.manageNetworksPanel.Margin = new System.Windows.Forms.Padding(2);
            this.manageNetworksPanel.Name = "manageNetworksPanel";
            this.manageNetworksPanel.Size = new System.Drawing.Size(234, 60);
            this.manageNetworksPanel.TabIndex = 1;
            this.manageNetworksPanel.Click += new System.EventHandler(this.ManageNetwork_Click);
            this.manageNetworksPanel.MouseEnter += new System.EventHandler(this.navBar_MouseEnter);
            this.manageNetworksPanel.MouseLeave += new System.EventHandler(this.navBar_MouseLeave);
            // 
            // manageNetWorkLabel
            // 
            this.manageNetWorkLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(40)))), ((int)(((byte)(58)))));
            this.manageNetWorkLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.manageNetWorkLabel.Location = new System.Drawing.Point(14, 4);
            this.manageNetWorkLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.manageNetWorkLabel.Name = "manageNetWorkLabel";
            this.manageNetWorkLabel.Size = new System.Drawing.Size(208, 50);
            this.manageNetWorkLabel.TabIndex = 0;
            this.manageNetWorkLabel.Text = "Manage Network";
            this.manageNetWorkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.manageNetWorkLabel.Click += new System.EventHandler(this.ManageNetwork_Click);
            this.manageNetWorkLabel.MouseEnter += new System.EventHandler(this.navBar_MouseEnter);
            this.manageNetWorkLabel.MouseLeave += new System.EventHandler(this.navBar_MouseLeave);
            // 
            // forumPanel
            // 
            this.forumPanel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.forumPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(40)))), ((int)(((byte)(58)))));
            this.forumPanel.Controls.Add(this.forumLabel);
            this.forumPanel.ForeColor = System.Drawing.Color.White;
            this.forumPanel.Location = new System.Drawing.Point(648, 0);
            this.forumPanel.Margin = new System.Windows.Forms.Padding(2);
            this.forumPanel.Name = "forumPanel";
            this.forumPanel.Size = new System.Drawing.Size(148, 60);
            this.forumPanel.TabIndex = 3;
            this.forumPanel.Click += new System.EventHandler(this.forum_Click);
            this.forumPanel.MouseEnter += new System.EventHandler(this.navBar_MouseEnter);
            this.forumPanel.MouseLeave += new System.EventHandler(this.navBar_MouseLeave);
            // 
            // forumLabel
            // 
            this.forumLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(40)))), ((int)(((byte)(58)))));
            this.forumLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.forumLabel.Location = new System.Drawing.Point(8, 5);
            this.forumLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.forumLabel.Name = "forumLabel";
            this.forumLabel.Size = new System.Drawing.Size(129, 49);
            this.forumLabel.TabIndex = 0;
            this.forumLabel.Text = "Community";
            this.forumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.forumLabel.Click += new System.EventHandler(this.forum_Click);
            this.forumLabel.MouseEnter += new System.EventHandler(this.navBar_MouseEnter);
            this.forumLabel.MouseLeave += new System.EventHandler(this.navBar_MouseLeave);
            // 
            // manageComputersButton
            // 
            this.manageComputersButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.manageComputersButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(40)))), ((int)(((byte)(58)))));
            this.manageComputersButton.Controls.Add(this.manageComputersText);
            this.manageComputersButton.ForeColor = System.Drawing.Color.White;
            this.manageComputersButton.Location = new System.Drawing.Point(-2, 0);
            this.manageComputersButton.Margin = new System.Windows.Forms.Padding(2);
            this.manageComputersButton.Name = "manageComputersButton";
            this.manageComputersButton.Size = new System.Drawing.Size(262, 60);
            this.manageComputersButton.TabIndex = 0;
            this.manageComputersButton.Click += new System.EventHandler(this.manageComputers_Click);
            this.manageComputersButton.MouseEnter += new System.EventHandler(this.navBar_MouseEnter);
            this.manageComputersButton.MouseLeave += new System.EventHandler(this.navBar_MouseLeave);
            // 
            // manageComputersText
            // 
            this.manageComputersText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(40)))), ((int)(((byte)(58)))));
            this.manageComputersText.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.manageComputersText.Location = new System.Drawing.Point(13, 5);
            this.manageComputersText.Margin = new System.Windows.Forms.Padding(5, 1, 2, 0);
            this.manageComputersText.Name = "manageComputersText";
            this.manageComputersText.Size = new System.Drawing.Size(242, 46);
            this.manageComputersText.TabIndex = 0;
            this.manageComputersText.Text = "Manage Computers";
            this.manageComputersText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.manageComputersText.Click += new System.EventHandler(this.manageComputers_Click);
            this.manageComputersText.MouseEnter += new System.EventHandler(this.navBar_MouseEnter);
            this.manageComputersText.MouseLeave += new System.EventHandler(this.navBar_MouseLeave);
            // 
            // settingsPanel
            // 
            this.settingsPanel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.settingsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(40)))), ((int)(((byte)(58)))));
            this.settingsPanel.Controls.Add(this.domainSettingsLabel);
            this.settingsPanel.ForeColor = System.Drawing.Color.White;
            this.settingsPanel.Location = new System.Drawing.Point(499, 0);
            this.settingsPanel.Margin = new System.Windows.Forms.Padding(2);
            this.settingsPanel.Name = "settingsPanel";
            this.settingsPanel.Size = new System.Drawing.Size(146, 60);
            this.settingsPanel.TabIndex = 2;
            this.settingsPanel.Click += new System.EventHandler(this.DomainSettings_Click);
            this.settingsPanel.MouseEnter += new System.EventHandler(this.navBar_MouseEnter);
            this.settingsPanel.MouseLeave += new System.EventHandler(this.navBar_MouseLeave);
            // 
            // domainSettingsLabel
            // 
            this.domainSettingsLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(40)))), ((int)(((byte)(58)))));
            this.domainSettingsLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.domainSettingsLabel.Location = new System.Drawing.Point(5, 2);
            this.domainSettingsLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.domainSettingsLabel.Name = "domainSettingsLabel";
            this.domainSettingsLabel.Size = new System.Drawing.Size(134, 51);
            this.domainSettingsLabel.TabIndex = 0;
            this.domainSettingsLabel.Text = "Settings";
            this.domainSettingsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.domainSettingsLabel.Click += new System.EventHandler(this.DomainSettings_Click);
            this.domainSettingsLabel.MouseEnter += new System.EventHandler(this.navBar_MouseEnter);
            this.domainSettingsLabel.MouseLeave += new System.EventHandler(this.navBar_MouseLeave);
            // 
            // mainContentPanel
            // 
            this.mainContentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainContentPanel.BackColor = System.Drawing.Color.White;
            this.mainContentPanel.Location = new System.Drawing.Point(25, 148);
            this.mainContentPanel.Margin = new System.Windows.Forms.Padding(2);
            this.mainContentPanel.Name = "mainContentPanel";
            this.mainContentPanel.Size = new System.Drawing.Size(1842, 756);
            this.mainContentPanel.TabIndex = 2;
            // 
            // ad
            // 
            this.ad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ad.BackColor = System.Drawing.Color.White;
            this.ad.Image = global::ZaldaTor.Properties.Resources.banner1;
            this.ad.Location = new System.Drawing.Point(25, 906);
            this.ad.Margin = new System.Windows.Forms.Padding(2);
            this.ad.Name = "ad";
            this.ad.Size = new System.Drawing.Size(1842, 95);
            this.ad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ad.TabIndex = 4;
            this.ad.TabStop = false;
            this.ad.Click += new System.EventHandler(this.ad_Click);
            // 
            // imageMarqueeTimer
            // 
            this.imageMarqueeTimer.Interval = 60000;
            this.imageMarqueeTimer.Tick += new System.EventHandler(this.imageMarqueeTimer_Tick);
            // 
            // leftArrow
            // 
            this.leftArrow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.leftArrow.BackColor = System.Drawing.Color.White;
            this.leftArrow.Image = global::ZaldaTor.Properties.Resources.left_arrow;
            this.leftArrow.Location = new System.Drawing.Point(40, 938);
            this.leftArrow.Name = "leftArrow";
            this.leftArrow.Size = new System.Drawing.Size(30, 30);
            this.leftArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.leftArrow.TabIndex = 6;
            this.leftArrow.TabStop = false;
            this.leftArrow.Click += new System.EventHandler(this.leftArrow_Click);
            // 
            // rightArrow
            // 
            this.rightArrow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rightArrow.BackColor = System.Drawing.Color.White;
            this.rightArrow.Image = global::ZaldaTor.Properties.Resources.right_arrow;
            this.rightArrow.Location = new System.Drawing.Point(1820, 938);
            this.rightArrow.Name = "rightArrow";
            this.rightArrow.Size = new System.Drawing.Size(30, 30);
            this.rightArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.rightArrow.TabIndex = 7;
            this.rightArrow.TabStop = false;
            this.rightArrow.Click += new System.EventHandler(this.rightArrow_Click);
            // 
            // ZaldaTor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144, 144);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1892, 1012);
            this.Controls.Add(this.rightArrow);
            this.Controls.Add(this.leftArrow);
            this.Controls.Add(this.ad);
            this.Controls.Add(this.mainContentPanel);
            this.Controls.Add(this.manuBarPanel);
            this.Controls.Add(this.logoHeaderPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ZaldaTor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.ZaldaTor_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ZaldaTor_FormClosing);
            this.Load += new System.EventHandler(this.ZaldaTor_Load);
            this.Resize += new System.EventHandler(this.ZaldaTor_Resize);
            this.logoHeaderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.welreRelLogo)).EndInit();
            this.manuBarPanel.ResumeLayout(false);
            this.manageNetworksPanel.ResumeLayout(false);
            this.forumPanel.ResumeLayout(false);
            this.manageComputersButton.ResumeLayout(false);
            this.settingsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftArrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightArrow)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel logoHeaderPanel;
        private System.Windows.Forms.PictureBox welreRelLogo;
        private System.Windows.Forms.Panel manuBarPanel;
        private System.Windows.Forms.Panel manageNetworksPanel;
        private System.Windows.Forms.Label manageNetWorkLabel;
        private System.Windows.Forms.Panel forumPanel;
        private System.Windows.Forms.Label forumLabel;
        private System.Windows.Forms.Panel manageComputersButton;
        private System.Windows.Forms.Label manageComputersText;
        private System.Windows.Forms.Panel settingsPanel;
        private System.Windows.Forms.Label domainSettingsLabel;
        private System.Windows.Forms.Panel mainContentPanel;
        private System.Windows.Forms.PictureBox ad;
        private System.Windows.Forms.Label Title;
        private System.Windows.Forms.Timer imageMarqueeTimer;
        private System.Windows.Forms.PictureBox leftArrow;
        private System.Windows.Forms.PictureBox rightArrow;



    }
}
