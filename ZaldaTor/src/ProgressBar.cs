/*
 * Draws a drive-usage bar with its labels. The creator sets the public drive fields, then the Load
 * handler, only when the four required strings are filled, computes the used share from numerator
 * (shown as free space) and denominator (shown as total), paints it into a bitmap sized to the
 * picture box and fills the labels. The mouse-hover handler shows the raw free and total values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldaTor
{
    public partial class ProgressBar : UserControl
    {
        /// <summary>
        /// Pixels per percentage point, set on load from the picture box width.
        /// </summary>
        private double pbUnit = 0;
        public int pbWIDTH;
        public int pbHEIGHT;
        public int pbComplete = 0;

        private Bitmap bmp;
        private Graphics g;
        /// <summary>
        /// Set these fields before Load runs; later changes do not redraw the bar.
        /// </summary>
        public string driveName="";
        public string driveletter = "";
        public string driveDetails = "";
        public string driveSpace = "";
        public string colorCode = "";
        public double numerator;
        public double denominator;

        public ProgressBar()
        {
            InitializeComponent();
        }

        private void ProgressBar_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            // driveName may be empty, but if any of the other four strings is empty the bar and
            // labels stay blank.
            if (string.IsNullOrEmpty(driveDetails) == false && string.IsNullOrEmpty(driveletter) == false && string.IsNullOrEmpty(driveSpace) == false && string.IsNullOrEmpty(colorCode) == false)
            {
                // For numerator 25 and denominator 100 this gives 75, the used share.
                double percentage = ((denominator - numerator) / (denominator)) * 100;
                int PercentageComplete = (int)Math.Round(percentage, 0);

                pbWIDTH = picboxPB.Width;
                pbHEIGHT = picboxPB.Height;

                pbUnit = pbWIDTH / 100.0;
                pbComplete = PercentageComplete;

                driveLetterAndName.Text = driveName+" (" + driveletter + ")"+"   " + driveDetails;
                freeAndOccupied.Text = driveSpace;

                bmp = new Bitmap(pbWIDTH, pbHEIGHT);
                g = Graphics.FromImage(bmp);

                Color backColor = System.Drawing.ColorTranslator.FromHtml("#ececec");
                g.Clear(backColor);

                Color colorToFill = System.Drawing.ColorTranslator.FromHtml(colorCode);

                SolidBrush fillBrush = new SolidBrush(colorToFill);
                // With width 340, pbUnit is 3.4, so 75 percent fills (int)(75 * 3.4) = 255 pixels
                // from the left.
                g.FillRectangle(fillBrush, new Rectangle(0, 0, (int)(pbComplete * pbUnit), pbHEIGHT));
                picboxPB.Image = bmp;
            }
          }

        private void picboxPB_MouseHover(object sender, EventArgs e)
        {
            ToolTip tool = new ToolTip();
            tool.SetToolTip(this.picboxPB, "Space Free: " + numerator + " GB" + "\nTotal Size: " + denominator+" GB");

        }
    }
}
