/*
 * A small popup that lets the user pick one of five actions and enter a wait value. Load moves it
 * to locX and locY. Clicking an option label maps the label's text to an index, copies that index
 * and the text box contents into the public return fields, and closes the form. Closing with the
 * close icon leaves those fields at -1 and "0".
 */
using System;
using MetroFramework.Forms;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldaTor
{
    public partial class GpoUpdateMoreOptions : MetroForm
    {
        /// <summary>
        /// Read in the Load handler, so they must be set before the form is shown; the designer's
        /// Manual start position keeps Windows from overriding them.
        /// </summary>
        public int locX = 0;
        public int locY = 0;

        private int selectedIndex = -1;
        public int returnSelectedIndex = -1;
        public string returnWaitSec = "0";

        public GpoUpdateMoreOptions()
        {
            InitializeComponent();
            Paint += buttonBorder_OnPaint;
        }

        private void buttonBorder_OnPaint(object sender, PaintEventArgs e)
        {
            sender = waitSecTextBox;
            var borderColor = ColorTranslator.FromHtml("#c5c5c5");
            var buttonPen = new Pen(borderColor);
            var g = e.Graphics;
            // Outlines e.ClipRectangle, the area being repainted; the -1 on width and height keeps
            // the right and bottom lines inside that area.
            e.Graphics.DrawRectangle(
                buttonPen,
                e.ClipRectangle.Left,
                e.ClipRectangle.Top,
                e.ClipRectangle.Width - 1,
                e.ClipRectangle.Height - 1);
        }

        private void GpoUpdateMoreOptions_Load(object sender, EventArgs e)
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

            Color x = ColorTranslator.FromHtml("#c5c5c5");
            button.BackColor = x;

            button.ForeColor = Color.White;
        }

        private void buttonMouseLeave(object sender, EventArgs e)
        {
            Label button = sender as Label;

            Color x = ColorTranslator.FromHtml("#ffffff");
            button.BackColor = x;

            button.ForeColor = Color.Black;
        }

        private void optionClick(object sender, EventArgs e)
        {
            Label button = sender as Label;
            string selectedOption = button.Text.ToString();

            // The cases must match the label Text values set in the designer exactly, or the
            // clicked label leaves the index unchanged; for example "Sync" gives 3.
            switch (selectedOption)
            {
                case "Force":
                    selectedIndex = 0;
                    break;
                case "Logoff":
                    selectedIndex = 1;
                    break;
                case "Bootings":
                    selectedIndex = 2;
                    break;
                case "Sync":
                    selectedIndex = 3;
                    break;
                case "Wait":
                    selectedIndex = 4;
                    break;
            }

            if (selectedIndex > -1)
            {
                returnSelectedIndex = selectedIndex;
                // The wait text is passed on exactly as typed, with no numeric check here.
                returnWaitSec = waitSecTextBox.Text;

                Close();
            }
            else
            {
                ErrorAndAlerts cs = new ErrorAndAlerts();
                cs.contentMsg = "Please select any Action";
                cs.Show();                
            }
        }
    }
}
