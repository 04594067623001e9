using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// The computers of one custom group, one groupComputerEach row per member. groupResourceId
    /// and groupNameVal must be set before the control loads.
    /// </summary>
    public class groupComputers : UserControl
    {
        private IContainer components = null;
        private StackPanel computerListPanel;

        public int groupResourceId = -1;
        public string groupNameVal = "";

        public groupComputers()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers the list where the rows find it: a removed row takes itself out of
        /// PersistentUIObjects.groupComputersListPanel and refreshes the registered list.
        /// </summary>
        private void groupComputers_Load(object sender, EventArgs e)
        {
            groupComputersUserControl.allComputers = this;
            groupComputersUserControl.computerListPanelObj = computerListPanel;
            PersistentUIObjects.groupComputersListPanel = computerListPanel;
            this.Dock = DockStyle.Fill;

            DataBase db = new DataBase();
            DataTable members = db.getCustomGroupToMemberRel(groupResourceId);
            if (members != null)
            {
                // Column 1 of each membership row is the computer's resource id.
                foreach (DataRow row in members.Rows)
                {
                    groupComputerEach computer = new groupComputerEach();
                    computer.computerId = int.Parse(row[1].ToString());
                    computer.groupId = groupResourceId;
                    computer.groupNameVal = groupNameVal;
                    computerListPanel.Controls.Add(computer);
                }
            }
        }

        // Clean up any resources being used
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Layout of the computer list
        private void InitializeComponent()
        {
            this.computerListPanel = new StackPanel();
            this.SuspendLayout();
            //
            // computerListPanel
            //
            this.computerListPanel.BackColor = Color.White;
            this.computerListPanel.Dock = DockStyle.Fill;
            this.computerListPanel.Location = new Point(0, 0);
            this.computerListPanel.Margin = new Padding(2);
            this.computerListPanel.Name = "computerListPanel";
            this.computerListPanel.Size = new Size(1000, 535);
            this.computerListPanel.TabIndex = 0;
            //
            // groupComputers
            //
            this.AutoScaleDimensions = new SizeF(144F, 144F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.White;
            this.Controls.Add(this.computerListPanel);
            this.Margin = new Padding(2);
            this.Name = "groupComputers";
            this.Size = new Size(1000, 535);
            this.Load += new EventHandler(this.groupComputers_Load);
            this.ResumeLayout(false);
        }
    }
}
