namespace ZaldaTor
{
    partial class activeSessionsPage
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
            this.dataGridPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // dataGridPanel
            // 
            this.dataGridPanel.AutoScroll = true;
            this.dataGridPanel.Location = new System.Drawing.Point(13, 17);
            this.dataGridPanel.Name = "dataGridPanel";
            this.dataGridPanel.Size = new System.Drawing.Size(878, 557);
            this.dataGridPanel.TabIndex = 2;
            // 
            // activeSessionsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dataGridPanel);
            this.Name = "activeSessionsPage";
            this.Size = new System.Drawing.Size(904, 591);
            this.Load += new System.EventHandler(this.activeSessionsPage_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel dataGridPanel;
    }
}
