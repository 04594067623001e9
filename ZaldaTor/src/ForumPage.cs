/*
 * Shows a forum page in an embedded browser that fills the control, and hides the loading label
 * when the browser reports a finished document.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

namespace ZaldaTor
{
    public partial class ForumPage : UserControl
    {
        public ForumPage()
        {
            InitializeComponent();
        }

        private void forumWebPage_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        private void ForumPage_Load(object sender, EventArgs e)
        {
            this.Dock=DockStyle.Fill;
            // Anchoring on all sides then keeps the browser matched to later resizes of the
            // control.
            forumWebPage.Size=this.Size;
        }

        private void forumWebPage_DocumentCompleted_1(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            waitText.Visible=false;
        }
    }
}
