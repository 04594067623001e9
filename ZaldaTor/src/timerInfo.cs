/*
 * Shows a small self-closing notice with a status icon and a message. The caller sets text and
 * success and then shows the form; timerInfo_Load reads both once, so later changes have no
 * effect. Load also dims the close icon and starts a three-second timer whose tick closes the
 * form, and the timer is disposed when the form closes. Hovering the close icon shows it at full
 * strength, and leaving it dims it again.
 */
namespace ZaldaTor
{
    using global::ZaldaTor.Properties;
    using MetroFramework.Forms;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class timerInfo : MetroForm
    {
        /// <summary>
        /// Message for the info label. Null or empty leaves the label blank and keeps the success
        /// or failure icon.
        /// </summary>
        public string text;
        public bool success;

        public timerInfo()
        {
            InitializeComponent();
        }

        private void timerInfo_Load(object sender, EventArgs e)
        {
            Image img = Resources.yes;
            // success picks the tick (yes) or the cross (remove) icon, and a message from the
            // fixed list below replaces either with the alert icon.
            if (success)
            {
                statusImage.Image = img;
            }
            else
            {
                img = Resources.remove;
                statusImage.Image = img;
            }
            if (!string.IsNullOrEmpty(text))
            {
                info.Text = text;
                // These exact messages, plus any message containing "already exists", get the
                // warning icon. Only the first check ignores case.
                if (text.ToLower().Equals("please select any computer") || text.Equals("Please select any computer") || text.Equals("select any Item to delete") || text.Contains("already exists") || text.Equals("Cannot create a group") || text.Equals("Please add computers to this group") || text.Equals("Please enter the group Name") || text.Equals("Please select atleast one computer to remove") || text.Equals("Please select atleast one group to remove") || text.Equals("Please select any computer to remove"))
                {
                    img = Resources.alertIcon;
                    statusImage.Image = img;
                }
            }
            img = Resources.normal_close;
            img = SetImageOpacity(img, 0.3F);
            closeIcon.Image = img;
            // A WinForms Timer ticks on the UI thread, so Ticks can close the form directly.
            // Subscribing after Start still works because the first tick only comes after the 3000
            // ms interval.
            Timer t = new Timer();
            t.Interval = 3000;
            t.Start();
            t.Tick += (Ticks);
            this.FormClosed += (s, a) => t.Dispose();
        }

        private void innerCloseIcon_MouseEnter(object sender, EventArgs e)
        {
            Image img = Resources.normal_close;
            PictureBox pictureBox = (sender as PictureBox);
            pictureBox.Image = img;
        }

        /// <summary>
        /// Uses the same alpha scaling as the grid class: with 0.3 an opaque pixel ends at alpha
        /// about 76. It returns a new bitmap, or null after a message box on failure.
        /// </summary>
        public Image SetImageOpacity(Image image, float opacity)
        {
            try
            {
                Bitmap bmp = new Bitmap(image.Width, image.Height);

                using (Graphics gfx = Graphics.FromImage(bmp))
                {
                    System.Drawing.Imaging.ColorMatrix matrix = new System.Drawing.Imaging.ColorMatrix();
                    matrix.Matrix33 = opacity;
                    System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes();
                    attributes.SetColorMatrix(matrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
                    gfx.DrawImage(image, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                }
                return bmp;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Each time the pointer leaves, a new faded bitmap is made from the resource and assigned
        /// to the sender.
        /// </summary>
        private void innerCloseIcon_MouseLeave(object sender, EventArgs e)
        {
            Image img = Resources.normal_close;
            img = SetImageOpacity(img, 0.3F);
            PictureBox pictureBox = (sender as PictureBox);
            pictureBox.Image = img;
        }
        private void Ticks(Object sender, EventArgs e)
        {
            this.Close();
        }
        private void closeIcon_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
