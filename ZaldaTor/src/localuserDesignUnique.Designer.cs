namespace ZaldaTor
{
    partial class localuserDesignUnique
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
            this.localUserName = new System.Windows.Forms.Label();
            this.activeStatusLabel = new System.Windows.Forms.Label();
            this.timeLabel = new System.Windows.Forms.Label();
            this.description = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lastUseTime = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.passwordRequiredImg = new System.Windows.Forms.PictureBox();
            this.localUsersImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.description)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastUseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordRequiredImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.localUsersImage)).BeginInit();
            this.SuspendLayout();
            // 
            // localUserName
            // 
            this.localUserName.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.localUserName.Location = new System.Drawing.Point(83, 20);
            this.localUserName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.localUserName.Name = "localUserName";
            this.localUserName.Size = new System.Drawing.Size(373, 38);
            this.localUserName.TabIndex = 1;
            this.localUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.localUserName, "User Name");
            this.localUserName.Click += new System.EventHandler(this.localUserName_Click);
            // 
            // activeStatusLabel
            // 
            this.activeStatusLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.activeStatusLabel.ForeColor = System.Drawing.Color.White;
            this.activeStatusLabel.Location = new System.Drawing.Point(624, 20);
            this.activeStatusLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.activeStatusLabel.Name = "activeStatusLabel";
            this.activeStatusLabel.Size = new System.Drawing.Size(227, 38);
            this.activeStatusLabel.TabIndex = 3;
            this.activeStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.activeStatusLabel, "Active Status");
            // 
            // timeLabel
            // 
            this.timeLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.timeLabel.Location = new System.Drawing.Point(119, 60);
            this.timeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.timeLabel.Name = "timeLabel";
            this.timeLabel.Size = new System.Drawing.Size(292, 38);
            this.timeLabel.TabIndex = 5;
            this.timeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.timeLabel, "Last Use Time");
            // 
            // description
            // 
            this.description.Image = global::ZaldaTor.Properties.Resources.description;
            this.description.Location = new System.Drawing.Point(924, 19);
            this.description.Margin = new System.Windows.Forms.Padding(2);
            this.description.Name = "description";
            this.description.Size = new System.Drawing.Size(29, 32);
            this.description.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.description.TabIndex = 4;
            this.description.TabStop = false;
            this.toolTip.SetToolTip(this.description, "Details");
            this.description.Click += new System.EventHandler(this.description_Click);
            // 
            // lastUseTime
            // 
            this.lastUseTime.Image = global::ZaldaTor.Properties.Resources.lastusetime;
            this.lastUseTime.Location = new System.Drawing.Point(88, 68);
            this.lastUseTime.Margin = new System.Windows.Forms.Padding(2);
            this.lastUseTime.Name = "lastUseTime";
            this.lastUseTime.Size = new System.Drawing.Size(25, 25);
            this.lastUseTime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lastUseTime.TabIndex = 2;
            this.lastUseTime.TabStop = false;
            this.toolTip.SetToolTip(this.lastUseTime, "Last Use Time");
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.panel5.Location = new System.Drawing.Point(0, 102);
            this.panel5.Margin = new System.Windows.Forms.Padding(2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1004, 1);
            this.panel5.TabIndex = 16;
            // 
            // passwordRequiredImg
            // 
            this.passwordRequiredImg.Image = global::ZaldaTor.Properties.Resources.key_icon;
            this.passwordRequiredImg.Location = new System.Drawing.Point(476, 26);
            this.passwordRequiredImg.Margin = new System.Windows.Forms.Padding(2);
            this.passwordRequiredImg.Name = "passwordRequiredImg";
            this.passwordRequiredImg.Size = new System.Drawing.Size(25, 25);
            this.passwordRequiredImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.passwordRequiredImg.TabIndex = 17;
            this.passwordRequiredImg.TabStop = false;
            // 
            // localUsersImage
            // 
            this.localUsersImage.Location = new System.Drawing.Point(26, 14);
            this.localUsersImage.Margin = new System.Windows.Forms.Padding(2);
            this.localUsersImage.Name = "localUsersImage";
            this.localUsersImage.Size = new System.Drawing.Size(50, 50);
            this.localUsersImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.localUsersImage.TabIndex = 0;
            this.localUsersImage.TabStop = false;
            // 
            // localuserDesignUnique
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.description);
            this.Controls.Add(this.passwordRequiredImg);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.timeLabel);
            this.Controls.Add(this.activeStatusLabel);
            this.Controls.Add(this.lastUseTime);
            this.Controls.Add(this.localUserName);
            this.Controls.Add(this.localUsersImage);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "localuserDesignUnique";
            this.Size = new System.Drawing.Size(1004, 106);
            this.Load += new System.EventHandler(this.localuserDesignUnique_Load);
            ((System.ComponentModel.ISupportInitialize)(this.description)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastUseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordRequiredImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.localUsersImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox localUsersImage;
        private System.Windows.Forms.Label localUserName;
        private System.Windows.Forms.PictureBox lastUseTime;
        private System.Windows.Forms.Label activeStatusLabel;
        private System.Windows.Forms.PictureBox description;
        private System.Windows.Forms.Label timeLabel;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox passwordRequiredImg;
    }
}
