using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ZaldaTor
{
    public class localGroupDesignUnique : UserControl
    {
        public string groupName = "";
        public string caption = "";
        public string Description = "";
        public string activeStatus = "";
        public int usersCount;
        public List<string> usersList = new List<string>();

        public localGroupDesignUnique()
        {
            InitializeComponent();
        }

        private void localGroupDesignUnique_Load(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(groupName))
            {
                groupName = "--";
            }
            if (string.IsNullOrEmpty(caption))
            {
                caption = "--";
            }
            if (string.IsNullOrEmpty(Description))
            {
                Description = "--";
            }
            if (string.IsNullOrEmpty(activeStatus))
            {
                activeStatus = "--";
            }
            this.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            localGroupName.Text = groupName;
            if (usersCount < 10)
            {
                usersCountLabel.Text = "0" + usersCount;
            }
            else
            {
                usersCountLabel.Text = usersCount.ToString();
            }
        }

        private void refreshControl()
        {
            if (localGroupDesignControl.localGroupDesign != null)
            {
                localGroupDesignControl.localGroupDesign.Refresh();
            }
            if (localGroupDesignControl.groupListPanel != null)
            {
                localGroupDesignControl.groupListPanel.Refresh();
            }
        }

        private void descriptionPanel_Click(object sender, EventArgs e)
        {
            DialogResult descriptionType = new localGroupDescription { activeStatus = activeStatus, groupName = groupName, caption = caption, description = Description }.ShowDialog();
            if (descriptionType == DialogResult.Cancel)
            {
                this.refreshControl();
            }
        }

        private void userDetails_Click(object sender, EventArgs e)
        {
            if (usersList != null && usersList.Count > 0)
            {
                DialogResult dialog = new localGroupuserDetails { UsersList = usersList, groupname = groupName }.ShowDialog();
                if (dialog == DialogResult.Cancel)
                {
                    this.refreshControl();
                }
            }
        }

        private void usersCountLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.localGroupName = new System.Windows.Forms.Label();
            this.localGroupsImage = new System.Windows.Forms.PictureBox();
            this.descPicture = new System.Windows.Forms.PictureBox();
            this.users = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.usersCountLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.localGroupsImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.users)).BeginInit();
            this.SuspendLayout();
            this.localGroupName.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.localGroupName.Location = new System.Drawing.Point(86, 18);
            this.localGroupName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.localGroupName.Name = "localGroupName";
            this.localGroupName.Size = new System.Drawing.Size(373, 38);
            this.localGroupName.TabIndex = 2;
            this.localGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.localGroupName, "Group Name");
            this.localGroupsImage.Image = global::ZaldaTor.Properties.Resources.localgroups;
            this.localGroupsImage.Location = new System.Drawing.Point(30, 12);
            this.localGroupsImage.Margin = new System.Windows.Forms.Padding(2);
            this.localGroupsImage.Name = "localGroupsImage";
            this.localGroupsImage.Size = new System.Drawing.Size(50, 50);
            this.localGroupsImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.localGroupsImage.TabIndex = 1;
            this.localGroupsImage.TabStop = false;
            this.descPicture.Image = global::ZaldaTor.Properties.Resources.description;
            this.descPicture.Location = new System.Drawing.Point(889, 22);
            this.descPicture.Margin = new System.Windows.Forms.Padding(2);
            this.descPicture.Name = "descPicture";
            this.descPicture.Size = new System.Drawing.Size(29, 32);
            this.descPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.descPicture.TabIndex = 0;
            this.descPicture.TabStop = false;
            this.toolTip.SetToolTip(this.descPicture, "Details");
            this.descPicture.Click += new System.EventHandler(this.descriptionPanel_Click);
            this.users.Image = global::ZaldaTor.Properties.Resources.usertype;
            this.users.Location = new System.Drawing.Point(551, 24);
            this.users.Margin = new System.Windows.Forms.Padding(2);
            this.users.Name = "users";
            this.users.Size = new System.Drawing.Size(25, 25);
            this.users.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.users.TabIndex = 12;
            this.users.TabStop = false;
            this.toolTip.SetToolTip(this.users, "Users");
            this.users.Click += new System.EventHandler(this.userDetails_Click);
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.panel5.Location = new System.Drawing.Point(0, 74);
            this.panel5.Margin = new System.Windows.Forms.Padding(2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1004, 1);
            this.panel5.TabIndex = 15;
            this.usersCountLabel.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            this.usersCountLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usersCountLabel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.usersCountLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.usersCountLabel.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.usersCountLabel.Location = new System.Drawing.Point(578, 19);
            this.usersCountLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usersCountLabel.Name = "usersCountLabel";
            this.usersCountLabel.Size = new System.Drawing.Size(55, 35);
            this.usersCountLabel.TabIndex = 16;
            this.usersCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.usersCountLabel.VisitedLinkColor = System.Drawing.SystemColors.HotTrack;
            this.usersCountLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.usersCountLabel_LinkClicked);
            this.usersCountLabel.Click += new System.EventHandler(this.userDetails_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.descPicture);
            this.Controls.Add(this.usersCountLabel);
            this.Controls.Add(this.users);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.localGroupName);
            this.Controls.Add(this.localGroupsImage);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "localGroupDesignUnique";
            this.Size = new System.Drawing.Size(1004, 79);
            this.Load += new System.EventHandler(this.localGroupDesignUnique_Load);
            ((System.ComponentModel.ISupportInitialize)(this.localGroupsImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.users)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private Label localGroupName;
        private PictureBox localGroupsImage;
        private ToolTip toolTip;
        private PictureBox descPicture;
        private Panel panel5;
        private PictureBox users;
        private LinkLabel usersCountLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
