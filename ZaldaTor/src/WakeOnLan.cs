/*
 * A WinForms control that stores a MAC and IP address for one computer resource and sends
 * Wake-on-LAN magic packets to it. On Load it sizes the two text boxes from a shared font setting
 * and fills them from the resource's database row, inserting an empty row when none exists.
 * Clicking the green panel or its label checks both fields, saves them and pings the IP; packets
 * go out only when the ping does not succeed. The result appears in the status and remarks labels,
 * and the hover handlers recolor the panel and its label together.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SQLite;
using System.Net.Sockets;
using System.Management;

namespace ZaldaTor
{
    public class WakeOnLan : UserControl
    {
        #region Components
        private System.ComponentModel.IContainer components;
        private MetroTextBox macAddress, ipAddess;
        private Label macAddressLabel, ipAddressLabel, statusLabel, remarksLabel;
        private Panel addButtonPanel;
        private Label wakeOnLanLabel, remarks, status;
        #endregion

        /// <summary>
        /// Load reads this field, so the caller must set it before the control is shown. Its
        /// default is 0, not -1, so an unset field still queries and can insert a row for resource
        /// 0.
        /// </summary>
        public int computerResourceId;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// The panel and its label both get wakeUpButton_Click, so a click on the text or on the
        /// panel's margin starts the same wake attempt.
        /// </summary>
        private void InitializeComponent()
        {
            macAddress = new MetroFramework.Controls.MetroTextBox();
            ipAddess = new MetroFramework.Controls.MetroTextBox();
            macAddressLabel = new System.Windows.Forms.Label();
            ipAddressLabel = new System.Windows.Forms.Label();
            statusLabel = new System.Windows.Forms.Label();
            remarksLabel = new System.Windows.Forms.Label();
            addButtonPanel = new System.Windows.Forms.Panel();
            wakeOnLanLabel = new System.Windows.Forms.Label();
            remarks = new System.Windows.Forms.Label();
            status = new System.Windows.Forms.Label();
            this.addButtonPanel.SuspendLayout();
            this.SuspendLayout();

            // The 'macAddress's CustomButton Image is set to null 
            this.macAddress.CustomButton.Image = null;
            this.macAddress.CustomButton.Location = new System.Drawing.Point(391, 2);
            this.macAddress.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.macAddress.CustomButton.Name = "";
            this.macAddress.CustomButton.Size = new System.Drawing.Size(31, 31);
            this.macAddress.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.macAddress.CustomButton.TabIndex = 1;
            this.macAddress.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.macAddress.CustomButton.UseSelectable = true;
            this.macAddress.CustomButton.Visible = false;
            this.macAddress.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.macAddress.Lines = new string[0];

            // The 'macAddress's Location 
            this.macAddress.Location = new System.Drawing.Point(349, 41);
            this.macAddress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);

            // The 'macAddress's MaxLength 
            this.macAddress.MaxLength = 32767;

            // The 'macAddress's Name 
            this.macAddress.Name = "macAddress";

            // The 'macAddress's PasswordChar 
            this.macAddress.PasswordChar = '\0';
            this.macAddress.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.macAddress.SelectedText = "";
            this.macAddress.SelectionLength = 0;
            this.macAddress.SelectionStart = 0;
            this.macAddress.Size = new System.Drawing.Size(425, 36);
            this.macAddress.Style = MetroFramework.MetroColorStyle.Silver;
            this.macAddress.TabIndex = 43;
            this.macAddress.UseSelectable = true;
            this.macAddress.WaterMark = "Enter the Mac address like 5C-A9-E2-H5-D2-L9";
            this.macAddress.WaterMarkColor = System.Drawing.Color.FromArgb(154, 154, 154);
            this.macAddress.WaterMarkFont = new System.Drawing.Font("Segoe UI Symbol", 9F);

            // The 'ipAddess's CustomButton Image is set to null 
            this.ipAddess.CustomButton.Image = null;
            this.ipAddess.CustomButton.Location = new System.Drawing.Point(391, 2);
            this.ipAddess.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ipAddess.CustomButton.Name = "";
            this.ipAddess.CustomButton.Size = new System.Drawing.Size(31, 31);
            this.ipAddess.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.ipAddess.CustomButton.TabIndex = 1;
            this.ipAddess.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.ipAddess.CustomButton.UseSelectable = true;
            this.ipAddess.CustomButton.Visible = false;
            this.ipAddess.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.ipAddess.Lines = new string[0];

            // The 'ipAddess's Location 
            this.ipAddess.Location = new System.Drawing.Point(349, 115);
            this.ipAddess.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);

            // The 'ipAddess's MaxLength 
            this.ipAddess.MaxLength = 32767;

            // The 'ipAddess's Name 
            this.ipAddess.Name = "ipAddess";

            // The 'ipAddess's PasswordChar 
            this.ipAddess.PasswordChar = '\0';
            this.ipAddess.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ipAddess.SelectedText = "";
            this.ipAddess.SelectionLength = 0;
            this.ipAddess.SelectionStart = 0;
            this.ipAddess.Size = new System.Drawing.Size(425, 36);
            this.ipAddess.Style = MetroFramework.MetroColorStyle.Silver;
            this.ipAddess.TabIndex = 44;
            this.ipAddess.UseSelectable = true;
            this.ipAddess.WaterMark = "Enter the IP address";
            this.ipAddess.WaterMarkColor = System.Drawing.Color.FromArgb(154, 154, 154);
            this.ipAddess.WaterMarkFont = new System.Drawing.Font("Segoe UI Symbol", 9F);

            // The 'macAddressLabel's Font 
            this.macAddressLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);

            // The 'macAddressLabel's Location 
            this.macAddressLabel.Location = new System.Drawing.Point(30, 33);

            // The 'macAddressLabel's Name 
            this.macAddressLabel.Name = "macAddressLabel";
            this.macAddressLabel.Size = new System.Drawing.Size(288, 51);
            this.macAddressLabel.TabIndex = 49;
            this.macAddressLabel.Text = "MAC Address                 :";
            this.macAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // The 'ipAddressLabel's Font 
            this.ipAddressLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);

            // The 'ipAddressLabel's Location 
            this.ipAddressLabel.Location = new System.Drawing.Point(35, 106);

            // The 'ipAddressLabel's Name 
            this.ipAddressLabel.Name = "ipAddressLabel";
            this.ipAddressLabel.Size = new System.Drawing.Size(284, 52);
            this.ipAddressLabel.TabIndex = 50;
            this.ipAddressLabel.Text = "IP Address                     :";
            this.ipAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // The 'statusLabel's Font 
            this.statusLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);

            // The 'statusLabel's Location 
            this.statusLabel.Location = new System.Drawing.Point(35, 176);

            // The 'statusLabel's Name 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(266, 50);
            this.statusLabel.TabIndex = 51;
            this.statusLabel.Text = "Status                            :";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // The 'remarksLabel's Font 
            this.remarksLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);

            // The 'remarksLabel's Location 
            this.remarksLabel.Location = new System.Drawing.Point(35, 246);

            // The 'remarksLabel's Name 
            this.remarksLabel.Name = "remarksLabel";
            this.remarksLabel.Size = new System.Drawing.Size(266, 60);
            this.remarksLabel.TabIndex = 52;
            this.remarksLabel.Text = "Remarks                        :";
            this.remarksLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // The 'addButtonPanel's BackColor 
            this.addButtonPanel.BackColor = System.Drawing.Color.FromArgb(98, 174, 44);

            // The 'addButtonPanel's Controls 
            this.addButtonPanel.Controls.Add(this.wakeOnLanLabel);

            // The 'addButtonPanel's ForeColor 
            this.addButtonPanel.ForeColor = System.Drawing.Color.White;
            this.addButtonPanel.Location = new System.Drawing.Point(784, 111);
            this.addButtonPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.addButtonPanel.Name = "addButtonPanel";
            this.addButtonPanel.Size = new System.Drawing.Size(141, 41);
            this.addButtonPanel.TabIndex = 53;
            this.addButtonPanel.Click += new System.EventHandler(this.wakeUpButton_Click);
            this.addButtonPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.addButtonPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);

            // The 'wakeOnLanLabel's BackColor 
            this.wakeOnLanLabel.BackColor = System.Drawing.Color.FromArgb(98, 174, 44);

            // The 'wakeOnLanLabel's Font 
            this.wakeOnLanLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);

            // The 'wakeOnLanLabel's Location 
            this.wakeOnLanLabel.Location = new System.Drawing.Point(3, 5);

            // The 'wakeOnLanLabel's Name 
            this.wakeOnLanLabel.Name = "wakeOnLanLabel";
            this.wakeOnLanLabel.Size = new System.Drawing.Size(135, 29);
            this.wakeOnLanLabel.TabIndex = 0;
            this.wakeOnLanLabel.Text = "Wake Up";
            this.wakeOnLanLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.wakeOnLanLabel.Click += new System.EventHandler(this.wakeUpButton_Click);
            this.wakeOnLanLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.wakeOnLanLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);

            // The 'remarks's Font 
            this.remarks.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // The 'remarks's Location 
            this.remarks.Location = new System.Drawing.Point(344, 253);

            // The 'remarks's Name 
            this.remarks.Name = "remarks";
            this.remarks.Size = new System.Drawing.Size(490, 45);
            this.remarks.TabIndex = 54;
            this.remarks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // The 'status's Font 
            this.status.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // The 'status's Location 
            this.status.Location = new System.Drawing.Point(349, 183);

            // The 'status's Name 
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(488, 45);
            this.status.TabIndex = 55;
            this.status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.status);
            this.Controls.Add(this.remarks);
            this.Controls.Add(this.addButtonPanel);
            this.Controls.Add(this.remarksLabel);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.ipAddressLabel);
            this.Controls.Add(this.macAddressLabel);
            this.Controls.Add(this.ipAddess);
            this.Controls.Add(this.macAddress);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "WakeOnLan";
            this.Size = new System.Drawing.Size(990, 718);
            this.Load += new System.EventHandler(this.WakeOnLan_Load);
            this.addButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

#endregion

        public WakeOnLan()
        {
            InitializeComponent();
        }

        private void WakeOnLan_Load(object sender, EventArgs e)
        {
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            // Values 1, 2 and 3 map to Small, Medium and Tall; any other value keeps the Tall size
            // set in InitializeComponent.
            if(PersistentUIObjects.fontType == 1)
            {
                ipAddess.FontSize = MetroTextBoxSize.Small;
                macAddress.FontSize = MetroTextBoxSize.Small;
            }
            else if(PersistentUIObjects.fontType == 2)
            {
                ipAddess.FontSize = MetroTextBoxSize.Medium;
                macAddress.FontSize = MetroTextBoxSize.Medium;
            }
            else if (PersistentUIObjects.fontType == 3)
            {
                ipAddess.FontSize = MetroTextBoxSize.Tall;
                macAddress.FontSize = MetroTextBoxSize.Tall;
            }
            // The captions stay hidden until the first wake attempt, and the status and remarks
            // labels start with no text.
            statusLabel.Visible = false;
            remarksLabel.Visible = false;
            DataBase db = new DataBase();
            if(computerResourceId != -1)
            {
                DataTable dt = db.getResourceExtn(computerResourceId);
                if(dt != null && dt.Rows.Count > 0)
                {
                    // Only the first row is used; column 2 is the MAC and column 3 the IP. A
                    // DBNull cell turns into an empty string, so that case clears the box.
                    string macId = dt.Rows[0][2].ToString();
                    string ipId = dt.Rows[0][3].ToString();
                    if(string.IsNullOrEmpty(macId))
                    {
                        macAddress.Text = "";
                    }
                    else
                    {
                        macAddress.Text = macId;
                    }
                    if (string.IsNullOrEmpty(ipId))
                    {
                        ipAddess.Text = "";
                    }
                    else
                    {
                        ipAddess.Text = ipId;
                    }
                }
                else
                {
                    // The new row uses the same 1 that the click handler passes to its update
                    // calls, with empty strings for the other values.
                    db.insertIntoResourceExtn(computerResourceId, 1, "", "", "");   
                }
            }
        }

        [DllImport("iphlpapi.dll", ExactSpelling = true)]
        public static extern int SendARP(int DestIP, int SrcIP, [Out] Byte[] pMacAddr, ref int PhyAddrLen);

        private static bool IsMac(string mac)
        {
            // Matches five hex pairs that each end in a hyphen, then one more pair, e.g.
            // "5C-A9-E2-01-D2-F9". Colon separators do not match. IsMatch looks anywhere in the
            // text, so leading extra characters still pass.
            string pattern = @"(([a-f]|[0-9]|[A-F]){2}\-){5}([a-f]|[0-9]|[A-F]){2}\b";
            return Regex.IsMatch(mac, pattern);
        }

        private void wakeUpButton_Click(object sender, EventArgs e)
        {
            // Both the catch block and the validation branches fall through to the reset at the
            // end, so the wait cursor is cleared on every path.
            Cursor.Current = Cursors.WaitCursor;

            string mac = macAddress.Text;
            string ip = ipAddess.Text;
            if (!string.IsNullOrEmpty(mac) && !string.IsNullOrEmpty(ip)) {
                IPAddress ipAddr;

                DataBase db = new DataBase();

                // TryParse accepts both IPv4 and IPv6 text, and the MAC must pass IsMac as well.
                if (IPAddress.TryParse(ip, out ipAddr) && IsMac(mac))
                {
                    try
                    {
                        // The values are saved before the ping, so they stay stored even if the
                        // ping or the send throws.
                        db.updateResourceExtnIpAddress(computerResourceId, 1, ip, "");
                        db.updateResourceExtnMacAddress(computerResourceId, 1, mac, "");

                        statusLabel.Visible = true;
                        remarksLabel.Visible = true;
                        Ping ping = new Ping();
                        PingReply reply = ping.Send(ip);
                        // This compares the enum's name with "Success". A reply means the machine
                        // is already awake, so no packets are sent and the result shows as Failed.
                        if (reply.Status.ToString() == "Success")
                        {
                            status.Text = "Failed";
                            remarks.Text = "System is already running";
                        }
                        else
                        {
                            // Both WakeUp overloads are called with port 9: the first with the
                            // parsed IP and the MAC, the second with only the port and the box's
                            // MAC text.
                            WakeUpClient.WakeUp(IPAddress.Parse(ip), 9, mac);
                            WakeUpClient.WakeUp(9, macAddress.Text.ToString());
                            status.Text = "Success";
                            remarks.Text = "Successfully sent the magic packets";
                        }
                    }
                    catch (Exception ex)
                    {
                        // The popup shows the exception from the database, the ping or the send.
                        // The captions may already be visible, with the status labels left as they
                        // were.
                        new ErrorAndAlerts { contentMsg = ex.Message.ToString() }.Show();
                    }
                }
                else
                {
                    new ErrorAndAlerts() { contentMsg = "Please enter valid Details" }.Show();
                }
            }
            else
            {
                new ErrorAndAlerts { contentMsg = "Please enter all The Details" }.Show();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// addButtonPanel gets the lighter green #7ace2f, and any other panel gets light gray. Each
        /// direct Label child gets the same color so the button looks uniform.
        /// </summary>
        private void toolButton_MouseEnter(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            Color color = ColorTranslator.FromHtml("#7ace2f");
            if (panel.Name.Equals("addButtonPanel"))
            {
                color = ColorTranslator.FromHtml("#7ace2f");
            }
            else
            {
                color = ColorTranslator.FromHtml("#f4f4f4");
            }
            Label label;
            foreach (Control control in panel.Controls)
            {
                // This is an exact type check, so classes derived from Label are skipped.
                if (control.GetType() == typeof(Label))
                {
                    label = control as Label;
                    label.BackColor = color;
                }
            }
            panel.BackColor = color;
        }

        private void toolButton_MouseLeave(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            // #62ae2c is 98,174,44, the same green that InitializeComponent sets, so leaving
            // restores the starting look.
            Color color = ColorTranslator.FromHtml("#62ae2c");
            if (panel.Name.Equals("addButtonPanel"))
            {
                color = ColorTranslator.FromHtml("#62ae2c");
            }
            else
            {
                color = ColorTranslator.FromHtml("#ededed");
            }
            Label label;
            foreach (Control control in panel.Controls)
            {
                if (control.GetType() == typeof(Label))
                {
                    label = control as Label;
                    label.BackColor = color;
                }
            }
            panel.BackColor = color;
        }

        /// <summary>
        /// Moving the pointer from the panel onto its label fires the panel's MouseLeave, which
        /// reverts the color. This handler then recolors both the label and its parent, so the
        /// hover look stays on.
        /// </summary>
        private void toolButtonLabel_MouseEnter(object sender, EventArgs e)
        {
            Label label = sender as Label;
            Control parent = label.Parent;
            Color color = ColorTranslator.FromHtml("#7ace2f");
            if (parent.Name.Equals("addButtonPanel"))
            {
                color = ColorTranslator.FromHtml("#7ace2f");
            }
            else
            {
                color = ColorTranslator.FromHtml("#f4f4f4");
            }
            label.BackColor = color;
            parent.BackColor = color;
        }

        private void toolButtonLabel_MouseLeave(object sender, EventArgs e)
        {
            Label label = sender as Label;
            Control parent = label.Parent;
            Color color = ColorTranslator.FromHtml("#62ae2c");
            if (parent.Name.Equals("addButtonPanel"))
            {
                color = ColorTranslator.FromHtml("#62ae2c");
            }
            else
            {
                color = ColorTranslator.FromHtml("#ededed");
            }
            label.BackColor = color;
            parent.BackColor = color;
        }
    }
}
