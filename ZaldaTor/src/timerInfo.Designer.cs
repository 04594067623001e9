namespace ZaldaTor {
    partial class timerInfo {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.info = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.closeIcon = new System.Windows.Forms.PictureBox();
            this.statusImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.closeIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusImage)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(559, 8);
            this.panel1.TabIndex = 35;
            // 
            // info
            // 
            this.info.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.info.Location = new System.Drawing.Point(59, 24);
            this.info.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(423, 58);
            this.info.TabIndex = 37;
            this.info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(450, 1);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(89, 41);
            this.panel2.TabIndex = 50;
            // 
            // closeIcon
            // 
            this.closeIcon.Image = global::ZaldaTor.Properties.Resources.normal_close;
            this.closeIcon.Location = new System.Drawing.Point(501, 41);
            this.closeIcon.Margin = new System.Windows.Forms.Padding(2);
            this.closeIcon.Name = "closeIcon";
            this.closeIcon.Size = new System.Drawing.Size(20, 20);
            this.closeIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.closeIcon.TabIndex = 51;
            this.closeIcon.TabStop = false;
            this.closeIcon.Click += new System.EventHandler(this.closeIcon_Click);
            this.closeIcon.MouseEnter += new System.EventHandler(this.innerCloseIcon_MouseEnter);
            this.closeIcon.MouseLeave += new System.EventHandler(this.innerCloseIcon_MouseLeave);
            // 
            // statusImage
            // 
            this.statusImage.Image = global::ZaldaTor.Properties.Resources.alertIcon;
            this.statusImage.Location = new System.Drawing.Point(34, 44);
            this.statusImage.Margin = new System.Windows.Forms.Padding(2);
            this.statusImage.Name = "statusImage";
            this.statusImage.Size = new System.Drawing.Size(20, 20);
            this.statusImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.statusImage.TabIndex = 36;
            this.statusImage.TabStop = false;
            // 
            // timerInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(540, 104);
            this.Controls.Add(this.closeIcon);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.info);
            this.Controls.Add(this.statusImage);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "timerInfo";
            this.Padding = new System.Windows.Forms.Padding(17, 60, 17, 17);
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.DropShadow;
            this.Load += new System.EventHandler(this.timerInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.closeIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox statusImage;
        private System.Windows.Forms.Label info;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox closeIcon;
    }
}
