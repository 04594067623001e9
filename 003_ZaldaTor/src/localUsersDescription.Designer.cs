using System.Windows.Forms;

namespace ZaldaTor
{
    partial class localUsersDescription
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

        private void InitializeComponent()
        {
            this.systemResourcesTaskbar = new System.Windows.Forms.Panel();
            this.titleBarPanel = new System.Windows.Forms.Panel();
            this.closePanel = new System.Windows.Forms.Panel();
            this.closeIcon = new System.Windows.Forms.PictureBox();
            this.titleName = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.fullNameCaption = new System.Windows.Forms.Label();
            this.fullNameValue = new System.Windows.Forms.Label();
            this.passwordChangeableCaption = new System.Windows.Forms.Label();
            this.passwordChangeableValue = new System.Windows.Forms.Label();
            this.activeStatusCaption = new System.Windows.Forms.Label();
            this.activeStatusValue = new System.Windows.Forms.Label();
            this.lastUseTimeCaption = new System.Windows.Forms.Label();
            this.lastUseTimeValue = new System.Windows.Forms.Label();
            this.descriptionCaption = new System.Windows.Forms.Label();
            this.descriptionValue = new System.Windows.Forms.Label();
            titleBarPanel.SuspendLayout();
            closePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)closeIcon).BeginInit();
            this.SuspendLayout();
            // 
            // systemResourcesTaskbar
            // 
            systemResourcesTaskbar.Location = new System.Drawing.Point(0, 0);
            systemResourcesTaskbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            systemResourcesTaskbar.Name = "systemResourcesTaskbar";
            systemResourcesTaskbar.Size = new System.Drawing.Size(540, 8);
            systemResourcesTaskbar.TabIndex = 2;
            // 
            // titleBarPanel
            // 
            titleBarPanel.Controls.Add(closePanel);
            titleBarPanel.Location = new System.Drawing.Point(420, 2);
            titleBarPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            titleBarPanel.Name = "titleBarPanel";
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
            // titleName
            // 
            titleName.BackColor = System.Drawing.Color.White;
            titleName.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            titleName.ForeColor = System.Drawing.Color.Black;
            titleName.Location = new System.Drawing.Point(16, 14);
            titleName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            titleName.Name = "titleName";
            titleName.Size = new System.Drawing.Size(390, 39);
            titleName.TabIndex = 51;
            titleName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            panel2.Location = new System.Drawing.Point(0, 61);
            panel2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(540, 2);
            panel2.TabIndex = 52;
            // 
            // fullNameCaption
            // 
            fullNameCaption.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            fullNameCaption.ForeColor = System.Drawing.Color.FromArgb(117, 117, 117);
            fullNameCaption.Location = new System.Drawing.Point(20, 72);
            fullNameCaption.Name = "fullNameCaption";
            fullNameCaption.Size = new System.Drawing.Size(196, 34);
            fullNameCaption.TabIndex = 60;
            fullNameCaption.Text = "Full Name :";
            fullNameCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fullNameValue
            // 
            fullNameValue.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            fullNameValue.ForeColor = System.Drawing.Color.Black;
            fullNameValue.Location = new System.Drawing.Point(220, 72);
            fullNameValue.Name = "fullNameValue";
            fullNameValue.Size = new System.Drawing.Size(300, 34);
            fullNameValue.TabIndex = 61;
            fullNameValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // passwordChangeableCaption
            // 
            passwordChangeableCaption.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            passwordChangeableCaption.ForeColor = System.Drawing.Color.FromArgb(117, 117, 117);
            passwordChangeableCaption.Location = new System.Drawing.Point(20, 112);
            passwordChangeableCaption.Name = "passwordChangeableCaption";
            passwordChangeableCaption.Size = new System.Drawing.Size(196, 34);
            passwordChangeableCaption.TabIndex = 62;
            passwordChangeableCaption.Text = "Password Changeable :";
            passwordChangeableCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // passwordChangeableValue
            // 
            passwordChangeableValue.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            passwordChangeableValue.ForeColor = System.Drawing.Color.Black;
            passwordChangeableValue.Location = new System.Drawing.Point(220, 112);
            passwordChangeableValue.Name = "passwordChangeableValue";
            passwordChangeableValue.Size = new System.Drawing.Size(300, 34);
            passwordChangeableValue.TabIndex = 63;
            passwordChangeableValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // activeStatusCaption
            // 
            activeStatusCaption.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            activeStatusCaption.ForeColor = System.Drawing.Color.FromArgb(117, 117, 117);
            activeStatusCaption.Location = new System.Drawing.Point(20, 152);
            activeStatusCaption.Name = "activeStatusCaption";
            activeStatusCaption.Size = new System.Drawing.Size(196, 34);
            activeStatusCaption.TabIndex = 64;
            activeStatusCaption.Text = "Status :";
            activeStatusCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // activeStatusValue
            // 
            activeStatusValue.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            activeStatusValue.ForeColor = System.Drawing.Color.Black;
            activeStatusValue.Location = new System.Drawing.Point(220, 152);
            activeStatusValue.Name = "activeStatusValue";
            activeStatusValue.Size = new System.Drawing.Size(300, 34);
            activeStatusValue.TabIndex = 65;
            activeStatusValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lastUseTimeCaption
            // 
            lastUseTimeCaption.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lastUseTimeCaption.ForeColor = System.Drawing.Color.FromArgb(117, 117, 117);
            lastUseTimeCaption.Location = new System.Drawing.Point(20, 192);
            lastUseTimeCaption.Name = "lastUseTimeCaption";
            lastUseTimeCaption.Size = new System.Drawing.Size(196, 34);
            lastUseTimeCaption.TabIndex = 66;
            lastUseTimeCaption.Text = "Last Use Time :";
            lastUseTimeCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lastUseTimeValue
            // 
            lastUseTimeValue.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lastUseTimeValue.ForeColor = System.Drawing.Color.Black;
            lastUseTimeValue.Location = new System.Drawing.Point(220, 192);
            lastUseTimeValue.Name = "lastUseTimeValue";
            lastUseTimeValue.Size = new System.Drawing.Size(300, 34);
            lastUseTimeValue.TabIndex = 67;
            lastUseTimeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // descriptionCaption
            // 
            descriptionCaption.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            descriptionCaption.ForeColor = System.Drawing.Color.FromArgb(117, 117, 117);
            descriptionCaption.Location = new System.Drawing.Point(20, 232);
            descriptionCaption.Name = "descriptionCaption";
            descriptionCaption.Size = new System.Drawing.Size(196, 34);
            descriptionCaption.TabIndex = 68;
            descriptionCaption.Text = "Description :";
            descriptionCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // descriptionValue
            // 
            descriptionValue.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            descriptionValue.ForeColor = System.Drawing.Color.Black;
            descriptionValue.Location = new System.Drawing.Point(220, 239);
            descriptionValue.Name = "descriptionValue";
            descriptionValue.Size = new System.Drawing.Size(300, 68);
            descriptionValue.TabIndex = 69;
            descriptionValue.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // localUsersDescription
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 326);
            this.Controls.Add(this.fullNameValue);
            this.Controls.Add(this.fullNameCaption);
            this.Controls.Add(this.passwordChangeableValue);
            this.Controls.Add(this.passwordChangeableCaption);
            this.Controls.Add(this.activeStatusValue);
            this.Controls.Add(this.activeStatusCaption);
            this.Controls.Add(this.lastUseTimeValue);
            this.Controls.Add(this.lastUseTimeCaption);
            this.Controls.Add(this.descriptionValue);
            this.Controls.Add(this.descriptionCaption);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.titleName);
            this.Controls.Add(this.titleBarPanel);
            this.Controls.Add(this.systemResourcesTaskbar);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "localUsersDescription";
            this.Padding = new System.Windows.Forms.Padding(18, 48, 18, 16);
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.DropShadow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.localUsersDescription_Load);
            titleBarPanel.ResumeLayout(false);
            closePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)closeIcon).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel systemResourcesTaskbar;
        private Panel titleBarPanel;
        private Panel closePanel;
        private PictureBox closeIcon;
        private Label titleName;
        private Panel panel2;
        private Label fullNameCaption;
        private Label fullNameValue;
        private Label passwordChangeableCaption;
        private Label passwordChangeableValue;
        private Label activeStatusCaption;
        private Label activeStatusValue;
        private Label lastUseTimeCaption;
        private Label lastUseTimeValue;
        private Label descriptionCaption;
        private Label descriptionValue;
    }
}
