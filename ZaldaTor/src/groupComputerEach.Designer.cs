namespace ZaldaTor
{
    partial class groupComputerEach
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
            this.checkBox = new System.Windows.Forms.CheckBox();
            this.computerName = new System.Windows.Forms.Label();
            this.domainNameBox = new System.Windows.Forms.Label();
            this.deletePanel = new System.Windows.Forms.Panel();
            this.deleteIcon = new System.Windows.Forms.PictureBox();
            this.linestrip = new System.Windows.Forms.Panel();
            this.removePanel = new System.Windows.Forms.Panel();
            this.removeIcon = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.deletePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deleteIcon)).BeginInit();
            this.removePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.removeIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox
            // 
            this.checkBox.Location = new System.Drawing.Point(19, 10);
            this.checkBox.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox.Name = "checkBox";
            this.checkBox.Size = new System.Drawing.Size(29, 38);
            this.checkBox.TabIndex = 1;
            this.checkBox.UseVisualStyleBackColor = true;
            this.checkBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // computerName
            // 
            this.computerName.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.computerName.Location = new System.Drawing.Point(54, 5);
            this.computerName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.computerName.Name = "computerName";
            this.computerName.Size = new System.Drawing.Size(350, 44);
            this.computerName.TabIndex = 2;
            this.computerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // domainNameBox
            // 
            this.domainNameBox.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.domainNameBox.Location = new System.Drawing.Point(469, 6);
            this.domainNameBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.domainNameBox.Name = "domainNameBox";
            this.domainNameBox.Size = new System.Drawing.Size(350, 44);
            this.domainNameBox.TabIndex = 3;
            this.domainNameBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // deletePanel
            // 
            this.deletePanel.Controls.Add(this.deleteIcon);
            this.deletePanel.Location = new System.Drawing.Point(1301, 23);
            this.deletePanel.Margin = new System.Windows.Forms.Padding(2);
            this.deletePanel.Name = "deletePanel";
            this.deletePanel.Size = new System.Drawing.Size(35, 35);
            this.deletePanel.TabIndex = 7;
            // 
            // deleteIcon
            // 
            this.deleteIcon.Image = global::ZaldaTor.Properties.Resources.delete;
            this.deleteIcon.Location = new System.Drawing.Point(8, 7);
            this.deleteIcon.Margin = new System.Windows.Forms.Padding(2);
            this.deleteIcon.Name = "deleteIcon";
            this.deleteIcon.Size = new System.Drawing.Size(20, 20);
            this.deleteIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.deleteIcon.TabIndex = 7;
            this.deleteIcon.TabStop = false;
            // 
            // linestrip
            // 
            this.linestrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linestrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.linestrip.Location = new System.Drawing.Point(2, 63);
            this.linestrip.Margin = new System.Windows.Forms.Padding(2);
            this.linestrip.Name = "linestrip";
            this.linestrip.Size = new System.Drawing.Size(1244, 1);
            this.linestrip.TabIndex = 8;
            // 
            // removePanel
            // 
            this.removePanel.Controls.Add(this.removeIcon);
            this.removePanel.Location = new System.Drawing.Point(914, 9);
            this.removePanel.Margin = new System.Windows.Forms.Padding(2);
            this.removePanel.Name = "removePanel";
            this.removePanel.Size = new System.Drawing.Size(42, 42);
            this.removePanel.TabIndex = 9;
            this.toolTip.SetToolTip(this.removePanel, "Remove computer");
            this.removePanel.Click += new System.EventHandler(this.removeIcon_Click);
            this.removePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.removePanel_Paint);
            this.removePanel.MouseEnter += new System.EventHandler(this.actionPanel_MouseEnter);
            this.removePanel.MouseLeave += new System.EventHandler(this.actionPanel_MouseLeave);
            // 
            // removeIcon
            // 
            this.removeIcon.Image = global::ZaldaTor.Properties.Resources.delete_icon;
            this.removeIcon.Location = new System.Drawing.Point(6, 5);
            this.removeIcon.Margin = new System.Windows.Forms.Padding(2);
            this.removeIcon.Name = "removeIcon";
            this.removeIcon.Size = new System.Drawing.Size(30, 30);
            this.removeIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.removeIcon.TabIndex = 7;
            this.removeIcon.TabStop = false;
            this.toolTip.SetToolTip(this.removeIcon, "Remove Computer");
            this.removeIcon.Click += new System.EventHandler(this.removeIcon_Click);
            this.removeIcon.MouseEnter += new System.EventHandler(this.actionPanel_MouseEnter);
            this.removeIcon.MouseLeave += new System.EventHandler(this.actionPanel_MouseLeave);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::ZaldaTor.Properties.Resources.domain;
            this.pictureBox2.Location = new System.Drawing.Point(430, 18);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(25, 25);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 10;
            this.pictureBox2.TabStop = false;
            // 
            // groupComputerEach
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.removePanel);
            this.Controls.Add(this.linestrip);
            this.Controls.Add(this.deletePanel);
            this.Controls.Add(this.domainNameBox);
            this.Controls.Add(this.computerName);
            this.Controls.Add(this.checkBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "groupComputerEach";
            this.Size = new System.Drawing.Size(989, 64);
            this.Load += new System.EventHandler(this.groupComputerEach_Load);
            this.deletePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deleteIcon)).EndInit();
            this.removePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.removeIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.CheckBox checkBox;
        private System.Windows.Forms.Label computerName;
        private System.Windows.Forms.Label domainNameBox;
        private System.Windows.Forms.Panel deletePanel;
        private System.Windows.Forms.PictureBox deleteIcon;
        private System.Windows.Forms.Panel linestrip;
        private System.Windows.Forms.Panel removePanel;
        private System.Windows.Forms.PictureBox removeIcon;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
