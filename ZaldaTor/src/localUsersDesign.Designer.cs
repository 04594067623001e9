namespace ZaldaTor
{
    partial class localUsersDesign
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
            this.usersListPanel = new StackPanel();
            this.SuspendLayout();
            // 
            // usersListPanel
            // 
            this.usersListPanel.BackColor = System.Drawing.Color.White;
            this.usersListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usersListPanel.Location = new System.Drawing.Point(0, 0);
            this.usersListPanel.Name = "usersListPanel";
            this.usersListPanel.Size = new System.Drawing.Size(1081, 633);
            this.usersListPanel.TabIndex = 0;
            // 
            // localUsersDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.usersListPanel);
            this.Name = "localUsersDesign";
            this.Size = new System.Drawing.Size(1081, 633);
            this.Load += new System.EventHandler(this.localUsersDesign_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private StackPanel usersListPanel;
    }
}
