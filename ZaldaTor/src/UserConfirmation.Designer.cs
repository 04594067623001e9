namespace ZaldaTor
{
    partial class UserConfirmation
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.alertImage = new System.Windows.Forms.PictureBox();
            this.questionLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.alertImage)).BeginInit();
            this.SuspendLayout();
            // 
            // alertImage
            // 
            this.alertImage.Image = global::ZaldaTor.Properties.Resources.alertIcon;
            this.alertImage.Location = new System.Drawing.Point(24, 84);
            this.alertImage.Margin = new System.Windows.Forms.Padding(2);
            this.alertImage.Name = "alertImage";
            this.alertImage.Size = new System.Drawing.Size(24, 24);
            this.alertImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.alertImage.TabIndex = 36;
            this.alertImage.TabStop = false;
            // 
            // questionLabel
            // 
            this.questionLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.questionLabel.Location = new System.Drawing.Point(60, 66);
            this.questionLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.questionLabel.Name = "questionLabel";
            this.questionLabel.Size = new System.Drawing.Size(396, 62);
            this.questionLabel.TabIndex = 37;
            this.questionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UserConfirmation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 200);
            this.addGreyButton("noButton", "No", new System.Drawing.Point(254, 140), 63, this.noButton_Click);
            this.addGreenButton("yesButton", "Yes", new System.Drawing.Point(100, 140), 62, this.yesButton_Click);
            this.Controls.Add(this.questionLabel);
            this.Controls.Add(this.alertImage);
            this.titleLabel = this.addFrame("Confirmation", 480, new System.Drawing.Size(300, 36), 54, this.noButton_Click);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserConfirmation";
            this.Padding = new System.Windows.Forms.Padding(17, 60, 17, 17);
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.DropShadow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.UserConfirmation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.alertImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        protected System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.PictureBox alertImage;
        private System.Windows.Forms.Label questionLabel;
    }
}
