namespace ZaldaTor
{
    partial class deviceInfoSummary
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
            this.components = new System.ComponentModel.Container();
            this.csInfoPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.exportContextMenu = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.exportAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tXTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportAs = new System.Windows.Forms.PictureBox();
            this.exportContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exportAs)).BeginInit();
            this.SuspendLayout();
            // 
            // csInfoPanel
            // 
            this.csInfoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.csInfoPanel.AutoScroll = true;
            this.csInfoPanel.Location = new System.Drawing.Point(13, 47);
            this.csInfoPanel.Name = "csInfoPanel";
            this.csInfoPanel.Size = new System.Drawing.Size(1026, 645);
            this.csInfoPanel.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(13, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(258, 44);
            this.label1.TabIndex = 5;
            this.label1.Text = "Computer System";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(295, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(345, 44);
            this.label2.TabIndex = 6;
            this.label2.Text = "Operating System";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // exportContextMenu
            // 
            this.exportContextMenu.BackColor = System.Drawing.Color.White;
            this.exportContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportAsToolStripMenuItem,
            this.cSVToolStripMenuItem,
            this.tXTToolStripMenuItem});
            this.exportContextMenu.Name = "metroContextMenu1";
            this.exportContextMenu.Size = new System.Drawing.Size(168, 100);
            // 
            // exportAsToolStripMenuItem
            // 
            this.exportAsToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.exportAsToolStripMenuItem.ForeColor = System.Drawing.Color.Gray;
            this.exportAsToolStripMenuItem.Name = "exportAsToolStripMenuItem";
            this.exportAsToolStripMenuItem.Size = new System.Drawing.Size(167, 32);
            this.exportAsToolStripMenuItem.Text = "Export As";
            // 
            // cSVToolStripMenuItem
            // 
            this.cSVToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cSVToolStripMenuItem.Image = global::ZaldaTor.Properties.Resources.csv_32;
            this.cSVToolStripMenuItem.Name = "cSVToolStripMenuItem";
            this.cSVToolStripMenuItem.Size = new System.Drawing.Size(167, 32);
            this.cSVToolStripMenuItem.Text = "CSV";
            this.cSVToolStripMenuItem.Click += new System.EventHandler(this.cSVToolStripMenuItem_Click);
            // 
            // tXTToolStripMenuItem
            // 
            this.tXTToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.tXTToolStripMenuItem.Image = global::ZaldaTor.Properties.Resources.TXT;
            this.tXTToolStripMenuItem.Name = "tXTToolStripMenuItem";
            this.tXTToolStripMenuItem.Size = new System.Drawing.Size(167, 32);
            this.tXTToolStripMenuItem.Text = "TXT";
            this.tXTToolStripMenuItem.Click += new System.EventHandler(this.tXTToolStripMenuItem_Click);
            // 
            // exportAs
            // 
            this.exportAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exportAs.Image = global::ZaldaTor.Properties.Resources.export1;
            this.exportAs.Location = new System.Drawing.Point(1011, 15);
            this.exportAs.Name = "exportAs";
            this.exportAs.Size = new System.Drawing.Size(28, 26);
            this.exportAs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.exportAs.TabIndex = 7;
            this.exportAs.TabStop = false;
            this.exportAs.Click += new System.EventHandler(this.exportAs_Click);
            // 
            // deviceInfoSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.exportAs);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.csInfoPanel);
            this.Name = "deviceInfoSummary";
            this.Size = new System.Drawing.Size(1087, 717);
            this.Load += new System.EventHandler(this.deviceInfoSummary_Load);
            this.exportContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exportAs)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel csInfoPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox exportAs;
        private MetroFramework.Controls.MetroContextMenu exportContextMenu;
        private System.Windows.Forms.ToolStripMenuItem cSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tXTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportAsToolStripMenuItem;
    }
}
