namespace ZaldaTor
{
    partial class localGroupDesign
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
            this.groupListPanel = new StackPanel();
            this.SuspendLayout();
            // 
            // groupListPanel
            // 
            this.groupListPanel.BackColor = System.Drawing.Color.White;
            this.groupListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupListPanel.Location = new System.Drawing.Point(0, 0);
            this.groupListPanel.Name = "groupListPanel";
            this.groupListPanel.Size = new System.Drawing.Size(1081, 633);
            this.groupListPanel.TabIndex = 0;
            // 
            // localGroupDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupListPanel);
            this.Name = "localGroupDesign";
            this.Size = new System.Drawing.Size(1081, 633);
            this.Load += new System.EventHandler(this.localGroupDesign_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private StackPanel groupListPanel;
    }
}
