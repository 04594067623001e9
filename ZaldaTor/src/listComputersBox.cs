/*
 * Builds the Add Computers dialog, which fills a checked list with computer names from a chosen
 * domain and saves the chosen ones to the database. Load lists the stored domains in the combo box
 * behind a "Select" entry and keeps their resource ids in a parallel list; picking a domain starts
 * a background thread that reads names from Active Directory or a WinNT container into
 * computersList and the checked list. Checking items, "Select all" or typing comma-separated names
 * copies names into selectedComputersList. Add queues one thread-pool insert per name, and
 * OnTaskComplete closes the dialog after the last one reports in.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.DirectoryServices;
using MetroFramework.Forms;
using System.Data;

namespace ZaldaTor
{
    public partial class listComputersBox : MetroForm
    {
        public delegate void Action();
        public string domainNameGlob = "";
        /// <summary>
        /// Zero-based position of a domain to preselect in Load, or -1 for none; it is shifted by
        /// one when applied because combo entry 0 is the "Select" placeholder.
        /// </summary>
        public int domainIdGlobIndex = -1;
        int showHideSearch;
        /// <summary>
        /// Master list of fetched names, written by the fetch thread and read by the search filter;
        /// both take a lock on this list, so it must stay the same instance once Load creates it.
        /// </summary>
        List<string> computersList;
        List<string> RemoveComputers;
        /// <summary>
        /// Resource ids in the same order as the combo's domain entries, so combo index n maps to
        /// domainResourceId[n - 1].
        /// </summary>
        List<int> domainResourceId;
        /// <summary>
        /// Counts sort clicks; its parity decides whether the next sort is ascending or descending.
        /// </summary>
        int sortCount;
        /// <summary>
        /// Progress callback signature: how many inserts have finished so far, out of the total
        /// queued.
        /// </summary>
        public delegate void OnTaskCompleteDelegate(int addedComputers, int totalComputers);
        /// <summary>
        /// True while Load sets the combo selection itself, so
        /// domainListComboBox_SelectedIndexChanged skips its own fetch and Load starts the single
        /// fetch directly.
        /// </summary>
        bool globFlag;
        public listComputersBox()
        {
            InitializeComponent();
        }

        private delegate void SetControlPropertyThreadSafeDelegate(Control control, string propertyName, object propertyValue);

        /// <summary>
        /// Sets any public property by name from any thread: off the UI thread it calls itself
        /// again through the blocking Invoke, and on the UI thread it sets the property through
        /// reflection, so ("Visible", true) becomes control.Visible = true.
        /// </summary>
        public static void SetControlPropertyThreadSafe(Control control, string propertyName, object propertyValue)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new SetControlPropertyThreadSafeDelegate
                (SetControlPropertyThreadSafe),
                new object[] { control, propertyName, propertyValue });
            }
            else
            {
                // The value must already be of the property's type; reflection does not convert
                // it, so the Color, bool and string arguments used in this form are passed
                // ready-made.
                control.GetType().InvokeMember(propertyName, System.Reflection.BindingFlags.SetProperty, null, control, new object[] { propertyValue });
            }
        }
        /// <summary>
        /// Outlines the paint clip rectangle in a light grey; that rectangle is the whole control
        /// only on a full repaint. Width and height are reduced by one so the right and bottom
        /// edges fall inside the area.
        /// </summary>
        private void panelBorder_OnPaint(object sender, PaintEventArgs e)
        {
            var borderColor = System.Drawing.ColorTranslator.FromHtml("#ededed");
            Pen pen = new Pen(borderColor);
            Graphics g = e.Graphics;
            e.Graphics.DrawRectangle(pen, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1);
            base.OnPaint(e);
        }

        private void buttonBorder_OnPaint(object sender, PaintEventArgs e)
        {
            var borderColor = System.Drawing.ColorTranslator.FromHtml("#e4e4e4");
            Pen pen = new Pen(borderColor);
            Graphics g = e.Graphics;
            e.Graphics.DrawRectangle(pen, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1);
            base.OnPaint(e);
        }

        /// <summary>
        /// Applies the stored font size to the Metro controls, resets the dialog state, lists the
        /// domains, then picks the starting domain and may fetch its computers at once.
        /// </summary>
        private void listComputersBox_Load(object sender, EventArgs e)
        {
            // Values 1, 2 and 3 map to Small, Medium and Tall; any other value keeps the Tall
            // sizes set in the designer.
            if (PersistentUIObjects.fontType == 1)
            {
                domainListComboBox.FontSize = MetroFramework.MetroComboBoxSize.Small;
                addMoreTextBox.FontSize = MetroFramework.MetroTextBoxSize.Small;
                searchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Small;
            }
            else if (PersistentUIObjects.fontType == 2)
            {
                domainListComboBox.FontSize = MetroFramework.MetroComboBoxSize.Medium;
                addMoreTextBox.FontSize = MetroFramework.MetroTextBoxSize.Medium;
                searchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            }
            else if (PersistentUIObjects.fontType == 3)
            {
                domainListComboBox.FontSize = MetroFramework.MetroComboBoxSize.Tall;
                addMoreTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
                searchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            }
            showHideSearch = 0;
            computersList = new List<string>();
            RemoveComputers = new List<string>();
            domainResourceId = new List<int>();
            loadingGif.Visible = false;
            globFlag = false;
            searchTextBox.Visible = false;
            // Placeholder at index 0; every real domain sits one position later, matching the
            // offset used with domainResourceId.
            domainListComboBox.Items.Add("Select");
            int i = 0;

            DataBase db = new DataBase();
            // A domain is listed only when its first row's first column holds a non-empty name,
            // and its key is added at the same time so the two lists stay aligned.
            foreach (int key in PersistentUIObjects.domainComputers.Keys)
            {
                DataTable tempDataTable = db.getThisDomain(key);
                if (tempDataTable != null && !string.IsNullOrEmpty(tempDataTable.Rows[0][0].ToString()))
                {
                    string tempName = tempDataTable.Rows[0][0].ToString();
                    i++;
                    domainListComboBox.Items.Add(tempName);
                    domainResourceId.Add(key);
                }
            }
            // Raised around the selection changes below so the SelectedIndexChanged handler does
            // not start a second fetch.
            globFlag = true;
            if (domainIdGlobIndex == -1)
            {
                // With zero or several domains the placeholder stays selected and nothing is
                // fetched; with exactly one domain it is chosen and fetched straight away.
                if (i != 1)
                {
                    domainListComboBox.SelectedIndex = 0;
                }
                else
                {
                    domainListComboBox.SelectedIndex = 1;
                    getComputersButton_Click(null, null);
                }
            }
            else
            {
                // Example: domainIdGlobIndex 2 selects combo entry 3, which is the third listed
                // domain.
                domainListComboBox.SelectedIndex = domainIdGlobIndex + 1;
                getComputersButton_Click(null, null);
            }
            globFlag = false;



        }

        /// <summary>
        /// Cancel button: rebuilds the tools view in the main panel, then closes the dialog.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            refershPages();
            Close();
        }
        private void closeMouse_Enter(object sender, EventArgs e)
        {
            closePanel.BackColor = System.Drawing.ColorTranslator.FromHtml("#ededed");
        }
        private void closeMouse_Leave(object sender, EventArgs e)
        {
            closePanel.BackColor = System.Drawing.ColorTranslator.FromHtml("#ffffff");
        }
        /// <summary>
        /// Replaces the main content panel's contents with a new toolsAndView page and stores that
        /// page in PersistentUIObjects.
        /// </summary>
        private void refershPages()
        {
            toolsAndView tr = new toolsAndView();
            PersistentUIObjects.toolsAndViewPage = tr;
            // The new tools view is installed on the UI thread, through Invoke when called from
            // OnTaskComplete's pool thread.
            if (PersistentUIObjects.mainContentPanel.InvokeRequired)
            {
                PersistentUIObjects.mainContentPanel.Invoke(new MethodInvoker(() => { PersistentUIObjects.mainContentPanel.Controls.Clear(); PersistentUIObjects.mainContentPanel.Controls.Add(PersistentUIObjects.toolsAndViewPage); }));
            }
            else
            {
                PersistentUIObjects.mainContentPanel.Controls.Clear();
                PersistentUIObjects.mainContentPanel.Controls.Add(PersistentUIObjects.toolsAndViewPage);
            }
        }

        /// <summary>
        /// Close icon: same steps as the Cancel button.
        /// </summary>
        private void close_Click(object sender, EventArgs e)
        {
            refershPages();
            this.Close();
        }

        /// <summary>
        /// Toggles the search box on and off each time the magnifier icon is clicked.
        /// </summary>
        private void searchImg_Click(object sender, EventArgs e)
        {
            if (searchTextBox.Visible == false)
            {
                searchTextBox.Visible = true;
            }
            else
            {
                searchTextBox.Visible = false;
            }
        }

        /// <summary>
        /// Flattens every non-empty column value of every row into one list, in column order; empty
        /// values are dropped, so later values move up one position. Returns null when the query
        /// yields no table.
        /// </summary>
        private List<string> getdomainDetails(int domainId)
        {
            List<string> donainDetailList = new List<string>();
            DataBase db = new DataBase();
            System.Data.DataTable dt = db.getThisDomain(domainId);
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    int col = 0;
                    foreach (var item in dr.ItemArray)
                    {
                        if (!string.IsNullOrEmpty(item.ToString()))
                        {
                            donainDetailList.Add(item.ToString());
                        }
                    }
                    col++;
                }
                return donainDetailList;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Clears both name lists, then, when a real domain is selected, locks the combo and starts
        /// a background thread that reads that domain's computers; with the placeholder selected it
        /// shows an alert instead.
        /// </summary>
        private void getComputersButton_Click(object sender, EventArgs e)
        {
            if (computersCheckedListBox != null)
            {
                computersCheckedListBox.Items.Clear();
            }
            if (computersList != null)
            {
                computersList.Clear();
            }
            var selectdoamin = domainListComboBox.SelectedItem;

            // Index 0 is the placeholder, so only indexes above 0 count as a domain choice.
            if (selectdoamin != null && domainListComboBox.SelectedIndex > 0)
            {
                domainListComboBox.Enabled = false;
                var domainName = selectdoamin.ToString();
                int domainResouceUid = domainResourceId[domainListComboBox.SelectedIndex - 1];
                // The details are read on the calling thread, before the worker starts; a null or
                // short list throws inside the worker's try and ends in its catch branch.
                var dominlist = getdomainDetails(domainResouceUid);
                if (computersCheckedListBox.InvokeRequired)
                {
                    computersCheckedListBox.Invoke(new MethodInvoker(() => computersCheckedListBox.Items.Clear()));
                }
                // Every control update inside the worker goes through Invoke, which blocks until
                // the UI thread has run it.
                Thread workerThread = new Thread(delegate ()
                {
                    if (loadingGif.InvokeRequired)
                    {
                        loadingGif.Invoke(new MethodInvoker(() => loadingGif.Visible = true));
                    }
                    try
                    {
                        // Detail value 1 decides the lookup: "1" uses Active Directory, anything
                        // else uses the WinNT provider on the domain's display name.
                        if (dominlist[1].Equals("1"))
                        {
                            // Detail values 2, 3 and 4 are passed as the server name, user name
                            // and password of the DirectoryContext.
                            System.DirectoryServices.ActiveDirectory.Domain domain = System.DirectoryServices.ActiveDirectory.Domain.GetDomain(new System.DirectoryServices.ActiveDirectory.DirectoryContext(System.DirectoryServices.ActiveDirectory.DirectoryContextType.DirectoryServer, dominlist[2], dominlist[3], dominlist[4]));
                            DirectorySearcher Searcher = new DirectorySearcher(domain.GetDirectoryEntry());
                            Searcher.Filter = "(objectClass=computer)";
                            // Both limits are set to int.MaxValue so the search asks for all
                            // computer objects in pages rather than a capped result.
                            Searcher.SizeLimit = int.MaxValue;
                            Searcher.PageSize = int.MaxValue;
                            var searcherComputersList = Searcher.FindAll();
                            foreach (SearchResult resultItem in searcherComputersList)
                            {
                                // The entry's Name is its relative name, for example "CN=PC01",
                                // which becomes "PC01"; entries without the CN= prefix are
                                // skipped.
                                string ComputerName = resultItem.GetDirectoryEntry().Name;

                                if (ComputerName.StartsWith("CN="))
                                {
                                    ComputerName = ComputerName.Remove(0, "CN=".Length);
                                    if (computersCheckedListBox.InvokeRequired)
                                    {
                                        // Names appear in the list as they arrive, unsorted; the
                                        // list is rebuilt in sorted order after the enumeration
                                        // ends.
                                        computersCheckedListBox.Invoke(new MethodInvoker(() => { if (!computersCheckedListBox.Items.Contains(ComputerName)) { computersCheckedListBox.Items.Add(ComputerName, false); } }));
                                    }
                                    // Lock shared with searchItem_Changed, which reads the same
                                    // list on the UI thread.
                                    lock (computersList)
                                    {
                                        if (!computersList.Contains(ComputerName))
                                        {
                                            computersList.Add(ComputerName);
                                        }
                                    }
                                }
                            }
                            Searcher.Dispose();
                            domain.Dispose();
                        }
                        else
                        {
                            using (DirectoryEntry workgroup = new DirectoryEntry("WinNT://" + domainName))
                            {
                                foreach (DirectoryEntry ComputerName in workgroup.Children)
                                {
                                    // Children whose name contains "schema" in any letter case are
                                    // left out of the list.
                                    if (!ComputerName.Name.ToLower().Contains("schema"))
                                    {
                                        if (computersCheckedListBox.InvokeRequired)
                                        {
                                            computersCheckedListBox.Invoke(new MethodInvoker(() => { if (!computersCheckedListBox.Items.Contains(ComputerName.Name)) { computersCheckedListBox.Items.Add(ComputerName.Name, false); } }));
                                        }
                                        lock (computersList)
                                        {
                                            if (!computersList.Contains(ComputerName.Name))
                                            {
                                                computersList.Add(ComputerName.Name);
                                            }
                                        }

                                    }
                                }
                            }
                        }
                        // Clears the unsorted names shown during the enumeration and refills the
                        // box from the sorted master list, so the final order is alphabetical.
                        if (computersCheckedListBox.InvokeRequired)
                        {
                            computersCheckedListBox.Invoke(new MethodInvoker(() => computersCheckedListBox.Items.Clear()));
                        }

                        lock (computersList)
                        {
                            computersList.Sort();
                        }
                        if (loadingGif.InvokeRequired)
                        {
                            loadingGif.Invoke(new MethodInvoker(() => loadingGif.Visible = false));
                        }
                        foreach (string comp in computersList)
                        {
                            if (computersCheckedListBox.InvokeRequired)
                            {
                                computersCheckedListBox.Invoke(new MethodInvoker(() => { if (!computersCheckedListBox.Items.Contains(comp)) { computersCheckedListBox.Items.Add(comp, false); } }));
                            }
                        }
                        if (domainListComboBox.InvokeRequired)
                        {
                            domainListComboBox.Invoke(new MethodInvoker(() => domainListComboBox.Enabled = true));
                        }
                    }
                    catch (Exception ex)
                    {
                        // res becomes true only when some names were already shown; the error text
                        // is then suppressed and only the names read before the failure stay
                        // listed.
                        bool res = false;
                        if (computersCheckedListBox.InvokeRequired)
                        {
                            computersCheckedListBox.Invoke(new MethodInvoker(() => { if (computersCheckedListBox.Items.Count > 0) { res = true; } }));
                        }
                        if (res == false)
                        {
                            // Reuses the status box under the list to show the exception message
                            // in red.
                            SetControlPropertyThreadSafe(waitWhileInsert, "Visible", true);
                            SetControlPropertyThreadSafe(waitWhileInsert, "Text", ex.Message.ToString());
                            Color rt = ColorTranslator.FromHtml("#fd5e5c");
                            SetControlPropertyThreadSafe(waitWhileInsert, "ForeColor", rt);
                        }

                        // The loading image is hidden and the combo re-enabled on failure too, so
                        // another domain can be chosen.
                        if (loadingGif.InvokeRequired)
                        {
                            loadingGif.Invoke(new MethodInvoker(() => loadingGif.Visible = false));
                        }
                        if (domainListComboBox.InvokeRequired)
                        {
                            domainListComboBox.Invoke(new MethodInvoker(() => domainListComboBox.Enabled = true));
                        }
                    }
                });
                workerThread.IsBackground = true;
                workerThread.Start();
            }
            else
            {
                ErrorAndAlerts evt1 = new ErrorAndAlerts();
                evt1.contentMsg = "Select any Option";
                evt1.Show();
            }
        }
        /// <summary>
        /// Checking "All Computer" checks every listed name and copies each one into the added
        /// list; unchecking only clears the checks and leaves the added list unchanged.
        /// </summary>
        private void checkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (selectAllCheckBox.Checked == true)
            {
                for (int i = 0; i < computersCheckedListBox.Items.Count; i++)
                {
                    computersCheckedListBox.SetItemChecked(i, true);
                    var itemAdd = computersCheckedListBox.Items[i].ToString();
                    if (!string.IsNullOrEmpty(itemAdd) && !selectedComputersList.Items.Contains(itemAdd))
                    {
                        selectedComputersList.Items.Add(itemAdd);
                    }

                }
            }
            else
            {
                for (int i = 0; i < computersCheckedListBox.Items.Count; i++)
                {
                    computersCheckedListBox.SetItemChecked(i, false);
                }
            }
        }

        /// <summary>
        /// Stores a new tools page; the main panel is swapped only when called from a thread other
        /// than the UI thread, and the dialog then closes.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            toolsAndView tr = new toolsAndView();
            PersistentUIObjects.toolsAndViewPage = tr;
            if (PersistentUIObjects.mainContentPanel.InvokeRequired)
            {
                PersistentUIObjects.mainContentPanel.Invoke(new MethodInvoker(() => { PersistentUIObjects.mainContentPanel.Controls.Clear(); PersistentUIObjects.mainContentPanel.Controls.Add(PersistentUIObjects.toolsAndViewPage); }));
            }
            Close();
        }

        /// <summary>
        /// With no added names and an empty text box the dialog just closes; otherwise a real
        /// domain must be selected before any insert is queued.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            // && binds tighter than ||, so this reads: the list has items, or the text box is not
            // empty.
            if ((selectedComputersList != null) && (selectedComputersList.Items.Count > 0) || !string.IsNullOrEmpty(addMoreTextBox.Text))
            {
                DataBase db = new DataBase();
                var txt = addMoreTextBox.Text;
                // Typed text is split on commas only, so "pc1,pc2," gives "pc1", "pc2" and an
                // empty piece, which is skipped below.
                string[] addNewComputers = txt.Split(new Char[] { ',' });
                var selectdoamin = domainListComboBox.SelectedItem;
                int addedComputers = 0;
                string searchDomain = null;
                if(selectdoamin != null && domainListComboBox.SelectedIndex > 0)
                { 
                    OnTaskCompleteDelegate callback = new OnTaskCompleteDelegate(OnTaskComplete);
                    int domainResouceUid = domainResourceId[domainListComboBox.SelectedIndex - 1];
                    searchDomain = selectdoamin.ToString();
                    SetControlPropertyThreadSafe(waitWhileInsert, "Visible", true);
                    SetControlPropertyThreadSafe(waitGif, "Visible", true);
                    SetControlPropertyThreadSafe(waitWhileInsert, "Text", "Please wait while inserting");
                    // The total counts every listed name plus each non-empty typed piece not
                    // already listed; it must equal the number of work items queued below, because
                    // only the item whose count reaches this total finishes the dialog.
                    int totalComputers = selectedComputersList.Items.Count;
                    foreach (string computer in addNewComputers)
                    {
                        if (!string.IsNullOrEmpty(computer) && !selectedComputersList.Items.Contains(computer))
                        {
                            totalComputers++;
                        }
                    }
                    // waiting asynchroNOusly for computers to be added from listbox
                    int selectedCount = selectedComputersList.Items.Count;
                    // Number of chunks, the ceiling of selectedCount / 50: 120 names give 2 full
                    // chunks plus a remainder, so 3; exactly 100 give 2; 30 give 1; 0 give none.
                    int partSize = 0;
                    // Getting number of parts to divide computer names.
                    if (selectedCount > 50)
                    {
                        partSize = selectedCount / 50;
                    }
                    if ((selectedCount - (partSize * 50)) > 0)
                    {
                        partSize = partSize + 1;
                    }
                    int k = 0;
                    int tempCount = 0;
                    // The first pass takes the remainder, then 50 per pass. For 120: tempLen 20
                    // queues indexes 0 to 19, then 50 queues 20 to 69, then 50 queues 70 to 119,
                    // so each index is queued once and nothing waits between chunks.
                    for (int i = partSize; i > 0; i--)
                    {
                        int tempLen = selectedCount;
                        tempLen = selectedCount - (((i - 1) * 50));
                        tempCount = tempCount + tempLen;
                        for (; k < tempCount; k++)
                        {
                            // Declared inside the loop so each queued lambda captures its own name
                            // rather than the shared loop counter.
                            string computer = selectedComputersList.Items[k].ToString();
                            ThreadPool.QueueUserWorkItem(_ =>
                            {
                                if (!string.IsNullOrEmpty(computer))
                                {
                                    // Returns -1 when no resource id is available; a negative
                                    // value other than -1 is turned positive, so -42 is used as
                                    // 42.
                                    int cmdId = db.insertIntoResourceTable(computer, searchDomain, 3, 1, 1);
                                    if (cmdId != -1)
                                    {
                                        if (cmdId < 0)
                                        {
                                            cmdId = Math.Abs(cmdId);
                                        }
                                        // The managed-computer row and the domain link are written
                                        // only when no managed entry exists yet for that id, so
                                        // names already stored are not added twice.
                                        if (!db.checkManagedComputerTableEntry(cmdId))
                                        {
                                            db.insertIntoManagedComputerTable(cmdId, computer.Trim(), 1, "Success");
                                            db.insertIntoDomainToComputerTable(domainResouceUid, cmdId);
                                        }
                                    }
                                }
                                // Runs whether or not anything was inserted, so every queued item
                                // counts once; Interlocked makes the counter, shared by all the
                                // lambdas, advance atomically so only one item sees doneCount
                                // equal to totalComputers.
                                int doneCount = Interlocked.Increment(ref addedComputers);
                                callback.Invoke(doneCount, totalComputers);
                            });
                        }
                        selectedCount = selectedCount - tempLen;
                    }

                    // Insets if any other text
                    foreach (string computer in addNewComputers)
                    {
                        // Uses the same filter as the total count above so the number of queued
                        // items matches totalComputers; if the list is empty and the text holds
                        // only commas, nothing is queued and no callback runs.
                        if (!string.IsNullOrEmpty(computer) && !selectedComputersList.Items.Contains(computer))
                        {
                            ThreadPool.QueueUserWorkItem(_ =>
                            {
                                int cmdId = db.insertIntoResourceTable(computer, searchDomain, 3, 1, 1);
                                if (cmdId != -1)
                                {
                                    if (cmdId < 0)
                                    {
                                        cmdId = Math.Abs(cmdId);
                                    }
                                    if (!db.checkManagedComputerTableEntry(cmdId))
                                    {
                                        db.insertIntoManagedComputerTable(cmdId, computer.Trim(), 1, "Success");
                                        db.insertIntoDomainToComputerTable(domainResouceUid, cmdId);
                                    }
                                }
                                int doneCount = Interlocked.Increment(ref addedComputers);
                                callback.Invoke(doneCount, totalComputers);
                            });
                        }
                    }
                }
                else
                {
                    ErrorAndAlerts evt1 = new ErrorAndAlerts();
                    evt1.contentMsg = "Select any Option";
                    evt1.Show();
                }
            }
            else
            {
                Close();
            }
        }
        /// <summary>
        /// Called on thread-pool threads after each insert; only the call whose count matches the
        /// total hides the wait indicators, rebuilds the tools page and closes the form through
        /// Invoke.
        /// </summary>
        public void OnTaskComplete(int addedComputers, int totalComputers)
        {
            if (addedComputers == totalComputers)
            {
                SetControlPropertyThreadSafe(waitWhileInsert, "Visible", false);
                SetControlPropertyThreadSafe(waitGif, "Visible", false);
                refershPages();
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() => Close()));
                }

            }
        }



        /// <summary>
        /// Refills the checked list with the master names whose lowercase form starts with the
        /// trimmed lowercase search text; empty text restores every name. Rebuilt items start
        /// unchecked, while the added list is left as it is.
        /// </summary>
        private void searchItem_Changed(object sender, EventArgs e)
        {
            lock (computersList)
            {
                if (!string.IsNullOrEmpty(searchTextBox.Text.Trim()))
                {
                    computersCheckedListBox.Items.Clear();
                    foreach (var computer in computersList)
                    {
                        var comparer = searchTextBox.Text.ToLower().Trim();
                        if (computer.ToLower().StartsWith(comparer))
                        {
                            computersCheckedListBox.Items.Add(computer, false);
                        }
                    }
                }
                else if (searchTextBox.Text.Trim() == "")
                {
                    computersCheckedListBox.Items.Clear();
                    foreach (var computer in computersList)
                    {
                        computersCheckedListBox.Items.Add(computer, false);
                    }
                }
            }
        }

        /// <summary>
        /// Hover colour for the button panels: a lighter green for Add and Get Computers, a pale
        /// grey with black label text for Cancel, applied to the panel and its labels.
        /// </summary>
        private void toolButton_MouseEnter(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            Color colr = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
            if (panel.Name.Equals("addButtonPanel") || panel.Name.Equals("getComputersButton"))
            {
                colr = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
            }
            else
            {
                colr = System.Drawing.ColorTranslator.FromHtml("#f4f4f4");
            }
            foreach (Control ctrl in panel.Controls)
            {
                if (ctrl.GetType() == typeof(Label))
                {
                    Label tempLabel = ctrl as Label;
                    tempLabel.BackColor = colr;
                    if (panel.Name.Equals("cancelButtonPanel"))
                    {
                        tempLabel.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }
            panel.BackColor = colr;
        }

        /// <summary>
        /// Restores the normal colours on leaving a button panel: the base green for Add and Get
        /// Computers, and mid grey with white text for Cancel.
        /// </summary>
        private void toolButton_MouseLeave(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            Color colr = System.Drawing.ColorTranslator.FromHtml("#62ae2c");
            if (panel.Name.Equals("addButtonPanel") || panel.Name.Equals("getComputersButton"))
            {
                colr = System.Drawing.ColorTranslator.FromHtml("#62ae2c");
            }
            else
            {
                colr = System.Drawing.ColorTranslator.FromHtml("#c5c5c5");
            }
            foreach (Control ctrl in panel.Controls)
            {
                if (ctrl.GetType() == typeof(Label))
                {
                    Label tempLabel = ctrl as Label;
                    tempLabel.BackColor = colr;
                    if (panel.Name.Equals("cancelButtonPanel"))
                    {
                        tempLabel.ForeColor = System.Drawing.Color.White;
                    }
                }
            }
            panel.BackColor = colr;
        }

        /// <summary>
        /// Labels cover most of each button and take the mouse events themselves, so these two
        /// handlers repaint the label and its parent panel the same way the panel handlers do.
        /// </summary>
        private void toolButtonLabel_MouseEnter(object sender, EventArgs e)
        {
            Label label = sender as Label;
            Control panel = label.Parent;
            Color colr = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
            if (panel.Name.Equals("addButtonPanel") || panel.Name.Equals("getComputersButton"))
            {
                colr = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
            }
            else
            {
                colr = System.Drawing.ColorTranslator.FromHtml("#f4f4f4");
                label.ForeColor = System.Drawing.Color.Black;
            }
            label.BackColor = colr;
            panel.BackColor = colr;
        }

        private void toolButtonLabel_MouseLeave(object sender, EventArgs e)
        {
            Label label = sender as Label;
            Control panel = label.Parent;
            Color colr = System.Drawing.ColorTranslator.FromHtml("#62ae2c");
            if (panel.Name.Equals("addButtonPanel") || panel.Name.Equals("getComputersButton"))
            {
                colr = System.Drawing.ColorTranslator.FromHtml("#62ae2c");
            }
            else
            {
                colr = System.Drawing.ColorTranslator.FromHtml("#ededed");
                label.ForeColor = System.Drawing.Color.White;
            }
            label.BackColor = colr;
            panel.BackColor = colr;
        }

        /// <summary>
        /// Clicking an item flips its check: a checked item is unchecked and removed from the added
        /// list, an unchecked one is checked and appended if not already there.
        /// </summary>
        private void computersCheckedListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CustomCheckedListBox chklistbox = sender as CustomCheckedListBox;
            int Index = chklistbox.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected, for example after the list is cleared.
            if (Index < 0)
            {
                return;
            }
            bool flag = false;
            if (computersCheckedListBox.GetItemChecked(Index))
            {
                computersCheckedListBox.SetItemChecked(Index, false);
                flag = true;
            }
            if (flag)
            {
                string itemRemove = computersCheckedListBox.Items[Index].ToString();
                if (!string.IsNullOrEmpty(itemRemove) && selectedComputersList.Items.Contains(itemRemove))
                {
                    selectedComputersList.Items.Remove(itemRemove);
                }
            }
            else
            {
                computersCheckedListBox.SetItemChecked(Index, true);
                if (computersCheckedListBox.GetItemChecked(Index))
                {
                    string itemAdd = computersCheckedListBox.Items[Index].ToString();
                    if (!string.IsNullOrEmpty(itemAdd) && !selectedComputersList.Items.Contains(itemAdd))
                    {
                        selectedComputersList.Items.Add(itemAdd);
                    }
                }
            }
        }

        /// <summary>
        /// Sorts the added list in place, ascending on the first call and descending on the next,
        /// alternating by the parity of sortCount.
        /// </summary>
        private void sortLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            List<string> tempList = new List<string>();
            for (int i = 0; i < selectedComputersList.Items.Count; i++)
            {
                string item = selectedComputersList.Items[i].ToString();
                tempList.Add(item);
            }
            selectedComputersList.Items.Clear();
            tempList.Sort();
            if (sortCount % 2 == 1)
            {
                tempList.Reverse();
            }
            for (int i = 0; i < tempList.Count; i++)
            {
                selectedComputersList.Items.Add(tempList[i]);
            }
            sortCount++;
        }

        /// <summary>
        /// Removes selected names from the highest index down, so each removal leaves the lower
        /// indexes still valid; selecting 2 and 5 removes 5 first, then 2.
        /// </summary>
        private void removeLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (selectedComputersList.SelectedIndices.Count > 0)
            {
                for (int i = selectedComputersList.SelectedIndices.Count - 1; i >= 0; i--)
                {
                    int y = selectedComputersList.SelectedIndices[i];
                    selectedComputersList.Items.RemoveAt(y);
                }
            }
            else
            {
                timerInfo timeProgInfo = new timerInfo();
                timeProgInfo.text = "Please Select any computer to Remove";
                timeProgInfo.Show();
            }
        }

        private void addButtonPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Picking a domain clears the shown names and fetches the new domain's computers, except
        /// for the placeholder and while Load is setting the selection.
        /// </summary>
        private void domainListComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MetroFramework.Controls.MetroComboBox domainCombo = sender as MetroFramework.Controls.MetroComboBox;
            int index = domainCombo.SelectedIndex;
            var dom = domainCombo.SelectedItem;
            computersCheckedListBox.Items.Clear();
            if (dom != null && index > 0 && !globFlag)
            {
                getComputersButton_Click(null, null);
            }
        }

        /// <summary>
        /// Waits for a trailing comma, then adds every non-empty piece not yet listed; typing
        /// "pc1,pc2," adds pc1 and pc2, and later commas skip names already added.
        /// </summary>
        private void addMoreTextBox_TextChanged(object sender, EventArgs e)
        {
            var mystr = addMoreTextBox.Text;
            if (!string.IsNullOrEmpty(mystr) && mystr[mystr.Length - 1] == ',')
            {
                string[] addNewComputers = mystr.Split(new Char[] { ',' });
                if (addNewComputers.Length > 1)
                {
                    foreach (string computer in addNewComputers)
                    {
                        if (!string.IsNullOrEmpty(computer) && !selectedComputersList.Items.Contains(computer))
                        {
                            selectedComputersList.Items.Add(computer);
                        }
                    }
                }
            }
        }

        private void getComputersButton_Paint(object sender, PaintEventArgs e)
        {

        }

        private void addMoreTextBox_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ctrl+A steps SelectedIndex through every index in turn; the designer sets this list to
        /// MultiExtended selection.
        /// </summary>
        private void selectedComputersList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A && e.Control)
            {
                int count = selectedComputersList.Items.Count;
                for (int i = 0; i < count; i++)
                {
                    selectedComputersList.SelectedIndex = i;
                }
            }
        }
    }
}
