/*
 * Lets the user pick a domain, list the computers recorded for it, and delete the checked ones.
 * Load fills the combo box with a "Select" placeholder followed by domain names, keeping
 * domainResourceId in step with those entries. Picking a domain runs getComputersButton_Click,
 * which reads names on a background thread into computersList, the checked list box and
 * computerNameWithResourceId. The search box filters from computersList. removeButton_Click maps
 * the checked names back to resource IDs, deletes them, rebuilds the main page through
 * refershPages and closes the form. The collections are created in Load, so every other handler
 * relies on Load having run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Management;

namespace ZaldaTor
{
    public partial class RemoveComputersBox : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Click counter for the search icon; only its parity matters, and an even value means the
        /// next click hides the search box.
        /// </summary>
        private int showHideSearch = 0;
        private List<string> computersList;
        private List<string> removecomputersList;
        /// <summary>
        /// Domain IDs in the same order as the combo entries after the placeholder, so combo index
        /// n maps to element n-1; for example, combo index 2 reads domainResourceId[1].
        /// </summary>
        private List<int> domainResourceId;
        /// <summary>
        /// Computer name to resource ID, filled during a load and read back when removing; a second
        /// computer with the same name makes Add throw, which ends that load early through the
        /// catch-all.
        /// </summary>
        private Dictionary<string, int> computerNameWithResourceId;

        public string domainNameGlob = "";
        /// <summary>
        /// -1 means no preset domain; otherwise this is a zero-based index into domainResourceId,
        /// and Load selects combo entry index+1 (0 selects entry 1).
        /// </summary>
        public int domainIdGlobIndex = -1;

        public RemoveComputersBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Matches the signature of SetControlPropertyThreadSafe so the method can marshal itself
        /// onto the UI thread.
        /// </summary>
        delegate void SetControlPropertyThreadSafeDelegate(Control control, string propertyName, object propertyValue);

        /// <summary>
        /// Off the UI thread it re-invokes itself through Invoke, which blocks until done; on the
        /// UI thread it sets the property by name through reflection, so a misspelled name fails
        /// only at run time.
        /// </summary>
        public static void SetControlPropertyThreadSafe(Control control, string propertyName, object propertyValue)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new SetControlPropertyThreadSafeDelegate
                (SetControlPropertyThreadSafe), new object[] { control, propertyName, propertyValue });
            }
            else
            {
                control.GetType().InvokeMember(propertyName, System.Reflection.BindingFlags.SetProperty, null, control, new object[] { propertyValue });
            }
        }

        private void RemoveComputersBox_Load(object sender, EventArgs e)
        {
            // Font types 1 to 3 map to Small, Medium and Tall; any other value keeps the Tall size
            // set in the designer.
            if (PersistentUIObjects.fontType == 1)
            {
                domainListComboBox.FontSize = MetroFramework.MetroComboBoxSize.Small;
                searchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Small;
            }
            else if (PersistentUIObjects.fontType == 2)
            {
                domainListComboBox.FontSize = MetroFramework.MetroComboBoxSize.Medium;
                searchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            }
            else if (PersistentUIObjects.fontType == 3)
            {
                domainListComboBox.FontSize = MetroFramework.MetroComboBoxSize.Tall;
                searchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            }
            showHideSearch = 0;
            domainResourceId = new List<int>();
            computersList = new List<string>();
            removecomputersList = new List<string>();
            computerNameWithResourceId = new Dictionary<string, int>();
            computerNameWithResourceId.Clear();
            searchTextBox.Visible = true;
            // The placeholder takes index 0, which is why later code checks SelectedIndex > 0 and
            // subtracts 1 before indexing domainResourceId.
            domainListComboBox.Items.Add("Select");
            int listCount = 0;
            DataBase database = new DataBase();
            foreach (int domainID in PersistentUIObjects.domainComputers.Keys)
            {
                DataTable domaindata = database.getThisDomain(domainID);
                // A domain whose name cell is empty is skipped and never added to
                // domainResourceId, so combo entries and IDs stay aligned.
                if (domaindata != null && !string.IsNullOrEmpty(domaindata.Rows[0][0].ToString()))
                {
                    string domainName = domaindata.Rows[0][0].ToString();
                    listCount++;
                    domainListComboBox.Items.Add(domainName);
                    domainResourceId.Add(domainID);
                }
            }
            if (domainIdGlobIndex == -1)
            {
                // Unless there is exactly one domain the placeholder stays selected and the user picks one.
                // Otherwise the single domain at index 1 is chosen and loaded at once.
                if (listCount != 1)
                {
                    domainListComboBox.SelectedIndex = 0;
                }
                else
                {
                    // Setting SelectedIndex raises domainListComboBox_SelectedIndexChanged, which
                    // starts a load of its own, so the explicit call below runs only if it did not.
                    domainListComboBox.SelectedIndex = 1;
                    if (domainListComboBox.Enabled)
                        getComputersButton_Click(null,null);
                }
               
            }
            else
            {
                // The +1 skips the placeholder; the following Enabled check works as in the
                // single-domain branch above.
                domainListComboBox.SelectedIndex = domainIdGlobIndex+1;
                if (domainListComboBox.Enabled)
                    getComputersButton_Click(null, null);
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            // Rebuilds the main page before closing, the same as the X icon does.
            refershPages();
            this.Close();
        }

        private void closeMouse_Enter(object sender, EventArgs e)
        {
            closePanel.BackColor = System.Drawing.ColorTranslator.FromHtml("#ededed");
        }

        private void closeMouse_Leave(object sender, EventArgs e)
        {
            closePanel.BackColor = System.Drawing.ColorTranslator.FromHtml("#ffffff");
        }

        private void close_Click(object sender, EventArgs e)
        {
            refershPages();
            this.Close();
        }

        private void searchImg_Click(object sender, EventArgs e)
        {
            // Even counts hide the box and odd counts show it, so repeated clicks toggle it
            // starting from visible.
            if (showHideSearch % 2 == 0)
            {
                searchTextBox.Visible = false;
            }
            else
            {
                searchTextBox.Visible = true;
            }
            showHideSearch++;
        }

        private void getComputersButton_Click(object sender, EventArgs e)
        {
            // Clears the previous domain's results before any check, so even a rejected request
            // leaves the list empty.
            computersList.Clear();
            computerNameWithResourceId.Clear();
            object domainSelected = domainListComboBox.SelectedItem;
            if (computersCheckedListBox.InvokeRequired)
                computersCheckedListBox.Invoke(new MethodInvoker(delegate
                { computersCheckedListBox.Items.Clear(); }));
            else
                computersCheckedListBox.Items.Clear();
            if (domainSelected != null && domainListComboBox.SelectedIndex > 0)
            {
                // Disabled while the worker runs so another selection cannot start an overlapping
                // load; the worker re-enables it at the end, whether or not it failed.
                domainListComboBox.Enabled = false;
                new Thread(() =>
                {
                    if (loadingGif.InvokeRequired)
                        loadingGif.Invoke(new MethodInvoker(delegate
                            { loadingGif.Visible = true; }));
                    try
                    {
                        string domainName = domainSelected.ToString();
                        int domainID = 0;
                        // The combo box belongs to the UI thread, so its selected index is read
                        // through Invoke; the -1 undoes the placeholder offset.
                        if (domainListComboBox.InvokeRequired)
                            domainListComboBox.Invoke(new MethodInvoker
                                (delegate { domainID = domainResourceId[domainListComboBox.SelectedIndex - 1]; }));
                        // A missing domain key throws here, and the catch below swallows it,
                        // leaving the list empty.
                        List<int> computersOfThisDomain = PersistentUIObjects.domainComputers[domainID];
                        DataBase database = new DataBase();
                        foreach (int computerResourceID in computersOfThisDomain)
                        {
                            DataTable computerdata = database.getThisComputer(computerResourceID);
                            if (computerdata != null && !string.IsNullOrEmpty(computerdata.Rows[0][1].ToString()))
                            {
                                string computerName = computerdata.Rows[0][1].ToString();
                                // List box updates run on the UI thread; the list box skips names
                                // it already holds, but computersList receives every name.
                                computersCheckedListBox.Invoke(new MethodInvoker(delegate
                                    {
                                        if (!computersCheckedListBox.Items.Contains(computerName))
                                        computersCheckedListBox.Items.Add(computerName, CheckState.Unchecked);
                                        computersList.Add(computerName);
                                    }));
                                computerNameWithResourceId.Add(computerdata.Rows[0][1].ToString(), computerResourceID); ;
                            }
                        }
                        // Sorted on the UI thread because searchItem_Changed reads computersList
                        // there too.
                        computersCheckedListBox.Invoke(new MethodInvoker(delegate { computersList.Sort(); }));
                        // Every name was already added in the loop above, so this pass adds
                        // nothing and the box keeps arrival order; the sorted order appears once a
                        // search rebuilds the box from computersList.
                        foreach (string computer in computersList)
                        {
                            if (computersCheckedListBox.InvokeRequired)
                                computersCheckedListBox.Invoke(new MethodInvoker(delegate
                                {
                                    if (!computersCheckedListBox.Items.Contains(computer))
                                        computersCheckedListBox.Items.Add(computer,CheckState.Unchecked);
                                }));
                        }
                    }
                    catch (Exception error) { }
                    // These run after the try block, so the spinner is hidden and the combo is
                    // re-enabled even when loading failed.
                    if (loadingGif.InvokeRequired)
                        loadingGif.Invoke(new MethodInvoker(delegate
                        { loadingGif.Visible = false; }));
                    if (domainListComboBox.InvokeRequired)
                        domainListComboBox.Invoke(new MethodInvoker(delegate
                        { domainListComboBox.Enabled = true; }));
                })
                { IsBackground = true }.Start();
              
            }
            else
            {
                // Reached when only the placeholder is selected.
                ErrorAndAlerts warningMessageBox = new ErrorAndAlerts();
                warningMessageBox.contentMsg = "Select any Option";
                warningMessageBox.Show();
            }
        }

        /// <summary>
        /// Only the items currently shown are affected, so with a search filter active, hidden
        /// computers keep their state.
        /// </summary>
        private void checkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (selectAllCheckBox.Checked)
            {
                for (int i = 0; i < computersCheckedListBox.Items.Count; i++)
                {
                    computersCheckedListBox.SetItemChecked(i, true);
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
        /// The worker first collects checked names into removecomputersList, then maps each name to
        /// its resource ID and deletes it, and finally refreshes the main page and closes this
        /// form.
        /// </summary>
        private void removeButton_Click(object sender, EventArgs e)
        {
            removecomputersList.Clear();
            DataBase db = new DataBase();
            object selectedDomain = domainListComboBox.SelectedItem;
            if (selectedDomain != null && domainListComboBox.SelectedIndex > 0)
            {
                new Thread(() =>
                {
                    // Shows the wait text and animation beneath the buttons for as long as
                    // deletion runs.
                    SetControlPropertyThreadSafe(waitWhileRemove, "Visible", true);
                    SetControlPropertyThreadSafe(waitGif, "Visible", true);
                    SetControlPropertyThreadSafe(waitWhileRemove, "Text", "Please Wait while deleting");
                    string domName = selectedDomain.ToString();
                    int rows = computersCheckedListBox.Items.Count;
                    for (int i = 0; i < rows; i++)
                    {
                        if (computersCheckedListBox.GetItemChecked(i))
                        {
                            string computerName = computersCheckedListBox.Items[i].ToString();
                            if (!string.IsNullOrEmpty(computerName))
                            {
                                removecomputersList.Add(computerName);
                            }
                        }
                    }
                    // Deletes one at a time by resource ID; each name comes from the list box,
                    // which was filled from the same names stored in computerNameWithResourceId.
                    rows = removecomputersList.Count;
                    for (int i = 0; i < rows; i++)
                    {
                        string computerName = removecomputersList[i];
                        int computerResourceID = computerNameWithResourceId[computerName];
                        db.removeThisComputer(computerResourceID);
                    }
                    SetControlPropertyThreadSafe(waitWhileRemove, "Visible", false);
                    SetControlPropertyThreadSafe(waitGif, "Visible", false);
                    // The page is rebuilt so removed computers disappear from it, and Close is
                    // marshalled to the UI thread because this runs on the worker.
                    refershPages();
                    if (this.InvokeRequired)
                        this.Invoke(new MethodInvoker(delegate
                        { this.Close(); }));
                })
                { IsBackground = true }.Start();
                
            }
            else
            {
                ErrorAndAlerts warningMessageBox = new ErrorAndAlerts();
                warningMessageBox.contentMsg = "Select any Option";
                warningMessageBox.Show();
            }
        }

        /// <summary>
        /// Replaces the main panel's content with a new toolsAndView and stores it in
        /// PersistentUIObjects so other code sees the current instance; it can be called from the
        /// UI thread or the removal worker.
        /// </summary>
        private void refershPages()
        {
            toolsAndView toolsAndViewPage = new toolsAndView();
            PersistentUIObjects.toolsAndViewPage = toolsAndViewPage;
            if (PersistentUIObjects.mainContentPanel.InvokeRequired)
                PersistentUIObjects.mainContentPanel.Invoke(new MethodInvoker(delegate
                       {
                           PersistentUIObjects.mainContentPanel.Controls.Clear();
                           PersistentUIObjects.mainContentPanel.Controls.Add(PersistentUIObjects.toolsAndViewPage);
                       }));
            else
            {
                PersistentUIObjects.mainContentPanel.Controls.Clear();
                PersistentUIObjects.mainContentPanel.Controls.Add(PersistentUIObjects.toolsAndViewPage);
            }
        }

        private void searchItem_Changed(object sender, EventArgs e)
        {
            // Case-insensitive prefix match on the trimmed text; for example, "ab" keeps "ABC-01"
            // but not "XAB". The box is rebuilt, so any checks are lost.
            if (!string.IsNullOrEmpty(searchTextBox.Text.Trim()))
            {
                computersCheckedListBox.Items.Clear();
                foreach (string item in computersList)
                {
                    if (item.ToLower().StartsWith(searchTextBox.Text.ToLower().Trim()))
                    { computersCheckedListBox.Items.Add(item,CheckState.Unchecked); }
                }
            }
            else if (searchTextBox.Text.Trim() == "")
            {
                computersCheckedListBox.Items.Clear();
                foreach (string item in computersList)
                {
                    computersCheckedListBox.Items.Add(item, CheckState.Unchecked);
                }
            }
        }

        /// <summary>
        /// Hover colour depends on the panel's Name: the two green buttons turn a lighter green,
        /// while Cancel turns light grey and gets black label text to stay readable.
        /// </summary>
        private void toolButton_MouseEnter(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            Color color = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
            if (panel.Name.Equals("getComputersPanel") || panel.Name.Equals("removeButton"))
            {
                color = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
            }
            else
            {
                color = System.Drawing.ColorTranslator.FromHtml("#f4f4f4");
            }
            foreach (Control item in panel.Controls)
            {
                if (item.GetType() == typeof(Label))
                {
                    Label label = item as Label;
                    label.BackColor = color;
                    if (panel.Name.Equals("cancelButtonPanel"))
                    {
                        label.ForeColor = Color.Black;
                    }
                }
            }
            panel.BackColor = color;
        }

        /// <summary>
        /// Restores the designer colours: #62ae2c equals 98,174,44 and #c5c5c5 equals 197,197,197,
        /// with Cancel's text back to white.
        /// </summary>
        private void toolButton_MouseLeave(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            Color color = System.Drawing.ColorTranslator.FromHtml("#62ae2c");
            if (panel.Name.Equals("getComputersPanel") || panel.Name.Equals("removeButton"))
            {
                color = System.Drawing.ColorTranslator.FromHtml("#62ae2c");
            }
            else
            {
                color = System.Drawing.ColorTranslator.FromHtml("#c5c5c5");
            }
            foreach (Control item in panel.Controls)
            {
                if (item.GetType() == typeof(Label))
                {
                    Label label = item as Label;
                    label.BackColor = color;
                    if (panel.Name.Equals("cancelButtonPanel"))
                    {
                        label.ForeColor = Color.White;
                    }
                }
            }
            panel.BackColor = color;
        }

        /// <summary>
        /// The label covers most of its panel and raises its own mouse events, so it recolours both
        /// itself and its parent to match the panel handlers.
        /// </summary>
        private void toolButtonLabel_MouseEnter(object sender, EventArgs e)
        {
            Label label = sender as Label;
            Control parent = label.Parent;
            Color color = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
            if (parent.Name.Equals("getComputersPanel") || parent.Name.Equals("removeButton"))
            {
                color = System.Drawing.ColorTranslator.FromHtml("#7ace2f");
            }
            else
            {
                color = System.Drawing.ColorTranslator.FromHtml("#f4f4f4");
                label.ForeColor = Color.Black;
            }
            label.BackColor = color;
            parent.BackColor = color;
        }

        /// <summary>
        /// The reverse of toolButtonLabel_MouseEnter, using the same colours as
        /// toolButton_MouseLeave.
        /// </summary>
        private void toolButtonLabel_MouseLeave(object sender, EventArgs e)
        {
            Label label = sender as Label;
            Control parent = label.Parent;
            Color color = System.Drawing.ColorTranslator.FromHtml("#62ae2c");
            if (parent.Name.Equals("getComputersPanel") || parent.Name.Equals("removeButton"))
            {
                color = System.Drawing.ColorTranslator.FromHtml("#62ae2c");
            }
            else
            {
                color = System.Drawing.ColorTranslator.FromHtml("#c5c5c5");
                label.ForeColor = Color.White;
            }
            label.BackColor = color;
            parent.BackColor = color;
        }

        private void domainListComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MetroFramework.Controls.MetroComboBox combobox = sender as MetroFramework.Controls.MetroComboBox;
            int itemSelected = combobox.SelectedIndex;
            object strSelectedItem = combobox.SelectedItem;
            // Choosing a real domain loads its computers at once; choosing the placeholder does
            // nothing.
            if (strSelectedItem != null && itemSelected > 0)
            {
                getComputersButton_Click(null, null);
            }
        }

        private void RemoveComputersBox_Deactivate(object sender, EventArgs e)
        {
            this.Close(); 
        }

        /// <summary>
        /// Inverts the selected row's check: a checked row is cleared twice and stays unchecked,
        /// and an unchecked row ends up checked. A negative index means nothing is selected.
        /// </summary>
        private void computersCheckedListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CustomCheckedListBox chcklist = sender as CustomCheckedListBox;
            var myItem = chcklist.SelectedIndex;
            if (myItem < 0)
            {
                return;
            }
            bool isCheked = false;
            if (computersCheckedListBox.GetItemChecked(myItem))
            {
                computersCheckedListBox.SetItemChecked(myItem, false);
                isCheked = true;
            }
            if (!isCheked)
            {
                computersCheckedListBox.SetItemChecked(myItem, true);
            }
            else
            {
                computersCheckedListBox.SetItemChecked(myItem, false);
            }
        }
    }
}
