using System;
using MetroFramework.Forms;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldaTor
{
    public partial class ShutdownOrRestartMoreOptions : MetroForm
    {
        /// <summary>
        /// Screen position applied on load; the form uses manual start positioning, so the caller
        /// sets these before showing it.
        /// </summary>
        public int locX = 0;
        public int locY = 0;

        /// <summary>
        /// Read by the caller after the dialog closes (always with Cancel): 0 Shutdown, 1 Restart,
        /// 2 Hibernate, 3 Standby, 4 Lock. Stays -1 when it is closed through the close icon.
        /// </summary>
        public int returnSelectedIndex = -1;

        public ShutdownOrRestartMoreOptions()
        {
            InitializeComponent();
            Paint += buttonBorder_OnPaint;
        }

        /// <summary>
        /// Runs from the form's own Paint event, so it must not call OnPaint again.
        /// </summary>
        private void buttonBorder_OnPaint(object sender, PaintEventArgs e)
        {
            var borderColor = ColorTranslator.FromHtml("#c5c5c5");
            var buttonPen = new Pen(borderColor);
            e.Graphics.DrawRectangle(
                buttonPen,
                e.ClipRectangle.Left,
                e.ClipRectangle.Top,
                e.ClipRectangle.Width - 1,
                e.ClipRectangle.Height - 1);
        }

        private void ShutdownOrRestartMoreOptions_Load(object sender, EventArgs e)
        {
            Location = new Point(locX, locY);
        }

        private void closeIcon_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonMouseEnter(object sender, EventArgs e)
        {
            Label button = sender as Label;
            button.BackColor = ColorTranslator.FromHtml("#c5c5c5");
            button.ForeColor = Color.White;
        }

        private void buttonMouseLeave(object sender, EventArgs e)
        {
            Label button = sender as Label;
            button.BackColor = ColorTranslator.FromHtml("#ffffff");
            button.ForeColor = Color.Black;
        }

        /// <summary>
        /// Each option label carries its index in Tag (set in the designer).
        /// </summary>
        private void optionClick(object sender, EventArgs e)
        {
            Label button = sender as Label;
            returnSelectedIndex = Convert.ToInt32(button.Tag);
            Close();
        }
    }
}
