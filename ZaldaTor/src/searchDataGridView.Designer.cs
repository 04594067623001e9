namespace ZaldaTor
{
    partial class searchDataGridView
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(searchDataGridView));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.closePanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.domainDiaglog = new System.Windows.Forms.Label();
            this.searchButtonPanel = new System.Windows.Forms.Panel();
            this.searchTextLabel = new System.Windows.Forms.Label();
            this.cancelButtonPanel = new System.Windows.Forms.Panel();
            this.cancelButtonLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.searchPanel = new System.Windows.Forms.Panel();
            this.panel3.SuspendLayout();
            this.closePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.searchButtonPanel.SuspendLayout();
            this.cancelButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(797, 10);
            this.panel1.TabIndex = 6;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.closePanel);
            this.panel3.Location = new System.Drawing.Point(716, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(80, 62);
            this.panel3.TabIndex = 49;
            // 
            // closePanel
            // 
            this.closePanel.Controls.Add(this.pictureBox1);
            this.closePanel.Location = new System.Drawing.Point(23, 9);
            this.closePanel.Name = "closePanel";
            this.closePanel.Size = new System.Drawing.Size(35, 35);
            this.closePanel.TabIndex = 52;
            this.closePanel.Click += new System.EventHandler(this.close_Click);
            this.closePanel.MouseEnter += new System.EventHandler(this.closeMouse_Enter);
            this.closePanel.MouseLeave += new System.EventHandler(this.closeMouse_Leave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ZaldaTor.Properties.Resources.delete;
            this.pictureBox1.Location = new System.Drawing.Point(7, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 47;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.close_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.closeMouse_Enter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.closeMouse_Leave);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Location = new System.Drawing.Point(0, 67);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(795, 3);
            this.panel2.TabIndex = 50;
            // 
            // domainDiaglog
            // 
            this.domainDiaglog.BackColor = System.Drawing.Color.White;
            this.domainDiaglog.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.domainDiaglog.ForeColor = System.Drawing.Color.FromArgb(0, 133, 170);
            this.domainDiaglog.Location = new System.Drawing.Point(21, 10);
            this.domainDiaglog.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.domainDiaglog.Name = "domainDiaglog";
            this.domainDiaglog.Size = new System.Drawing.Size(299, 49);
            this.domainDiaglog.TabIndex = 51;
            this.domainDiaglog.Text = "Advanced Search";
            this.domainDiaglog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // searchButtonPanel
            // 
            this.searchButtonPanel.BackColor = System.Drawing.Color.FromArgb(30, 176, 209);
            this.searchButtonPanel.Controls.Add(this.searchTextLabel);
            this.searchButtonPanel.ForeColor = System.Drawing.Color.White;
            this.searchButtonPanel.Location = new System.Drawing.Point(246, 594);
            this.searchButtonPanel.Name = "searchButtonPanel";
            this.searchButtonPanel.Size = new System.Drawing.Size(133, 52);
            this.searchButtonPanel.TabIndex = 52;
            this.searchButtonPanel.Click += new System.EventHandler(this.searchButton_Click);
            this.searchButtonPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.searchButtonPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // searchTextLabel
            // 
            this.searchTextLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.searchTextLabel.Location = new System.Drawing.Point(20, 6);
            this.searchTextLabel.Name = "searchTextLabel";
            this.searchTextLabel.Size = new System.Drawing.Size(93, 34);
            this.searchTextLabel.TabIndex = 0;
            this.searchTextLabel.Text = "Search";
            this.searchTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.searchTextLabel.Click += new System.EventHandler(this.searchButton_Click);
            this.searchTextLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.searchTextLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // cancelButtonPanel
            // 
            this.cancelButtonPanel.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.cancelButtonPanel.Controls.Add(this.cancelButtonLabel);
            this.cancelButtonPanel.ForeColor = System.Drawing.Color.White;
            this.cancelButtonPanel.Location = new System.Drawing.Point(399, 595);
            this.cancelButtonPanel.Name = "cancelButtonPanel";
            this.cancelButtonPanel.Size = new System.Drawing.Size(126, 52);
            this.cancelButtonPanel.TabIndex = 53;
            this.cancelButtonPanel.Click += new System.EventHandler(this.closeButton_Click);
            this.cancelButtonPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.cancelButtonPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // cancelButtonLabel
            // 
            this.cancelButtonLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.cancelButtonLabel.ForeColor = System.Drawing.Color.Black;
            this.cancelButtonLabel.Location = new System.Drawing.Point(26, 11);
            this.cancelButtonLabel.Name = "cancelButtonLabel";
            this.cancelButtonLabel.Size = new System.Drawing.Size(87, 34);
            this.cancelButtonLabel.TabIndex = 0;
            this.cancelButtonLabel.Text = "Cancel";
            this.cancelButtonLabel.Click += new System.EventHandler(this.closeButton_Click);
            this.cancelButtonLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.cancelButtonLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.label1.Location = new System.Drawing.Point(21, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 36);
            this.label1.TabIndex = 54;
            this.label1.Text = "Column";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.label2.Location = new System.Drawing.Point(374, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(240, 36);
            this.label2.TabIndex = 55;
            this.label2.Text = "Value";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // searchPanel
            // 
            this.searchPanel.AutoScroll = true;
            this.searchPanel.Location = new System.Drawing.Point(12, 131);
            this.searchPanel.Name = "searchPanel";
            this.searchPanel.Size = new System.Drawing.Size(764, 447);
            this.searchPanel.TabIndex = 56;
            // 
            // searchDataGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(795, 668);
            this.Controls.Add(this.searchPanel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cancelButtonPanel);
            this.Controls.Add(this.searchButtonPanel);
            this.Controls.Add(this.domainDiaglog);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "searchDataGridView";
            this.Padding = new System.Windows.Forms.Padding(24, 84, 24, 28);
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.DropShadow;
            this.Load += new System.EventHandler(this.searchDataGridView_Load);
            this.panel3.ResumeLayout(false);
            this.closePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.searchButtonPanel.ResumeLayout(false);
            this.cancelButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label domainDiaglog;
        private System.Windows.Forms.Panel closePanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel searchButtonPanel;
        private System.Windows.Forms.Label searchTextLabel;
        private System.Windows.Forms.Panel cancelButtonPanel;
        private System.Windows.Forms.Label cancelButtonLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel searchPanel;
    }
}
