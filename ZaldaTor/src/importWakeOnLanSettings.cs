/*
 * A Windows Forms dialog that reads a user-chosen CSV of computer name, domain, IP and MAC columns
 * and writes the matching IP and MAC values into each known computer's resource extension record
 * in the database. The chosen path lives only in the choosedFile label's text. import_Click copies
 * that file beside the executable, parses it, and passes it to parseCSVFileWOL once per group
 * resource row. parseCSVFileWOL resolves each member computer's name and domain and matches them
 * against the CSV rows. The hover handlers recolor the Add and Cancel panels and their labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// Metro-styled modal form. Its only persistent state is the control tree built by
    /// InitializeComponent.
    /// </summary>
    public class importWakeOnLanSettings : MetroForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel closePanel;
        private System.Windows.Forms.PictureBox closeIcon;
        private System.Windows.Forms.Label domainDiaglog;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel importButtonPanel;
        private System.Windows.Forms.Label domainSettingsLabel;
        private System.Windows.Forms.Panel cancelButtonPanel;
        private System.Windows.Forms.Label cancelButtonLabel;
        private System.Windows.Forms.Button chooseFile;
        /// <summary>
        /// Its Text is the selected path. import_Click treats the designer text "No file choosen"
        /// as "nothing selected", so both strings must stay identical.
        /// </summary>
        private System.Windows.Forms.Label choosedFile;
        private System.Windows.Forms.LinkLabel wolCsvDownload;

        public importWakeOnLanSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by the Add and Cancel panels, and the panel name chooses the color.
        /// importButtonPanel gets a lighter green, while any other panel turns near-white and its
        /// label text turns black so it stays readable.
        /// </summary>
        private void toolButton_MouseEnter(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            Color mouseEnterColor = ColorTranslator.FromHtml("#7ace2f");
            if (panel.Name.Equals("importButtonPanel"))
            {
                mouseEnterColor = ColorTranslator.FromHtml("#7ace2f");
            }
            else
            {
                mouseEnterColor = ColorTranslator.FromHtml("#f4f4f4");
            }
            foreach (Control child in panel.Controls)
            {
                // An exact type match, so only plain Label children are recolored; they cover most
                // of the panel and would otherwise keep the old color.
                if (child.GetType() == typeof(Label))
                {
                    Label childLabel = child as Label;
                    childLabel.BackColor = mouseEnterColor;
                    if (!panel.Name.Equals("importButtonPanel"))
                    {
                        childLabel.ForeColor = Color.Black;
                    }
                }
            }
            panel.BackColor = mouseEnterColor;
        }

        /// <summary>
        /// Restores the designer colors. #62ae2c is 98,174,44, matching importButtonPanel, and
        /// #c5c5c5 is 197,197,197, matching cancelButtonPanel. Label text goes back to white.
        /// </summary>
        private void toolButton_MouseLeave(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            Color mouseEnterColor = ColorTranslator.FromHtml("#62ae2c");
            if (panel.Name.Equals("importButtonPanel"))
            {
                mouseEnterColor = ColorTranslator.FromHtml("#62ae2c");
            }
            else
            {
                mouseEnterColor = ColorTranslator.FromHtml("#c5c5c5");
            }
            foreach (Control child in panel.Controls)
            {
                if (child.GetType() == typeof(Label))
                {
                    Label childLabel = child as Label;
                    childLabel.BackColor = mouseEnterColor;
                    if (!panel.Name.Equals("importButtonPanel"))
                    {
                        childLabel.ForeColor = Color.White;
                    }
                }
            }
            panel.BackColor = mouseEnterColor;
        }

        /// <summary>
        /// The label covers the panel, so moving onto it raises MouseLeave on the panel. Recoloring
        /// both label and parent here keeps the button looking hovered.
        /// </summary>
        private void toolButtonLabel_MouseEnter(object sender, EventArgs e)
        {
            Label label = sender as Label;
            Control parent = label.Parent;
            Color mouseEnterColor = ColorTranslator.FromHtml("#7ace2f");
            if (parent.Name.Equals("importButtonPanel"))
            {
                mouseEnterColor = ColorTranslator.FromHtml("#7ace2f");
            }
            else
            {
                mouseEnterColor = ColorTranslator.FromHtml("#f4f4f4");
                label.ForeColor = Color.Black;
            }
            label.BackColor = mouseEnterColor;
            parent.BackColor = mouseEnterColor;

        }

        /// <summary>
        /// Mirror of toolButtonLabel_MouseEnter for when the pointer leaves the label, reverting
        /// the label and its parent together.
        /// </summary>
        private void toolButtonLabel_MouseLeave(object sender, EventArgs e)
        {
            Label label = sender as Label;
            Control parent = label.Parent;
            Color mouseEnterColor = ColorTranslator.FromHtml("#62ae2c");
            if (parent.Name.Equals("importButtonPanel"))
            {
                mouseEnterColor = ColorTranslator.FromHtml("#62ae2c");
            }
            else
            {
                mouseEnterColor = ColorTranslator.FromHtml("#ededed");
                label.ForeColor = Color.White;
            }
            label.BackColor = mouseEnterColor;
            parent.BackColor = mouseEnterColor;
        }

        /// <summary>
        /// Runs the whole import, then always closes the dialog, whether or not anything was
        /// imported.
        /// </summary>
        private void import_Click(object sender, EventArgs e)
        {
            string choosenFileName = choosedFile.Text;
            // The working copy always goes to Wol_Settings.csv in the executable's folder. Any old
            // copy is deleted first because File.Copy without the overwrite flag throws if the
            // target exists. The deletion happens even when no file was chosen.
            string appPath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            string yourFilePath = appPath + "\\Wol_Settings.csv";
            if (File.Exists(yourFilePath))
            {
                File.Delete(yourFilePath);
            }
            if (!string.IsNullOrEmpty(choosenFileName) && !choosenFileName.Equals("No file choosen"))
            {
                File.Copy(choosenFileName, yourFilePath);
                DataBase db = new DataBase();
                DataTable groupResourceTable = db.customGroupResourceMergeTable();
                CsvParser part = new CsvParser(); ;
                DataTable wolSettings = part.parseCSV(yourFilePath);
                // A null group table skips all matching, but the CSV has still been copied and
                // parsed.
                if (groupResourceTable != null)
                {
                    // row captures the count once; i is the real index.
                    for (int row = groupResourceTable.Rows.Count, i = 0; i < row; i++)
                    {
                        // Column 0 holds the group resource id. int.Parse throws on non-numeric
                        // text, while empty cells are skipped.
                        string groupResource = groupResourceTable.Rows[i][0].ToString();
                        if (!string.IsNullOrEmpty(groupResource))
                        {
                            int groutResourceId = int.Parse(groupResource);
                            parseCSVFileWOL(wolSettings, groutResourceId);
                        }
                    }
                }
            }
            Close();
        }

        /// <summary>
        /// Applies the parsed CSV to every member computer of one group resource. An empty table or
        /// an id of -1 does nothing.
        /// </summary>
        private void parseCSVFileWOL(DataTable wolSettings, int groupResourceId)
        {
            if (wolSettings != null && wolSettings.Rows.Count > 0 && groupResourceId != -1)
            {
                DataBase db = new DataBase();
                // Column 1 of each relation row holds the member computer's id.
                DataTable groupResourceToMemberRel = db.getCustomGroupToMemberRel(groupResourceId);
                for (int row = groupResourceToMemberRel.Rows.Count, i = 0; i < row; i++)
                {
                    string computerId = groupResourceToMemberRel.Rows[i][1].ToString();
                    if (!string.IsNullOrEmpty(computerId))
                    {
                        int id = int.Parse(computerId);
                        DataTable computer = db.getThisComputer(id);
                        // Column 1 of the computer's first row is its name. Computers with an
                        // empty name are skipped.
                        if (computer != null && !string.IsNullOrEmpty(computer.Rows[0][1].ToString()))
                        {
                            string computerName = computer.Rows[0][1].ToString();
                            string domainName = "";
                            // With several domains, the last one that yields any details wins.
                            // With none, domainName stays "", so only CSV rows with an empty
                            // domain column can match.
                            List<int> getDomainId = db.getDomainIdFromComputerId(id);
                            if (getDomainId != null)
                            {
                                foreach (int domainId in getDomainId)
                                {
                                    List<string> getDomainDetails = getdomainDetails(domainId);
                                    if (getDomainDetails != null && getDomainDetails.Count > 0)
                                    {
                                        // This is the first non-empty field of the domain rows,
                                        // not a fixed column. For example, if column 0 is empty,
                                        // the next non-empty column's value is taken.
                                        domainName = getDomainDetails[0];
                                    }
                                }
                            }
                            // Every CSV row is checked, so duplicate name and domain rows are all
                            // applied and the last one's values stay in the database.
                            for (int resourceRow = 0; resourceRow < wolSettings.Rows.Count; resourceRow++)
                            {
                                string computerNameInSetting = wolSettings.Rows[resourceRow][0].ToString();
                                string domainNameInSetting = wolSettings.Rows[resourceRow][1].ToString();
                                // Case-insensitive match through ToLower. For example,
                                // "PC01"/"CORP" matches "pc01"/"corp".
                                if (computerNameInSetting.ToLower().Equals(computerName.ToLower()) &&
                                    domainNameInSetting.ToLower().Equals(domainName.ToLower()))
                                {
                                    string ipAddress = wolSettings.Rows[resourceRow][2].ToString();
                                    string macAddress = wolSettings.Rows[resourceRow][3].ToString();
                                    // An existing extension row is updated field by field;
                                    // otherwise one row is inserted carrying both addresses.
                                    DataTable resourceExtn = db.getResourceExtn(id);
                                    if (resourceExtn != null && resourceExtn.Rows.Count > 0)
                                    {
                                        db.updateResourceExtnIpAddress(id, 1, ipAddress, "");
                                        db.updateResourceExtnMacAddress(id, 1, macAddress, "");
                                    }
                                    else
                                    {
                                        db.insertIntoResourceExtn(id, 1, ipAddress, macAddress, "");
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Flattens every non-empty field of every row of the domain table into one list, in row
        /// then column order. It returns null when the table is null and an empty list when there
        /// are no rows. DBNull converts to an empty string, so null fields are dropped.
        /// </summary>
        private List<string> getdomainDetails(int domainId)
        {
            List<string> domainDetailsList = new List<string>();
            DataBase db = new DataBase();
            DataTable domain = db.getThisDomain(domainId);
            if (domain != null)
            {
                foreach (DataRow data in domain.Rows)
                {
                    foreach (var item in data.ItemArray)
                    {
                        if (!string.IsNullOrEmpty(item.ToString()))
                        {
                            domainDetailsList.Add(item.ToString());
                        }
                    }
                }
                return domainDetailsList;
            }
            else
            {
                return null;
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Hover highlight for the close button. It is wired to both the panel and its icon, so
        /// either one lights the panel.
        /// </summary>
        private void closeMouse_Enter(object sender, EventArgs e)
        {
            closePanel.BackColor = ColorTranslator.FromHtml("#ededed");
        }

        private void closeMouse_Leave(object sender, EventArgs e)
        {
            closePanel.BackColor = ColorTranslator.FromHtml("#ffffff");
        }

        private void close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only a confirmed selection replaces the label text. Cancelling the dialog keeps the
        /// previous choice or the placeholder.
        /// </summary>
        private void chooseFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "CSV Files (*.csv)|*.csv";
            openFileDialog1.Multiselect = false;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                choosedFile.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Opens WolSettings.csv from the executable's folder with the shell's default handler.
        /// This is a different name from the Wol_Settings.csv copy that import_Click writes.
        /// </summary>
        private void wolCsvDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string appPath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\WolSettings.csv";
            System.Diagnostics.Process.Start(appPath);
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets MetroForm release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.closePanel = new System.Windows.Forms.Panel();
            this.closeIcon = new System.Windows.Forms.PictureBox();
            this.domainDiaglog = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.importButtonPanel = new System.Windows.Forms.Panel();
            this.domainSettingsLabel = new System.Windows.Forms.Label();
            this.cancelButtonPanel = new System.Windows.Forms.Panel();
            this.cancelButtonLabel = new System.Windows.Forms.Label();
            this.chooseFile = new System.Windows.Forms.Button();
            this.choosedFile = new System.Windows.Forms.Label();
            this.wolCsvDownload = new System.Windows.Forms.LinkLabel();
            this.panel3.SuspendLayout();
            this.closePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closeIcon)).BeginInit();
            this.importButtonPanel.SuspendLayout();
            this.cancelButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(-3, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(766, 10);
            this.panel1.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.closePanel);
            this.panel3.Location = new System.Drawing.Point(583, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(176, 59);
            this.panel3.TabIndex = 49;
            // 
            // closePanel
            // 
            this.closePanel.Controls.Add(this.closeIcon);
            this.closePanel.Location = new System.Drawing.Point(134, 6);
            this.closePanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.closePanel.Name = "closePanel";
            this.closePanel.Size = new System.Drawing.Size(35, 35);
            this.closePanel.TabIndex = 51;
            this.closePanel.Click += new System.EventHandler(this.close_Click);
            this.closePanel.MouseEnter += new System.EventHandler(this.closeMouse_Enter);
            this.closePanel.MouseLeave += new System.EventHandler(this.closeMouse_Leave);
            // 
            // closeIcon
            // 
            this.closeIcon.Image = global::ZaldaTor.Properties.Resources.delete;
            this.closeIcon.Location = new System.Drawing.Point(7, 6);
            this.closeIcon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.closeIcon.Name = "closeIcon";
            this.closeIcon.Size = new System.Drawing.Size(20, 20);
            this.closeIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.closeIcon.TabIndex = 47;
            this.closeIcon.TabStop = false;
            this.closeIcon.Click += new System.EventHandler(this.close_Click);
            this.closeIcon.MouseEnter += new System.EventHandler(this.closeMouse_Enter);
            this.closeIcon.MouseLeave += new System.EventHandler(this.closeMouse_Leave);
            // 
            // domainDiaglog
            // 
            this.domainDiaglog.BackColor = System.Drawing.Color.White;
            this.domainDiaglog.Font = new System.Drawing.Font("Segoe UI Emoji", 12F);
            this.domainDiaglog.ForeColor = System.Drawing.Color.Black;
            this.domainDiaglog.Location = new System.Drawing.Point(27, 12);
            this.domainDiaglog.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.domainDiaglog.Name = "domainDiaglog";
            this.domainDiaglog.Size = new System.Drawing.Size(340, 49);
            this.domainDiaglog.TabIndex = 50;
            this.domainDiaglog.Text = "Import WOL Settings";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(28, 98);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(6, 6, 0, 0);
            this.label1.Size = new System.Drawing.Size(696, 102);
            this.label1.TabIndex = 51;
            this.label1.Text = "Description: IP,MAC and Broadcast Address can be changed periodically. So please e"
    + "nsure the given data are correct. Based on your inputs WOL tool will generate m"
    + "agic packets and broadcast it. ";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(146, 229);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 36);
            this.label2.TabIndex = 52;
            this.label2.Text = "CSV File      :";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(121)))), ((int)(((byte)(121)))));
            this.label3.Location = new System.Drawing.Point(29, 282);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(691, 95);
            this.label3.TabIndex = 53;
            this.label3.Text = "Note: The CSV should contain the Computer name, Domain Name, IP Address, MAC Addr" +
    "ess. Each entries should be in new line. ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // importButtonPanel
            // 
            this.importButtonPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(174)))), ((int)(((byte)(44)))));
            this.importButtonPanel.Controls.Add(this.domainSettingsLabel);
            this.importButtonPanel.ForeColor = System.Drawing.Color.White;
            this.importButtonPanel.Location = new System.Drawing.Point(209, 395);
            this.importButtonPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.importButtonPanel.Name = "importButtonPanel";
            this.importButtonPanel.Size = new System.Drawing.Size(133, 52);
            this.importButtonPanel.TabIndex = 54;
            this.importButtonPanel.Click += new System.EventHandler(this.import_Click);
            this.importButtonPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.importButtonPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // domainSettingsLabel
            // 
            this.domainSettingsLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(174)))), ((int)(((byte)(44)))));
            this.domainSettingsLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.domainSettingsLabel.Location = new System.Drawing.Point(40, 11);
            this.domainSettingsLabel.Name = "domainSettingsLabel";
            this.domainSettingsLabel.Size = new System.Drawing.Size(76, 34);
            this.domainSettingsLabel.TabIndex = 0;
            this.domainSettingsLabel.Text = "Add";
            this.domainSettingsLabel.Click += new System.EventHandler(this.import_Click);
            this.domainSettingsLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.domainSettingsLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // cancelButtonPanel
            // 
            this.cancelButtonPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.cancelButtonPanel.Controls.Add(this.cancelButtonLabel);
            this.cancelButtonPanel.ForeColor = System.Drawing.Color.White;
            this.cancelButtonPanel.Location = new System.Drawing.Point(370, 395);
            this.cancelButtonPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cancelButtonPanel.Name = "cancelButtonPanel";
            this.cancelButtonPanel.Size = new System.Drawing.Size(126, 52);
            this.cancelButtonPanel.TabIndex = 55;
            this.cancelButtonPanel.Click += new System.EventHandler(this.closeButton_Click);
            this.cancelButtonPanel.MouseEnter += new System.EventHandler(this.toolButton_MouseEnter);
            this.cancelButtonPanel.MouseLeave += new System.EventHandler(this.toolButton_MouseLeave);
            // 
            // cancelButtonLabel
            // 
            this.cancelButtonLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.cancelButtonLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.cancelButtonLabel.ForeColor = System.Drawing.Color.White;
            this.cancelButtonLabel.Location = new System.Drawing.Point(26, 11);
            this.cancelButtonLabel.Name = "cancelButtonLabel";
            this.cancelButtonLabel.Size = new System.Drawing.Size(87, 34);
            this.cancelButtonLabel.TabIndex = 0;
            this.cancelButtonLabel.Text = "Cancel";
            this.cancelButtonLabel.Click += new System.EventHandler(this.closeButton_Click);
            this.cancelButtonLabel.MouseEnter += new System.EventHandler(this.toolButtonLabel_MouseEnter);
            this.cancelButtonLabel.MouseLeave += new System.EventHandler(this.toolButtonLabel_MouseLeave);
            // 
            // chooseFile
            // 
            this.chooseFile.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chooseFile.Location = new System.Drawing.Point(304, 228);
            this.chooseFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chooseFile.Name = "chooseFile";
            this.chooseFile.Size = new System.Drawing.Size(140, 38);
            this.chooseFile.TabIndex = 56;
            this.chooseFile.Text = "Choose File";
            this.chooseFile.UseVisualStyleBackColor = true;
            this.chooseFile.Click += new System.EventHandler(this.chooseFile_Click);
            // 
            // choosedFile
            // 
            this.choosedFile.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.choosedFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(121)))), ((int)(((byte)(121)))));
            this.choosedFile.Location = new System.Drawing.Point(447, 221);
            this.choosedFile.Name = "choosedFile";
            this.choosedFile.Size = new System.Drawing.Size(295, 51);
            this.choosedFile.TabIndex = 57;
            this.choosedFile.Text = "No file choosen";
            this.choosedFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wolCsvDownload
            // 
            this.wolCsvDownload.ActiveLinkColor = System.Drawing.Color.Gray;
            this.wolCsvDownload.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wolCsvDownload.LinkColor = System.Drawing.Color.Gray;
            this.wolCsvDownload.Location = new System.Drawing.Point(578, 327);
            this.wolCsvDownload.Name = "wolCsvDownload";
            this.wolCsvDownload.Size = new System.Drawing.Size(107, 33);
            this.wolCsvDownload.TabIndex = 58;
            this.wolCsvDownload.TabStop = true;
            this.wolCsvDownload.Text = "Refer this";
            this.wolCsvDownload.VisitedLinkColor = System.Drawing.Color.Gray;
            this.wolCsvDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.wolCsvDownload_LinkClicked);
            // 
            // importWakeOnLanSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 489);
            this.Controls.Add(this.wolCsvDownload);
            this.Controls.Add(this.choosedFile);
            this.Controls.Add(this.chooseFile);
            this.Controls.Add(this.cancelButtonPanel);
            this.Controls.Add(this.importButtonPanel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.domainDiaglog);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "importWakeOnLanSettings";
            this.Padding = new System.Windows.Forms.Padding(20, 75, 20, 20);
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.DropShadow;
            this.panel3.ResumeLayout(false);
            this.closePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.closeIcon)).EndInit();
            this.importButtonPanel.ResumeLayout(false);
            this.cancelButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
