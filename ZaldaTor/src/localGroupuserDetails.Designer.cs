using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace ZaldaTor
{
    public partial class localGroupuserDetails : MetroForm
    {
        #region "Variables"
        private System.ComponentModel.IContainer components;
        #region "FormsValues"
        public List<string> UsersList;
        public string groupname;
        #endregion
        #endregion
        #region "Dispose"
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region "Components initilazation"
        private void InitializeComponent()
        {
            systemResourcesTaskbar = new System.Windows.Forms.Panel();
            titleBarPanel = new System.Windows.Forms.Panel();
            closePanel = new System.Windows.Forms.Panel();
            closeIcon = new System.Windows.Forms.PictureBox();
            groupName = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            usersList = new System.Windows.Forms.Panel();
            titleBarPanel.SuspendLayout();
            closePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)closeIcon).BeginInit();
            this.SuspendLayout();

            systemResourcesTaskbar.Location = new System.Drawing.Point(-111, 00);
            systemResourcesTaskbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            systemResourcesTaskbar.Name = "panel1";
            systemResourcesTaskbar.Size = new System.Drawing.Size(564, 8);
            systemResourcesTaskbar.TabIndex = 2;

            titleBarPanel.Controls.Add(closePanel);
            titleBarPanel.Location = new System.Drawing.Point(225, 2);
            titleBarPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            titleBarPanel.Name = "panel3";
            titleBarPanel.Size = new System.Drawing.Size(116, 36);
            titleBarPanel.TabIndex = 50;
            // 
            // closePanel
            // 
            closePanel.Controls.Add(closeIcon);
            closePanel.Location = new System.Drawing.Point(83, 2);
            closePanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            closePanel.Name = "closePanel";
            closePanel.Size = new System.Drawing.Size(31, 28);
            closePanel.TabIndex = 51;
            closePanel.Click += new System.EventHandler(closePanel_Click);
            closePanel.MouseEnter += new System.EventHandler(closePanel_MouseEnter);
            closePanel.MouseLeave += new System.EventHandler(closePanel_MouseLeave);
            // 
            // closeIcon
            // 
            closeIcon.Image = global::ZaldaTor.Properties.Resources.delete;
            closeIcon.Location = new System.Drawing.Point(6, 5);
            closeIcon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            closeIcon.Name = "closeIcon";
            closeIcon.Size = new System.Drawing.Size(18, 16);
            closeIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            closeIcon.TabIndex = 47;
            closeIcon.TabStop = false;
            closeIcon.Click += new System.EventHandler(closePanel_Click);
            closeIcon.MouseEnter += new System.EventHandler(closePanel_MouseEnter);
            closeIcon.MouseLeave += new System.EventHandler(closePanel_MouseLeave);
            // 
            // groupName
            // 
            groupName.BackColor = System.Drawing.Color.White;
            groupName.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            groupName.ForeColor = System.Drawing.Color.Black;
            groupName.Location = new System.Drawing.Point(16, 14);
            groupName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            groupName.Name = "groupName";
            groupName.Size = new System.Drawing.Size(203, 39);
            groupName.TabIndex = 51;
            groupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            panel2.Location = new System.Drawing.Point(-111, 61);
            panel2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(564, 2);
            panel2.TabIndex = 52;
            // 
            // usersList
            // 
            usersList.Location = new System.Drawing.Point(20, 72);
            usersList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            usersList.Name = "usersList";
            usersList.Size = new System.Drawing.Size(311, 137);
            usersList.TabIndex = 53;
            // 
            // localGroupuserDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 224);
            this.Controls.Add(this.usersList);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupName);
            this.Controls.Add(this.titleBarPanel);
            this.Controls.Add(this.systemResourcesTaskbar);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "localGroupuserDetails";
            this.Padding = new System.Windows.Forms.Padding(18, 48, 18, 16);
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.DropShadow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.localGroupuserDetails_Load);
            titleBarPanel.ResumeLayout(false);
            closePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)closeIcon).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region "Variables Declaration"
        private Panel systemResourcesTaskbar;
        private Panel titleBarPanel;
        private Panel closePanel;
        private PictureBox closeIcon;
        private Label groupName;
        private Panel panel2;
        private Panel usersList;
        #endregion
    }
}
