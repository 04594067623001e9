using System;
using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// The details of one local group. The fields are read in Load, so they are set before the
    /// dialog is shown; closing it returns Cancel.
    /// </summary>
    public class localGroupDescription : descriptionDialog
    {
        public string activeStatus = "";
        public string groupName = "";
        public string caption = "";
        public string description = "";

        private Label captionValue;
        private Label activeStatusValue;
        private Label descriptionValue;

        public localGroupDescription()
        {
            Name = "localGroupDescription";
            Load += localGroupDescription_Load;
        }

        protected override void addRows()
        {
            captionValue = addRow("Caption :");
            activeStatusValue = addRow("Status :");
            descriptionValue = addDescriptionRow("Description :");
        }

        private void localGroupDescription_Load(object sender, EventArgs e)
        {
            titleName.Text = groupName;
            captionValue.Text = caption;
            activeStatusValue.Text = activeStatus;
            descriptionValue.Text = description;
        }
    }
}
