namespace ZaldaTor
{
    partial class ProgressBar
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
            this.driveLetterAndName = new System.Windows.Forms.Label();
            this.diskAndFileSystem = new System.Windows.Forms.Label();
            this.freeAndOccupied = new System.Windows.Forms.Label();
            this.picboxPB = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPB)).BeginInit();
            this.SuspendLayout();
            // 
            // driveLetterAndName
            // 
            this.driveLetterAndName.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.driveLetterAndName.Location = new System.Drawing.Point(13, -4);
            this.driveLetterAndName.Name = "driveLetterAndName";
            this.driveLetterAndName.Size = new System.Drawing.Size(412, 27);
            this.driveLetterAndName.TabIndex = 1;
            this.driveLetterAndName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // diskAndFileSystem
            // 
            this.diskAndFileSystem.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.diskAndFileSystem.Location = new System.Drawing.Point(18, 66);
            this.diskAndFileSystem.Name = "diskAndFileSystem";
            this.diskAndFileSystem.Size = new System.Drawing.Size(407, 26);
            this.diskAndFileSystem.TabIndex = 2;
            // 
            // freeAndOccupied
            // 
            this.freeAndOccupied.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.freeAndOccupied.Location = new System.Drawing.Point(367, 28);
            this.freeAndOccupied.Name = "freeAndOccupied";
            this.freeAndOccupied.Size = new System.Drawing.Size(290, 38);
            this.freeAndOccupied.TabIndex = 3;
            // 
            // picboxPB
            // 
            this.picboxPB.BackColor = System.Drawing.Color.Transparent;
            this.picboxPB.Location = new System.Drawing.Point(18, 28);
            this.picboxPB.Name = "picboxPB";
            this.picboxPB.Size = new System.Drawing.Size(340, 33);
            this.picboxPB.TabIndex = 2;
            this.picboxPB.TabStop = false;
            this.picboxPB.MouseHover += new System.EventHandler(this.picboxPB_MouseHover);
            // 
            // ProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.picboxPB);
            this.Controls.Add(this.freeAndOccupied);
            this.Controls.Add(this.diskAndFileSystem);
            this.Controls.Add(this.driveLetterAndName);
            this.Name = "ProgressBar";
            this.Size = new System.Drawing.Size(657, 101);
            this.Load += new System.EventHandler(this.ProgressBar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picboxPB)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label driveLetterAndName;
        private System.Windows.Forms.Label diskAndFileSystem;
        private System.Windows.Forms.Label freeAndOccupied;
        private System.Windows.Forms.PictureBox picboxPB;
    }
}
