using System;
using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// A Yes/No question. tool and subOperation pick the question:
    /// 1 uninstall software, 2 end a process (softwareNameOrTaskName names it);
    /// 4 device manager: 1 enable, 2 disable, 3 update driver, 4 uninstall;
    /// 5 (FWTLibrary.toolType.groupSettings) remove groups, or the group named in textToShow;
    /// 6 remove computers from a group: 1 the selected ones, 2 the one named in textToShow;
    /// 7 shutdown, 8 restart, 9 another power action, 10 wake on LAN, on the selected computers.
    /// Yes returns DialogResult.Yes, except for the device uninstall (tool 4, subOperation 4),
    /// whose caller goes on only on OK. No and the close icon return Cancel.
    /// </summary>
    public partial class UserConfirmation : dialogForm
    {
        public int tool;
        public int subOperation;
        public string softwareNameOrTaskName = "";
        public string textToShow = "";

        public UserConfirmation()
        {
            InitializeComponent();
        }

        private void UserConfirmation_Load(object sender, EventArgs e)
        {
            questionLabel.Text = question();
        }

        protected virtual string question()
        {
            if (tool == 1)
            {
                return "Do you want to uninstall \"" + softwareNameOrTaskName + "\" ?";
            }
            if (tool == 2)
            {
                return "Do you want to end the process \"" + softwareNameOrTaskName + "\" ?";
            }
            if (tool == 4)
            {
                switch (subOperation)
                {
                    case 1: return "Do you want to enable this device ?";
                    case 2: return "Do you want to disable this device ?";
                    case 3: return "Do you want to update the driver of this device ?";
                    case 4: return "Do you want to uninstall this device ?";
                }
            }
            if (tool == 5 || tool == (int)FWTLibrary.toolType.groupSettings)
            {
                if (string.IsNullOrEmpty(textToShow))
                {
                    return "Do you want to remove the selected groups ?";
                }
                return "Do you want to remove the group \"" + textToShow + "\" ?";
            }
            if (tool == 6)
            {
                if (subOperation == 2)
                {
                    return "Do you want to remove \"" + textToShow + "\" from this group ?";
                }
                return "Do you want to remove the selected computers from this group ?";
            }
            switch (tool)
            {
                case 7: return "Do you want to shutdown the selected computers ?";
                case 8: return "Do you want to restart the selected computers ?";
                case 9: return "Do you want to apply this action to the selected computers ?";
                case 10: return "Do you want to wake up the selected computers ?";
            }
            return "Do you want to continue ?";
        }

        protected virtual void yesButton_Click(object sender, EventArgs e)
        {
            if (tool == 4 && subOperation == 4)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Yes;
            }
            this.Close();
        }

        private void noButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
