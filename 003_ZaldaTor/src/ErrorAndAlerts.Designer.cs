namespace ZaldaTor
{
    partial class ErrorAndAlerts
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.titleLabel = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.closePanel = new System.Windows.Forms.Panel();
            this.closeIcon = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.alertImage = new System.Windows.Forms.PictureBox();
            this.messageLabel = new System.Windows.Forms.Label();
            this.okButtonPanel = new System.Windows.Forms.Panel();
            this.okButtonLabel = new System.Windows.Forms.Label();
            this.panel4.SuspendLayout();
            this.closePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closeIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertImage)).BeginInit();
            this.okButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 8);
            this.panel1.TabIndex = 30;
            // 
            // titleLabel
            // 
            this.titleLabel.BackColor = System.Drawing.Color.White;
            this.titleLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(98, 174, 44);
            this.titleLabel.Location = new System.Drawing.Point(18, 14);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(300, 36);
            this.titleLabel.TabIndex = 31;
            this.titleLabel.Text = "Alert";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.closePanel);
            this.panel4.Location = new System.Drawing.Point(420, 2);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(55, 46);
            this.panel4.TabIndex = 50;
            // 
            // closePanel
            // 
            this.closePanel.Controls.Add(this.closeIcon);
            this.closePanel.Location = new System.Drawing.Point(7, 5);
            this.closePanel.Margin = new System.Windows.Forms.Padding(2);
            this.closePanel.Name = "closePanel";
            this.closePanel.Size = new System.Drawing.Size(35, 35);
            this.closePanel.TabIndex = 53;
            this.closePanel.Click += new System.EventHandler(this.okButton_Click);
            this.closePanel.MouseEnter += new System.EventHandler(this.closeMouse_Enter);
            this.closePanel.MouseLeave += new System.EventHandler(this.closeMouse_Leave);
            // 
            // closeIcon
            // 
            this.closeIcon.Image = global::ZaldaTor.Properties.Resources.delete;
            this.closeIcon.Location = new System.Drawing.Point(7, 6);
            this.closeIcon.Margin = new System.Windows.Forms.Padding(2);
            this.closeIcon.Name = "closeIcon";
            this.closeIcon.Size = new System.Drawing.Size(20, 20);
            this.closeIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.closeIcon.TabIndex = 47;
            this.closeIcon.TabStop = false;
            this.closeIcon.Click += new System.EventHandler(this.okButton_Click);
            this.closeIcon.MouseEnter += new System.EventHandler(this.closeMouse_Enter);
            this.closeIcon.MouseLeave += new System.EventHandler(this.closeMouse_Leave);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Location = new System.Drawing.Point(0, 54);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(480, 2);
            this.panel2.TabIndex = 51;
            // 
            // alertImage
            // 
            this.alertImage.Image = global::ZaldaTor.Properties.Resources.alertIcon;
            this.alertImage.Location = new System.Drawing.Point(24, 84);
            this.alertImage.Margin = new System.Windows.Forms.Padding(2);
            this.alertImage.Name = "alertImage";
            this.alertImage.Size = new System.Drawing.Size(24, 24);
            this.alertImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.alertImage.TabIndex = 36;
            this.alertImage.TabStop = false;
            // 
            // messageLabel
            // 
            this.messageLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.messageLabel.Location = new System.Drawing.Point(60, 66);
            this.messageLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(396, 62);
            this.messageLabel.TabIndex = 37;
            this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // okButtonPanel
            // 
            this.okButtonPanel.BackColor = System.Drawing.Color.FromArgb(98, 174, 44);
            this.okButtonPanel.Controls.Add(this.okButtonLabel);
            this.okButtonPanel.ForeColor = System.Drawing.Color.White;
            this.okButtonPanel.Location = new System.Drawing.Point(177, 140);
            this.okButtonPanel.Margin = new System.Windows.Forms.Padding(2);
            this.okButtonPanel.Name = "okButtonPanel";
            this.okButtonPanel.Size = new System.Drawing.Size(126, 44);
            this.okButtonPanel.TabIndex = 62;
            this.okButtonPanel.Click += new System.EventHandler(this.okButton_Click);
            this.okButtonPanel.MouseEnter += new System.EventHandler(this.greenButton_MouseEnter);
            this.okButtonPanel.MouseLeave += new System.EventHandler(this.greenButton_MouseLeave);
            // 
            // okButtonLabel
            // 
            this.okButtonLabel.BackColor = System.Drawing.Color.FromArgb(98, 174, 44);
            this.okButtonLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.okButtonLabel.Location = new System.Drawing.Point(2, 5);
            this.okButtonLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.okButtonLabel.Name = "okButtonLabel";
            this.okButtonLabel.Size = new System.Drawing.Size(120, 34);
            this.okButtonLabel.TabIndex = 0;
            this.okButtonLabel.Text = "OK";
            this.okButtonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.okButtonLabel.Click += new System.EventHandler(this.okButton_Click);
            this.okButtonLabel.MouseEnter += new System.EventHandler(this.greenButton_MouseEnter);
            this.okButtonLabel.MouseLeave += new System.EventHandler(this.greenButton_MouseLeave);
            // 
            // ErrorAndAlerts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 200);
            this.Controls.Add(this.okButtonPanel);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.alertImage);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorAndAlerts";
            this.Padding = new System.Windows.Forms.Padding(17, 60, 17, 17);
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.DropShadow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.ErrorAndAlerts_Load);
            this.panel4.ResumeLayout(false);
            this.closePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.closeIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertImage)).EndInit();
            this.okButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel closePanel;
        private System.Windows.Forms.PictureBox closeIcon;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox alertImage;
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Panel okButtonPanel;
        private System.Windows.Forms.Label okButtonLabel;
    }
}
