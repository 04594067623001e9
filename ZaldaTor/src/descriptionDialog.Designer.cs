using System.Windows.Forms;

namespace ZaldaTor
{
    partial class descriptionDialog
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
            closePanel.MouseEnter += new System.EventHandler(closeMouse_Enter);
            closePanel.MouseLeave += new System.EventHandler(closeMouse_Leave);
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
            closeIcon.MouseEnter += new System.EventHandler(closeMouse_Enter);
            closeIcon.MouseLeave += new System.EventHandler(closeMouse_Leave);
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
            // descriptionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 246);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.titleName);
            this.Controls.Add(this.titleBarPanel);
            this.Controls.Add(this.systemResourcesTaskbar);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "descriptionDialog";
            this.Padding = new System.Windows.Forms.Padding(18, 48, 18, 16);
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.DropShadow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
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
        protected Label titleName;
        private Panel panel2;
    }
}
