using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// What the small dialogs share: the frame of the alert-style ones (addFrame), their green
    /// button (OK, Yes, Save) and their grey one (No, Cancel), and the hover colours of these and
    /// of the close icon. A button is a panel holding its label, both wired to the same handlers.
    /// </summary>
    public class dialogForm : MetroForm
    {
        /// <summary>
        /// Adds the frame of an alert-style dialog: a white strip along the top, the green title,
        /// the close icon, which runs close, and the divider below. The designers call it after
        /// adding their own controls, while the layout is suspended, so the frame is scaled with
        /// them. Returns the title.
        /// </summary>
        protected Label addFrame(string title, int width, Size titleSize, int dividerTop, EventHandler close)
        {
            PictureBox closeIcon = new PictureBox
            {
                Image = Properties.Resources.delete, Location = new Point(7, 6), Margin = new Padding(2),
                Name = "closeIcon", Size = new Size(20, 20), SizeMode = PictureBoxSizeMode.StretchImage,
                TabIndex = 47, TabStop = false
            };
            Panel closePanel = new Panel
            {
                Location = new Point(7, 5), Margin = new Padding(2), Name = "closePanel", Size = new Size(35, 35), TabIndex = 53
            };
            closePanel.Controls.Add(closeIcon);
            Panel panel4 = new Panel
            {
                Location = new Point(width - 60, 2), Margin = new Padding(2), Name = "panel4", Size = new Size(55, 46), TabIndex = 50
            };
            panel4.Controls.Add(closePanel);
            foreach (Control control in new Control[] { closePanel, closeIcon })
            {
                control.Click += close;
                control.MouseEnter += closeMouse_Enter;
                control.MouseLeave += closeMouse_Leave;
            }
            Label titleLabel = new Label
            {
                BackColor = Color.White, Font = new Font("Segoe UI Emoji", 12F), ForeColor = Color.FromArgb(98, 174, 44),
                Location = new Point(18, 14), Margin = new Padding(4, 0, 4, 0), Name = "titleLabel", Size = titleSize,
                TabIndex = 31, Text = title
            };
            Controls.Add(new Panel
            {
                BackColor = Color.WhiteSmoke, Location = new Point(0, dividerTop), Margin = new Padding(4, 5, 4, 5),
                Name = "panel2", Size = new Size(width, 2), TabIndex = 51
            });
            Controls.Add(panel4);
            Controls.Add(titleLabel);
            Controls.Add(new Panel
            {
                BackColor = Color.White, Location = new Point(0, 0), Margin = new Padding(2), Name = "panel1",
                Size = new Size(width, 8), TabIndex = 30
            });
            return titleLabel;
        }

        /// <summary>
        /// Adds a green button, named name + "Panel" with its label name + "Label", that runs click.
        /// </summary>
        protected void addGreenButton(string name, string text, Point location, int tabIndex, EventHandler click)
        {
            addButton(name, text, location, tabIndex, click, Color.FromArgb(98, 174, 44), greenButton_MouseEnter, greenButton_MouseLeave);
        }

        /// <summary>
        /// Adds a grey button, named name + "Panel" with its label name + "Label", that runs click.
        /// </summary>
        protected void addGreyButton(string name, string text, Point location, int tabIndex, EventHandler click)
        {
            addButton(name, text, location, tabIndex, click, Color.FromArgb(197, 197, 197), greyButton_MouseEnter, greyButton_MouseLeave);
        }

        private void addButton(string name, string text, Point location, int tabIndex, EventHandler click,
            Color backColor, EventHandler mouseEnter, EventHandler mouseLeave)
        {
            Label label = new Label
            {
                BackColor = backColor, Font = new Font("Segoe UI Emoji", 10F), ForeColor = Color.White,
                Location = new Point(2, 5), Margin = new Padding(2, 0, 2, 0), Name = name + "Label",
                Size = new Size(120, 34), TabIndex = 0, Text = text, TextAlign = ContentAlignment.MiddleCenter
            };
            Panel panel = new Panel
            {
                BackColor = backColor, ForeColor = Color.White, Location = location, Margin = new Padding(2),
                Name = name + "Panel", Size = new Size(126, 44), TabIndex = tabIndex
            };
            panel.Controls.Add(label);
            foreach (Control control in new Control[] { panel, label })
            {
                control.Click += click;
                control.MouseEnter += mouseEnter;
                control.MouseLeave += mouseLeave;
            }
            Controls.Add(panel);
        }

        protected void closeMouse_Enter(object sender, EventArgs e)
        {
            panelOf(sender).BackColor = ColorTranslator.FromHtml("#ededed");
        }

        protected void closeMouse_Leave(object sender, EventArgs e)
        {
            panelOf(sender).BackColor = ColorTranslator.FromHtml("#ffffff");
        }

        private void greenButton_MouseEnter(object sender, EventArgs e)
        {
            paint(panelOf(sender), ColorTranslator.FromHtml("#7ace2f"), Color.White);
        }

        private void greenButton_MouseLeave(object sender, EventArgs e)
        {
            paint(panelOf(sender), ColorTranslator.FromHtml("#62ae2c"), Color.White);
        }

        private void greyButton_MouseEnter(object sender, EventArgs e)
        {
            paint(panelOf(sender), ColorTranslator.FromHtml("#f4f4f4"), Color.Black);
        }

        private void greyButton_MouseLeave(object sender, EventArgs e)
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
