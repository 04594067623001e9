namespace ZaldaTor
{
    partial class deviceInfoHardware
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
            this.hardwareInfoPanel = new StackPanel();
            this.processorLabel = new System.Windows.Forms.Label();
            this.biosLabel = new System.Windows.Forms.Label();
            this.disksLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // hardwareInfoPanel
            // 
            this.hardwareInfoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hardwareInfoPanel.Location = new System.Drawing.Point(13, 15);
            this.hardwareInfoPanel.Name = "hardwareInfoPanel";
            this.hardwareInfoPanel.Size = new System.Drawing.Size(1026, 677);
            this.hardwareInfoPanel.TabIndex = 0;
            // 
            // processorLabel
            // 
            this.processorLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.processorLabel.ForeColor = System.Drawing.Color.Gray;
            this.processorLabel.Location = new System.Drawing.Point(0, 0);
            this.processorLabel.Name = "processorLabel";
            this.processorLabel.Size = new System.Drawing.Size(258, 44);
            this.processorLabel.TabIndex = 1;
            this.processorLabel.Text = "Processor";
            // 
            // biosLabel
            // 
            this.biosLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.biosLabel.ForeColor = System.Drawing.Color.Gray;
            this.biosLabel.Location = new System.Drawing.Point(0, 0);
            this.biosLabel.Name = "biosLabel";
            this.biosLabel.Size = new System.Drawing.Size(258, 44);
            this.biosLabel.TabIndex = 2;
            this.biosLabel.Text = "BIOS";
            // 
            // disksLabel
            // 
            this.disksLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.disksLabel.ForeColor = System.Drawing.Color.Gray;
            this.disksLabel.Location = new System.Drawing.Point(0, 0);
            this.disksLabel.Name = "disksLabel";
            this.disksLabel.Size = new System.Drawing.Size(258, 44);
            this.disksLabel.TabIndex = 3;
            this.disksLabel.Text = "Disks";
            // 
            // deviceInfoHardware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.hardwareInfoPanel);
            this.Name = "deviceInfoHardware";
            this.Size = new System.Drawing.Size(1087, 717);
            this.Load += new System.EventHandler(this.deviceInfoHardware_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private StackPanel hardwareInfoPanel;
        private System.Windows.Forms.Label processorLabel;
        private System.Windows.Forms.Label biosLabel;
        private System.Windows.Forms.Label disksLabel;
    }
}
