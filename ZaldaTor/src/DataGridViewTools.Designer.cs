namespace ZaldaTor
{
    partial class DataGridViewTools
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
            this.datagridPanel = new System.Windows.Forms.Panel();
            this.noDataPresentLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // datagridPanel
            // 
            this.datagridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.datagridPanel.BackColor = System.Drawing.Color.White;
            this.datagridPanel.Location = new System.Drawing.Point(0, 0);
            this.datagridPanel.Name = "datagridPanel";
            this.datagridPanel.Size = new System.Drawing.Size(1088, 611);
            this.datagridPanel.TabIndex = 0;
            // 
            // noDataPresentLabel
            // 
            this.noDataPresentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.noDataPresentLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noDataPresentLabel.ForeColor = System.Drawing.Color.Gray;
            this.noDataPresentLabel.Location = new System.Drawing.Point(13, 13);
            this.noDataPresentLabel.Name = "noDataPresentLabel";
            this.noDataPresentLabel.Size = new System.Drawing.Size(400, 30);
            this.noDataPresentLabel.TabIndex = 1;
            this.noDataPresentLabel.Text = "No data available";
            this.noDataPresentLabel.Visible = false;
            // 
            // DataGridViewTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.noDataPresentLabel);
            this.Controls.Add(this.datagridPanel);
            this.Name = "DataGridViewTools";
            this.Size = new System.Drawing.Size(1088, 611);
            this.Load += new System.EventHandler(this.DataGridViewTools_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel datagridPanel;
        private System.Windows.Forms.Label noDataPresentLabel;
    }
}
