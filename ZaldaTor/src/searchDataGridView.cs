/*
 * Lets the user build a row filter for a data grid as a list of column and value rows, and returns
 * it as a DataColumn-style expression in FilterString. The Load handler creates the first row from
 * columnList, each add icon appends a row below the last one, and each remove icon deletes the
 * most recently added row. Four stacks hold the row controls with the newest row on top. On
 * Search, the chosen columns and typed values go through the shared PersistentUIObjects stacks,
 * are paired up first row first, and are joined with AND into LIKE clauses before the form closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using MetroFramework.Controls;

namespace ZaldaTor
{
    public partial class searchDataGridView : MetroForm
    {
        /// <summary>
        /// Set only by a successful search, right before the form closes; Cancel and the close icon
        /// leave it untouched.
        /// </summary>
        public string FilterString { set; get; }
        /// <summary>
        /// Rebuilt on each successful search: the first clause assigns it and later clauses append
        /// to it.
        /// </summary>
        private string rowFilter = "";
        /// <summary>
        /// Column names offered in every row's combo box; must be filled before Load runs, and its
        /// count also caps how many rows more_Click allows.
        /// </summary>
        public List<String> columnList;
        /// <summary>
        /// Suffix for generated control names; it grows with each added row and clear_Click never
        /// lowers it, so names stay distinct.
        /// </summary>
        int count;
        /// <summary>
        /// Layout cursor for the bottom row: each row sits 42 px below the previous one, e.g. the
        /// third row's text box is at y = 20 + 2*42 = 104; clear_Click moves it back up so the next
        /// added row reuses the freed slot.
        /// </summary>
        int comboX, comboY, textX, textY, moreX, moreY;
        /// <summary>
        /// Parallel stacks of each row's controls with the newest row on top; mColumnBox, mTextBox
        /// and pic1Box hold one entry per row, while pic2Box holds one fewer because the first row
        /// has no remove icon.
        /// </summary>
        private Stack<MetroComboBox> mColumnBox;
        private Stack<MetroTextBox> mTextBox;
        private Stack<PictureBox> pic1Box;
        private Stack<PictureBox> pic2Box;

        /// <summary>
        /// This Method is the constructor initialize the components 
        /// </summary>
        public searchDataGridView()
        {
            InitializeComponent();
            columnList = new List<String>();
            mColumnBox = new Stack<MetroComboBox>();
            mTextBox = new Stack<MetroTextBox>();
            pic1Box = new Stack<PictureBox>();
            pic2Box = new Stack<PictureBox>();
        }

        /// <summary>
        /// This method loads the  Search Panel
        /// </summary>
        private void searchDataGridView_Load(object sender, EventArgs e)
        {
            // Starting positions for the first row; more_Click and clear_Click shift them from
            // here.
            comboX = 2; comboY = 22; textX = 237; textY = 20; moreX = 473; moreY = textY;
            count = 0;
            MetroComboBox mComboBox = new MetroComboBox();
            mComboBox.Size = new System.Drawing.Size(230, 36);
            mComboBox.FontWeight = MetroComboBoxWeight.Regular;
            mComboBox.Location = new System.Drawing.Point(comboX, comboY);
            mComboBox.FormattingEnabled = true;
            mComboBox.ItemHeight = 23;
            // Items are copied once, so names added to columnList after Load do not appear in this
            // row.
            for (int i = 0; i < columnList.Count; i++)
            {
                mComboBox.Items.Add(columnList[i]);
            }
            mColumnBox.Push(mComboBox);
            MetroTextBox mTextBox1 = new MetroTextBox();
            mTextBox1.Name = "textBox" + count;
            mTextBox1.Size = new System.Drawing.Size(230, 30);
            mTextBox1.Location = new System.Drawing.Point(textX, textY);
            mTextBox1.FontWeight = MetroTextBoxWeight.Regular;
            mTextBox1.TabIndex = 45;
            mTextBox.Push(mTextBox1);
            searchPanel.Controls.Add(mComboBox);
            searchPanel.Controls.Add(mTextBox1);
            // The first row gets only an add icon and no remove icon, so it can never be removed.
            PictureBox picBox = new PictureBox();
            Image img = Properties.Resources.adddomain;
            picBox.Size = new System.Drawing.Size(14, 16);
            picBox.Image = img;
            picBox.SizeMode = PictureBoxSizeMode.StretchImage;
            picBox.Location = new System.Drawing.Point(moreX, textY);
            picBox.Click += new EventHandler(more_Click);
            searchPanel.Controls.Add(picBox);
            pic1Box.Push(picBox);
            count++;

        }

        /// <summary>
        /// This method handle the create new row option of Search Panel
        /// </summary>
        private void more_Click(object sender, EventArgs e)
        {
            // Caps rows at the number of columns, e.g. with three columns a fourth click does
            // nothing, and with an empty columnList no row is added. Every add icon calls this
            // handler, and it always appends below the last row.
            if (mColumnBox.Count < columnList.Count)
            {
                // Advance the layout cursor by one 42 px row before placing the new controls.
                comboY = comboY + 42;
                textY = textY + 42;
                moreY = textY;
                MetroComboBox mComboBox = new MetroComboBox();
                mComboBox.Name = "columnBox" + count;
                mComboBox.Size = new System.Drawing.Size(230, 35);
                mComboBox.Location = new System.Drawing.Point(comboX, comboY);
                mComboBox.FontWeight = MetroComboBoxWeight.Regular;
                mComboBox.FormattingEnabled = true;
                mComboBox.ItemHeight = 23;
                for (int i = 0; i < columnList.Count; i++)
                {
                    mComboBox.Items.Add(columnList[i]);
                }
                mColumnBox.Push(mComboBox);

                MetroTextBox mTextBox1 = new MetroTextBox();
                mTextBox1.Name = "textBox" + count;
                mTextBox1.Size = new System.Drawing.Size(230, 30);
                mTextBox1.Location = new System.Drawing.Point(textX, textY);
                mTextBox1.FontWeight = MetroTextBoxWeight.Regular;
                mTextBox.Push(mTextBox1);

                PictureBox picBox = new PictureBox();
                picBox.Name = "pic1" + count;
                Image img = Properties.Resources.adddomain;
                picBox.Size = new System.Drawing.Size(14, 16);
                picBox.Image = img;
                picBox.SizeMode = PictureBoxSizeMode.StretchImage;
                picBox.Location = new System.Drawing.Point(moreX, textY);
                picBox.Click += new EventHandler(more_Click);
                searchPanel.Controls.Add(picBox);
                pic1Box.Push(picBox);

                // Every row's remove icon calls clear_Click, which removes the newest row.
                PictureBox picBox1 = new PictureBox();
                picBox1.Name = "pic2" + count;
                img = Properties.Resources.remove;
                picBox1.Size = new System.Drawing.Size(14, 16);
                picBox1.Image = img;
                picBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                picBox1.Location = new System.Drawing.Point(moreX + 20, textY);
                searchPanel.Controls.Add(picBox1);
                picBox1.Click += new EventHandler(clear_Click);
                pic2Box.Push(picBox1);
                count++;

                searchPanel.Controls.Add(mComboBox);
                searchPanel.Controls.Add(mTextBox1);
                searchPanel.Controls.Add(picBox);
                searchPanel.Controls.Add(picBox1);


            }

        }

        /// <summary>
        /// This method handle the remove current row option of Search Panel
        /// </summary>
        private void clear_Click(object sender, EventArgs e)
        {
            // Removes the top, most recently added row, whichever remove icon was clicked; only
            // rows added by more_Click carry a remove icon, so the first row always remains and
            // pic2Box has an entry here.
            searchPanel.Controls.Remove(mColumnBox.Peek());
            searchPanel.Controls.Remove(mTextBox.Peek());
            searchPanel.Controls.Remove(pic1Box.Peek());
            searchPanel.Controls.Remove(pic2Box.Peek());
            // Controls leave the panel before the stacks are popped because Peek is what
            // identifies them; popping all four keeps the stacks in step.
            mColumnBox.Pop();
            mTextBox.Pop();
            pic2Box.Pop();
            pic1Box.Pop();
            // Move the layout cursor back so the next added row takes the freed slot.
            comboY = comboY - 42;
            textY = textY - 42;
            moreY = textY;

        }

        /// <summary>
        /// This method handle the close button on panel.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void closeMouse_Enter(object sender, EventArgs e)
        {
            // Wired to both the close panel and its icon, so the tint is set again when the
            // pointer moves from one onto the other.
            closePanel.BackColor = ColorTranslator.FromHtml("#f4f4f4");
        }

        private void closeMouse_Leave(object sender, EventArgs e)
        {
            closePanel.BackColor = ColorTranslator.FromHtml("#ffffff");

        }

        private void close_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void searchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The shared stacks are emptied first because an earlier attempt may have left
                // entries when it stopped on an empty field.
                PersistentUIObjects.columnDetails.Clear();
                PersistentUIObjects.valueDetails.Clear();
                bool columnEmpty = false;
                bool valueEmpty = false;


                // Enumerating a Stack goes from top to bottom, newest row first, so after these
                // pushes the first row's column is on top of columnDetails.
                foreach (MetroComboBox mComboBOx in mColumnBox)
                {
                    Object selectedItem = mComboBOx.SelectedItem;
                    if (selectedItem != null)
                        PersistentUIObjects.columnDetails.Push(selectedItem.ToString());
                    else
                        columnEmpty = true;

                }
                valueEmpty = false;

                // Values are read in the same order; a text box counts as empty only when its text
                // is null or "", so spaces pass.
                foreach (MetroTextBox mTextBox in mTextBox)
                {
                    if (!String.IsNullOrEmpty(mTextBox.Text))
                        PersistentUIObjects.valueDetails.Push(mTextBox.Text.ToString());
                    else
                        valueEmpty = true;

                }

                // Building starts only when every row has both parts, which also leaves both
                // shared stacks the same size so each Peek pair comes from the same row.
                if ((!columnEmpty) && (!valueEmpty))
                {
                    int c = PersistentUIObjects.columnDetails.Count;
                    for (int i = 0; i < c; i++)
                    {
                        // Trace: rows (Name, ab) then (City, x'y) give [Name] LIKE '%ab%' AND
                        // [City]  LIKE '%x''y%'.
                        string filterSetting = PersistentUIObjects.columnDetails.Peek();
                        string filterValue = EscapeLikeValue(PersistentUIObjects.valueDetails.Peek());
                        if (i == 0)
                            rowFilter = string.Format("[{0}] LIKE '%{1}%'", filterSetting, filterValue);
                        else
                            rowFilter += string.Format(" AND [{0}]  LIKE '%{1}%'", filterSetting, filterValue);
                        PersistentUIObjects.columnDetails.Pop();
                        PersistentUIObjects.valueDetails.Pop();
                    }
                    FilterString = rowFilter;
                    // Closes only on success; an incomplete form shows an alert and stays open for
                    // correction.
                    this.Close();
                }
                else
                {
                    ErrorAndAlerts errorMessage = new ErrorAndAlerts();
                    errorMessage.contentMsg = "Please Fill the Values";
                    errorMessage.Show();
                }
            }
            catch (Exception ex)
            {
                // Any exception while building is reported by its message, and the form stays open
                // without setting FilterString.
                ErrorAndAlerts errorMessage = new ErrorAndAlerts();
                errorMessage.contentMsg = ex.Message.ToString();
                errorMessage.Show();
            }
        }

        /// <summary>
        /// Escapes quotes and wildcard characters of a value used in a LIKE filter expression.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Null passes through unchanged; searchButton_Click never sends it because empty
            // values stop the search first.
            if (value == null)
                return value;
            StringBuilder escaped = new StringBuilder();
            foreach (char ch in value)
            {
                // Follows DataColumn expression LIKE rules: wildcards and brackets are wrapped in
                // brackets, e.g. 50% becomes 50[%], and a quote is doubled, so O'Neil becomes
                // O''Neil and cannot end the quoted literal.
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    escaped.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    escaped.Append("''");
                else
                    escaped.Append(ch);
            }
            return escaped.ToString();
        }

        private void toolButton_MouseEnter(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            Color mouseEnterColor = ColorTranslator.FromHtml("#7ace2f");
            // searchButtonPanel is the Name given in the designer; the search button gets a green
            // hover and any other panel, here Cancel, gets light grey.
            if (panel.Name.Equals("searchButtonPanel"))
            {
                mouseEnterColor = ColorTranslator.FromHtml("#7ace2f");
            }
            else
            {
                mouseEnterColor = ColorTranslator.FromHtml("#f4f4f4");
            }
            // Only direct children whose exact type is Label are tinted, matching the text label
            // inside each button.
            foreach (Control c in panel.Controls)
            {
                if (c.GetType() == typeof(Label))
                {
                    Label l = c as Label;
                    l.BackColor = mouseEnterColor;
                }
            }
            panel.BackColor = mouseEnterColor;
        }
        private void toolButton_MouseLeave(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            Color mouseLeaveColor = ColorTranslator.FromHtml("#62ae2c");

            // Leave colours are green for Search and light grey for the others; after the first
            // hover they replace the designer's starting colours.
            if (panel.Name.Equals("searchButtonPanel"))
            {
                mouseLeaveColor = ColorTranslator.FromHtml("#62ae2c");
            }
            else
            {
                mouseLeaveColor = ColorTranslator.FromHtml("#ededed");
            }
            foreach (Control c in panel.Controls)
            {
                if (c.GetType() == typeof(Label))
                {
                    Label l = c as Label;
                    l.BackColor = mouseLeaveColor;
                }
            }

            panel.BackColor = mouseLeaveColor;
        }
        private void toolButtonLabel_MouseEnter(object sender, EventArgs e)
        {
            Label textLabel = sender as Label;
            // The label covers most of the button, so its parent panel is tinted with it and the
            // button looks like one piece.
            Control control = textLabel.Parent;
            Color mouseEnterColor = ColorTranslator.FromHtml("#7ace2f");
            if (control.Name.Equals("searchButtonPanel"))
            {
                mouseEnterColor = ColorTranslator.FromHtml("#7ace2f");
            }
            else
            {
                mouseEnterColor = ColorTranslator.FromHtml("#f4f4f4");
            }
            textLabel.BackColor = mouseEnterColor;
            control.BackColor = mouseEnterColor;
        }

        private void toolButtonLabel_MouseLeave(object sender, EventArgs e)
        {
            Label textLabel = sender as Label;
            Control control = textLabel.Parent;
            Color mouseLeaveColor = ColorTranslator.FromHtml("#62ae2c");
            if (control.Name.Equals("searchButtonPanel"))
            {
                mouseLeaveColor = ColorTranslator.FromHtml("#62ae2c");
            }
            else
            {
                mouseLeaveColor = ColorTranslator.FromHtml("#ededed");
            }
            textLabel.BackColor = mouseLeaveColor;
            control.BackColor = mouseLeaveColor;
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }
    }
}
