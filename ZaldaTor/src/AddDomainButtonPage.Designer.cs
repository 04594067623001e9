using System;
using System.Windows.Forms;
using System.Drawing;

namespace ZaldaTor
{
    public class AddDomainButtonPage : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public AddDomainButtonPage()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.addButtonPanel = new System.Windows.Forms.Panel();
            this.addButtonLabel = new System.Windows.Forms.Label();
            this.addButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DarkGray;
            this.label1.Location = new System.Drawing.Point(145, 246);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(760, 44);
            this.label1.TabIndex = 1;
            this.label1.Text = "No domain added to show the information";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // addButtonPanel
            //             
            this.addButtonPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.addButtonPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(174)))), ((int)(((byte)(44)))));
            this.addButtonPanel.Controls.Add(this.addButtonLabel);
            this.addButtonPanel.ForeColor = System.Drawing.Color.White;
            this.addButtonPanel.Location = new System.Drawing.Point(404, 292);
            this.addButtonPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.addButtonPanel.Name = "addButtonPanel";
            this.addButtonPanel.Size = new System.Drawing.Size(205, 58);
            this.addButtonPanel.TabIndex = 53;
            this.addButtonPanel.Click += new System.EventHandler(this.AddDomainButton_Click);
            this.addButtonPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.addButtonPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // addButtonLabel
            //             
            this.addButtonLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(174)))), ((int)(((byte)(44)))));
            this.addButtonLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.addButtonLabel.Location = new System.Drawing.Point(1, 2);
            this.addButtonLabel.Name = "addButtonLabel";
            this.addButtonLabel.Size = new System.Drawing.Size(204, 51);
            this.addButtonLabel.TabIndex = 0;
            this.addButtonLabel.Text = "Add Domain";
            this.addButtonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.addButtonLabel.Click += new System.EventHandler(this.AddDomainButton_Click);
            this.addButtonLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.addButtonLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // AddDomainButtonPage
            //             
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.addButtonPanel);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "AddDomainButtonPage";
            this.Size = new System.Drawing.Size(990, 718);
            this.addButtonPanel.ResumeLayout(false);
            this.Load += new System.EventHandler(this.AddDomainButtonPage_Load);
            this.ResumeLayout(false);
        }
        private void AddDomainButton_Click(object sender, EventArgs e)
        {
            ButtonColor();
            DomainSettingsPage domainSettingsPage = new DomainSettingsPage();
            PersistentUIObjects.mainContentPanel.Controls.Clear();
            PersistentUIObjects.mainContentPanel.Controls.Add(domainSettingsPage);
        }
        private void ButtonColor()
        {
            Color backColorButton = ColorTranslator.FromHtml("#1b283a");
           
            Panel lastClickNavButton = PersistentUIObjects.lastClickNavButton;
            lastClickNavButton.BackColor = backColorButton;
            
            Label lastClickNavButtonLabel = PersistentUIObjects.lastClickNavButtonLabel;
            lastClickNavButtonLabel.BackColor = backColorButton;

            backColorButton = ColorTranslator.FromHtml("#62ae2c");

            Panel clickNavButton = PersistentUIObjects.domainSettingsNavButton;

            clickNavButton.BackColor = backColorButton;
            PersistentUIObjects.lastClickNavButton = clickNavButton;

            foreach (Control control in clickNavButton.Controls)
            {
                if (control.GetType() == typeof(Label))
                {
                    Label label = control as Label;
                    PersistentUIObjects.lastClickNavButtonLabel = label;
                    control.BackColor = backColorButton;
                }
            }
        }

        /**
        * Coloring the tool button and the label according to the 
        * user activity.
        */
        private void toolButton_MouseEnter(object sender, EventArgs e)
        {
            Panel button = sender as Panel;
            Color backColor = ColorTranslator.FromHtml("#7ace2f");

            if (button.Name.Equals("addButtonPanel"))
            {
                backColor = ColorTranslator.FromHtml("#7ace2f");
            }
            else
            {
                backColor = ColorTranslator.FromHtml("#f4f4f4");
            }
            foreach (Control control in button.Controls)
            {
                if (control.GetType() == typeof(Label))
                {
                    Label label = control as Label;
                    label.BackColor = backColor;
                }
            }
            button.BackColor = backColor;
        }

        private void toolButton_MouseLeave(object sender, EventArgs e)
        {
            Panel button = sender as Panel;
            Color backColor = ColorTranslator.FromHtml("#62ae2c");

            if (button.Name.Equals("addButtonPanel"))
            {
                backColor = ColorTranslator.FromHtml("#62ae2c");
            }
            else
            {
                backColor = ColorTranslator.FromHtml("#ededed");
            }
            foreach (Control control in button.Controls)
            {
                if (control.GetType() == typeof(Label))
                {
                    Label label = control as Label;
                    label.BackColor = backColor;
                }
            }
            button.BackColor = backColor;
        }

        /**
        *  Label color is changed according to the other button color
        */
        private void toolButtonLabel_MouseEnter(object sender, EventArgs e)
        {
            Label toolTipLabel = sender as Label;
            Control button = toolTipLabel.Parent;
            Color backColor = ColorTranslator.FromHtml("#7ace2f");

            if (button.Name.Equals("addButtonPanel"))
            {
                backColor = ColorTranslator.FromHtml("#7ace2f");
            }
            else
            {
                backColor = ColorTranslator.FromHtml("#f4f4f4");
            }
            toolTipLabel.BackColor = backColor;
            button.BackColor = backColor;
        }
        private void toolButtonLabel_MouseLeave(object sender, EventArgs e)
        {
            Label toolTipLabel = sender as Label;
            Control button = toolTipLabel.Parent;
            Color backColor = ColorTranslator.FromHtml("#62ae2c");

            if (button.Name.Equals("addButtonPanel"))
            {
                backColor = ColorTranslator.FromHtml("#62ae2c");
            }
            else
            {
                backColor = ColorTranslator.FromHtml("#ededed");
            }
            toolTipLabel.BackColor = backColor;
            button.BackColor = backColor;
        }

        private void AddDomainButtonPage_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
        }

        #endregion
        private Label label1;
        private Panel addButtonPanel;
        private Label addButtonLabel;
    }
}
