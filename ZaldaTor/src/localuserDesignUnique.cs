/*
 * Shows one local user as a row with name, last use time, active status, a key icon for the
 * password rule and a details button. The creator fills the public string fields before the
 * control loads; Load reads them once, so later changes to the fields do not reach the labels. The
 * details button opens a localUsersDescription dialog with the same fields and, when it closes
 * with Cancel, refreshes the shared list controls on localUsersDesignControl.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace ZaldaTor
{
    public partial class localuserDesignUnique : UserControl
    {
        /// <summary>
        /// Values from the creator, compared as exact text: passwordRequired must be "True" and
        /// activeStatus "OK" for the positive display.
        /// </summary>
        public string lastTime = "";
        public string userName = "";
        public string activeStatus = "";
        public string passwordchangable = "";
        public string fullName = "";
        public string passwordRequired = "";
        public string descriptionText = "";
        public localuserDesignUnique()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns a copy of the image drawn through a ColorMatrix whose Matrix33 entry scales
        /// alpha while the rest stays identity, so colours are unchanged. With 0.30 a fully opaque
        /// pixel (alpha 255) ends at about 76. On any exception it shows the message and returns
        /// null, which leaves the caller's picture empty.
        /// </summary>
        public Image SetImageOpacity(Image image, float opacity)
        {
            try
            {
                //create a Bitmap the size of the image provided  
                Bitmap bmp = new Bitmap(image.Width, image.Height);

                //create a graphics object from the image  
                using (Graphics gfx = Graphics.FromImage(bmp))
                {

                    //create a color matrix object  
                    ColorMatrix matrix = new ColorMatrix();

                    //set the opacity  
                    matrix.Matrix33 = opacity;

                    //create image attributes  
                    ImageAttributes attributes = new ImageAttributes();

                    //set the color(opacity) of the image  
                    attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                    //now draw the image  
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
        private void localuserDesignUnique_Load(object sender, EventArgs e)
        {
            this.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            localUsersImage.Image = Properties.Resources.localusers;
            this.timeLabel.Text = lastTime;
            this.localUserName.Text = userName;
            this.activeStatusLabel.Text = activeStatus;

            ToolTip t = new ToolTip();
            t.AutoPopDelay = 3000;
            t.InitialDelay = 500;
            t.ReshowDelay = 500;
            t.ShowAlways = true;

            // A required password shows the key at full strength; otherwise the same key is dimmed
            // to 30% opacity, and only the image strength and tooltip text differ.
            if (passwordRequired.Equals("True"))
            {
                Image img = global::ZaldaTor.Properties.Resources.key_icon;
                passwordRequiredImg.Image = img;
                toolTip.SetToolTip(passwordRequiredImg, "Password Required");
            }
            else
            {
                Image img = global::ZaldaTor.Properties.Resources.key_icon;
                img = SetImageOpacity(img, 0.30f);
                passwordRequiredImg.Image = img;
                toolTip.SetToolTip(passwordRequiredImg, "Password not Required");
            }
            // An "OK" status is shown as green "Active"; any other status keeps its raw text from
            // the field and turns red.
            if (activeStatus.Equals("OK"))
            {
                Color c = ColorTranslator.FromHtml("#74c538");
                activeStatusLabel.ForeColor = c;
                this.activeStatusLabel.Text = "Active";
            }
            else
            {
                Color c = ColorTranslator.FromHtml("#fe5d5d");
                activeStatusLabel.ForeColor = c;
            }
        }


        private void refreshControl()
        {
            // Each shared control is refreshed only if it is set, so an unset one is skipped.
            if (localUsersDesignControl.localUserDesign != null)
            {
                localUsersDesignControl.localUserDesign.Refresh();
            }
            if (localUsersDesignControl.usersListPanel != null)
            {
                localUsersDesignControl.usersListPanel.Refresh();
            }
        }
        private void description_Click(object sender, EventArgs e)
        {
            localUsersDescription userDesc = new localUsersDescription { fullName  = fullName, 
                                                                                userName = userName,
                                                                                passwordChangeable = passwordchangable,
                                                                                activeStatus = activeStatus,
                                                                                lastUseTime = lastTime,
                                                                                desc = descriptionText};
            // ShowDialog blocks until the dialog closes; only a Cancel result triggers the
            // refresh.
            DialogResult dialog = userDesc.ShowDialog();
            if (dialog == DialogResult.Cancel)
            {
                refreshControl();
            }
        }

        private void localUserName_Click(object sender, EventArgs e)
        {

        }
    }
}
