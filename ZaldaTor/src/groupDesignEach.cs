/*
 * One row in a list of groups. It shows the group's name, a zero-padded computer count and a
 * last-initiated time, and its checkbox adds or removes the group's id in the shared
 * PersistentUIObjects.groupResourceIds list. The caller fills the public fields before the control
 * loads, because the Load handler copies them into the child controls only once. The edit icon and
 * the computer count link both clear PersistentUIObjects.mainContentPanel and put a
 * DomainSettingsPage in it, and they mark the domain settings navigation button as selected. The
 * delete icon asks for confirmation, removes the group's tasks and database entry, then takes this
 * row out of the shared groups panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace ZaldaTor
{
    public partial class groupDesignEach : UserControl
    {
        /// <summary>
        /// Read once on Load to set the checkbox, then kept in step with the checkbox by
        /// checkBox_CheckedChanged.
        /// </summary>
        public bool checkBoxStatus { get; set; }
        /// <summary>
        /// Key passed to every database call and page this row opens, and stored in the shared
        /// selection list; a value of -1 makes removeGroup_Click do nothing but refresh.
        /// </summary>
        public int groupResourceId = 0;
        /// <summary>
        /// Compared exactly, case-sensitively, with "Default Group" on Load and in editPanel_Click;
        /// the caller must set it to a non-null value, since Equals is called on it.
        /// </summary>
        public string groupNameVal = "";
        public string lastInitiatedTimeVal = "";

        /// <summary>
        /// Shown with a leading zero when under 10, for example 7 becomes "07" and 12 stays "12".
        /// </summary>
        public int computerCountVal = 0;
        public Panel changeTheviewPanel;
        /// <summary>
        /// Applied on Load to both the row and its separator line, so the caller sets it before the
        /// control is shown; left at 0, both get zero width.
        /// </summary>
        public int thisWidth;

        public groupDesignEach()
        {
            InitializeComponent();
        }

        /*---------------------------------------------------------------------------------------------
        * function      : groupDesignEach_Load
        * Description   : used to load the elements in each panel in the contents
        * Arguments     : sender, e
        * Returns       : Nil
        ---------------------------------------------------------------------------------------------*/
        private void groupDesignEach_Load(object sender, EventArgs e)
        {
            // The separator strip is given the same width so the line spans the whole row.
            this.Width = thisWidth;
            linestrip.Width = thisWidth;
            // Setting Checked raises CheckedChanged only when the value changes, so a row loaded
            // with checkBoxStatus true also puts its id into the shared selection list.
            if (checkBoxStatus)
            {
                checkBox.Checked = true;
            }
            else
            {
                checkBox.Checked = false;
            }
            groupName.Text = groupNameVal;
            // For the default group both icons are drawn at 30% opacity, get "Cannot" tooltips and
            // are disabled; the click handlers also check for this group, by name in
            // editPanel_Click and by id in removeGroup_Click.
            if (groupNameVal.Equals("Default Group"))
            {
                Image img = Properties.Resources.edit;
                // SetImageOpacity returns null if drawing fails, and the icon then shows no image.
                img = SetImageOpacity(img, 0.3F);
                editIcon.Image = img;
                img = Properties.Resources.delete;
                img = SetImageOpacity(img, 0.3F);
                deleteIcon.Image = img;
                toolTip.SetToolTip(editPanel, "Cannot edit");
                toolTip.SetToolTip(editIcon, "Cannot edit");
                toolTip.SetToolTip(deletePanel, "Cannot delete");
                toolTip.SetToolTip(deleteIcon, "Cannot delete");
                editIcon.Enabled = false;
                deleteIcon.Enabled = false;
            }
            else
            {
                toolTip.SetToolTip(editPanel, "Edit");
                toolTip.SetToolTip(editIcon, "Edit");
                toolTip.SetToolTip(deletePanel, "Delete");
                toolTip.SetToolTip(deleteIcon, "Delete");
            }
            if(this.computerCountVal < 10)
            {
                this.computerCount.Text = "0"+ computerCountVal;
            }
            else
            {
                this.computerCount.Text = computerCountVal.ToString();
            }
            lastInitiatedTime.Text = lastInitiatedTimeVal;
        }

        /// <summary>
        /// Draws the source image onto a new bitmap of the same size through a ColorMatrix whose
        /// Matrix33 entry scales each pixel's alpha. With opacity 0.3 a fully opaque pixel (alpha
        /// 255) ends up at about 76, while colours are unchanged. The source image is not modified,
        /// and the caller gets a new bitmap. On any exception the message is shown in a box and
        /// null is returned.
        /// </summary>
        public Image SetImageOpacity(Image image, float opacity)
        {
            try
            {
                //create a Bitmap the size of the image provided  
                Bitmap bmp = new Bitmap(image.Width, image.Height);

                //create a graphics object from the image  
                using (Graphics gfx = Graphics.FromImage(bmp))
                {

                    //create a color matrix object  
                    System.Drawing.Imaging.ColorMatrix matrix = new System.Drawing.Imaging.ColorMatrix();

                    //set the opacity  
                    matrix.Matrix33 = opacity;

                    //create image attributes  
                    System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes();

                    //set the color(opacity) of the image  
                    attributes.SetColorMatrix(matrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);

                    //now draw the image  
                    gfx.DrawImage(image, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                }
                // The Graphics object is disposed by the using block before the bitmap is
                // returned, so the drawing is finished.
                return bmp;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
        }

        /*!----------------------------------------------------------------------------------------------
        @function           :checkBox_CheckedChanged
        @description        :updates the checkBox status and the list of selected group ids
        @arguments          :sender, e     
        @return values      :Nil
        ----------------------------------------------------------------------------------------------*/
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // The handler is wired only to checkBox, so the cast gets that control.
            CheckBox changedCheckBox = sender as CheckBox;
            if (changedCheckBox.Checked)
            {
                this.checkBoxStatus = true;
                // The Contains check keeps the id in the shared list at most once, even when the
                // box is checked again or set from code.
                if (!PersistentUIObjects.groupResourceIds.Contains(this.groupResourceId))
                {
                    PersistentUIObjects.groupResourceIds.Add(this.groupResourceId);
                }
            }
            else
            {
                this.checkBoxStatus = false;
                // Removing only if present leaves the list unchanged when the box is cleared for a
                // group that was never added.
                if (PersistentUIObjects.groupResourceIds.Contains(this.groupResourceId))
                {
                    PersistentUIObjects.groupResourceIds.Remove(this.groupResourceId);
                }
            }
        }

        /*!----------------------------------------------------------------------------------------------
        @function           :editOrDeletePanel_MouseEnter
        @description        :change the color when mouse enter
        @arguments          :sender, e     
        @return values      :Nil
        ----------------------------------------------------------------------------------------------*/
        private void editOrDeletePanel_MouseEnter(object sender, EventArgs e)
        {
            // Both the panels and their icons use this handler, so hovering either one highlights
            // the whole button. For a Panel sender the panel and its children are coloured, and
            // for an icon the icon and its parent panel are coloured. The test is an exact type
            // match, so a Panel subclass would take the icon branch.
            Control controller = sender as Control;
            Color backColor = ColorTranslator.FromHtml("#fafafa");
            if (controller.GetType() == typeof(Panel))
            {
                controller.BackColor = backColor;
                foreach (Control control in controller.Controls)
                {
                    control.BackColor = backColor;
                }
            }
            else
            {
                controller.BackColor = backColor;
                Control panel = controller.Parent;
                panel.BackColor = backColor;
            }
        }

        /*!----------------------------------------------------------------------------------------------
        @function           :editOrDeletePanel_MouseLeave
        @description        :change back to actual color
        @arguments          :sender, e     
        @return values      :Nil
        ----------------------------------------------------------------------------------------------*/
        private void editOrDeletePanel_MouseLeave(object sender, EventArgs e)
        {
            Control controller = sender as Control;
            // White matches the row's own BackColor, so leaving restores the normal look.
            Color backColor = ColorTranslator.FromHtml("#ffffff");
            if (controller.GetType() == typeof(Panel))
            {
                controller.BackColor = backColor;
                foreach (Control control in controller.Controls)
                {
                    control.BackColor = backColor;
                }
            }
            else
            {
                controller.BackColor = backColor;
                Control panel = controller.Parent;
                panel.BackColor = backColor;
            }
        }

        /*!----------------------------------------------------------------------------------------------
        @function           :setCheckBoxTrue
        @description        :set the default value true
        @arguments          :     
        @return values      :Nil
        ----------------------------------------------------------------------------------------------*/
        public void setCheckBoxTrue()
        {
            // Going through the checkbox rather than the checkBoxStatus property lets
            // CheckedChanged update both the status and the shared selection list.
            this.checkBox.Checked = true;
        }

        /*!----------------------------------------------------------------------------------------------
        @function           :setCheckBoxFalse
        @description        :set the default value false
        @arguments          :     
        @return values      :Nil
        ----------------------------------------------------------------------------------------------*/
        public void setCheckBoxFalse()
        {
            // Same as setCheckBoxTrue: the change goes through CheckedChanged, which clears the
            // status and removes the id from the shared list.
            this.checkBox.Checked = false;
        }

        /*!----------------------------------------------------------------------------------------------
        @function           :removeGroup_Click
        @description        :to remove the group from DB and UI
        @arguments          :sender, e     
        @return values      :Nil
        ----------------------------------------------------------------------------------------------*/
        private void removeGroup_Click(object sender, EventArgs e)
        {
            if (this.groupResourceId != -1)
            {
                UserConfirmation userConfirmation = new UserConfirmation();
                userConfirmation.tool = (int)FWTLibrary.toolType.groupSettings;
                userConfirmation.subOperation = (int)FWTLibrary.toolSubOperationType.remove;
                userConfirmation.textToShow = this.groupNameVal;

                // Only a Yes answer goes on to the database steps; any other result just
                // refreshes.
                DialogResult result = userConfirmation.ShowDialog();
                if (result == DialogResult.Yes)
                {
                    DataBase dataBase = new DataBase();
                    // Nothing is removed unless the database confirms a custom group entry exists
                    // for this id.
                    if (dataBase.checkCustomGroupEntry(this.groupResourceId))
                    {
                        DataTable resourceData = dataBase.getParticulerResource(this.groupResourceId);
                        string resourceConnData = "";
                        if (resourceData != null)
                        {
                            // Takes column 1 of the first row as the group's connection data; this
                            // needs the table to have at least one row.
                            resourceConnData = resourceData.Rows[0][1].ToString();
                            // Gets the default group's id from insertIntoResourceTable; Math.Abs
                            // then makes the id positive whatever the sign of the return value, so
                            // it can be compared with this row's id.
                            int defaultGroupId = dataBase.insertIntoResourceTable("Default Group", "Custom_Group", (int)FWTLibrary.resourceType.group, 1, 1);
                            defaultGroupId = Math.Abs(defaultGroupId);
                            if (this.groupResourceId != defaultGroupId)
                            {
                                // Rewrites this group's resource row with its own connection data,
                                // with the fourth argument set to 0 instead of the 1 used for the
                                // default group.
                                dataBase.updateResourceTable(this.groupResourceId, resourceConnData, "Custom_Group", (int)FWTLibrary.resourceType.group, 0, 1);
                                // Deletes this group's most recent task for each of three tool
                                // types before the group itself is removed.
                                deleteThisGroupTask(this.groupResourceId, (int)FWTLibrary.toolType.uninstallSoftware);
                                deleteThisGroupTask(this.groupResourceId, (int)FWTLibrary.toolType.windowsUpdates);
                                deleteThisGroupTask(this.groupResourceId, (int)FWTLibrary.toolType.customCMD);
                                // This row leaves the shared groups panel only if the database
                                // removal succeeded and that panel exists.
                                bool removed = dataBase.removeThisCustomGroup(this.groupResourceId);
                                if (removed && PersistentUIObjects.groupsListPanel != null)
                                {
                                    PersistentUIObjects.groupsListPanel.Controls.Remove(this);
                                    PersistentUIObjects.groupsListPanel.Refresh();
                                }
                            }
                            else
                            {
                                ErrorAndAlerts errorAndAlerts = new ErrorAndAlerts();
                                errorAndAlerts.contentMsg = "Cannot delete The \"Default group\" ";
                                // A Cancel result from the alert triggers a refresh; the
                                // unconditional refresh at the end of the method runs either way.
                                DialogResult result1 = errorAndAlerts.ShowDialog();
                                if (result1 == DialogResult.Cancel)
                                {
                                    refreshControls();
                                }
                            }
                        }
                    }
                    refreshControls();
                }
                else
                {
                    refreshControls();
                }
            }
            // Every path reaches this call, so the refreshes in the inner branches run a second
            // time.
            refreshControls();
        }

        /*!----------------------------------------------------------------------------------------------
        @function           :deleteThisGroupTask
        @description        :delete the particuler task from db
        @arguments          :groupid, toolid     
        @return values      :Nil
        ----------------------------------------------------------------------------------------------*/
        private void deleteThisGroupTask(int groupId, int toolId)
        {
            // Deletes only the task id taken from column 0 of the first row. A null or empty table
            // is skipped, and int.Parse throws if that cell is not a whole number.
            DataBase dataBase = new DataBase();
            DataTable task_Group_Relation = dataBase.getRecentTaskGroupRel(groupId, toolId);
            if (task_Group_Relation != null && task_Group_Relation.Rows.Count > 0)
            {
                string task_Id = task_Group_Relation.Rows[0][0].ToString();
                int taskId = int.Parse(task_Id);
                dataBase.deleteThisTask(taskId);
            }
        }

        /*!----------------------------------------------------------------------------------------------
        @function           :computerCount_LinkClicked
        @description        :to call groups page to show groups in that page
        @arguments          :sender, e     
        @return values      :Nil
        ----------------------------------------------------------------------------------------------*/
        private void computerCount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Marks the domain settings navigation button as selected, then replaces the main
            // content area with a DomainSettingsPage opened in computer-count mode for this group.
            ButtonColor();
            // Clearing first leaves the new page as the only control in the shared content panel.
            PersistentUIObjects.mainContentPanel.Controls.Clear();
            DomainSettingsPage domainSettingsPage = new DomainSettingsPage();
            domainSettingsPage.option = (int)FWTLibrary.domainSettingsOptions.computerCountClick;
            domainSettingsPage.groupResourceId = this.groupResourceId;
            domainSettingsPage.groupNameVal = this.groupNameVal;
            PersistentUIObjects.mainContentPanel.Controls.Add(domainSettingsPage);
        }

        /*!----------------------------------------------------------------------------------------------
        @function           :ButtonColor
        @description        :used to assign colors to selected buttons in leftside navigation
        @arguments          :
        @return values      :Nil
        ----------------------------------------------------------------------------------------------*/
        private void ButtonColor()
        {
            // Turns the previously selected navigation button and its label back to the dark
            // colour, then marks the domain settings button green and records it as the last
            // clicked. PersistentUIObjects.lastClickNavButton, lastClickNavButtonLabel and
            // domainSettingsNavButton must all be set before this runs. If the button holds
            // several labels, each is coloured and the last one becomes lastClickNavButtonLabel.
            Color backcolor = ColorTranslator.FromHtml("#1b283a");
            Panel exPanel = PersistentUIObjects.lastClickNavButton;
            exPanel.BackColor = backcolor;
            Label exLabel = PersistentUIObjects.lastClickNavButtonLabel;
            exLabel.BackColor = backcolor;

            backcolor = ColorTranslator.FromHtml("#62ae2c");
            Panel currPanel = PersistentUIObjects.domainSettingsNavButton;
            currPanel.BackColor = backcolor;
            PersistentUIObjects.lastClickNavButton = currPanel;
            foreach (Control control in currPanel.Controls)
            {
                if (control.GetType() == typeof(Label))
                {
                    Label label = control as Label;
                    PersistentUIObjects.lastClickNavButtonLabel = label;
                    control.BackColor = backcolor;
                }
            }
        }


        /*!----------------------------------------------------------------------------------------------
        @function           :refreshControls
        @description        :used to refresh the every container
        @arguments          :     
        @return values      :Nil
        ----------------------------------------------------------------------------------------------*/
        private void refreshControls() {
            // Each of the three shared containers is redrawn only if it exists, so a refresh
            // before the group settings page is built does nothing.
            if (groupSettingsUserControl.allGroups != null)
                groupSettingsUserControl.allGroups.Refresh();
            if (groupSettingsUserControl.groupsListPanelObj != null)
                groupSettingsUserControl.groupsListPanelObj.Refresh();
            if (groupSettingsUserControl.headerBarPanel != null)
                groupSettingsUserControl.headerBarPanel.Refresh();
        }

        /*!----------------------------------------------------------------------------------------------
        @function           :editPanel_Click
        @description        :used to call edit group page to modify
        @arguments          :sender, e     
        @return values      :Nil
        ----------------------------------------------------------------------------------------------*/
        private void editPanel_Click(object sender, EventArgs e)
        {
            // The default group cannot be edited: for it, the click only refreshes.
            if (!this.groupNameVal.Equals("Default Group"))
            {
                createButtonColor();
                DomainSettingsPage domainSettingsPage = new DomainSettingsPage();
                domainSettingsPage.option = (int)FWTLibrary.domainSettingsOptions.groupEditClick;
                domainSettingsPage.groupResourceId = this.groupResourceId;
                domainSettingsPage.groupNameVal = this.groupNameVal;
                PersistentUIObjects.mainContentPanel.Controls.Clear();
                PersistentUIObjects.mainContentPanel.Controls.Add(domainSettingsPage);
            }
            refreshControls();
        }

        /*!----------------------------------------------------------------------------------------------
        @function           :createButtonColor
        @description        :used to assign colors to the selected buttons in leftside navigation
        @arguments          :     
        @return values      :Nil
        ----------------------------------------------------------------------------------------------*/
        private void createButtonColor()
        {
            // Same steps as ButtonColor: both paths highlight the domain settings navigation
            // button before opening a DomainSettingsPage, here in group-edit mode.
            Color backcolor = ColorTranslator.FromHtml("#1b283a");
            Panel exPanel = PersistentUIObjects.lastClickNavButton;
            exPanel.BackColor = backcolor;
            Label exLabel = PersistentUIObjects.lastClickNavButtonLabel;
            exLabel.BackColor = backcolor;

            backcolor = ColorTranslator.FromHtml("#62ae2c");
            Panel currPanel = PersistentUIObjects.domainSettingsNavButton;
            currPanel.BackColor = backcolor;
            PersistentUIObjects.lastClickNavButton = currPanel;
            foreach (Control control in currPanel.Controls)
            {
                if (control.GetType() == typeof(Label))
                {
                    Label label = control as Label;
                    PersistentUIObjects.lastClickNavButtonLabel = label;
                    control.BackColor = backcolor;
                }
            }
        }
    }
}
