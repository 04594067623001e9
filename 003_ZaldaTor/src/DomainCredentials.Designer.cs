namespace ZaldaTor
{
    partial class DomainCredentials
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
            this.typeLabel = new System.Windows.Forms.Label();
            this.domainRadioButton = new System.Windows.Forms.RadioButton();
            this.workgroupRadioButton = new System.Windows.Forms.RadioButton();
            this.domainNameLabel = new System.Windows.Forms.Label();
            this.domainNameBox = new System.Windows.Forms.TextBox();
            this.domainControllerNameLabel = new System.Windows.Forms.Label();
            this.domainControllerNameBox = new System.Windows.Forms.TextBox();
            this.userNameLabel = new System.Windows.Forms.Label();
            this.userNameBox = new System.Windows.Forms.TextBox();
            this.passWordLabel = new System.Windows.Forms.Label();
            this.passWordBox = new System.Windows.Forms.TextBox();
            this.saveButtonPanel = new System.Windows.Forms.Panel();
            this.saveButtonLabel = new System.Windows.Forms.Label();
            this.cancelButtonPanel = new System.Windows.Forms.Panel();
            this.cancelButtonLabel = new System.Windows.Forms.Label();
            this.panel4.SuspendLayout();
            this.closePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closeIcon)).BeginInit();
            this.saveButtonPanel.SuspendLayout();
            this.cancelButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 8);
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
            this.titleLabel.Size = new System.Drawing.Size(332, 40);
            this.titleLabel.TabIndex = 31;
            this.titleLabel.Text = "Add Domain";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.closePanel);
            this.panel4.Location = new System.Drawing.Point(500, 2);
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
            this.closePanel.Click += new System.EventHandler(this.cancelButton_Click);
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
            this.closeIcon.Click += new System.EventHandler(this.cancelButton_Click);
            this.closeIcon.MouseEnter += new System.EventHandler(this.closeMouse_Enter);
            this.closeIcon.MouseLeave += new System.EventHandler(this.closeMouse_Leave);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Location = new System.Drawing.Point(0, 60);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(560, 2);
            this.panel2.TabIndex = 51;
            // 
            // typeLabel
            // 
            this.typeLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.typeLabel.Location = new System.Drawing.Point(24, 80);
            this.typeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(200, 34);
            this.typeLabel.TabIndex = 68;
            this.typeLabel.Text = "Type :";
            this.typeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // domainRadioButton
            // 
            this.domainRadioButton.Checked = true;
            this.domainRadioButton.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.domainRadioButton.Location = new System.Drawing.Point(252, 80);
            this.domainRadioButton.Margin = new System.Windows.Forms.Padding(2);
            this.domainRadioButton.Name = "domainRadioButton";
            this.domainRadioButton.Size = new System.Drawing.Size(130, 34);
            this.domainRadioButton.TabIndex = 1;
            this.domainRadioButton.TabStop = true;
            this.domainRadioButton.Text = "Domain";
            this.domainRadioButton.UseVisualStyleBackColor = true;
            this.domainRadioButton.CheckedChanged += new System.EventHandler(this.typeRadioButton_CheckedChanged);
            // 
            // workgroupRadioButton
            // 
            this.workgroupRadioButton.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.workgroupRadioButton.Location = new System.Drawing.Point(386, 80);
            this.workgroupRadioButton.Margin = new System.Windows.Forms.Padding(2);
            this.workgroupRadioButton.Name = "workgroupRadioButton";
            this.workgroupRadioButton.Size = new System.Drawing.Size(150, 34);
            this.workgroupRadioButton.TabIndex = 2;
            this.workgroupRadioButton.Text = "Workgroup";
            this.workgroupRadioButton.UseVisualStyleBackColor = true;
            // 
            // domainNameLabel
            // 
            this.domainNameLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.domainNameLabel.Location = new System.Drawing.Point(24, 130);
            this.domainNameLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.domainNameLabel.Name = "domainNameLabel";
            this.domainNameLabel.Size = new System.Drawing.Size(226, 34);
            this.domainNameLabel.TabIndex = 70;
            this.domainNameLabel.Text = "Domain Name :";
            this.domainNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // domainNameBox
            // 
            this.domainNameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.domainNameBox.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.domainNameBox.Location = new System.Drawing.Point(252, 130);
            this.domainNameBox.Margin = new System.Windows.Forms.Padding(2);
            this.domainNameBox.Name = "domainNameBox";
            this.domainNameBox.Size = new System.Drawing.Size(280, 34);
            this.domainNameBox.TabIndex = 3;
            // 
            // domainControllerNameLabel
            // 
            this.domainControllerNameLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.domainControllerNameLabel.Location = new System.Drawing.Point(24, 180);
            this.domainControllerNameLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.domainControllerNameLabel.Name = "domainControllerNameLabel";
            this.domainControllerNameLabel.Size = new System.Drawing.Size(226, 34);
            this.domainControllerNameLabel.TabIndex = 72;
            this.domainControllerNameLabel.Text = "Domain Controller Name :";
            this.domainControllerNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // domainControllerNameBox
            // 
            this.domainControllerNameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.domainControllerNameBox.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.domainControllerNameBox.Location = new System.Drawing.Point(252, 180);
            this.domainControllerNameBox.Margin = new System.Windows.Forms.Padding(2);
            this.domainControllerNameBox.Name = "domainControllerNameBox";
            this.domainControllerNameBox.Size = new System.Drawing.Size(280, 34);
            this.domainControllerNameBox.TabIndex = 4;
            // 
            // userNameLabel
            // 
            this.userNameLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userNameLabel.Location = new System.Drawing.Point(24, 230);
            this.userNameLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.userNameLabel.Name = "userNameLabel";
            this.userNameLabel.Size = new System.Drawing.Size(226, 34);
            this.userNameLabel.TabIndex = 74;
            this.userNameLabel.Text = "User Name :";
            this.userNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // userNameBox
            // 
            this.userNameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userNameBox.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userNameBox.Location = new System.Drawing.Point(252, 230);
            this.userNameBox.Margin = new System.Windows.Forms.Padding(2);
            this.userNameBox.Name = "userNameBox";
            this.userNameBox.Size = new System.Drawing.Size(280, 34);
            this.userNameBox.TabIndex = 5;
            // 
            // passWordLabel
            // 
            this.passWordLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.passWordLabel.Location = new System.Drawing.Point(24, 280);
            this.passWordLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.passWordLabel.Name = "passWordLabel";
            this.passWordLabel.Size = new System.Drawing.Size(226, 34);
            this.passWordLabel.TabIndex = 76;
            this.passWordLabel.Text = "Password :";
            this.passWordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // passWordBox
            // 
            this.passWordBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.passWordBox.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.passWordBox.Location = new System.Drawing.Point(252, 280);
            this.passWordBox.Margin = new System.Windows.Forms.Padding(2);
            this.passWordBox.Name = "passWordBox";
            this.passWordBox.PasswordChar = '*';
            this.passWordBox.Size = new System.Drawing.Size(280, 34);
            this.passWordBox.TabIndex = 6;
            // 
            // saveButtonPanel
            // 
            this.saveButtonPanel.BackColor = System.Drawing.Color.FromArgb(98, 174, 44);
            this.saveButtonPanel.Controls.Add(this.saveButtonLabel);
            this.saveButtonPanel.ForeColor = System.Drawing.Color.White;
            this.saveButtonPanel.Location = new System.Drawing.Point(140, 350);
            this.saveButtonPanel.Margin = new System.Windows.Forms.Padding(2);
            this.saveButtonPanel.Name = "saveButtonPanel";
            this.saveButtonPanel.Size = new System.Drawing.Size(126, 44);
            this.saveButtonPanel.TabIndex = 7;
            this.saveButtonPanel.Click += new System.EventHandler(this.saveButton_Click);
            this.saveButtonPanel.MouseEnter += new System.EventHandler(this.greenButton_MouseEnter);
            this.saveButtonPanel.MouseLeave += new System.EventHandler(this.greenButton_MouseLeave);
            // 
            // saveButtonLabel
            // 
            this.saveButtonLabel.BackColor = System.Drawing.Color.FromArgb(98, 174, 44);
            this.saveButtonLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.saveButtonLabel.ForeColor = System.Drawing.Color.White;
            this.saveButtonLabel.Location = new System.Drawing.Point(2, 5);
            this.saveButtonLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.saveButtonLabel.Name = "saveButtonLabel";
            this.saveButtonLabel.Size = new System.Drawing.Size(120, 34);
            this.saveButtonLabel.TabIndex = 0;
            this.saveButtonLabel.Text = "Save";
            this.saveButtonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.saveButtonLabel.Click += new System.EventHandler(this.saveButton_Click);
            this.saveButtonLabel.MouseEnter += new System.EventHandler(this.greenButton_MouseEnter);
            this.saveButtonLabel.MouseLeave += new System.EventHandler(this.greenButton_MouseLeave);
            // 
            // cancelButtonPanel
            // 
            this.cancelButtonPanel.BackColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.cancelButtonPanel.Controls.Add(this.cancelButtonLabel);
            this.cancelButtonPanel.ForeColor = System.Drawing.Color.White;
            this.cancelButtonPanel.Location = new System.Drawing.Point(294, 350);
            this.cancelButtonPanel.Margin = new System.Windows.Forms.Padding(2);
            this.cancelButtonPanel.Name = "cancelButtonPanel";
            this.cancelButtonPanel.Size = new System.Drawing.Size(126, 44);
            this.cancelButtonPanel.TabIndex = 8;
            this.cancelButtonPanel.Click += new System.EventHandler(this.cancelButton_Click);
            this.cancelButtonPanel.MouseEnter += new System.EventHandler(this.greyButton_MouseEnter);
            this.cancelButtonPanel.MouseLeave += new System.EventHandler(this.greyButton_MouseLeave);
            // 
            // cancelButtonLabel
            // 
            this.cancelButtonLabel.BackColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.cancelButtonLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.cancelButtonLabel.ForeColor = System.Drawing.Color.White;
            this.cancelButtonLabel.Location = new System.Drawing.Point(2, 5);
            this.cancelButtonLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cancelButtonLabel.Name = "cancelButtonLabel";
            this.cancelButtonLabel.Size = new System.Drawing.Size(120, 34);
            this.cancelButtonLabel.TabIndex = 0;
            this.cancelButtonLabel.Text = "Cancel";
            this.cancelButtonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cancelButtonLabel.Click += new System.EventHandler(this.cancelButton_Click);
            this.cancelButtonLabel.MouseEnter += new System.EventHandler(this.greyButton_MouseEnter);
            this.cancelButtonLabel.MouseLeave += new System.EventHandler(this.greyButton_MouseLeave);
            // 
            // DomainCredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.cancelButtonPanel);
            this.Controls.Add(this.saveButtonPanel);
            this.Controls.Add(this.domainNameBox);
            this.Controls.Add(this.domainNameLabel);
            this.Controls.Add(this.domainControllerNameBox);
            this.Controls.Add(this.domainControllerNameLabel);
            this.Controls.Add(this.userNameBox);
            this.Controls.Add(this.userNameLabel);
            this.Controls.Add(this.passWordBox);
            this.Controls.Add(this.passWordLabel);
            this.Controls.Add(this.workgroupRadioButton);
            this.Controls.Add(this.domainRadioButton);
            this.Controls.Add(this.typeLabel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DomainCredentials";
            this.Padding = new System.Windows.Forms.Padding(20, 72, 20, 20);
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.DropShadow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.DomainCredentials_Load);
            this.panel4.ResumeLayout(false);
            this.closePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.closeIcon)).EndInit();
            this.saveButtonPanel.ResumeLayout(false);
            this.cancelButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel closePanel;
        private System.Windows.Forms.PictureBox closeIcon;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label typeLabel;
        private System.Windows.Forms.RadioButton domainRadioButton;
        private System.Windows.Forms.RadioButton workgroupRadioButton;
        private System.Windows.Forms.Label domainNameLabel;
        private System.Windows.Forms.TextBox domainNameBox;
        private System.Windows.Forms.Label domainControllerNameLabel;
        private System.Windows.Forms.TextBox domainControllerNameBox;
        private System.Windows.Forms.Label userNameLabel;
        private System.Windows.Forms.TextBox userNameBox;
        private System.Windows.Forms.Label passWordLabel;
        private System.Windows.Forms.TextBox passWordBox;
        private System.Windows.Forms.Panel saveButtonPanel;
        private System.Windows.Forms.Label saveButtonLabel;
        private System.Windows.Forms.Panel cancelButtonPanel;
        private System.Windows.Forms.Label cancelButtonLabel;
    }
}
