namespace ZaldaTor
{
    partial class ForumPage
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
            this.forumWebPage = new System.Windows.Forms.WebBrowser();
            this.waitText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // forumWebPage
            // 
            this.forumWebPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.forumWebPage.Location = new System.Drawing.Point(0, 0);
            this.forumWebPage.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.forumWebPage.MinimumSize = new System.Drawing.Size(17, 17);
            this.forumWebPage.Name = "forumWebPage";
            this.forumWebPage.ScriptErrorsSuppressed = true;
            this.forumWebPage.Size = new System.Drawing.Size(1548, 602);
            this.forumWebPage.TabIndex = 2;
            this.forumWebPage.Url = new System.Uri("https://forums.vendor.example/free-windows-admin-tools", System.UriKind.Absolute);
            this.forumWebPage.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.forumWebPage_DocumentCompleted_1);
            // 
            // waitText
            // 
            this.waitText.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.waitText.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.waitText.ForeColor = System.Drawing.Color.DarkGray;
            this.waitText.Location = new System.Drawing.Point(488, 227);
            this.waitText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.waitText.Name = "waitText";
            this.waitText.Size = new System.Drawing.Size(633, 37);
            this.waitText.TabIndex = 63;
            this.waitText.Text = "Please wait while loading . . . .";
            this.waitText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ForumPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.waitText);
            this.Controls.Add(this.forumWebPage);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "ForumPage";
            this.Size = new System.Drawing.Size(1548, 602);
            this.Load += new System.EventHandler(this.ForumPage_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser forumWebPage;
        private System.Windows.Forms.Label waitText;
    }
}
