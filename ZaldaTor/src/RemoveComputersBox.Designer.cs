namespace ZaldaTor
{
    partial class RemoveComputersBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoveComputersBox));
            this.panel2 = new System.Windows.Forms.Panel();
            this.domainDiaglog = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.closePanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.domainListComboBox = new MetroFramework.Controls.MetroComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.searchImg = new System.Windows.Forms.PictureBox();
            this.searchTextBox = new MetroFramework.Controls.MetroTextBox();
            this.selectAllCheckBox = new System.Windows.Forms.CheckBox();
            this.getComputersPanel = new System.Windows.Forms.Panel();
            this.getComputersButtonLabel = new System.Windows.Forms.Label();
            this.removeButton = new System.Windows.Forms.Panel();
            this.removeButtonLabel = new System.Windows.Forms.Label();
            this.cancelButtonPanel = new System.Windows.Forms.Panel();
            this.cancelButtonLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.loadingGif = new System.Windows.Forms.PictureBox();
            this.waitWhileRemove = new System.Windows.Forms.TextBox();
            this.waitGif = new System.Windows.Forms.PictureBox();
            this.computersCheckedListBox = new CustomCheckedListBox();
            this.panel4.SuspendLayout();
            this.closePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchImg)).BeginInit();
            this.getComputersPanel.SuspendLayout();
            this.removeButton.SuspendLayout();
            this.cancelButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingGif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitGif)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Location = new System.Drawing.Point(-1, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(664, 11);
            this.panel2.TabIndex = 32;
            // 
            // domainDiaglog
            // 
            this.domainDiaglog.BackColor = System.Drawing.Color.White;
            this.domainDiaglog.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.domainDiaglog.ForeColor = System.Drawing.Color.FromArgb(98, 174, 44);
            this.domainDiaglog.Location = new System.Drawing.Point(18, 16);
            this.domainDiaglog.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.domainDiaglog.Name = "domainDiaglog";
            this.domainDiaglog.Size = new System.Drawing.Size(332, 49);
            this.domainDiaglog.TabIndex = 33;
            this.domainDiaglog.Text = "Remove Computers";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.closePanel);
            this.panel4.Location = new System.Drawing.Point(605, 2);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(55, 50);
            this.panel4.TabIndex = 50;
            // 
            // closePanel
            // 
            this.closePanel.Controls.Add(this.pictureBox1);
            this.closePanel.Location = new System.Drawing.Point(7, 5);
            this.closePanel.Margin = new System.Windows.Forms.Padding(2);
            this.closePanel.Name = "closePanel";
            this.closePanel.Size = new System.Drawing.Size(35, 35);
            this.closePanel.TabIndex = 53;
            this.closePanel.Click += new System.EventHandler(this.close_Click);
            this.closePanel.MouseEnter += new System.EventHandler(this.closeMouse_Enter);
            this.closePanel.MouseLeave += new System.EventHandler(this.closeMouse_Leave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ZaldaTor.Properties.Resources.delete;
            this.pictureBox1.Location = new System.Drawing.Point(7, 6);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 47;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.close_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.closeMouse_Enter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.closeMouse_Leave);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Location = new System.Drawing.Point(-1, 68);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(653, 2);
            this.panel1.TabIndex = 51;
            // 
            // domainListComboBox
            // 
            this.domainListComboBox.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.domainListComboBox.FormattingEnabled = true;
            this.domainListComboBox.ItemHeight = 29;
            this.domainListComboBox.Location = new System.Drawing.Point(130, 107);
            this.domainListComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.domainListComboBox.Name = "domainListComboBox";
            this.domainListComboBox.Size = new System.Drawing.Size(321, 35);
            this.domainListComboBox.Style = MetroFramework.MetroColorStyle.Silver;
            this.domainListComboBox.TabIndex = 53;
            this.domainListComboBox.UseSelectable = true;
            this.domainListComboBox.SelectedIndexChanged += new System.EventHandler(this.domainListComboBox_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.searchImg);
            this.panel3.Controls.Add(this.searchTextBox);
            this.panel3.Controls.Add(this.selectAllCheckBox);
            this.panel3.Location = new System.Drawing.Point(26, 172);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(601, 46);
            this.panel3.TabIndex = 55;
            // 
            // searchImg
            // 
            this.searchImg.Image = global::ZaldaTor.Properties.Resources.search;
            this.searchImg.Location = new System.Drawing.Point(552, 2);
            this.searchImg.Margin = new System.Windows.Forms.Padding(2);
            this.searchImg.Name = "searchImg";
            this.searchImg.Size = new System.Drawing.Size(30, 30);
            this.searchImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.searchImg.TabIndex = 2;
            this.searchImg.TabStop = false;
            this.searchImg.Click += new System.EventHandler(this.searchImg_Click);
            // 
            // searchTextBox
            // 
            this.searchTextBox.CustomButton.Image = null;
            this.searchTextBox.CustomButton.Location = new System.Drawing.Point(247, 2);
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
            this.searchTextBox.Location = new System.Drawing.Point(265, 2);
            this.searchTextBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.searchTextBox.MaxLength = 32767;
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.PasswordChar = '\0';
            this.searchTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.searchTextBox.SelectedText = "";
            this.searchTextBox.SelectionLength = 0;
            this.searchTextBox.SelectionStart = 0;
            this.searchTextBox.Size = new System.Drawing.Size(281, 36);
            this.searchTextBox.Style = MetroFramework.MetroColorStyle.Silver;
            this.searchTextBox.TabIndex = 1;
            this.searchTextBox.UseSelectable = true;
            this.searchTextBox.WaterMark = "search";
            this.searchTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.searchTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchItem_Changed);
            // 
            // selectAllCheckBox
            // 
            this.selectAllCheckBox.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectAllCheckBox.Location = new System.Drawing.Point(5, 2);
            this.selectAllCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.selectAllCheckBox.Name = "selectAllCheckBox";
            this.selectAllCheckBox.Size = new System.Drawing.Size(163, 38);
            this.selectAllCheckBox.TabIndex = 0;
            this.selectAllCheckBox.Text = "All Computer";
            this.selectAllCheckBox.UseVisualStyleBackColor = true;
            this.selectAllCheckBox.CheckedChanged += new System.EventHandler(this.checkAll_CheckedChanged);
            // 
            // getComputersPanel
            // 
            this.getComputersPanel.BackColor = System.Drawing.Color.FromArgb(98, 174, 44);
            this.getComputersPanel.Controls.Add(this.getComputersButtonLabel);
            this.getComputersPanel.ForeColor = System.Drawing.Color.White;
            this.getComputersPanel.Location = new System.Drawing.Point(522, 106);
            this.getComputersPanel.Margin = new System.Windows.Forms.Padding(2);
            this.getComputersPanel.Name = "getComputersPanel";
            this.getComputersPanel.Size = new System.Drawing.Size(125, 41);
            this.getComputersPanel.TabIndex = 61;
            this.getComputersPanel.Visible = false;
            this.getComputersPanel.Click += new System.EventHandler(this.getComputersButton_Click);
            this.getComputersPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.getComputersPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // getComputersButtonLabel
            // 
            this.getComputersButtonLabel.BackColor = System.Drawing.Color.FromArgb(98, 174, 44);
            this.getComputersButtonLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.getComputersButtonLabel.Location = new System.Drawing.Point(17, 4);
            this.getComputersButtonLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.getComputersButtonLabel.Name = "getComputersButtonLabel";
            this.getComputersButtonLabel.Size = new System.Drawing.Size(169, 34);
            this.getComputersButtonLabel.TabIndex = 0;
            this.getComputersButtonLabel.Text = "load Computers";
            this.getComputersButtonLabel.Click += new System.EventHandler(this.getComputersButton_Click);
            this.getComputersButtonLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.getComputersButtonLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // removeButton
            // 
            this.removeButton.BackColor = System.Drawing.Color.FromArgb(98, 174, 44);
            this.removeButton.Controls.Add(this.removeButtonLabel);
            this.removeButton.ForeColor = System.Drawing.Color.White;
            this.removeButton.Location = new System.Drawing.Point(166, 488);
            this.removeButton.Margin = new System.Windows.Forms.Padding(2);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(126, 52);
            this.removeButton.TabIndex = 62;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            this.removeButton.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.removeButton.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // removeButtonLabel
            // 
            this.removeButtonLabel.BackColor = System.Drawing.Color.FromArgb(98, 174, 44);
            this.removeButtonLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.removeButtonLabel.Location = new System.Drawing.Point(2, 7);
            this.removeButtonLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.removeButtonLabel.Name = "removeButtonLabel";
            this.removeButtonLabel.Size = new System.Drawing.Size(120, 34);
            this.removeButtonLabel.TabIndex = 0;
            this.removeButtonLabel.Text = "Remove";
            this.removeButtonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.removeButtonLabel.Click += new System.EventHandler(this.removeButton_Click);
            this.removeButtonLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.removeButtonLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // cancelButtonPanel
            // 
            this.cancelButtonPanel.BackColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.cancelButtonPanel.Controls.Add(this.cancelButtonLabel);
            this.cancelButtonPanel.ForeColor = System.Drawing.Color.White;
            this.cancelButtonPanel.Location = new System.Drawing.Point(314, 488);
            this.cancelButtonPanel.Margin = new System.Windows.Forms.Padding(2);
            this.cancelButtonPanel.Name = "cancelButtonPanel";
            this.cancelButtonPanel.Size = new System.Drawing.Size(126, 52);
            this.cancelButtonPanel.TabIndex = 63;
            this.cancelButtonPanel.Click += new System.EventHandler(this.closeButton_Click);
            this.cancelButtonPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.cancelButtonPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // cancelButtonLabel
            // 
            this.cancelButtonLabel.BackColor = System.Drawing.Color.FromArgb(197, 197, 197);
            this.cancelButtonLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.cancelButtonLabel.ForeColor = System.Drawing.Color.White;
            this.cancelButtonLabel.Location = new System.Drawing.Point(26, 11);
            this.cancelButtonLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cancelButtonLabel.Name = "cancelButtonLabel";
            this.cancelButtonLabel.Size = new System.Drawing.Size(86, 34);
            this.cancelButtonLabel.TabIndex = 0;
            this.cancelButtonLabel.Text = "Cancel";
            this.cancelButtonLabel.Click += new System.EventHandler(this.closeButton_Click);
            this.cancelButtonLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.cancelButtonLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 101);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 38);
            this.label1.TabIndex = 64;
            this.label1.Text = "Domain :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // loadingGif
            // 
            this.loadingGif.Image = global::ZaldaTor.Properties.Resources.loading;
            this.loadingGif.Location = new System.Drawing.Point(210, 240);
            this.loadingGif.Margin = new System.Windows.Forms.Padding(2);
            this.loadingGif.Name = "loadingGif";
            this.loadingGif.Size = new System.Drawing.Size(150, 150);
            this.loadingGif.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.loadingGif.TabIndex = 65;
            this.loadingGif.TabStop = false;
            this.loadingGif.Visible = false;
            // 
            // waitWhileRemove
            // 
            this.waitWhileRemove.BackColor = System.Drawing.Color.White;
            this.waitWhileRemove.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.waitWhileRemove.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.waitWhileRemove.Location = new System.Drawing.Point(23, 547);
            this.waitWhileRemove.Margin = new System.Windows.Forms.Padding(2);
            this.waitWhileRemove.Multiline = true;
            this.waitWhileRemove.Name = "waitWhileRemove";
            this.waitWhileRemove.ReadOnly = true;
            this.waitWhileRemove.Size = new System.Drawing.Size(350, 47);
            this.waitWhileRemove.TabIndex = 67;
            this.waitWhileRemove.Text = "Please wait while deleting";
            this.waitWhileRemove.Visible = false;
            // 
            // waitGif
            // 
            this.waitGif.Image = global::ZaldaTor.Properties.Resources.gif2;
            this.waitGif.Location = new System.Drawing.Point(28, 496);
            this.waitGif.Margin = new System.Windows.Forms.Padding(2);
            this.waitGif.Name = "waitGif";
            this.waitGif.Size = new System.Drawing.Size(34, 34);
            this.waitGif.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.waitGif.TabIndex = 66;
            this.waitGif.TabStop = false;
            this.waitGif.Visible = false;
            // 
            // computersCheckedListBox
            // 
            this.computersCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.computersCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.computersCheckedListBox.CheckedItemColor = System.Drawing.Color.Black;
            this.computersCheckedListBox.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.computersCheckedListBox.FormattingEnabled = true;
            this.computersCheckedListBox.Location = new System.Drawing.Point(26, 218);
            this.computersCheckedListBox.Margin = new System.Windows.Forms.Padding(2);
            this.computersCheckedListBox.Name = "computersCheckedListBox";
            this.computersCheckedListBox.Size = new System.Drawing.Size(601, 234);
            this.computersCheckedListBox.TabIndex = 56;
            this.computersCheckedListBox.SelectedIndexChanged += new System.EventHandler(this.computersCheckedListBox_SelectedIndexChanged);
            // 
            // RemoveComputersBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(658, 602);
            this.Controls.Add(this.waitWhileRemove);
            this.Controls.Add(this.waitGif);
            this.Controls.Add(this.loadingGif);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cancelButtonPanel);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.getComputersPanel);
            this.Controls.Add(this.computersCheckedListBox);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.domainListComboBox);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.domainDiaglog);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemoveComputersBox";
            this.Padding = new System.Windows.Forms.Padding(20, 72, 20, 20);
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.DropShadow;
            this.Load += new System.EventHandler(this.RemoveComputersBox_Load);
            this.panel4.ResumeLayout(false);
            this.closePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchImg)).EndInit();
            this.getComputersPanel.ResumeLayout(false);
            this.removeButton.ResumeLayout(false);
            this.cancelButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadingGif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitGif)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label domainDiaglog;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroComboBox domainListComboBox;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox searchImg;
        private MetroFramework.Controls.MetroTextBox searchTextBox;
        private System.Windows.Forms.CheckBox selectAllCheckBox;
        private CustomCheckedListBox computersCheckedListBox;
        private System.Windows.Forms.Panel closePanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel getComputersPanel;
        private System.Windows.Forms.Label getComputersButtonLabel;
        private System.Windows.Forms.Panel removeButton;
        private System.Windows.Forms.Label removeButtonLabel;
        private System.Windows.Forms.Panel cancelButtonPanel;
        private System.Windows.Forms.Label cancelButtonLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox loadingGif;
        private System.Windows.Forms.TextBox waitWhileRemove;
        private System.Windows.Forms.PictureBox waitGif;
    }
}
