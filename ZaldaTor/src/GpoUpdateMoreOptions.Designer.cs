using System;
namespace ZaldaTor
{
    partial class GpoUpdateMoreOptions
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.closePanel = new System.Windows.Forms.Panel();
            this.closeIcon = new System.Windows.Forms.PictureBox();
            this.waitSecTextBox = new System.Windows.Forms.TextBox();
            this.option1 = new System.Windows.Forms.Label();
            this.option2 = new System.Windows.Forms.Label();
            this.option3 = new System.Windows.Forms.Label();
            this.option4 = new System.Windows.Forms.Label();
            this.option5 = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.closePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closeIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(-2, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(280, 10);
            this.panel1.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.closePanel);
            this.panel3.Location = new System.Drawing.Point(145, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(84, 56);
            this.panel3.TabIndex = 50;
            // 
            // closePanel
            // 
            this.closePanel.Controls.Add(this.closeIcon);
            this.closePanel.Location = new System.Drawing.Point(45, 2);
            this.closePanel.Name = "closePanel";
            this.closePanel.Size = new System.Drawing.Size(35, 32);
            this.closePanel.TabIndex = 51;
            // 
            // closeIcon
            // 
            this.closeIcon.Image = global::ZaldaTor.Properties.Resources.delete;
            this.closeIcon.Location = new System.Drawing.Point(7, 6);
            this.closeIcon.Name = "closeIcon";
            this.closeIcon.Size = new System.Drawing.Size(20, 20);
            this.closeIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.closeIcon.TabIndex = 47;
            this.closeIcon.TabStop = false;
            this.closeIcon.Click += new System.EventHandler(this.closeIcon_Click);
            // 
            // waitSecTextBox
            // 
            this.waitSecTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.waitSecTextBox.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.waitSecTextBox.Location = new System.Drawing.Point(122, 224);
            this.waitSecTextBox.Name = "waitSecTextBox";
            this.waitSecTextBox.Size = new System.Drawing.Size(81, 34);
            this.waitSecTextBox.TabIndex = 57;
            // 
            // option1
            // 
            this.option1.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.option1.Location = new System.Drawing.Point(37, 60);
            this.option1.Name = "option1";
            this.option1.Size = new System.Drawing.Size(166, 35);
            this.option1.TabIndex = 58;
            this.option1.Text = "Force";
            this.option1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.option1.Click += new System.EventHandler(this.optionClick);
            this.option1.MouseEnter += new System.EventHandler(this.buttonMouseEnter);
            this.option1.MouseLeave += new System.EventHandler(this.buttonMouseLeave);
            // 
            // option2
            // 
            this.option2.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.option2.Location = new System.Drawing.Point(37, 99);
            this.option2.Name = "option2";
            this.option2.Size = new System.Drawing.Size(169, 35);
            this.option2.TabIndex = 59;
            this.option2.Text = "Logoff";
            this.option2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.option2.Click += new System.EventHandler(this.optionClick);
            this.option2.MouseEnter += new System.EventHandler(this.buttonMouseEnter);
            this.option2.MouseLeave += new System.EventHandler(this.buttonMouseLeave);
            // 
            // option3
            // 
            this.option3.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.option3.Location = new System.Drawing.Point(37, 141);
            this.option3.Name = "option3";
            this.option3.Size = new System.Drawing.Size(169, 35);
            this.option3.TabIndex = 60;
            this.option3.Text = "Bootings";
            this.option3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.option3.Click += new System.EventHandler(this.optionClick);
            this.option3.MouseEnter += new System.EventHandler(this.buttonMouseEnter);
            this.option3.MouseLeave += new System.EventHandler(this.buttonMouseLeave);
            // 
            // option4
            // 
            this.option4.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.option4.Location = new System.Drawing.Point(37, 180);
            this.option4.Name = "option4";
            this.option4.Size = new System.Drawing.Size(169, 35);
            this.option4.TabIndex = 61;
            this.option4.Text = "Sync";
            this.option4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.option4.Click += new System.EventHandler(this.optionClick);
            this.option4.MouseEnter += new System.EventHandler(this.buttonMouseEnter);
            this.option4.MouseLeave += new System.EventHandler(this.buttonMouseLeave);
            // 
            // option5
            // 
            this.option5.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.option5.Location = new System.Drawing.Point(38, 223);
            this.option5.Name = "option5";
            this.option5.Size = new System.Drawing.Size(74, 35);
            this.option5.TabIndex = 62;
            this.option5.Text = "Wait";
            this.option5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.option5.Click += new System.EventHandler(this.optionClick);
            this.option5.MouseEnter += new System.EventHandler(this.buttonMouseEnter);
            this.option5.MouseLeave += new System.EventHandler(this.buttonMouseLeave);
            // 
            // GpoUpdateMoreOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(226, 282);
            this.Controls.Add(this.option5);
            this.Controls.Add(this.option4);
            this.Controls.Add(this.option3);
            this.Controls.Add(this.option2);
            this.Controls.Add(this.option1);
            this.Controls.Add(this.waitSecTextBox);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "GpoUpdateMoreOptions";
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.DropShadow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.GpoUpdateMoreOptions_Load);
            this.panel3.ResumeLayout(false);
            this.closePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.closeIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel closePanel;
        private System.Windows.Forms.PictureBox closeIcon;
        private System.Windows.Forms.TextBox waitSecTextBox;
        private System.Windows.Forms.Label option1;
        private System.Windows.Forms.Label option2;
        private System.Windows.Forms.Label option3;
        private System.Windows.Forms.Label option4;
        private System.Windows.Forms.Label option5;
    }
}
