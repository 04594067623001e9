using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// The hover colours the small dialogs share: their close icon, their green button (OK, Yes,
    /// Save) and their grey one (No, Cancel). A button is a panel holding its label; the
    /// designers wire both, and the close icon's panel and picture, to these handlers.
    /// </summary>
    public class dialogForm : MetroForm
    {
        protected void closeMouse_Enter(object sender, EventArgs e)
        {
            panelOf(sender).BackColor = ColorTranslator.FromHtml("#ededed");
        }

        protected void closeMouse_Leave(object sender, EventArgs e)
        {
            panelOf(sender).BackColor = ColorTranslator.FromHtml("#ffffff");
        }

        protected void greenButton_MouseEnter(object sender, EventArgs e)
        {
            paint(panelOf(sender), ColorTranslator.FromHtml("#7ace2f"), Color.White);
        }

        protected void greenButton_MouseLeave(object sender, EventArgs e)
        {
            paint(panelOf(sender), ColorTranslator.FromHtml("#62ae2c"), Color.White);
        }

        protected void greyButton_MouseEnter(object sender, EventArgs e)
        {
            paint(panelOf(sender), ColorTranslator.FromHtml("#f4f4f4"), Color.Black);
        }

        protected void greyButton_MouseLeave(object sender, EventArgs e)
        {
            paint(panelOf(sender), ColorTranslator.FromHtml("#c5c5c5"), Color.White);
        }

        private static Panel panelOf(object sender)
        {
            Control control = (Control)sender;
            return control as Panel ?? (Panel)control.Parent;
        }

        private static void paint(Panel panel, Color backColor, Color textColor)
        {
            panel.BackColor = backColor;
            foreach (Control item in panel.Controls)
            {
                item.BackColor = backColor;
                item.ForeColor = textColor;
            }
        }
    }
}
