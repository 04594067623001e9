/*
 * Builds the main window's behaviour: a four-item navigation bar that swaps pages into the central
 * content panel, a rotating banner with arrow buttons, and start-up and shutdown work. Navigation
 * selection state lives in PersistentUIObjects, which stores the last clicked panel and label. The
 * hover handlers and the click logic all read it, so a selected item keeps its selection color
 * while the pointer moves over the bar. On load the form deletes and rebuilds its local data,
 * creates the shared pages, and selects "Manage Computers". On closing it ends helper processes,
 * writes usage counts and starts a hidden launcher.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Forms;
using System.Threading;
using System.DirectoryServices.ActiveDirectory;
using System.Runtime.InteropServices;
using System.Management;
using System.Diagnostics;

namespace ZaldaTor
{
    public partial class ZaldaTor : Form
    {
        /// <summary>
        /// Controls that ResizeThem scales by Xratio and Yratio.
        /// </summary>
        ArrayList CtlArray = new ArrayList();
        public ZaldaTor()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Paints the hovered navigation item in the hover color. A panel sender also recolors its
        /// child labels. A label sender also recolors its parent panel. Afterwards the last clicked
        /// item is repainted in the selection color, so hovering over the selected item leaves it
        /// highlighted.
        /// </summary>
        private void navBar_MouseEnter(object sender, EventArgs e)
        {
            Control c = sender as Control;
            Color backColor;
 
            backColor = ColorTranslator.FromHtml("#303f53");

            // Only the panels in the bar have children, so this splits panel senders from label
            // senders. A label sender goes to the else branch and relies on the cast to Label
            // succeeding.
            if (c.HasChildren)
            {
                Panel p = sender as Panel;
                p.BackColor = backColor;
                foreach (Control ctrl in p.Controls)
                {
                    if (ctrl.GetType() == typeof(Label))
                    {
                        ctrl.BackColor = backColor;
                    }
                }

                if (PersistentUIObjects.lastClickNavButton != null)
                {
                    backColor = ColorTranslator.FromHtml("#62ae2c");
                    foreach (Control ctrl in PersistentUIObjects.lastClickNavButton.Controls)
                    {
                        if (ctrl.GetType() == typeof(Label))
                        {
                            Label lbl = ctrl as Label;
                            lbl.BackColor = backColor;
                        }

                    }
                    PersistentUIObjects.lastClickNavButton.BackColor = backColor;
                }
            }
            else
            {
                Label l = sender as Label;
                l.BackColor = backColor;
                Control parent = l.Parent;
                if (parent.GetType() == typeof(Panel))
                {
                    parent.BackColor = backColor;
                }
                if (PersistentUIObjects.lastClickNavButtonLabel != null)
                {
                    backColor = ColorTranslator.FromHtml("#62ae2c");
                    Control backParent = PersistentUIObjects.lastClickNavButtonLabel.Parent;
                    Panel p = backParent as Panel;
                    p.BackColor = backColor;

                    PersistentUIObjects.lastClickNavButtonLabel.BackColor = backColor;
                }
            }
        }

        /// <summary>
        /// Mirror of navBar_MouseEnter that restores the bar's base color. "#1b283a" is the
        /// designer's FromArgb(27, 40, 58), since 0x1b = 27, 0x28 = 40 and 0x3a = 58. The selected
        /// item is then repainted in the selection color, so leaving it does not clear the
        /// highlight.
        /// </summary>
        private void navBar_MouseLeave(object sender, EventArgs e)
        {
            Control c = sender as Control;
            Color backColor;
      

            backColor = ColorTranslator.FromHtml("#1b283a");

            if (c.HasChildren)
            {

                Panel p = sender as Panel;
                p.BackColor = backColor;
                foreach (Control ctrl in p.Controls)
                {
                    if (ctrl.GetType() == typeof(Label))
                    {
                        ctrl.BackColor = backColor;
                    }
                }

                if (PersistentUIObjects.lastClickNavButton != null)
                {
                    backColor = ColorTranslator.FromHtml("#62ae2c");
                    foreach (Control ctrl in PersistentUIObjects.lastClickNavButton.Controls)
                    {
                        if (ctrl.GetType() == typeof(Label))
                        {
                            Label lbl = ctrl as Label;
                            lbl.BackColor = backColor;
                        }

                    }
                    PersistentUIObjects.lastClickNavButton.BackColor = backColor;
                }
            }
            else
            {
                Label l = sender as Label;
                l.BackColor = backColor;
                Control parent = l.Parent;
                if (parent.GetType() == typeof(Panel))
                {
                    parent.BackColor = backColor;

                }

                if (PersistentUIObjects.lastClickNavButtonLabel != null)
                {
                    backColor = ColorTranslator.FromHtml("#62ae2c");
                    Control backParent = PersistentUIObjects.lastClickNavButtonLabel.Parent;
                    Panel p = backParent as Panel;
                    p.BackColor = backColor;

                    PersistentUIObjects.lastClickNavButtonLabel.BackColor = backColor;
                }
            }
        }

        /// <summary>
        /// Marks the clicked navigation item as selected. It paints the item and its partner panel
        /// or label in the selection color, then resets the previously selected pair to the base
        /// color. Finally it records the new pair in PersistentUIObjects for the hover handlers and
        /// the next click.
        /// </summary>
        private void menuBar_Click(object sender)
        {
            Control c = sender as Control;
            if (c.HasChildren)
            {
                Panel p = sender as Panel;
                // Receives the panel's last Label child. It stays null if the panel has no label.
                Label lbl = null;
                Color selectBackColor;

                selectBackColor = ColorTranslator.FromHtml("#62ae2c");
                p.BackColor = selectBackColor;
                foreach (Control ctrl in p.Controls)
                {
                    if (ctrl.GetType() == typeof(Label))
                    {
                        ctrl.BackColor = selectBackColor;
                        lbl = ctrl as Label;
                        lbl.BackColor = selectBackColor;
                    }
                }

                if (PersistentUIObjects.lastClickNavButton != null)
                {
                    selectBackColor = ColorTranslator.FromHtml("#1b283a");
                    PersistentUIObjects.lastClickNavButton.BackColor = selectBackColor;

                    // This path expects lastClickNavButtonLabel to be set whenever
                    // lastClickNavButton is set, which every path through this method keeps.
                    Label l = PersistentUIObjects.lastClickNavButtonLabel;
                    l.BackColor = selectBackColor;

                    foreach (Control ctrl in PersistentUIObjects.lastClickNavButton.Controls)
                    {
                        if (ctrl.GetType() == typeof(Label))
                        {
                            ctrl.BackColor = selectBackColor;
                        }
                    }
                }

                PersistentUIObjects.lastClickNavButton = p;
                PersistentUIObjects.lastClickNavButtonLabel = lbl;
            }
            else
            {
                Label lbl = sender as Label;
                // Stays null when the label's parent is not a Panel. In that case
                // lastClickNavButton is cleared below.
                Panel p = null;

                Color selectBackColor = ColorTranslator.FromHtml("#62ae2c");
                lbl.BackColor = selectBackColor;
                Control parent = lbl.Parent;
                if (parent.GetType() == typeof(Panel))
                {
                    parent.BackColor = selectBackColor;
                    p = parent as Panel;
                }

                Label backlabel = PersistentUIObjects.lastClickNavButtonLabel;
                if (backlabel != null)
                {
                    selectBackColor = ColorTranslator.FromHtml("#1b283a");
                    backlabel.BackColor = selectBackColor;

                    Control backParparent = backlabel.Parent;
                    if (backParparent.GetType() == typeof(Panel))
                    {
                        backParparent.BackColor = selectBackColor;
                    }
                }


                PersistentUIObjects.lastClickNavButton = p;
                PersistentUIObjects.lastClickNavButtonLabel = lbl;
            }
        }

        /// <summary>
        /// Each navigation handler first updates the selection, then replaces the content panel's
        /// only child with the page for that item.
        /// </summary>
        private void DomainSettings_Click(object sender, EventArgs e)
        {
            menuBar_Click(sender);
            mainContentPanel.Controls.Clear();
            mainContentPanel.Controls.Add(PersistentUIObjects.domainSettingsPage);
        }

        /// <summary>
        /// Page instances created by this form. The forum page is created once on first use and
        /// reused afterwards.
        /// </summary>
        DomainSettingsPage page;
        ForumPage webPage;
        toolsAndView toolsAndViewPage;

        /// <summary>
        /// Shows the forum page, increments the community click counter that updateDradaViking
        /// later saves with the other usage values, and opens the community address through the
        /// shell.
        /// </summary>
        private void forum_Click(object sender, EventArgs e)
        {
            menuBar_Click(sender);
            if (webPage == null)
            {

                webPage = new ForumPage();
                PersistentUIObjects.ForumWebPage = webPage;                
            }

            mainContentPanel.Controls.Clear();
            mainContentPanel.Controls.Add(PersistentUIObjects.ForumWebPage);
            productDetails.communityCount++;
            String url = @"https://community.vendor.example/free-windows-admin-tools";
            System.Diagnostics.Process.Start(url);
        }

        private void manageComputers_Click(object sender, EventArgs e)
        {
            menuBar_Click(sender);
            mainContentPanel.Controls.Clear();
            mainContentPanel.Controls.Add(PersistentUIObjects.toolsAndViewPage);
        }

        /// <summary>
        /// Selects "Manage Computers" in code, passing its panel as the sender so the panel branch
        /// of menuBar_Click runs.
        /// </summary>
        private void manageComputers_defaultSelect()
        {
            menuBar_Click(manageComputersButton);
            mainContentPanel.Controls.Clear();
            mainContentPanel.Controls.Add(PersistentUIObjects.toolsAndViewPage);
        }

        /// <summary>
        /// Adds container and then, recursively, each of its descendants in depth-first pre-order.
        /// </summary>
        private void GetControlsWithChildren(Control container, ArrayList al)
        {
            al.Add(container);
            foreach (Control c in container.Controls)
            {
                GetControlsWithChildren(c, al);
            }
        }

        /// <summary>
        /// Returns every control nested under c, but not c itself. For a form with panel A that
        /// holds label B, the result is [A, B].
        /// </summary>
        private ArrayList GetAllControls(Control c)
        {
            ArrayList al = new ArrayList();
            foreach (Control container in c.Controls)
            {
                GetControlsWithChildren(container, al);
            }
            return al;
        }

        /// <summary>
        /// Applies AdjustBounds to every nested control that is not a direct child of the form.
        /// </summary>
        private void GetTheChildren()
        {
            ArrayList CtrlArray = GetAllControls(this);
            foreach (Control c in CtrlArray)
            {
                if (c.Parent != this)
                {
                    AdjustBounds(c as AxHost);
                }
            }
        }

        /// <summary>
        /// Scales each control's size and position, truncating toward zero. With Xratio 1.5, Width
        /// 101 becomes 151 and Left 10 becomes 15. Docking is removed first, because a docked
        /// control would have its bounds reset by its parent's layout.
        /// </summary>
        private void ResizeThem()
        {
            for (int ctr = 0; ctr <= CtlArray.Count - 1; ctr++)
            {
                Control c = CtlArray[ctr] as Control;
                c.Dock = DockStyle.None;
                c.Width = (int)(c.Width * Xratio);
                c.Left = (int)(c.Left * Xratio);
                c.Height = (int)(c.Height * Yratio);
                c.Top = (int)(c.Top * Yratio);
            }
        }

        int intX = 0;
        int intY = 0;
        /// <summary>
        /// Horizontal and vertical scale factors used by ResizeThem.
        /// </summary>
        float Xratio;
        float Yratio;

        [DllImport("Gdi32.dll", EntryPoint = "GetDeviceCaps")]
        private static extern int GetDeviceCaps(
            IntPtr hDC,
            int nIndex);

        [DllImport("Gdi32.dll", EntryPoint = "CreateDC")]
        private static extern IntPtr CreateDC(
            string lpszDriver,
            string lpszDeviceName,
            string lpszOutput,
            IntPtr devMode);

        /// <summary>
        /// GDI GetDeviceCaps indexes for the logical pixels per inch along the screen's width and
        /// height.
        /// </summary>
        private const int LOGPIXELSX = 88;
        private const int LOGPIXELSY = 90;

        /// <summary>
        /// Rescales bounds from a 6 × 13 auto-scale base to the current dimensions. Width and
        /// height are first divided by the screen DPI in integer arithmetic and multiplied by 96.
        /// For example, with Width 150, DPI 144 and scale width 7: 150 / 144 = 1, then 96, then 96
        /// × 7 / 6 = 112. Left is only multiplied, so 60 becomes 70.
        /// </summary>
        private void AdjustBounds(AxHost controlToAdjust)
        {
            if (CurrentAutoScaleDimensions.Width != 6)
            {
                controlToAdjust.Left = Convert.ToInt32(controlToAdjust.Left * CurrentAutoScaleDimensions.Width / 6);
                controlToAdjust.Width = (controlToAdjust.Width / DPIX()) * 96;
                controlToAdjust.Width = Convert.ToInt32(controlToAdjust.Width * CurrentAutoScaleDimensions.Width / 6);
            }
            if (CurrentAutoScaleDimensions.Height != 13)
            {
                controlToAdjust.Top = Convert.ToInt32(controlToAdjust.Top * CurrentAutoScaleDimensions.Height / 13);
                controlToAdjust.Height = (controlToAdjust.Height / DPIY()) * 96;
                controlToAdjust.Height = Convert.ToInt32(controlToAdjust.Height * CurrentAutoScaleDimensions.Height / 13);
            }
        }

        private int DPIX()
        {
            return DPI(LOGPIXELSX);
        }

        private int DPIY()
        {
            return DPI(LOGPIXELSY);
        }

        /// <summary>
        /// Opens a device context for the display and reads the requested DPI value from it.
        /// </summary>
        private int DPI(int logPixelOrientation)
        {
            IntPtr dc = CreateDC("DISPLAY", null, null, IntPtr.Zero);
            return Convert.ToInt32(GetDeviceCaps(dc, logPixelOrientation));
        }

        /// <summary>
        /// Runs once before the form is first shown. The order matters: the database file is
        /// removed before the data calls below, and the shared UI objects are registered before the
        /// pages are built and selected.
        /// </summary>
        private void ZaldaTor_Load(object sender, EventArgs e)
        {
            //delete database
            try
            {
                // The file is resolved against the working directory. A failed delete is ignored,
                // so loading continues with whatever file remains.
                if(System.IO.File.Exists("ZaldaTor.db"))
                    System.IO.File.Delete("ZaldaTor.db");
            }
            catch (Exception ex)
            {

            }

            DradaVikingData.dradavikDetails();
            DataBase dbDradaViking = new DataBase();
            dbDradaViking.getDradaVikTable();

            imageMarqueeTimer.Start();
            // Starts the tag chain used by the timer, the arrows and ad_Click, which all choose
            // the next banner or campaign by comparing the image's Tag string.
            ad.Image.Tag = "banner1";
            AutoSize = true;
            this.AutoScaleMode = AutoScaleMode.Dpi;
            Graphics g = CreateGraphics();

            // Maps the screen DPI to a font category: exactly 96 gives 1, exactly 120 gives 2, and
            // above 120 on both axes gives 3. Any other value, such as 110, or mixed axes leave
            // fontType unchanged.
            if (g.DpiX == 96 && g.DpiY == 96)
                PersistentUIObjects.fontType = 1;
            else if (g.DpiX == 120 && g.DpiY == 120)
                PersistentUIObjects.fontType = 2;
            else if (g.DpiX > 120 && g.DpiY > 120)
                PersistentUIObjects.fontType = 3;

            PersistentUIObjects.freeAdminTools = this;
            PersistentUIObjects.mainContentPanel = mainContentPanel;
            toolsAndViewPage = new toolsAndView();
            page = new DomainSettingsPage();
            // This page is added here and then added again by manageComputers_defaultSelect, after
            // that method clears the panel, so it ends up as the only child.
            mainContentPanel.Controls.Add(toolsAndViewPage);

            PersistentUIObjects.toolsAndViewPage = toolsAndViewPage;
            PersistentUIObjects.domainSettingsPage = page;

            // Giving the bar an initial selection means the hover handlers have a selected item to
            // restore from the start.
            manageComputers_defaultSelect();


            PersistentUIObjects.domainSettingsNavButton = settingsPanel;
        }

        /// <summary>
        /// This nested delegate hides System.Action inside this class, so new Action(...) below
        /// builds this parameterless type.
        /// </summary>
        public delegate void Action();
        private static StringBuilder cmdOutput;
        private Process cmdProcess;
        private System.IO.StreamWriter cmdStreamWriter;
        /// <summary>
        /// Handles one line of redirected process output. The work is marshalled onto the UI thread
        /// with Invoke, and any exception, including one from Invoke, is discarded.
        /// </summary>
        private void SortOutputHandler(object sendingProcess, DataReceivedEventArgs outLine)
        {
            try
            {
                this.Invoke(new Action(
                () =>
                {
                    if (!String.IsNullOrEmpty(outLine.Data))
                    {
                        String os_check = outLine.Data.ToString();

                        // A line that contains "OS Name:" always splits into at least two parts.
                        // For "OS Name:   Windows 8.1 Pro", splitted[1].Trim() is "Windows 8.1
                        // Pro".
                        string[] splitted = os_check.Split(':');

                        if (os_check.Contains("OS Name:"))
                        {
                            if (splitted[1].Trim().Contains("Windows 8.1"))
                            {
                            }
                        }

                    }
                }
                ));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Unlike the other pages, a new MultipleTargetView is built on every click and replaces
        /// the one held in PersistentUIObjects.
        /// </summary>
        private void ManageNetwork_Click(object sender, EventArgs e)
        {
            menuBar_Click(sender);
            mainContentPanel.Controls.Clear();

            MultipleTargetView multipleTargetViewPage = new MultipleTargetView();
            PersistentUIObjects.multipleTargetPage = multipleTargetViewPage;
            mainContentPanel.Controls.Add(PersistentUIObjects.multipleTargetPage);
        }

        /// <summary>
        /// When more than one form is open, brings each to the front, and uses Invoke for a form
        /// whose handle belongs to another thread. It then repaints the top-level controls of every
        /// open form.
        /// </summary>
        private void ZaldaTor_Activated(object sender, EventArgs e)
        {
            int formCount = Application.OpenForms.Count;
            if (formCount > 1)
                foreach(Form frm in Application.OpenForms)
                {
                    if (frm.InvokeRequired)
                    {
                        frm.Invoke(new MethodInvoker(delegate
                        {
                            frm.BringToFront();
                        }));
                    }
                    else
                        frm.BringToFront();
                }

            foreach (Form frm in Application.OpenForms)
            {
                foreach(Control c in frm.Controls)
                {
                    c.Refresh();
                }

            }

        }

        /// <summary>
        /// Opens the product page with tracking parameters, picking the campaign from the current
        /// banner's tag. A tag of "banner1", "banner2" or anything else selects the first, second
        /// or third campaign. The query string is the fixed source and medium followed by that
        /// campaign.
        /// </summary>
        private void ad_Click(object sender, EventArgs e)
        {
            string ad_url;
            string utm_source = "?utm_source=DCFreeWinTool";
            string utm_medium = "&utm_medium=Product";
            string utm_campaign;

            ad_url = @"https://www.vendor.example/products/free-remote-windows-desktop-administration-software.html";
            PictureBox p = ad;

            if (p.Image.Tag.Equals("banner1"))
            {
                utm_campaign = "&utm_campaign=patchmgmt";
            }
            else if (p.Image.Tag.Equals("banner2"))
            {
                utm_campaign = "&utm_campaign=softwaredeployment";
            }
            else
            {
                utm_campaign = "&utm_campaign=assetmgmt";
            }

            ad_url += utm_source + utm_medium + utm_campaign;
            System.Diagnostics.Process.Start(ad_url);
        }
        

        /// <summary>
        /// Returns the Caption of the first Win32_OperatingSystem instance from WMI, or an empty
        /// string if the query yields none.
        /// </summary>
        public static String GetOSFriendlyName()
        {
            string result = string.Empty;
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");
            foreach (ManagementObject os in searcher.Get())
            {
                result = os["Caption"].ToString();
                break;
            }
            return result;
        }

        /// <summary>
        /// Collects usage figures into productDetails: row counts of managed computers, domains and
        /// custom groups, the OS name and a fixed build string. It then inserts them in one call. A
        /// null table leaves that count as it was. Any exception is swallowed so that closing
        /// continues.
        /// </summary>
        private void updateDradaViking()
        {
            try
            {
                DataBase dbDradaViking = new DataBase();

                DataTable uniqueDt = dbDradaViking.getManagedComputers();
                if (uniqueDt != null)
                {
                    productDetails.computersCount = uniqueDt.Rows.Count;
                }

                uniqueDt = dbDradaViking.getManagedDomains();
                if (uniqueDt != null)
                {
                    productDetails.domainCount = uniqueDt.Rows.Count;
                }

                uniqueDt = dbDradaViking.getCustomGroup();
                if (uniqueDt != null)
                {
                    productDetails.customGroupsCount = uniqueDt.Rows.Count;
                }

                productDetails.osName = GetOSFriendlyName();
                productDetails.buildNo = "3.0.5";

                dbDradaViking.insertIntoFreeAdminTools_DradaVik();

            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Kills every process named paexec. The try wraps the whole loop, so one failed Kill stops
        /// the remaining ones.
        /// </summary>
        private void killPAExec()
        {
            try
            {
                Process[] proc = Process.GetProcessesByName("paexec");
                foreach (var c in proc)
                {
                    c.Kill();
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Starts Launcher.exe hidden, with the task executable's name as its argument. A start
        /// failure, for example a missing file, is ignored.
        /// </summary>
        private void startDradaViking_exe()
        {
            try
            {
                Process proc = new Process();
                proc.StartInfo.FileName  = "Launcher.exe";
                proc.StartInfo.Arguments = "FreeAdminTools_ME_Task.exe";
                proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                proc.Start();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Runs as the form closes. It ends helper processes, saves the usage figures, and then
        /// starts the launcher.
        /// </summary>
        private void ZaldaTor_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Kill the paexec processes
            killPAExec();
            //update the me tracking database
            updateDradaViking();

            startDradaViking_exe();
        }

        private void logoHeaderPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Repaints the form and its children immediately after each size change.
        /// </summary>
        private void ZaldaTor_Resize(object sender, EventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// Fires every 60 seconds, as set in the designer, and advances the banner forward: banner1
        /// to banner2 to banner3 and back to banner1. Any unexpected tag restarts at banner1.
        /// </summary>
        private void imageMarqueeTimer_Tick(object sender, EventArgs e)
        {

            {
                Image i = null;
                string imageIndex = "";
                PictureBox p = ad;

                if (p.Image.Tag.Equals("banner1"))
                {
                    i = global::ZaldaTor.Properties.Resources.banner2;
                    imageIndex = "banner2";
                }
                else if (p.Image.Tag.Equals("banner2"))
                {
                    i = global::ZaldaTor.Properties.Resources.banner3;
                    imageIndex = "banner3";
                }
                else
                {
                    i = global::ZaldaTor.Properties.Resources.banner1;
                    imageIndex = "banner1";
                }

                p.Image = i;
                // The tag is stored on the Image object, not on the PictureBox, so it has to be
                // set again after each swap.
                p.Image.Tag = imageIndex;

            }
        }

        /// <summary>
        /// Steps the banner backward: banner1 to banner3, banner2 to banner1, and anything else to
        /// banner2.
        /// </summary>
        private void leftArrow_Click(object sender, EventArgs e)
        {
            {
                Image i = null;
                string imageIndex = "";
                PictureBox p = ad;
                if (p.Image.Tag.Equals("banner1"))
                {
                    i = global::ZaldaTor.Properties.Resources.banner3;
                    imageIndex = "banner3";

                }
                else if (p.Image.Tag.Equals("banner2"))
                {
                    i = global::ZaldaTor.Properties.Resources.banner1;
                    imageIndex = "banner1";

                }
                else
                {
                    i = global::ZaldaTor.Properties.Resources.banner2;
                    imageIndex = "banner2";
                }

                p.Image = i;
                p.Image.Tag = imageIndex;

            }
        }

        /// <summary>
        /// Steps the banner forward, in the same order as the timer tick.
        /// </summary>
        private void rightArrow_Click(object sender, EventArgs e)
        {
            {
                Image i = null;
                string imageIndex = "";
                PictureBox p = ad;

                if (p.Image.Tag.Equals("banner1"))
                {
                    i = global::ZaldaTor.Properties.Resources.banner2;
                    imageIndex = "banner2";
                }
                else if (p.Image.Tag.Equals("banner2"))
                {
                    i = global::ZaldaTor.Properties.Resources.banner3;
                    imageIndex = "banner3";
                }
                else
                {
                    i = global::ZaldaTor.Properties.Resources.banner1;
                    imageIndex = "banner1";
                }

                p.Image = i;
                p.Image.Tag = imageIndex;
            }

        }
    }
}
