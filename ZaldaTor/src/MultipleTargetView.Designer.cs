using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
namespace ZaldaTor
{
    public class MultipleTargetView : UserControl
    {
        public MultipleTargetView()
        {
            InitializeComponent();
        }

        private void MultipleTargetView_Load(object sender, System.EventArgs e)
        {
            // set dock style as fill
            Dock = DockStyle.Fill;

            selectMTToolText.Visible = true;

            PersistentUIObjects.settingsAndMultitargetViewPart = mutiTargetToolView;            
        }

        private Image getPictureHover(string toolName)
        {
            Image image = null;
            switch (toolName)
            {
                case "tool1":
                    image = Properties.Resources.hower_shutdownres;
                    break;
                case "tool2":
                    image = Properties.Resources.hower_gpo_updates;
                    break;
                case "tool3":
                    image = Properties.Resources.hower_wakeonlan;
                    break;
            }
            return image;
        }

        private Image getPictureNormal(string toolName)
        {
            Image image = null;
            switch (toolName)
            {
                case "tool1":
                    image = Properties.Resources.shutdownres;
                    break;
                case "tool2":
                    image = Properties.Resources.gpo_updates;
                    break;
                case "tool3":
                    image = Properties.Resources.wakeonlan;
                    break;
            }
            return image;
        }


        // mouse over event for strip
        private void toolButtonStrip_MouseEnter(object sender, System.EventArgs e)
        {
            Panel selectedToolStrip = sender as Panel;
            selectedToolStrip.BackColor = System.Drawing.ColorTranslator.FromHtml("#90a388");

            Control selectedStripPanel = selectedToolStrip.Parent;
            selectedStripPanel.BackColor = System.Drawing.ColorTranslator.FromHtml("#90a388");

            //// making title as white again
            foreach (Control control in selectedStripPanel.Controls)
            {
                if (control.GetType() == typeof(Label))
                {
                    Label selectedText = (Label)control;
                    selectedText.ForeColor = Color.White;
                }
                else if (control.GetType() == typeof(PictureBox))
                {
                    PictureBox img = (PictureBox)control;
                    img.Image = getPictureHover(selectedStripPanel.Name);
                }
            }
        }

        // mouse leave event for strip
        private void toolButtonStrip_MouseLeave(object sender, System.EventArgs e)
        {
            Panel selectedToolStrip = sender as Panel;
            Color color = System.Drawing.ColorTranslator.FromHtml("#ffffff");
            selectedToolStrip.BackColor = color;

            Control selectedStripPanel = selectedToolStrip.Parent;
            selectedStripPanel.BackColor = color;


            foreach (Control control in selectedStripPanel.Controls)
            {
                if (control.GetType() == typeof(Label))
                {
                    Label selectedText = (Label) control;
                    selectedText.ForeColor = Color.Black;
                } else if (control.GetType() == typeof(PictureBox))
                {
                    PictureBox img = (PictureBox)control;
                    img.Image = getPictureNormal(selectedStripPanel.Name);
                }
            }

            Panel lastClickITView = PersistentUIObjects.lastClickMultiTargetTool;
            if (lastClickITView != null)
            {
                color = System.Drawing.ColorTranslator.FromHtml("#90a388");
                lastClickITView.BackColor = color;
                foreach (Control control in lastClickITView.Controls)
                {
                    color = System.Drawing.ColorTranslator.FromHtml("#90a388");
                    if (control.GetType() == typeof(Panel))
                    {
                        control.BackColor = color;
                    } else if (control.GetType() == typeof(Label))
                    {
                        Label itemLabel = (Label) control;
                        itemLabel.ForeColor = Color.White;
                    } else if (control.GetType() == typeof(PictureBox))
                    {
                        PictureBox itemImage = (PictureBox) control;
                        itemImage.Image = getPictureHover(lastClickITView.Name);
                    }
                }
            }
        }

        // mouse over event for text
        private void toolButtonText_MouseEnter(object sender, System.EventArgs e)
        {
            Label selectedText = sender as Label;
            Control selectedStripPanel = selectedText.Parent;

            Color backColor = System.Drawing.ColorTranslator.FromHtml("#ffffff");
            selectedText.ForeColor = backColor;

            backColor = System.Drawing.ColorTranslator.FromHtml("#90a388");
            foreach (Control control in selectedStripPanel.Controls)
            {
                if (control.GetType() == typeof(Panel))
                {
                    Panel selectedStrip = (Panel)control;
                    selectedStrip.BackColor = backColor;
                } else if (control.GetType() == typeof(PictureBox))
                {
                    PictureBox img = (PictureBox)control;
                    img.Image = getPictureHover(selectedStripPanel.Name);
                }
            }
            selectedStripPanel.BackColor = backColor;
        }

        // mouse leave event for text
        private void toolButtonText_MouseLeave(object sender, System.EventArgs e)
        {
            Label selectedText = sender as Label;
            selectedText.ForeColor = Color.Black;

            Control selectedStripPanel = selectedText.Parent;

            Color backColor = System.Drawing.ColorTranslator.FromHtml("#ffffff");
            foreach (Control control in selectedStripPanel.Controls)
            {
                if (control.GetType() == typeof(Panel))
                {
                    Panel selectedStrip = (Panel)control;
                    selectedStrip.BackColor = backColor;
                }
                else if (control.GetType() == typeof(PictureBox))
                {
                    PictureBox img = (PictureBox)control;
                    img.Image = getPictureNormal(selectedStripPanel.Name);
                }
            }
            selectedStripPanel.BackColor = backColor;


            Panel lastClickITView = PersistentUIObjects.lastClickMultiTargetTool;
            if (lastClickITView != null)
            {
                backColor = System.Drawing.ColorTranslator.FromHtml("#90a388");
                lastClickITView.BackColor = backColor;
                foreach (Control control in lastClickITView.Controls)
                {
                    backColor = System.Drawing.ColorTranslator.FromHtml("#90a388");
                    if (control.GetType() == typeof(Panel))
                    {
                        control.BackColor = backColor;
                    } else if (control.GetType() == typeof(Label))
                    {
                        Label itemLabel = (Label)control;
                        itemLabel.ForeColor = Color.White;
                    } else if (control.GetType() == typeof(PictureBox))
                    {
                        PictureBox itemImage = (PictureBox)control;
                        itemImage.Image = getPictureHover(lastClickITView.Name);
                    }
                }
            }
        }

        // mouse over event for image
        private void toolButtonImage_MouseEnter(object sender, System.EventArgs e)
        {
            PictureBox selectedImage = sender as PictureBox;
            Color backColor = System.Drawing.ColorTranslator.FromHtml("#90a388");
            
            Control selectedStripPanel = selectedImage.Parent;
            
            foreach (Control control in selectedStripPanel.Controls)
            {
                
                if (control.GetType() == typeof(Panel))
                {
                    Panel selectedStrip = (Panel)control;
                    selectedStrip.BackColor = backColor;
                } else if (control.GetType() == typeof(Label)) {
                    Label selectedText = (Label) control;
                    selectedText.ForeColor = Color.White;
                } else if (control.GetType() == typeof(PictureBox))
                {
                    PictureBox img = (PictureBox) control;
                    img.Image = getPictureHover(selectedStripPanel.Name);
                }
            }

            backColor = System.Drawing.ColorTranslator.FromHtml("#90a388");
            selectedStripPanel.BackColor = backColor;
        }

        // mouse leave event for image
        private void toolButtonImage_MouseLeave(object sender, System.EventArgs e)
        {
            PictureBox selectedToolImage = sender as PictureBox;
            Color backColor = System.Drawing.ColorTranslator.FromHtml("#ffffff");
            Control selectedStripPanel = selectedToolImage.Parent;
            foreach (Control control in selectedStripPanel.Controls)
            {
                if (control.GetType() == typeof(Panel))
                {
                    Panel selectedStrip = (Panel)control;
                    selectedStrip.BackColor = backColor;
                }
                else if (control.GetType() == typeof(Label))
                {
                    Label selectedText = (Label)control;
                    selectedText.ForeColor = Color.Black;
                }
                else if (control.GetType() == typeof(PictureBox))
                {
                    PictureBox img = (PictureBox)control;
                    img.Image = getPictureNormal(selectedStripPanel.Name);
                }
            }

            selectedStripPanel.BackColor = backColor;


            Panel lastClickITView = PersistentUIObjects.lastClickMultiTargetTool;
            if (lastClickITView != null)
            {
                backColor = System.Drawing.ColorTranslator.FromHtml("#90a388");
                lastClickITView.BackColor = backColor;
                foreach (Control control in lastClickITView.Controls)
                {
                    backColor = System.Drawing.ColorTranslator.FromHtml("#90a388");
                    if (control.GetType() == typeof(Panel))
                    {
                        control.BackColor = backColor;
                    }
                    else if (control.GetType() == typeof(Label))
                    {
                        Label itemLabel = (Label)control;
                        itemLabel.ForeColor = Color.White;
                    }
                    else if (control.GetType() == typeof(PictureBox))
                    {
                        PictureBox itemImage = (PictureBox)control;
                        itemImage.Image = getPictureHover(lastClickITView.Name);
                    }
                }
            }
        }

        // mouse over event for the whole tool button
        private void toolButtons_MouseEnter(object sender, System.EventArgs e)
        {
            Panel selectedToolPanel = sender as Panel;
            Color backColor = System.Drawing.ColorTranslator.FromHtml("#90a388");
            foreach (Control control in selectedToolPanel.Controls)
            {
                if (control.GetType() == typeof(Panel))
                {
                    Panel selectedStrip = (Panel)control;
                    selectedStrip.BackColor = backColor;
                }
                else if (control.GetType() == typeof(Label))
                {
                    Label selectedText = (Label)control;
                    selectedText.ForeColor = Color.White;
                }
                else if (control.GetType() == typeof(PictureBox))
                {
                    PictureBox img = (PictureBox)control;
                    img.Image = getPictureHover(selectedToolPanel.Name);
                }
            }

            backColor = System.Drawing.ColorTranslator.FromHtml("#90a388");
            selectedToolPanel.BackColor = backColor;
        }

        // mouse leave event for the whole tool button
        private void toolButtons_MouseLeave(object sender, System.EventArgs e)
        {
            Panel selectedToolPanel = sender as Panel;
            Color backColor = System.Drawing.ColorTranslator.FromHtml("#ffffff");
            foreach (Control control in selectedToolPanel.Controls)
            {
                if (control.GetType() == typeof(Panel))
                {
                    Panel selectedStrip = (Panel)control;
                    selectedStrip.BackColor = backColor;
                }
                else if (control.GetType() == typeof(Label))
                {
                    Label selectedText = (Label)control;
                    selectedText.ForeColor = Color.Black;
                }
                else if (control.GetType() == typeof(PictureBox))
                {
                    PictureBox img = (PictureBox)control;
                    img.Image = getPictureNormal(selectedToolPanel.Name);
                }
            }

            selectedToolPanel.BackColor = backColor;


            Panel lastClickITView = PersistentUIObjects.lastClickMultiTargetTool;
            if (lastClickITView != null)
            {
                backColor = System.Drawing.ColorTranslator.FromHtml("#90a388");
                lastClickITView.BackColor = backColor;
                foreach (Control control in lastClickITView.Controls)
                {
                    backColor = System.Drawing.ColorTranslator.FromHtml("#90a388");
                    if (control.GetType() == typeof(Panel))
                    {
                        control.BackColor = backColor;
                    }
                    else if (control.GetType() == typeof(Label))
                    {
                        Label itemLabel = (Label)control;
                        itemLabel.ForeColor = Color.White;
                    }
                    else if (control.GetType() == typeof(PictureBox))
                    {
                        PictureBox itemImage = (PictureBox)control;
                        itemImage.Image = getPictureHover(lastClickITView.Name);
                    }
                }
            }
        }

        // mouse click event for strip
        private void toolButtonStrip_Click(object sender, System.EventArgs e)
        {
            Panel selectedToolStrip = sender as Panel;
            Color backColor = System.Drawing.ColorTranslator.FromHtml("#90a388");
            
            selectedToolStrip.BackColor = backColor;

            Control selectedStripPanel = selectedToolStrip.Parent;
            backColor = System.Drawing.ColorTranslator.FromHtml("#90a388");

            selectedStripPanel.BackColor = backColor;
            
            // making title as white again
            foreach (System.Windows.Forms.Control control in selectedStripPanel.Controls)
            {
                if (control.GetType() == typeof(Label))
                {
                    Label selectedText = (Label)control;
                    selectedText.ForeColor = Color.White;
                } else if (control.GetType() == typeof(PictureBox))
                {
                    PictureBox img = (PictureBox)control;
                    img.Image = getPictureHover(selectedStripPanel.Name);
                }
            }

            Panel lastClickITView = PersistentUIObjects.lastClickMultiTargetTool;
            if (lastClickITView != null)
            {
                Color backColorNormal = System.Drawing.ColorTranslator.FromHtml("#ffffff");
                foreach (System.Windows.Forms.Control control in lastClickITView.Controls)
                {
                    if (control.GetType() == typeof(Panel))
                    {
                        Panel colorPanel = (Panel) control;
                        colorPanel.BackColor = backColorNormal;
                    } else if (control.GetType() == typeof(Label))
                    {
                        Label selectedText = (Label) control;
                       
                        selectedText.ForeColor = Color.Black;
                    } else if (control.GetType() == typeof(PictureBox))
                    {
                        PictureBox img = (PictureBox) control;
                        img.Image = getPictureNormal(lastClickITView.Name);
                    }
                }
                backColorNormal = System.Drawing.ColorTranslator.FromHtml("#ffffff");
                lastClickITView.BackColor = backColorNormal;
            }
            
            PersistentUIObjects.lastClickMultiTargetTool = selectedStripPanel as Panel;
            loadMultiTargetTool(selectedStripPanel.Name as string);
        }

        // mouse click event for text
        private void toolButtonLabel_Click(object sender, System.EventArgs e)
        {
            Label selectedText = sender as Label;
            Control selectedStripPanel = selectedText.Parent;

            //// making title as white again
            selectedText.ForeColor = Color.White;
            
            Color backColor = System.Drawing.ColorTranslator.FromHtml("#90a388");
            foreach (Control control in selectedStripPanel.Controls)
            {
                if (control.GetType() == typeof(Panel))
                {
                    Panel selectedStrip = (Panel)control;
                    selectedStrip.BackColor = backColor;
                } else if (control.GetType() == typeof(PictureBox))
                {
                    PictureBox img = (PictureBox)control;
                    img.Image = getPictureHover(selectedStripPanel.Name);
                }
            }
            backColor = System.Drawing.ColorTranslator.FromHtml("#90a388");
            selectedStripPanel.BackColor = backColor;

            Panel lastClickITView = PersistentUIObjects.lastClickMultiTargetTool;
            if (lastClickITView != null)
            {
                Color backColorNormal = System.Drawing.ColorTranslator.FromHtml("#ffffff");
                foreach (Control control in lastClickITView.Controls)
                {
                    if (control.GetType() == typeof(Panel))
                    {
                        Panel colorPanel = (Panel) control;
                        colorPanel.BackColor = backColorNormal;
                    } else if (control.GetType() == typeof(Label))
                    {
                        Label labelPanel = (Label) control;
                        
                        labelPanel.ForeColor = Color.Black;
                    }
                    else if (control.GetType() == typeof(PictureBox))
                    {
                        PictureBox img = (PictureBox)control;
                        img.Image = getPictureNormal(lastClickITView.Name);
                    }
                }
                backColorNormal = System.Drawing.ColorTranslator.FromHtml("#ffffff");
                lastClickITView.BackColor = backColorNormal;
            }

            PersistentUIObjects.lastClickMultiTargetTool = selectedStripPanel as Panel;
            loadMultiTargetTool(selectedStripPanel.Name as string);
        }

        // mouse click event for image
        private void toolButtonImage_Click(object sender, System.EventArgs e)
        {
            PictureBox selectedImage = sender as PictureBox;
            Color backColor = System.Drawing.ColorTranslator.FromHtml("#90a388");
            Control selectedStripPanel = selectedImage.Parent;
            
            foreach (Control control in selectedStripPanel.Controls)
            {
                
                if (control.GetType() == typeof(Panel))
                {
                    Panel selectedStrip = (Panel)control;
                    selectedStrip.BackColor = backColor;
                }
                else if (control.GetType() == typeof(Label))
                {
                    Label selectedText = (Label)control;
                    selectedText.ForeColor = Color.White;
                } else if (control.GetType() == typeof(PictureBox))
                {
                    PictureBox img = (PictureBox) control;
                    img.Image = getPictureHover(selectedStripPanel.Name);
                }
            }

            backColor = System.Drawing.ColorTranslator.FromHtml("#90a388");
            selectedStripPanel.BackColor = backColor;

            Panel lastClickITView = PersistentUIObjects.lastClickMultiTargetTool;
            if (lastClickITView != null)
            {
                Color backColorNormal = System.Drawing.ColorTranslator.FromHtml("#ffffff");
                foreach (Control control in lastClickITView.Controls)
                {
                    if (control.GetType() == typeof(Panel))
                    {
                        Panel colorPanel = (Panel)control;
                        colorPanel.BackColor = backColorNormal;
                    }
                    else if (control.GetType() == typeof(Label))
                    {
                        Label labelPanel = (Label)control;
                        labelPanel.ForeColor = Color.Black;
                    } else if (control.GetType() == typeof(PictureBox))
                    {
                        PictureBox img = (PictureBox) control;
                        img.Image = getPictureNormal(lastClickITView.Name);
                    }
                }
                backColorNormal = System.Drawing.ColorTranslator.FromHtml("#ffffff");
                lastClickITView.BackColor = backColorNormal;
            }
            PersistentUIObjects.lastClickMultiTargetTool = selectedStripPanel as Panel;
            loadMultiTargetTool(selectedStripPanel.Name as string);
        }

        private void toolButton_Click(object sender, System.EventArgs e)
        {
            Panel selectedView = sender as Panel;
            Color backColor = System.Drawing.ColorTranslator.FromHtml("#90a388");
         
            foreach (Control control in selectedView.Controls)
            {
                if (control.GetType() == typeof(Panel))
                {
                    Panel selectedStrip = (Panel)control;
                    selectedStrip.BackColor = backColor;
                }
                else if (control.GetType() == typeof(Label))
                {
                    Label selectedText = (Label)control;
                    selectedText.ForeColor = Color.White;
                } else if (control.GetType() == typeof(PictureBox))
                {
                    PictureBox img = (PictureBox) control;
                    img.Image = getPictureHover(selectedView.Name);
                }
            }
            backColor = System.Drawing.ColorTranslator.FromHtml("#90a388");
            selectedView.BackColor = backColor;

            Panel lastClickITView = PersistentUIObjects.lastClickMultiTargetTool;
            if (lastClickITView != null)
            {
                Color backColorNormal = System.Drawing.ColorTranslator.FromHtml("#ffffff");
                foreach (Control control in lastClickITView.Controls)
                {
                    if (control.GetType() == typeof(Panel))
                    {
                        Panel colorPanel = (Panel)control;
                        colorPanel.BackColor = backColorNormal;
                    }
                    else if (control.GetType() == typeof(Label))
                    {
                        Label labelPanel = (Label)control;
                        labelPanel.ForeColor = Color.Black;
                    } else if (control.GetType() == typeof(PictureBox))
                    {
                        PictureBox img = (PictureBox) control;
                        img.Image = getPictureNormal(lastClickITView.Name);
                    }
                }
                backColorNormal = System.Drawing.ColorTranslator.FromHtml("#ffffff");
                lastClickITView.BackColor = backColorNormal;
            }
            PersistentUIObjects.lastClickMultiTargetTool =  selectedView;
            loadMultiTargetTool(selectedView.Name as string);
        }

        private void loadMultiTargetTool(string menuName)
        {
            Thread loadFileThread = new Thread(delegate ()
            {
               
                if (mutiTargetToolView.InvokeRequired)
                {
                    mutiTargetToolView.Invoke((MethodInvoker)(() =>
                    {
                        if (!string.IsNullOrEmpty(menuName))
                        {
                            switch (menuName)
                            {
                                case "tool1":
                                    mutiTargetToolView.Controls.Clear();
                                    shutdownOrRestartMultiTarget   shutdownOrRestart =
                                        new shutdownOrRestartMultiTarget();
                                    mutiTargetToolView.Controls.Add(shutdownOrRestart);
                                    break;
                                case "tool2":
                                    mutiTargetToolView.Controls.Clear();
                                    GpoUpdateMultiTarget gpoUpdateMultiTarget= new GpoUpdateMultiTarget();
                                    mutiTargetToolView.Controls.Add(gpoUpdateMultiTarget);
                                    break;
                                case "tool3":
                                    mutiTargetToolView.Controls.Clear();
                                    WakeOnLanMultiTarget  wakeOnLanMultiTarget= new WakeOnLanMultiTarget();
                                    mutiTargetToolView.Controls.Add(wakeOnLanMultiTarget);
                                    break;
                            }
                        }
                    }));
                }
            });

            loadFileThread.IsBackground = true;
            loadFileThread.Start();
        }

        private void mutiTargetToolView_Resize(object sender, System.EventArgs e)
        {
            mutiTargetToolView.Refresh();
        }

        private void mutiTargetToolView_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            mutiTargetToolView.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private IContainer components = null;
        private System.Windows.Forms.Panel DomainSettingsMenuPanel;
        private System.Windows.Forms.Panel tool2;
        private System.Windows.Forms.Label tool2Text;
        private System.Windows.Forms.PictureBox tool2Image;
        private System.Windows.Forms.Panel tool2Strip;
        private System.Windows.Forms.Panel tool3;
        private System.Windows.Forms.Label tool3Text;
        private System.Windows.Forms.PictureBox tool3Image;
        private System.Windows.Forms.Panel tool3Strip;
        private System.Windows.Forms.Panel tool1;
        private System.Windows.Forms.PictureBox tool1Image;
        private System.Windows.Forms.Label tool1Text;
        private System.Windows.Forms.Panel tool1Strip;
        private System.Windows.Forms.Panel mutiTargetToolView;
        private System.Windows.Forms.PictureBox waitGif;
        private System.Windows.Forms.Label selectMTToolText;
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DomainSettingsMenuPanel = new System.Windows.Forms.Panel();
            tool2 = new System.Windows.Forms.Panel();
            tool2Text = new System.Windows.Forms.Label();
            tool2Image = new System.Windows.Forms.PictureBox();
            tool2Strip = new System.Windows.Forms.Panel();
            tool3 = new System.Windows.Forms.Panel();
            tool3Text = new System.Windows.Forms.Label();
            tool3Image = new System.Windows.Forms.PictureBox();
            tool3Strip = new System.Windows.Forms.Panel();
            tool1 = new System.Windows.Forms.Panel();
            tool1Image = new System.Windows.Forms.PictureBox();
            tool1Text = new System.Windows.Forms.Label();
            tool1Strip = new System.Windows.Forms.Panel();
            mutiTargetToolView = new System.Windows.Forms.Panel();
            selectMTToolText = new System.Windows.Forms.Label();
            waitGif = new System.Windows.Forms.PictureBox();
            DomainSettingsMenuPanel.SuspendLayout();
            tool2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (tool2Image)).BeginInit();
            tool3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (tool3Image)).BeginInit();
            tool1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (tool1Image)).BeginInit();
            mutiTargetToolView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (waitGif)).BeginInit();
            SuspendLayout();
            // 
            // DomainSettingsMenuPanel
            // 
            DomainSettingsMenuPanel.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left);
            DomainSettingsMenuPanel.BackColor = System.Drawing.Color.White;
            DomainSettingsMenuPanel.Controls.Add(tool2);
            DomainSettingsMenuPanel.Controls.Add(tool3);
            DomainSettingsMenuPanel.Controls.Add(tool1);
            DomainSettingsMenuPanel.Location = new System.Drawing.Point(2, 3);
            DomainSettingsMenuPanel.Margin = new System.Windows.Forms.Padding(2);
            DomainSettingsMenuPanel.Name = "DomainSettingsMenuPanel";
            DomainSettingsMenuPanel.Size = new System.Drawing.Size(323, 715);
            DomainSettingsMenuPanel.TabIndex = 1;
            // 
            // tool2
            // 
            tool2.BackColor = System.Drawing.Color.White;
            tool2.Controls.Add(tool2Text);
            tool2.Controls.Add(tool2Image);
            tool2.Controls.Add(tool2Strip);
            tool2.Location = new System.Drawing.Point(0, 82);
            tool2.Margin = new System.Windows.Forms.Padding(2);
            tool2.Name = "tool2";
            tool2.Size = new System.Drawing.Size(320, 56);
            tool2.TabIndex = 3;
            tool2.Click += toolButton_Click;
            tool2.MouseEnter += toolButtons_MouseEnter;
            tool2.MouseLeave += toolButtons_MouseLeave;
            // 
            // tool2Text
            // 
            tool2Text.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tool2Text.Location = new System.Drawing.Point(68, 5);
            tool2Text.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            tool2Text.Name = "tool2Text";
            tool2Text.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            tool2Text.Size = new System.Drawing.Size(206, 40);
            tool2Text.TabIndex = 3;
            tool2Text.Text = "Gpo Update";
            tool2Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tool2Text.Click += toolButtonLabel_Click;
            tool2Text.MouseEnter += toolButtonText_MouseEnter;
            tool2Text.MouseLeave += toolButtonText_MouseLeave;
            // 
            // tool2Image
            // 
            tool2Image.Image = Properties.Resources.gpo_updates;
            tool2Image.Location = new System.Drawing.Point(36, 16);
            tool2Image.Margin = new System.Windows.Forms.Padding(2);
            tool2Image.Name = "tool2Image";
            tool2Image.Size = new System.Drawing.Size(26, 26);
            tool2Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            tool2Image.TabIndex = 2;
            tool2Image.TabStop = false;
            tool2Image.Click += toolButtonImage_Click;
            tool2Image.MouseEnter += toolButtonImage_MouseEnter;
            tool2Image.MouseLeave += toolButtonImage_MouseLeave;
            // 
            // tool2Strip
            // 
            tool2Strip.Location = new System.Drawing.Point(0, 0);
            tool2Strip.Margin = new System.Windows.Forms.Padding(2);
            tool2Strip.Name = "tool2Strip";
            tool2Strip.Size = new System.Drawing.Size(5, 56);
            tool2Strip.TabIndex = 1;
            tool2Strip.Click += toolButtonStrip_Click;
            tool2Strip.MouseEnter += toolButtonStrip_MouseEnter;
            tool2Strip.MouseLeave += toolButtonStrip_MouseLeave;
            // 
            // tool3
            // 
            tool3.BackColor = System.Drawing.Color.White;
            tool3.Controls.Add(tool3Text);
            tool3.Controls.Add(tool3Image);
            tool3.Controls.Add(tool3Strip);
            tool3.Location = new System.Drawing.Point(0, 146);
            tool3.Margin = new System.Windows.Forms.Padding(2);
            tool3.Name = "tool3";
            tool3.Size = new System.Drawing.Size(320, 56);
            tool3.TabIndex = 1;
            tool3.Click += toolButton_Click;
            tool3.MouseEnter += toolButtons_MouseEnter;
            tool3.MouseLeave += toolButtons_MouseLeave;
            // 
            // tool3Text
            // 
            tool3Text.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tool3Text.Location = new System.Drawing.Point(68, 2);
            tool3Text.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            tool3Text.Name = "tool3Text";
            tool3Text.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            tool3Text.Size = new System.Drawing.Size(217, 44);
            tool3Text.TabIndex = 3;
            tool3Text.Text = "Wake On Lan";
            tool3Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tool3Text.Click += toolButtonLabel_Click;
            tool3Text.MouseEnter += toolButtonText_MouseEnter;
            tool3Text.MouseLeave += toolButtonText_MouseLeave;
            // 
            // tool3Image
            // 
            tool3Image.Image = Properties.Resources.wakeonlan;
            tool3Image.Location = new System.Drawing.Point(36, 17);
            tool3Image.Margin = new System.Windows.Forms.Padding(2);
            tool3Image.Name = "tool3Image";
            tool3Image.Size = new System.Drawing.Size(26, 26);
            tool3Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            tool3Image.TabIndex = 2;
            tool3Image.TabStop = false;
            tool3Image.Click += toolButtonImage_Click;
            tool3Image.MouseEnter += toolButtonImage_MouseEnter;
            tool3Image.MouseLeave += toolButtonImage_MouseLeave;
            // 
            // tool3Strip
            // 
            tool3Strip.Location = new System.Drawing.Point(0, 0);
            tool3Strip.Margin = new System.Windows.Forms.Padding(2);
            tool3Strip.Name = "tool3Strip";
            tool3Strip.Size = new System.Drawing.Size(5, 56);
            tool3Strip.TabIndex = 1;
            tool3Strip.Click += toolButtonStrip_Click;
            tool3Strip.MouseEnter += toolButtonStrip_MouseEnter;
            tool3Strip.MouseLeave += toolButtonStrip_MouseLeave;
            // 
            // tool1
            // 
            tool1.Controls.Add(tool1Image);
            tool1.Controls.Add(tool1Text);
            tool1.Controls.Add(tool1Strip);
            tool1.Location = new System.Drawing.Point(0, 18);
            tool1.Margin = new System.Windows.Forms.Padding(2);
            tool1.Name = "tool1";
            tool1.Size = new System.Drawing.Size(320, 56);
            tool1.TabIndex = 0;
            tool1.Click += toolButton_Click;
            tool1.MouseEnter += toolButtons_MouseEnter;
            tool1.MouseLeave += toolButtons_MouseLeave;
            // 
            // tool1Image
            // 
            tool1Image.Image = Properties.Resources.shutdownres;
            tool1Image.Location = new System.Drawing.Point(36, 17);
            tool1Image.Margin = new System.Windows.Forms.Padding(2);
            tool1Image.Name = "tool1Image";
            tool1Image.Size = new System.Drawing.Size(26, 26);
            tool1Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            tool1Image.TabIndex = 3;
            tool1Image.TabStop = false;
            tool1Image.Click += toolButtonImage_Click;
            tool1Image.MouseEnter += toolButtonImage_MouseEnter;
            tool1Image.MouseLeave += toolButtonImage_MouseLeave;
            // 
            // tool1Text
            // 
            tool1Text.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            tool1Text.Location = new System.Drawing.Point(68, 4);
            tool1Text.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            tool1Text.Name = "tool1Text";
            tool1Text.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            tool1Text.Size = new System.Drawing.Size(230, 48);
            tool1Text.TabIndex = 2;
            tool1Text.Text = "Shutdown / Restart";
            tool1Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tool1Text.Click += toolButtonLabel_Click;
            tool1Text.MouseEnter += toolButtonText_MouseEnter;
            tool1Text.MouseLeave += toolButtonText_MouseLeave;
            // 
            // tool1Strip
            // 
            tool1Strip.Location = new System.Drawing.Point(0, 0);
            tool1Strip.Margin = new System.Windows.Forms.Padding(2);
            tool1Strip.Name = "tool1Strip";
            tool1Strip.Size = new System.Drawing.Size(5, 56);
            tool1Strip.TabIndex = 0;
            tool1Strip.Click += toolButtonStrip_Click;
            tool1Strip.MouseEnter += toolButtonStrip_MouseEnter;
            tool1Strip.MouseLeave += toolButtonStrip_MouseLeave;
            // 
            // mutiTargetToolView
            // 
            mutiTargetToolView.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            mutiTargetToolView.BackColor = System.Drawing.Color.White;
            mutiTargetToolView.Controls.Add(selectMTToolText);
            mutiTargetToolView.Controls.Add(waitGif);
            mutiTargetToolView.Location = new System.Drawing.Point(335, 3);
            mutiTargetToolView.Margin = new System.Windows.Forms.Padding(2);
            mutiTargetToolView.Name = "mutiTargetToolView";
            mutiTargetToolView.Size = new System.Drawing.Size(1527, 715);
            mutiTargetToolView.TabIndex = 3;
            mutiTargetToolView.Resize += mutiTargetToolView_Resize;
            mutiTargetToolView.Scroll += mutiTargetToolView_Scroll;
            // 
            // selectMTToolText
            // 
            selectMTToolText.Anchor = System.Windows.Forms.AnchorStyles.None;
            selectMTToolText.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            selectMTToolText.ForeColor = System.Drawing.Color.DarkGray;
            selectMTToolText.Location = new System.Drawing.Point(383, 294);
            selectMTToolText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            selectMTToolText.Name = "selectMTToolText";
            selectMTToolText.Size = new System.Drawing.Size(760, 44);
            selectMTToolText.TabIndex = 64;
            selectMTToolText.Text = "Please select any tool to show the information";
            selectMTToolText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // waitGif
            // 
            waitGif.Image = Properties.Resources.gif2;
            waitGif.Location = new System.Drawing.Point(733, 429);
            waitGif.Margin = new System.Windows.Forms.Padding(2);
            waitGif.Name = "waitGif";
            waitGif.Size = new System.Drawing.Size(50, 50);
            waitGif.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            waitGif.TabIndex = 63;
            waitGif.TabStop = false;
            waitGif.Visible = false;
            // 
            // MultipleTargetView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (237)))), ((int) (((byte) (237)))), ((int) (((byte) (237)))));
            Controls.Add(mutiTargetToolView);
            Controls.Add(DomainSettingsMenuPanel);
            Margin = new System.Windows.Forms.Padding(2);
            Name = "MultipleTargetView";
            Size = new System.Drawing.Size(1862, 722);
            Load += MultipleTargetView_Load;
            DomainSettingsMenuPanel.ResumeLayout(false);
            tool2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (tool2Image)).EndInit();
            tool3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (tool3Image)).EndInit();
            tool1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (tool1Image)).EndInit();
            mutiTargetToolView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (waitGif)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
