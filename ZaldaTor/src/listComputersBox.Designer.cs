namespace ZaldaTor
{
    partial class listComputersBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(listComputersBox));
            this.domainDiaglog = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.domainListComboBox = new MetroFramework.Controls.MetroComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.searchImg = new System.Windows.Forms.PictureBox();
            this.searchTextBox = new MetroFramework.Controls.MetroTextBox();
            this.selectAllCheckBox = new System.Windows.Forms.CheckBox();
            this.addMoreTextBox = new MetroFramework.Controls.MetroTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.closePanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.getComputersButton = new System.Windows.Forms.Panel();
            this.getComputersButtonLabel = new System.Windows.Forms.Label();
            this.addButtonPanel = new System.Windows.Forms.Panel();
            this.addButtonLabel = new System.Windows.Forms.Label();
            this.cancelButtonPanel = new System.Windows.Forms.Panel();
            this.cancelButtonLabel = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.removeLink = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.waitWhileInsert = new System.Windows.Forms.TextBox();
            this.selectedComputersList = new System.Windows.Forms.ListBox();
            this.loadingGif = new System.Windows.Forms.PictureBox();
            this.waitGif = new System.Windows.Forms.PictureBox();
            this.computersCheckedListBox = new CustomCheckedListBox();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchImg)).BeginInit();
            this.panel4.SuspendLayout();
            this.closePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.getComputersButton.SuspendLayout();
            this.addButtonPanel.SuspendLayout();
            this.cancelButtonPanel.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingGif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitGif)).BeginInit();
            this.SuspendLayout();
            // 
            // domainDiaglog
            // 
            this.domainDiaglog.BackColor = System.Drawing.Color.White;
            this.domainDiaglog.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.domainDiaglog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(174)))), ((int)(((byte)(44)))));
            this.domainDiaglog.Location = new System.Drawing.Point(23, 8);
            this.domainDiaglog.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.domainDiaglog.Name = "domainDiaglog";
            this.domainDiaglog.Size = new System.Drawing.Size(266, 49);
            this.domainDiaglog.TabIndex = 15;
            this.domainDiaglog.Text = "Add Computers";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Location = new System.Drawing.Point(0, -1);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1152, 10);
            this.panel2.TabIndex = 31;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Location = new System.Drawing.Point(0, 67);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1152, 2);
            this.panel1.TabIndex = 32;
            // 
            // domainListComboBox
            // 
            this.domainListComboBox.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.domainListComboBox.FormattingEnabled = true;
            this.domainListComboBox.ItemHeight = 29;
            this.domainListComboBox.Location = new System.Drawing.Point(152, 110);
            this.domainListComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.domainListComboBox.Name = "domainListComboBox";
            this.domainListComboBox.Size = new System.Drawing.Size(368, 35);
            this.domainListComboBox.Style = MetroFramework.MetroColorStyle.Silver;
            this.domainListComboBox.TabIndex = 34;
            this.domainListComboBox.UseSelectable = true;
            this.domainListComboBox.SelectedIndexChanged += new System.EventHandler(this.domainListComboBox_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.searchImg);
            this.panel3.Controls.Add(this.searchTextBox);
            this.panel3.Controls.Add(this.selectAllCheckBox);
            this.panel3.Location = new System.Drawing.Point(31, 199);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(546, 46);
            this.panel3.TabIndex = 36;
            // 
            // searchImg
            // 
            this.searchImg.Image = global::ZaldaTor.Properties.Resources.search;
            this.searchImg.Location = new System.Drawing.Point(494, 6);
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
            this.searchTextBox.Location = new System.Drawing.Point(206, 4);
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
            this.searchTextBox.Visible = false;
            this.searchTextBox.WaterMark = "search";
            this.searchTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(154)))), ((int)(((byte)(154)))));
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
            // addMoreTextBox
            // 
            this.addMoreTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.addMoreTextBox.CustomButton.Image = null;
            this.addMoreTextBox.CustomButton.Location = new System.Drawing.Point(459, 2);
            this.addMoreTextBox.CustomButton.Margin = new System.Windows.Forms.Padding(2);
            this.addMoreTextBox.CustomButton.Name = "";
            this.addMoreTextBox.CustomButton.Size = new System.Drawing.Size(85, 85);
            this.addMoreTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.addMoreTextBox.CustomButton.TabIndex = 1;
            this.addMoreTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.addMoreTextBox.CustomButton.UseSelectable = true;
            this.addMoreTextBox.CustomButton.Visible = false;
            this.addMoreTextBox.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addMoreTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.addMoreTextBox.Lines = new string[0];
            this.addMoreTextBox.Location = new System.Drawing.Point(31, 491);
            this.addMoreTextBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addMoreTextBox.MaxLength = 32767;
            this.addMoreTextBox.Multiline = true;
            this.addMoreTextBox.Name = "addMoreTextBox";
            this.addMoreTextBox.PasswordChar = '\0';
            this.addMoreTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.addMoreTextBox.SelectedText = "";
            this.addMoreTextBox.SelectionLength = 0;
            this.addMoreTextBox.SelectionStart = 0;
            this.addMoreTextBox.Size = new System.Drawing.Size(547, 90);
            this.addMoreTextBox.Style = MetroFramework.MetroColorStyle.Silver;
            this.addMoreTextBox.TabIndex = 38;
            this.addMoreTextBox.UseSelectable = true;
            this.addMoreTextBox.WaterMark = "Type to add computer manually like comp1,comp2...";
            this.addMoreTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.addMoreTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addMoreTextBox.TextChanged += new System.EventHandler(this.addMoreTextBox_TextChanged);
            this.addMoreTextBox.Click += new System.EventHandler(this.addMoreTextBox_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.closePanel);
            this.panel4.Location = new System.Drawing.Point(1072, 8);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(55, 50);
            this.panel4.TabIndex = 49;
            // 
            // closePanel
            // 
            this.closePanel.Controls.Add(this.pictureBox1);
            this.closePanel.Location = new System.Drawing.Point(1, 7);
            this.closePanel.Margin = new System.Windows.Forms.Padding(2);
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
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(17, 103);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 38);
            this.label1.TabIndex = 51;
            this.label1.Text = "Domain :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // getComputersButton
            // 
            this.getComputersButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(174)))), ((int)(((byte)(44)))));
            this.getComputersButton.Controls.Add(this.getComputersButtonLabel);
            this.getComputersButton.ForeColor = System.Drawing.Color.White;
            this.getComputersButton.Location = new System.Drawing.Point(590, 108);
            this.getComputersButton.Margin = new System.Windows.Forms.Padding(2);
            this.getComputersButton.Name = "getComputersButton";
            this.getComputersButton.Size = new System.Drawing.Size(122, 40);
            this.getComputersButton.TabIndex = 53;
            this.getComputersButton.Visible = false;
            this.getComputersButton.Click += new System.EventHandler(this.getComputersButton_Click);
            this.getComputersButton.Paint += new System.Windows.Forms.PaintEventHandler(this.getComputersButton_Paint);
            this.getComputersButton.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.getComputersButton.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // getComputersButtonLabel
            // 
            this.getComputersButtonLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(174)))), ((int)(((byte)(44)))));
            this.getComputersButtonLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.getComputersButtonLabel.Location = new System.Drawing.Point(17, 4);
            this.getComputersButtonLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.getComputersButtonLabel.Name = "getComputersButtonLabel";
            this.getComputersButtonLabel.Size = new System.Drawing.Size(154, 34);
            this.getComputersButtonLabel.TabIndex = 0;
            this.getComputersButtonLabel.Text = "Get Computers";
            this.getComputersButtonLabel.Click += new System.EventHandler(this.getComputersButton_Click);
            this.getComputersButtonLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.getComputersButtonLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // addButtonPanel
            // 
            this.addButtonPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(174)))), ((int)(((byte)(44)))));
            this.addButtonPanel.Controls.Add(this.addButtonLabel);
            this.addButtonPanel.ForeColor = System.Drawing.Color.White;
            this.addButtonPanel.Location = new System.Drawing.Point(456, 608);
            this.addButtonPanel.Margin = new System.Windows.Forms.Padding(2);
            this.addButtonPanel.Name = "addButtonPanel";
            this.addButtonPanel.Size = new System.Drawing.Size(133, 52);
            this.addButtonPanel.TabIndex = 54;
            this.addButtonPanel.Click += new System.EventHandler(this.addButton_Click);
            this.addButtonPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.addButtonPanel_Paint);
            this.addButtonPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.addButtonPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // addButtonLabel
            // 
            this.addButtonLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(174)))), ((int)(((byte)(44)))));
            this.addButtonLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.addButtonLabel.Location = new System.Drawing.Point(30, 7);
            this.addButtonLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addButtonLabel.Name = "addButtonLabel";
            this.addButtonLabel.Size = new System.Drawing.Size(77, 34);
            this.addButtonLabel.TabIndex = 0;
            this.addButtonLabel.Text = "Add";
            this.addButtonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.addButtonLabel.Click += new System.EventHandler(this.addButton_Click);
            this.addButtonLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.addButtonLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // cancelButtonPanel
            // 
            this.cancelButtonPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.cancelButtonPanel.Controls.Add(this.cancelButtonLabel);
            this.cancelButtonPanel.ForeColor = System.Drawing.Color.White;
            this.cancelButtonPanel.Location = new System.Drawing.Point(607, 607);
            this.cancelButtonPanel.Margin = new System.Windows.Forms.Padding(2);
            this.cancelButtonPanel.Name = "cancelButtonPanel";
            this.cancelButtonPanel.Size = new System.Drawing.Size(126, 52);
            this.cancelButtonPanel.TabIndex = 55;
            this.cancelButtonPanel.Click += new System.EventHandler(this.closeButton_Click);
            this.cancelButtonPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.cancelButtonPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // cancelButtonLabel
            // 
            this.cancelButtonLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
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
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.removeLink);
            this.panel5.Location = new System.Drawing.Point(626, 198);
            this.panel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(465, 46);
            this.panel5.TabIndex = 57;
            // 
            // removeLink
            // 
            this.removeLink.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            this.removeLink.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.removeLink.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.removeLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.removeLink.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.removeLink.Location = new System.Drawing.Point(355, 6);
            this.removeLink.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.removeLink.Name = "removeLink";
            this.removeLink.Size = new System.Drawing.Size(104, 32);
            this.removeLink.TabIndex = 3;
            this.removeLink.TabStop = true;
            this.removeLink.Text = "Remove";
            this.removeLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.removeLink.VisitedLinkColor = System.Drawing.SystemColors.HotTrack;
            this.removeLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.removeLink_LinkClicked);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(26, 157);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(260, 38);
            this.label2.TabIndex = 58;
            this.label2.Text = "Available Computers";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(624, 157);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(260, 38);
            this.label3.TabIndex = 59;
            this.label3.Text = "Added Computers";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // waitWhileInsert
            // 
            this.waitWhileInsert.BackColor = System.Drawing.Color.White;
            this.waitWhileInsert.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.waitWhileInsert.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.waitWhileInsert.Location = new System.Drawing.Point(92, 611);
            this.waitWhileInsert.Margin = new System.Windows.Forms.Padding(2);
            this.waitWhileInsert.Multiline = true;
            this.waitWhileInsert.Name = "waitWhileInsert";
            this.waitWhileInsert.ReadOnly = true;
            this.waitWhileInsert.Size = new System.Drawing.Size(350, 68);
            this.waitWhileInsert.TabIndex = 63;
            this.waitWhileInsert.TabStop = false;
            // 
            // selectedComputersList
            // 
            this.selectedComputersList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.selectedComputersList.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectedComputersList.FormattingEnabled = true;
            this.selectedComputersList.ItemHeight = 28;
            this.selectedComputersList.Location = new System.Drawing.Point(626, 246);
            this.selectedComputersList.Margin = new System.Windows.Forms.Padding(2);
            this.selectedComputersList.Name = "selectedComputersList";
            this.selectedComputersList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.selectedComputersList.Size = new System.Drawing.Size(465, 338);
            this.selectedComputersList.TabIndex = 68;
            this.selectedComputersList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.selectedComputersList_KeyDown);
            // 
            // loadingGif
            // 
            this.loadingGif.Image = global::ZaldaTor.Properties.Resources.loading;
            this.loadingGif.Location = new System.Drawing.Point(230, 292);
            this.loadingGif.Margin = new System.Windows.Forms.Padding(2);
            this.loadingGif.Name = "loadingGif";
            this.loadingGif.Size = new System.Drawing.Size(150, 150);
            this.loadingGif.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.loadingGif.TabIndex = 65;
            this.loadingGif.TabStop = false;
            // 
            // waitGif
            // 
            this.waitGif.Image = global::ZaldaTor.Properties.Resources.gif2;
            this.waitGif.Location = new System.Drawing.Point(37, 610);
            this.waitGif.Margin = new System.Windows.Forms.Padding(2);
            this.waitGif.Name = "waitGif";
            this.waitGif.Size = new System.Drawing.Size(34, 34);
            this.waitGif.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.waitGif.TabIndex = 62;
            this.waitGif.TabStop = false;
            this.waitGif.Visible = false;
            // 
            // computersCheckedListBox
            // 
            this.computersCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.computersCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.computersCheckedListBox.CheckedItemColor = System.Drawing.Color.Black;
            this.computersCheckedListBox.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.computersCheckedListBox.FormattingEnabled = true;
            this.computersCheckedListBox.Location = new System.Drawing.Point(31, 247);
            this.computersCheckedListBox.Margin = new System.Windows.Forms.Padding(2);
            this.computersCheckedListBox.Name = "computersCheckedListBox";
            this.computersCheckedListBox.Size = new System.Drawing.Size(546, 234);
            this.computersCheckedListBox.TabIndex = 50;
            this.computersCheckedListBox.SelectedIndexChanged += new System.EventHandler(this.computersCheckedListBox_SelectedIndexChanged);
            // 
            // listComputersBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1130, 689);
            this.Controls.Add(this.loadingGif);
            this.Controls.Add(this.computersCheckedListBox);
            this.Controls.Add(this.selectedComputersList);
            this.Controls.Add(this.waitWhileInsert);
            this.Controls.Add(this.waitGif);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.cancelButtonPanel);
            this.Controls.Add(this.addButtonPanel);
            this.Controls.Add(this.getComputersButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.addMoreTextBox);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.domainListComboBox);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.domainDiaglog);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "listComputersBox";
            this.Padding = new System.Windows.Forms.Padding(20, 72, 20, 20);
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.DropShadow;
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Load += new System.EventHandler(this.listComputersBox_Load);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchImg)).EndInit();
            this.panel4.ResumeLayout(false);
            this.closePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.getComputersButton.ResumeLayout(false);
            this.addButtonPanel.ResumeLayout(false);
            this.cancelButtonPanel.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadingGif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitGif)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label domainDiaglog;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroComboBox domainListComboBox;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox selectAllCheckBox;
        private MetroFramework.Controls.MetroTextBox searchTextBox;
        private MetroFramework.Controls.MetroTextBox addMoreTextBox;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox searchImg;
        private CustomCheckedListBox computersCheckedListBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel closePanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel getComputersButton;
        private System.Windows.Forms.Label getComputersButtonLabel;
        private System.Windows.Forms.Panel addButtonPanel;
        private System.Windows.Forms.Label addButtonLabel;
        private System.Windows.Forms.Panel cancelButtonPanel;
        private System.Windows.Forms.Label cancelButtonLabel;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.LinkLabel removeLink;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox waitGif;
        private System.Windows.Forms.TextBox waitWhileInsert;
        private System.Windows.Forms.PictureBox loadingGif;
        private System.Windows.Forms.ListBox selectedComputersList;
    }
}
