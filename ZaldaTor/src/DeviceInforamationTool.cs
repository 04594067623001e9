/*
 * Shows a row of three tab buttons, Summary, System and Hardware, above a host panel, and puts a
 * newly built view into that panel when a tab is clicked. Each tab is a Panel holding a Label and
 * a thin strip Panel. The hover handlers paint the strip green. The click handlers do the same,
 * then pass the label text to ClickEvent. The selected tab is kept in lastClickPanel: each leave
 * handler re-highlights it so the selection stays visible while hovering, and each click handler
 * un-highlights it before replacing it. On load the Summary tab is clicked in code, so a view is
 * shown from the start.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Threading;
using System.Security.Cryptography;


namespace ZaldaTor
{
    public class DeviceInforamationTool : MetroFramework.Controls.MetroUserControl
    {
        /// <summary>
        /// The tab Panel currently selected, whose strip stays green. It is null until the first
        /// click, and that is the only case in which the leave handlers skip restoring a highlight.
        /// </summary>
        Panel lastClickPanel;
        /// <summary>
        /// Each click replaces these with a fresh view, built through a pool thread.
        /// </summary>
        deviceInfoSummary summaryView;
        /// <summary>
        /// Like summaryView, these keep the last view of their kind. Removing a view from the host
        /// panel does not clear its field.
        /// </summary>
        deviceInfoSystem systemView;
        deviceInfoHardware hardwareview;
        /// <summary>
        /// Created in InitializeComponent and assigned to StyleManager in the constructor. It is
        /// also held by components, so Dispose releases it.
        /// </summary>
        private MetroFramework.Components.MetroStyleManager metroStyleManager1;
        private IContainer components;

        public DeviceInforamationTool()
        {
            InitializeComponent();
            // This must come after InitializeComponent, which is what creates metroStyleManager1.
            // Before that call the field is still null.
            this.StyleManager = metroStyleManager1;
            lastClickPanel = null;
        }

        private void DeviceInformation_Load(object sender, EventArgs e)
        {
            // The click is simulated with null event args. toolButton_Click only reads the sender,
            // so this highlights Summary and shows its view.
            this.Dock = DockStyle.Fill;
            toolButton_Click(this.summaryPanel, null);
        }

        /// <summary>
        /// For a hovered tab Panel, child controls whose exact type is Panel (the strip) turn
        /// green, and Labels keep black text. Subclasses do not match the GetType comparison.
        /// </summary>
        void toolButton_MouseEnter(object sender, EventArgs e)
        {
            Panel panel = (sender as Panel);

            Color color = ColorTranslator.FromHtml("#74c538");
            foreach (Control c in panel.Controls)
            {
                if (c.GetType() == typeof(Panel))
                {
                    Panel p = (c as Panel);
                    p.BackColor = color;
                }
                else if (c.GetType() == typeof(Label))
                {
                    Label l = (c as Label);
                    l.ForeColor = Color.Black;
                }
            }

            color = ColorTranslator.FromHtml("#ffffff");
            panel.BackColor = color;
        }
        /// <summary>
        /// Does the same painting as toolButton_MouseEnter but takes the panel directly. The leave
        /// handlers use it to restore the selected tab's highlight.
        /// </summary>
        void MouseEnterOperation(object sender)
        {
            Panel panel = (sender as Panel);

            Color color = ColorTranslator.FromHtml("#74c538");
            foreach (Control c in panel.Controls)
            {
                if (c.GetType() == typeof(Panel))
                {
                    Panel p = (c as Panel);
                    p.BackColor = color;
                }
                else if (c.GetType() == typeof(Label))
                {
                    Label l = (c as Label);
                    l.ForeColor = Color.Black;
                }
            }

            color = ColorTranslator.FromHtml("#ffffff");
            panel.BackColor = color;
        }
        /// <summary>
        /// Resets a tab's strip to white. The click handlers use it to clear the previously
        /// selected tab before recording the new one.
        /// </summary>
        void MouseLeaveOperation(object sender)
        {
            Panel panel = (sender as Panel);

            Color color = ColorTranslator.FromHtml("#ffffff");
            foreach (Control c in panel.Controls)
            {
                if (c.GetType() == typeof(Panel))
                {
                    Panel p = (c as Panel);
                    p.BackColor = color;
                }
                else if (c.GetType() == typeof(Label))
                {
                    Label l = (c as Label);
                    l.ForeColor = Color.Black;
                }
            }
            panel.BackColor = color;
        }

        /// <summary>
        /// If the pointer leaves the selected tab itself, its strip is cleared here and then
        /// repainted green just below, so the selection looks unchanged.
        /// </summary>
        void toolButton_MouseLeave(object sender, EventArgs e)
        {
            Panel panel = (sender as Panel);

            Color color = ColorTranslator.FromHtml("#ffffff");
            foreach (Control c in panel.Controls)
            {
                if (c.GetType() == typeof(Panel))
                {
                    Panel p = (c as Panel);
                    p.BackColor = color;
                }
                else if (c.GetType() == typeof(Label))
                {
                    Label l = (c as Label);
                    l.ForeColor = Color.Black;
                }
            }
            panel.BackColor = color;

            if (lastClickPanel != null)
            {
                MouseEnterOperation(lastClickPanel);
            }
        }

        /// <summary>
        /// The sender is the strip, so the tab Panel is reached through Parent. The strip itself
        /// gets the highlight colour directly.
        /// </summary>
        void toolButtonStrip_MouseEnter(object sender, EventArgs e)
        {
            Panel panelStrip = (sender as Panel);

            Color color = ColorTranslator.FromHtml("#74c538");
            panelStrip.BackColor = color;

            Control panel = panelStrip.Parent;
            foreach (Control c in panel.Controls)
            {
                if (c.GetType() == typeof(Label))
                {
                    Label l = (c as Label);
                    l.ForeColor = Color.Black;
                }
            }

            color = ColorTranslator.FromHtml("#ffffff");
            panel.BackColor = color;
        }
        /// <summary>
        /// Clears the strip and its tab, then restores the highlight of the selected tab, which may
        /// be this same tab.
        /// </summary>
        void toolButtonStrip_MouseLeave(object sender, EventArgs e)
        {
            Panel panelStrip = (sender as Panel);

            Color color = ColorTranslator.FromHtml("#ffffff");
            panelStrip.BackColor = color;

            Control panel = panelStrip.Parent;
            panel.BackColor = color;

            foreach (Control c in panel.Controls)
            {
                if (c.GetType() == typeof(Label))
                {
                    Label l = (c as Label);
                    l.ForeColor = Color.Black;
                }
            }

            if (lastClickPanel != null)
            {
                MouseEnterOperation(lastClickPanel);
            }
        }

        /// <summary>
        /// The sender is the Label, and its sibling strip (found among the parent's child Panels)
        /// gets the highlight.
        /// </summary>
        void toolButtonLabel_MouseEnter(object sender, EventArgs e)
        {
            Label label = (sender as Label);
            Control panel = label.Parent;

            Color color = ColorTranslator.FromHtml("#74c538");
            label.ForeColor = Color.Black;
            foreach (Control c in panel.Controls)
            {
                if (c.GetType() == typeof(Panel))
                {
                    Panel p = (c as Panel);
                    p.BackColor = color;
                }
            }

            color = ColorTranslator.FromHtml("#ffffff");
            panel.BackColor = color;
        }
        /// <summary>
        /// Mirrors toolButtonLabel_MouseEnter in white, then restores the selected tab's highlight.
        /// </summary>
        void toolButtonLabel_MouseLeave(object sender, EventArgs e)
        {
            Label label = (sender as Label);
            label.ForeColor = Color.Black;
            Control panel = label.Parent;

            Color color = ColorTranslator.FromHtml("#ffffff");
            foreach (Control c in panel.Controls)
            {
                if (c.GetType() == typeof(Panel))
                {
                    Panel p = (c as Panel);
                    p.BackColor = color;
                }
            }
            panel.BackColor = color;

            if (lastClickPanel != null)
            {
                MouseEnterOperation(lastClickPanel);
            }
        }

        /// <summary>
        /// The tool name comes from the sibling Label's text. If there were several Labels, the
        /// last one in Controls order would win.
        /// </summary>
        void toolButtonStrip_Click(object sender, EventArgs e)
        {
            Panel panelStrip = (sender as Panel);

            Color color = ColorTranslator.FromHtml("#74c538");
            panelStrip.BackColor = color;

            Control panel = panelStrip.Parent;
            string tool = "";
            foreach (Control c in panel.Controls)
            {
                if (c.GetType() == typeof(Label))
                {
                    Label l = (c as Label);
                    l.ForeColor = Color.Black;
                    tool = l.Text;
                }
            }

            color = ColorTranslator.FromHtml("#ffffff");
            panel.BackColor = color;

            if (lastClickPanel != null)
            {
                MouseLeaveOperation(lastClickPanel);
            }

            // Records the parent tab, not the strip, because the leave handlers and
            // MouseLeaveOperation look for the strip among the tab's children.
            lastClickPanel = panel as Panel;
            ClickEvent(tool);
        }
        /// <summary>
        /// Same flow as the strip click, but the label already carries the tool name, so no search
        /// for text is needed.
        /// </summary>
        void toolButtonLabel_Click(object sender, EventArgs e)
        {
            Label label = (sender as Label);
            Control panel = label.Parent;
            Color color = ColorTranslator.FromHtml("#74c538");
            label.ForeColor = Color.Black;
            foreach (Control c in panel.Controls)
            {
                if (c.GetType() == typeof(Panel))
                {
                    Panel p = (c as Panel);
                    p.BackColor = color;
                }
            }

            color = ColorTranslator.FromHtml("#ffffff");
            panel.BackColor = color;

            if (lastClickPanel != null)
            {
                MouseLeaveOperation(lastClickPanel);
            }

            lastClickPanel = panel as Panel;
            ClickEvent(label.Text);
        }
        /// <summary>
        /// Also called from DeviceInformation_Load with the summaryPanel as sender. The previous
        /// selection is cleared before lastClickPanel moves to this panel.
        /// </summary>
        void toolButton_Click(object sender, EventArgs e)
        {
            Panel panel = (sender as Panel);

            Color color = ColorTranslator.FromHtml("#74c538");
            string tool = "";
            foreach (Control c in panel.Controls)
            {
                if (c.GetType() == typeof(Panel))
                {
                    Panel p = (c as Panel);
                    p.BackColor = color;
                }
                else if(c.GetType() == typeof(Label))
                {
                    Label l = (c as Label);
                    l.ForeColor = Color.Black;
                    tool = l.Text;
                }
            }

            color = ColorTranslator.FromHtml("#ffffff");
            panel.BackColor = color;

            if (lastClickPanel != null)
            {
                MouseLeaveOperation(lastClickPanel);
            }

            lastClickPanel = panel;
            ClickEvent(tool);
        }

        /// <summary>
        /// Dispatches on an exact, case-sensitive match of the tab text. "Summary" and "System"
        /// pick their views, and any other text falls to the hardware view.
        /// </summary>
        void ClickEvent(string tool)
        {
            if (tool.Equals("Summary"))
            {
                // A pool thread marshals the build and the swap back. With rapid clicks several
                // work items can run at once, and whichever finishes last stays on screen.
                ThreadPool.QueueUserWorkItem(o => {
                    // A pool thread always reports InvokeRequired as true once the panel has a
                    // window handle. Before a handle exists it reports false, and then this work
                    // item does nothing.
                    if (deviceInformationPanel.InvokeRequired)
                    {
                        // Invoke blocks the pool thread until the delegate has finished on the UI
                        // thread.
                        deviceInformationPanel.Invoke((MethodInvoker)delegate
                        {
                            // Built on the UI thread: Mono makes a context menu's window when the
                            // menu is constructed, and a window made on a pool thread is never
                            // positioned or painted (the views' export and search menus).
                            summaryView = new deviceInfoSummary();
                            // Clearing before adding keeps exactly one view in the host panel at a
                            // time.
                            this.deviceInformationPanel.Controls.Clear();
                            this.deviceInformationPanel.Controls.Add(summaryView);
                        });
                    }
                });
            }
            else if (tool.Equals("System"))
            {
                ThreadPool.QueueUserWorkItem(o => {
                    if (deviceInformationPanel.InvokeRequired)
                    {
                        deviceInformationPanel.Invoke((MethodInvoker)delegate
                        {
                            // Built on the UI thread, like the summary view.
                            systemView = new deviceInfoSystem();
                            this.deviceInformationPanel.Controls.Clear();
                            this.deviceInformationPanel.Controls.Add(systemView);
                        });
                    }
                });
            }
            else
            {
                // Reached by "Hardware" and by any other text, including the empty string that
                // toolButton_Click passes when a tab has no Label.
                ThreadPool.QueueUserWorkItem(o => {
                    if (deviceInformationPanel.InvokeRequired)
                    {
                        deviceInformationPanel.Invoke((MethodInvoker)delegate
                        {
                            //hardware view
                            hardwareview = new deviceInfoHardware();
                            this.deviceInformationPanel.Controls.Clear();
                            this.deviceInformationPanel.Controls.Add(hardwareview);
                        });
                    }
                });
            }
        }

        #region Designer

        /// <summary>
        /// Each tab is a 150x44 Panel with a Label at the top and a 150x5 strip at y 40. The hover
        /// and click handlers depend on this parent-and-children layout.
        /// </summary>
        private System.Windows.Forms.Panel summaryPanel;
        private System.Windows.Forms.Label summaryLabel;
        private System.Windows.Forms.Panel summaryStrip;
        private System.Windows.Forms.Panel systemPanel;
        private System.Windows.Forms.Label systemLabel;
        private System.Windows.Forms.Panel systemStrip;
        private System.Windows.Forms.Panel hardwarePanel;
        private System.Windows.Forms.Label harwareText;
        private System.Windows.Forms.Panel hardwareStrip;
        /// <summary>
        /// Hosts whichever view is currently shown. It is anchored on all four sides, so it resizes
        /// with this control.
        /// </summary>
        private MetroFramework.Controls.MetroUserControl deviceInformationPanel;
        /// <summary>
        /// A 3-pixel light grey divider under the tabs, anchored to stretch horizontally.
        /// </summary>
        private System.Windows.Forms.Panel line;

        /// <summary>
        /// The container releases metroStyleManager1. The views are child controls, so the base
        /// Dispose handles those still in the panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every tab's panel, label and strip is wired to the matching toolButton, toolButtonLabel
        /// and toolButtonStrip handlers, so a click or hover on any part of a tab behaves the same.
        /// The tabs sit at x 34, 191 and 348, which is 150 wide with a 7-pixel gap.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.metroStyleManager1 = new MetroFramework.Components.MetroStyleManager(this.components);
            this.summaryPanel = new System.Windows.Forms.Panel();
            this.summaryLabel = new System.Windows.Forms.Label();
            this.summaryStrip = new System.Windows.Forms.Panel();
            this.systemPanel = new System.Windows.Forms.Panel();
            this.systemLabel = new System.Windows.Forms.Label();
            this.systemStrip = new System.Windows.Forms.Panel();
            this.hardwarePanel = new System.Windows.Forms.Panel();
            this.harwareText = new System.Windows.Forms.Label();
            this.hardwareStrip = new System.Windows.Forms.Panel();
            this.deviceInformationPanel = new MetroFramework.Controls.MetroUserControl();
            this.line = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager1)).BeginInit();
            this.summaryPanel.SuspendLayout();
            this.systemPanel.SuspendLayout();
            this.hardwarePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroStyleManager1
            // 
            this.metroStyleManager1.Owner = null;
            // 
            // summaryPanel
            // 
            this.summaryPanel.BackColor = System.Drawing.Color.White;
            this.summaryPanel.Controls.Add(this.summaryLabel);
            this.summaryPanel.Controls.Add(this.summaryStrip);
            this.summaryPanel.Location = new System.Drawing.Point(34, 28);
            this.summaryPanel.Name = "summaryPanel";
            this.summaryPanel.Size = new System.Drawing.Size(150, 44);
            this.summaryPanel.TabIndex = 12;
            this.summaryPanel.Click += new System.EventHandler(this.toolButton_Click);
            this.summaryPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.summaryPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // summaryLabel
            // 
            this.summaryLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.summaryLabel.Location = new System.Drawing.Point(3, 3);
            this.summaryLabel.Name = "summaryLabel";
            this.summaryLabel.Size = new System.Drawing.Size(144, 35);
            this.summaryLabel.TabIndex = 4;
            this.summaryLabel.Text = "Summary";
            this.summaryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.summaryLabel.Click += new System.EventHandler(this.toolButtonLabel_Click);
            this.summaryLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.summaryLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // summaryStrip
            // 
            this.summaryStrip.Location = new System.Drawing.Point(0, 40);
            this.summaryStrip.Name = "summaryStrip";
            this.summaryStrip.Size = new System.Drawing.Size(150, 5);
            this.summaryStrip.TabIndex = 2;
            this.summaryStrip.Click += new System.EventHandler(this.toolButtonStrip_Click);
            this.summaryStrip.MouseEnter += new System.EventHandler(this.toolButtonStrip_MouseEnter);
            this.summaryStrip.MouseLeave += new System.EventHandler(this.toolButtonStrip_MouseLeave);
            // 
            // systemPanel
            // 
            this.systemPanel.BackColor = System.Drawing.Color.White;
            this.systemPanel.Controls.Add(this.systemLabel);
            this.systemPanel.Controls.Add(this.systemStrip);
            this.systemPanel.Location = new System.Drawing.Point(191, 28);
            this.systemPanel.Name = "systemPanel";
            this.systemPanel.Size = new System.Drawing.Size(150, 44);
            this.systemPanel.TabIndex = 13;
            this.systemPanel.Click += new System.EventHandler(this.toolButton_Click);
            this.systemPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.systemPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // systemLabel
            // 
            this.systemLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.systemLabel.Location = new System.Drawing.Point(3, 3);
            this.systemLabel.Name = "systemLabel";
            this.systemLabel.Size = new System.Drawing.Size(144, 35);
            this.systemLabel.TabIndex = 4;
            this.systemLabel.Text = "System";
            this.systemLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.systemLabel.Click += new System.EventHandler(this.toolButtonLabel_Click);
            this.systemLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.systemLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // systemStrip
            // 
            this.systemStrip.Location = new System.Drawing.Point(0, 40);
            this.systemStrip.Name = "systemStrip";
            this.systemStrip.Size = new System.Drawing.Size(150, 5);
            this.systemStrip.TabIndex = 2;
            this.systemStrip.Click += new System.EventHandler(this.toolButtonStrip_Click);
            this.systemStrip.MouseEnter += new System.EventHandler(this.toolButtonStrip_MouseEnter);
            this.systemStrip.MouseLeave += new System.EventHandler(this.toolButtonStrip_MouseLeave);
            // 
            // hardwarePanel
            // 
            this.hardwarePanel.BackColor = System.Drawing.Color.White;
            this.hardwarePanel.Controls.Add(this.harwareText);
            this.hardwarePanel.Controls.Add(this.hardwareStrip);
            this.hardwarePanel.Location = new System.Drawing.Point(348, 28);
            this.hardwarePanel.Name = "hardwarePanel";
            this.hardwarePanel.Size = new System.Drawing.Size(150, 44);
            this.hardwarePanel.TabIndex = 14;
            this.hardwarePanel.Click += new System.EventHandler(this.toolButton_Click);
            this.hardwarePanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.hardwarePanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // harwareText
            // 
            this.harwareText.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.harwareText.Location = new System.Drawing.Point(3, 3);
            this.harwareText.Name = "harwareText";
            this.harwareText.Size = new System.Drawing.Size(144, 35);
            this.harwareText.TabIndex = 4;
            this.harwareText.Text = "Hardware";
            this.harwareText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.harwareText.Click += new System.EventHandler(this.toolButtonLabel_Click);
            this.harwareText.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.harwareText.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // hardwareStrip
            // 
            this.hardwareStrip.Location = new System.Drawing.Point(0, 40);
            this.hardwareStrip.Name = "hardwareStrip";
            this.hardwareStrip.Size = new System.Drawing.Size(150, 5);
            this.hardwareStrip.TabIndex = 2;
            this.hardwareStrip.Click += new System.EventHandler(this.toolButtonStrip_Click);
            this.hardwareStrip.MouseEnter += new System.EventHandler(this.toolButtonStrip_MouseEnter);
            this.hardwareStrip.MouseLeave += new System.EventHandler(this.toolButtonStrip_MouseLeave);
            // 
            // deviceInformationPanel
            // 
            this.deviceInformationPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.deviceInformationPanel.Location = new System.Drawing.Point(27, 75);
            this.deviceInformationPanel.Name = "deviceInformationPanel";
            this.deviceInformationPanel.Size = new System.Drawing.Size(1095, 639);
            this.deviceInformationPanel.TabIndex = 15;
            this.deviceInformationPanel.UseSelectable = true;
            // 
            // line
            // 
            this.line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.line.Location = new System.Drawing.Point(34, 72);
            this.line.Name = "line";
            this.line.Size = new System.Drawing.Size(1025, 3);
            this.line.TabIndex = 16;
            // 
            // DeviceInforamationTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.line);
            this.Controls.Add(this.deviceInformationPanel);
            this.Controls.Add(this.hardwarePanel);
            this.Controls.Add(this.systemPanel);
            this.Controls.Add(this.summaryPanel);
            this.Name = "DeviceInforamationTool";
            this.Size = new System.Drawing.Size(1125, 717);
            this.Load += new System.EventHandler(this.DeviceInformation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager1)).EndInit();
            this.summaryPanel.ResumeLayout(false);
            this.systemPanel.ResumeLayout(false);
            this.hardwarePanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
