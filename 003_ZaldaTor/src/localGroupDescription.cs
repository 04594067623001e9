using System;
using System.Drawing;
using MetroFramework.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// The details of one local group. The fields are read in Load, so they are set before the
    /// dialog is shown; closing it returns Cancel.
    /// </summary>
    public partial class localGroupDescription : MetroForm
    {
        public string activeStatus = "";
        public string groupName = "";
        public string caption = "";
        public string description = "";

        public localGroupDescription()
        {
            InitializeComponent();
        }

        private void localGroupDescription_Load(object sender, EventArgs e)
        {
            titleName.Text = groupName;
            captionValue.Text = caption;
            activeStatusValue.Text = activeStatus;
            descriptionValue.Text = description;
        }

        private void closePanel_MouseEnter(object sender, EventArgs e)
        {
            closePanel.BackColor = ColorTranslator.FromHtml("#ededed");
        }

        private void closePanel_MouseLeave(object sender, EventArgs e)
        {
            closePanel.BackColor = ColorTranslator.FromHtml("#ffffff");
        }

        private void closePanel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
