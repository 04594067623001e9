namespace ZaldaTor
{
    partial class ServicesAction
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Automatic = new System.Windows.Forms.LinkLabel();
            this.manualStart = new System.Windows.Forms.LinkLabel();
            this.disabled = new System.Windows.Forms.LinkLabel();
            this.startService = new System.Windows.Forms.LinkLabel();
            this.restartService = new System.Windows.Forms.LinkLabel();
            this.stopService = new System.Windows.Forms.LinkLabel();
            this.panel3.SuspendLayout();
            this.closePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closeIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(-4, -1);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(309, 10);
            this.panel1.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.closePanel);
            this.panel3.Location = new System.Drawing.Point(122, 9);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(130, 48);
            this.panel3.TabIndex = 49;
            // 
            // closePanel
            // 
            this.closePanel.Controls.Add(this.closeIcon);
            this.closePanel.Location = new System.Drawing.Point(94, 1);
            this.closePanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.closePanel.Name = "closePanel";
            this.closePanel.Size = new System.Drawing.Size(35, 35);
            this.closePanel.TabIndex = 51;
            // 
            // closeIcon
            // 
            this.closeIcon.Image = global::ZaldaTor.Properties.Resources.delete;
            this.closeIcon.Location = new System.Drawing.Point(7, 6);
            this.closeIcon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.closeIcon.Name = "closeIcon";
            this.closeIcon.Size = new System.Drawing.Size(20, 20);
            this.closeIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.closeIcon.TabIndex = 47;
            this.closeIcon.TabStop = false;
            this.closeIcon.Click += new System.EventHandler(this.closeIcon_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.label1.Location = new System.Drawing.Point(24, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 32);
            this.label1.TabIndex = 51;
            this.label1.Text = "Service";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.label2.Location = new System.Drawing.Point(24, 244);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 32);
            this.label2.TabIndex = 57;
            this.label2.Text = "Mode";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Automatic
            // 
            this.Automatic.ActiveLinkColor = System.Drawing.Color.Black;
            this.Automatic.DisabledLinkColor = System.Drawing.Color.Black;
            this.Automatic.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Automatic.Image = global::ZaldaTor.Properties.Resources.auto_service;
            this.Automatic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Automatic.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.Automatic.LinkColor = System.Drawing.Color.Black;
            this.Automatic.Location = new System.Drawing.Point(24, 276);
            this.Automatic.Name = "Automatic";
            this.Automatic.Size = new System.Drawing.Size(189, 44);
            this.Automatic.TabIndex = 60;
            this.Automatic.TabStop = true;
            this.Automatic.Text = "Auto Start";
            this.Automatic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Automatic.VisitedLinkColor = System.Drawing.Color.Black;
            this.Automatic.Click += new System.EventHandler(this.service_ActionClick);
            this.Automatic.MouseEnter += new System.EventHandler(this.buttonMouseEnter);
            this.Automatic.MouseLeave += new System.EventHandler(this.buttonMouseLeave);
            // 
            // manualStart
            // 
            this.manualStart.ActiveLinkColor = System.Drawing.Color.Black;
            this.manualStart.DisabledLinkColor = System.Drawing.Color.Black;
            this.manualStart.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.manualStart.Image = global::ZaldaTor.Properties.Resources.manual_service;
            this.manualStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.manualStart.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.manualStart.LinkColor = System.Drawing.Color.Black;
            this.manualStart.Location = new System.Drawing.Point(22, 388);
            this.manualStart.Name = "manualStart";
            this.manualStart.Size = new System.Drawing.Size(204, 44);
            this.manualStart.TabIndex = 59;
            this.manualStart.TabStop = true;
            this.manualStart.Text = "Manual Start";
            this.manualStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.manualStart.VisitedLinkColor = System.Drawing.Color.Black;
            this.manualStart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.manualStart_LinkClicked);
            this.manualStart.Click += new System.EventHandler(this.service_ActionClick);
            this.manualStart.MouseEnter += new System.EventHandler(this.buttonMouseEnter);
            this.manualStart.MouseLeave += new System.EventHandler(this.buttonMouseLeave);
            // 
            // disabled
            // 
            this.disabled.ActiveLinkColor = System.Drawing.Color.Black;
            this.disabled.DisabledLinkColor = System.Drawing.Color.Black;
            this.disabled.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.disabled.Image = global::ZaldaTor.Properties.Resources.disabled_service;
            this.disabled.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.disabled.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.disabled.LinkColor = System.Drawing.Color.Black;
            this.disabled.Location = new System.Drawing.Point(22, 332);
            this.disabled.Name = "disabled";
            this.disabled.Size = new System.Drawing.Size(173, 44);
            this.disabled.TabIndex = 58;
            this.disabled.TabStop = true;
            this.disabled.Text = "Disabled";
            this.disabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.disabled.VisitedLinkColor = System.Drawing.Color.Black;
            this.disabled.Click += new System.EventHandler(this.service_ActionClick);
            this.disabled.MouseEnter += new System.EventHandler(this.buttonMouseEnter);
            this.disabled.MouseLeave += new System.EventHandler(this.buttonMouseLeave);
            // 
            // startService
            // 
            this.startService.ActiveLinkColor = System.Drawing.Color.Black;
            this.startService.DisabledLinkColor = System.Drawing.Color.Black;
            this.startService.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startService.Image = global::ZaldaTor.Properties.Resources.start_service;
            this.startService.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.startService.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.startService.LinkColor = System.Drawing.Color.Black;
            this.startService.Location = new System.Drawing.Point(25, 80);
            this.startService.Name = "startService";
            this.startService.Size = new System.Drawing.Size(202, 48);
            this.startService.TabIndex = 56;
            this.startService.TabStop = true;
            this.startService.Text = "Start Service";
            this.startService.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.startService.VisitedLinkColor = System.Drawing.Color.Black;
            this.startService.Click += new System.EventHandler(this.service_ActionClick);
            this.startService.MouseEnter += new System.EventHandler(this.buttonMouseEnter);
            this.startService.MouseLeave += new System.EventHandler(this.buttonMouseLeave);
            // 
            // restartService
            // 
            this.restartService.ActiveLinkColor = System.Drawing.Color.Black;
            this.restartService.DisabledLinkColor = System.Drawing.Color.Black;
            this.restartService.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.restartService.Image = global::ZaldaTor.Properties.Resources.restart_service;
            this.restartService.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.restartService.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.restartService.LinkColor = System.Drawing.Color.Black;
            this.restartService.Location = new System.Drawing.Point(24, 191);
            this.restartService.Name = "restartService";
            this.restartService.Size = new System.Drawing.Size(212, 44);
            this.restartService.TabIndex = 55;
            this.restartService.TabStop = true;
            this.restartService.Text = "  Restart Service";
            this.restartService.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.restartService.VisitedLinkColor = System.Drawing.Color.Black;
            this.restartService.Click += new System.EventHandler(this.service_ActionClick);
            this.restartService.MouseEnter += new System.EventHandler(this.buttonMouseEnter);
            this.restartService.MouseLeave += new System.EventHandler(this.buttonMouseLeave);
            // 
            // stopService
            // 
            this.stopService.ActiveLinkColor = System.Drawing.Color.Black;
            this.stopService.DisabledLinkColor = System.Drawing.Color.Black;
            this.stopService.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stopService.Image = global::ZaldaTor.Properties.Resources.stop_service;
            this.stopService.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stopService.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.stopService.LinkColor = System.Drawing.Color.Black;
            this.stopService.Location = new System.Drawing.Point(24, 136);
            this.stopService.Name = "stopService";
            this.stopService.Size = new System.Drawing.Size(202, 44);
            this.stopService.TabIndex = 54;
            this.stopService.TabStop = true;
            this.stopService.Text = "Stop Service";
            this.stopService.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.stopService.VisitedLinkColor = System.Drawing.Color.Black;
            this.stopService.Click += new System.EventHandler(this.service_ActionClick);
            this.stopService.MouseEnter += new System.EventHandler(this.buttonMouseEnter);
            this.stopService.MouseLeave += new System.EventHandler(this.buttonMouseLeave);
            // 
            // ServicesAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(253, 456);
            this.Controls.Add(this.Automatic);
            this.Controls.Add(this.manualStart);
            this.Controls.Add(this.disabled);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.startService);
            this.Controls.Add(this.restartService);
            this.Controls.Add(this.stopService);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServicesAction";
            this.Padding = new System.Windows.Forms.Padding(20, 75, 20, 20);
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.DropShadow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.ShutdownOrRestartMoreOptions_Load);
            this.panel3.ResumeLayout(false);
            this.closePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.closeIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel closePanel;
        private System.Windows.Forms.PictureBox closeIcon;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel stopService;
        private System.Windows.Forms.LinkLabel restartService;
        private System.Windows.Forms.LinkLabel startService;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel Automatic;
        private System.Windows.Forms.LinkLabel manualStart;
        private System.Windows.Forms.LinkLabel disabled;
    }

}
