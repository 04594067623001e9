/*
 * Shows a group's name and its member names in a small fixed-size dialog. The caller must set
 * groupname and UsersList before the form loads. On Load, the title label takes the name, and each
 * user gets a label stacked inside the scrolling panel. The close panel and its icon share the
 * same hover and click handlers.
 */
#region "libs"
using System;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
#endregion
namespace ZaldaTor
{
    public partial class localGroupuserDetails : MetroFramework.Forms.MetroForm
    {
        #region "MainFormFuctions"
        public localGroupuserDetails()
        {
            InitializeComponent();
        }
        #endregion
        #region "Panel Actions"
        private void localGroupuserDetails_Load(object sender, EventArgs e)
        {
            groupName.Text = groupname;
            int height = 0;
            // A null list leaves the panel empty but still shows the group name.
            if (UsersList != null)
            {
                Label nameLabel;
                usersList.AutoScroll = true;
                foreach (var item in UsersList)
                {
                    nameLabel = new Label();
                    nameLabel.Size = new System.Drawing.Size(354, 30);
                    nameLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                    nameLabel.Text = item;
                    nameLabel.Location = new Point(0, height);
                    usersList.Controls.Add(nameLabel);
                    // Each 30-pixel label is followed by a 1-pixel gap, so the third user sits at
                    // y=62.
                    height += 31;
                }
            }
        }

        private void closePanel_MouseEnter(object sender, EventArgs e)
        {
            Color hover = System.Drawing.ColorTranslator.FromHtml("#ededed");
            closePanel.BackColor = hover;
        }
        private void closePanel_MouseLeave(object sender, EventArgs e)
        {
            Color normal = System.Drawing.ColorTranslator.FromHtml("#ffffff");
            closePanel.BackColor = normal;
        }
        private void closePanel_Click(object sender, EventArgs e)
        {
            // Clicking either the panel or its icon closes the dialog.
            this.Close();
        }
        #endregion
    }
}
