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
            this.SuspendLayout();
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
            // DomainCredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.addGreyButton("cancelButton", "Cancel", new System.Drawing.Point(294, 350), 8, this.cancelButton_Click);
            this.addGreenButton("saveButton", "Save", new System.Drawing.Point(140, 350), 7, this.saveButton_Click);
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
            this.titleLabel = this.addFrame("Add Domain", 560, new System.Drawing.Size(332, 40), 60, this.cancelButton_Click);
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
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label titleLabel;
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
    }
}
