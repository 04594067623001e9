using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;

namespace ZaldaTor
{
    public class TaskGroupComputersDGView : UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.globalControlPanel = new System.Windows.Forms.Panel();
            this.taskGroupComputersPanel = new System.Windows.Forms.Panel();
            this.noDataPresentLabel = new System.Windows.Forms.Label();
            this.loadingGif = new System.Windows.Forms.PictureBox();
            this.topBorderPanel = new System.Windows.Forms.Panel();
            this.columnchooserImg = new System.Windows.Forms.PictureBox();
            this.exportAs = new System.Windows.Forms.PictureBox();
            this.refresh = new System.Windows.Forms.PictureBox();
            this.searchTextBox = new MetroFramework.Controls.MetroTextBox();
            this.failedPanel = new System.Windows.Forms.Panel();
            this.failedStatusFilterPanel = new System.Windows.Forms.Panel();
            this.innerClose1 = new System.Windows.Forms.PictureBox();
            this.activeStatusFilterLabel = new System.Windows.Forms.Label();
            this.actionPanel = new System.Windows.Forms.Panel();
            this.action = new System.Windows.Forms.PictureBox();
            this.serachBox = new System.Windows.Forms.PictureBox();
            this.restartTool = new System.Windows.Forms.Label();
            this.successTypeFilterPanel = new System.Windows.Forms.Panel();
            this.innerCloseIcon = new System.Windows.Forms.PictureBox();
            this.userTypeFilterLabel = new System.Windows.Forms.Label();
            this.shutDownTool = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.failedLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.failedCountLabelCount = new System.Windows.Forms.Label();
            this.inProgressCountLabel = new System.Windows.Forms.Label();
            this.successCountLabel = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.totalComputersLabel = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.goBack = new System.Windows.Forms.LinkLabel();
            this.groupNameVal = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.exportContextMenu = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tXTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchByColumnMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.globalControlPanel.SuspendLayout();
            this.taskGroupComputersPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingGif)).BeginInit();
            this.topBorderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnchooserImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refresh)).BeginInit();
            this.failedPanel.SuspendLayout();
            this.failedStatusFilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.innerClose1)).BeginInit();
            this.actionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.action)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serachBox)).BeginInit();
            this.successTypeFilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.innerCloseIcon)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.exportContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // globalControlPanel
            // 
            this.globalControlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.globalControlPanel.Controls.Add(this.taskGroupComputersPanel);
            this.globalControlPanel.Controls.Add(this.topBorderPanel);
            this.globalControlPanel.Controls.Add(this.panel5);
            this.globalControlPanel.Controls.Add(this.panel3);
            this.globalControlPanel.Controls.Add(this.panel2);
            this.globalControlPanel.Controls.Add(this.goBack);
            this.globalControlPanel.Controls.Add(this.groupNameVal);
            this.globalControlPanel.Location = new System.Drawing.Point(14, 2);
            this.globalControlPanel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.globalControlPanel.Name = "globalControlPanel";
            this.globalControlPanel.Size = new System.Drawing.Size(1462, 709);
            this.globalControlPanel.TabIndex = 4;
            // 
            // taskGroupComputersPanel
            // 
            this.taskGroupComputersPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.taskGroupComputersPanel.AutoScroll = true;
            this.taskGroupComputersPanel.Controls.Add(this.noDataPresentLabel);
            this.taskGroupComputersPanel.Controls.Add(this.loadingGif);
            this.taskGroupComputersPanel.Location = new System.Drawing.Point(49, 299);
            this.taskGroupComputersPanel.Name = "taskGroupComputersPanel";
            this.taskGroupComputersPanel.Size = new System.Drawing.Size(1225, 409);
            this.taskGroupComputersPanel.TabIndex = 72;
            // 
            // noDataPresentLabel
            // 
            this.noDataPresentLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.noDataPresentLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.noDataPresentLabel.Location = new System.Drawing.Point(306, 97);
            this.noDataPresentLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.noDataPresentLabel.Name = "noDataPresentLabel";
            this.noDataPresentLabel.Size = new System.Drawing.Size(589, 30);
            this.noDataPresentLabel.TabIndex = 64;
            this.noDataPresentLabel.Text = "No data available";
            this.noDataPresentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.noDataPresentLabel.Visible = false;
            // 
            // loadingGif
            // 
            this.loadingGif.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.loadingGif.Image = global::ZaldaTor.Properties.Resources.loading;
            this.loadingGif.Location = new System.Drawing.Point(537, 129);
            this.loadingGif.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.loadingGif.Name = "loadingGif";
            this.loadingGif.Size = new System.Drawing.Size(150, 150);
            this.loadingGif.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.loadingGif.TabIndex = 63;
            this.loadingGif.TabStop = false;
            // 
            // topBorderPanel
            // 
            this.topBorderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.topBorderPanel.Controls.Add(this.columnchooserImg);
            this.topBorderPanel.Controls.Add(this.exportAs);
            this.topBorderPanel.Controls.Add(this.refresh);
            this.topBorderPanel.Controls.Add(this.searchTextBox);
            this.topBorderPanel.Controls.Add(this.failedPanel);
            this.topBorderPanel.Controls.Add(this.actionPanel);
            this.topBorderPanel.Controls.Add(this.serachBox);
            this.topBorderPanel.Controls.Add(this.restartTool);
            this.topBorderPanel.Controls.Add(this.successTypeFilterPanel);
            this.topBorderPanel.Controls.Add(this.shutDownTool);
            this.topBorderPanel.Location = new System.Drawing.Point(49, 237);
            this.topBorderPanel.Margin = new System.Windows.Forms.Padding(4);
            this.topBorderPanel.Name = "topBorderPanel";
            this.topBorderPanel.Size = new System.Drawing.Size(1225, 62);
            this.topBorderPanel.TabIndex = 70;
            this.topBorderPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonBorder_OnPaint);
            // 
            // columnchooserImg
            // 
            this.columnchooserImg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.columnchooserImg.Image = global::ZaldaTor.Properties.Resources.cloum;
            this.columnchooserImg.Location = new System.Drawing.Point(1144, 22);
            this.columnchooserImg.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.columnchooserImg.Name = "columnchooserImg";
            this.columnchooserImg.Size = new System.Drawing.Size(28, 26);
            this.columnchooserImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.columnchooserImg.TabIndex = 74;
            this.columnchooserImg.TabStop = false;
            this.columnchooserImg.Click += new System.EventHandler(this.columnchooserImg_Click);
            // 
            // exportAs
            // 
            this.exportAs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.exportAs.Image = global::ZaldaTor.Properties.Resources.export1;
            this.exportAs.Location = new System.Drawing.Point(1185, 22);
            this.exportAs.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.exportAs.Name = "exportAs";
            this.exportAs.Size = new System.Drawing.Size(28, 26);
            this.exportAs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.exportAs.TabIndex = 71;
            this.exportAs.TabStop = false;
            this.toolTip.SetToolTip(this.exportAs, "Export As");
            this.exportAs.Click += new System.EventHandler(this.exportAs_Click);
            // 
            // refresh
            // 
            this.refresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.refresh.Image = global::ZaldaTor.Properties.Resources.refresh;
            this.refresh.Location = new System.Drawing.Point(812, 24);
            this.refresh.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.refresh.Name = "refresh";
            this.refresh.Size = new System.Drawing.Size(26, 26);
            this.refresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.refresh.TabIndex = 76;
            this.refresh.TabStop = false;
            this.refresh.Click += new System.EventHandler(this.refresh_Click);
            // 
            // searchTextBox
            // 
            this.searchTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.searchTextBox.CustomButton.Image = null;
            this.searchTextBox.CustomButton.Location = new System.Drawing.Point(196, 2);
            this.searchTextBox.CustomButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.searchTextBox.CustomButton.Name = "";
            this.searchTextBox.CustomButton.Size = new System.Drawing.Size(31, 31);
            this.searchTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.searchTextBox.CustomButton.TabIndex = 1;
            this.searchTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.searchTextBox.CustomButton.UseSelectable = true;
            this.searchTextBox.CustomButton.Visible = false;
            this.searchTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.searchTextBox.Lines = new string[0];
            this.searchTextBox.Location = new System.Drawing.Point(900, 15);
            this.searchTextBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.searchTextBox.MaxLength = 32767;
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.PasswordChar = '\0';
            this.searchTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.searchTextBox.SelectedText = "";
            this.searchTextBox.SelectionLength = 0;
            this.searchTextBox.SelectionStart = 0;
            this.searchTextBox.Size = new System.Drawing.Size(230, 36);
            this.searchTextBox.Style = MetroFramework.MetroColorStyle.Silver;
            this.searchTextBox.TabIndex = 70;
            this.searchTextBox.UseSelectable = true;
            this.searchTextBox.WaterMark = "Search by computer";
            this.searchTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.searchTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            // 
            // failedPanel
            // 
            this.failedPanel.Controls.Add(this.failedStatusFilterPanel);
            this.failedPanel.Location = new System.Drawing.Point(596, 10);
            this.failedPanel.Margin = new System.Windows.Forms.Padding(4);
            this.failedPanel.Name = "failedPanel";
            this.failedPanel.Size = new System.Drawing.Size(178, 43);
            this.failedPanel.TabIndex = 69;
            // 
            // failedStatusFilterPanel
            // 
            this.failedStatusFilterPanel.BackColor = System.Drawing.Color.White;
            this.failedStatusFilterPanel.Controls.Add(this.innerClose1);
            this.failedStatusFilterPanel.Controls.Add(this.activeStatusFilterLabel);
            this.failedStatusFilterPanel.Location = new System.Drawing.Point(10, 4);
            this.failedStatusFilterPanel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.failedStatusFilterPanel.Name = "failedStatusFilterPanel";
            this.failedStatusFilterPanel.Size = new System.Drawing.Size(133, 36);
            this.failedStatusFilterPanel.TabIndex = 65;
            this.failedStatusFilterPanel.Visible = false;
            this.failedStatusFilterPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.filter_OnPaint);
            // 
            // innerClose1
            // 
            this.innerClose1.BackColor = System.Drawing.Color.White;
            this.innerClose1.Image = global::ZaldaTor.Properties.Resources.normal_close;
            this.innerClose1.Location = new System.Drawing.Point(107, 8);
            this.innerClose1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.innerClose1.Name = "innerClose1";
            this.innerClose1.Size = new System.Drawing.Size(20, 20);
            this.innerClose1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.innerClose1.TabIndex = 7;
            this.innerClose1.TabStop = false;
            this.innerClose1.Click += new System.EventHandler(this.innerClose1_Click);
            this.innerClose1.MouseEnter += new System.EventHandler(this.innerCloseIcon_MouseEnter);
            this.innerClose1.MouseLeave += new System.EventHandler(this.innerCloseIcon_MouseLeave);
            // 
            // activeStatusFilterLabel
            // 
            this.activeStatusFilterLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 9F);
            this.activeStatusFilterLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(93)))), ((int)(((byte)(93)))));
            this.activeStatusFilterLabel.Location = new System.Drawing.Point(4, 5);
            this.activeStatusFilterLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.activeStatusFilterLabel.Name = "activeStatusFilterLabel";
            this.activeStatusFilterLabel.Size = new System.Drawing.Size(94, 26);
            this.activeStatusFilterLabel.TabIndex = 6;
            this.activeStatusFilterLabel.Text = "Failed";
            this.activeStatusFilterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // actionPanel
            // 
            this.actionPanel.Controls.Add(this.action);
            this.actionPanel.Location = new System.Drawing.Point(349, 11);
            this.actionPanel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.actionPanel.Name = "actionPanel";
            this.actionPanel.Size = new System.Drawing.Size(29, 40);
            this.actionPanel.TabIndex = 11;
            this.toolTip.SetToolTip(this.actionPanel, "Select an Option");
            this.actionPanel.Click += new System.EventHandler(this.action_Click);
            this.actionPanel.MouseEnter += new System.EventHandler(this.actionPanel_MouseEnter);
            this.actionPanel.MouseLeave += new System.EventHandler(this.actionPanel_MouseLeave);
            // 
            // action
            // 
            this.action.Image = global::ZaldaTor.Properties.Resources.dot_icon;
            this.action.Location = new System.Drawing.Point(11, 7);
            this.action.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.action.Name = "action";
            this.action.Size = new System.Drawing.Size(8, 25);
            this.action.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.action.TabIndex = 4;
            this.action.TabStop = false;
            this.toolTip.SetToolTip(this.action, "Select an Option");
            this.action.Click += new System.EventHandler(this.action_Click);
            this.action.MouseEnter += new System.EventHandler(this.actionPanel_MouseEnter);
            this.action.MouseLeave += new System.EventHandler(this.actionPanel_MouseLeave);
            // 
            // serachBox
            // 
            this.serachBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.serachBox.Image = global::ZaldaTor.Properties.Resources.search1;
            this.serachBox.Location = new System.Drawing.Point(854, 24);
            this.serachBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.serachBox.Name = "serachBox";
            this.serachBox.Size = new System.Drawing.Size(35, 26);
            this.serachBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.serachBox.TabIndex = 75;
            this.serachBox.TabStop = false;
            this.serachBox.Click += new System.EventHandler(this.serachBox_Click);
            // 
            // restartTool
            // 
            this.restartTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.restartTool.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.restartTool.ForeColor = System.Drawing.Color.Black;
            this.restartTool.Location = new System.Drawing.Point(188, 11);
            this.restartTool.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.restartTool.Name = "restartTool";
            this.restartTool.Size = new System.Drawing.Size(144, 40);
            this.restartTool.TabIndex = 67;
            this.restartTool.Text = "Restart";
            this.restartTool.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.restartTool.Click += new System.EventHandler(this.restartTool_Click);
            this.restartTool.MouseEnter += new System.EventHandler(this.shutdownOrRestart_MouseEnter);
            this.restartTool.MouseLeave += new System.EventHandler(this.shutdownOrRestart_MouseLeave);
            // 
            // successTypeFilterPanel
            // 
            this.successTypeFilterPanel.BackColor = System.Drawing.Color.White;
            this.successTypeFilterPanel.Controls.Add(this.innerCloseIcon);
            this.successTypeFilterPanel.Controls.Add(this.userTypeFilterLabel);
            this.successTypeFilterPanel.Location = new System.Drawing.Point(441, 14);
            this.successTypeFilterPanel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.successTypeFilterPanel.Name = "successTypeFilterPanel";
            this.successTypeFilterPanel.Size = new System.Drawing.Size(146, 36);
            this.successTypeFilterPanel.TabIndex = 64;
            this.successTypeFilterPanel.Visible = false;
            this.successTypeFilterPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.filter_OnPaint);
            // 
            // innerCloseIcon
            // 
            this.innerCloseIcon.BackColor = System.Drawing.Color.White;
            this.innerCloseIcon.Image = global::ZaldaTor.Properties.Resources.normal_close;
            this.innerCloseIcon.Location = new System.Drawing.Point(116, 8);
            this.innerCloseIcon.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.innerCloseIcon.Name = "innerCloseIcon";
            this.innerCloseIcon.Size = new System.Drawing.Size(20, 20);
            this.innerCloseIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.innerCloseIcon.TabIndex = 7;
            this.innerCloseIcon.TabStop = false;
            this.innerCloseIcon.Click += new System.EventHandler(this.innerCloseIcon_Click);
            this.innerCloseIcon.MouseEnter += new System.EventHandler(this.innerCloseIcon_MouseEnter);
            this.innerCloseIcon.MouseLeave += new System.EventHandler(this.innerCloseIcon_MouseLeave);
            // 
            // userTypeFilterLabel
            // 
            this.userTypeFilterLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userTypeFilterLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(197)))), ((int)(((byte)(56)))));
            this.userTypeFilterLabel.Location = new System.Drawing.Point(13, 5);
            this.userTypeFilterLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.userTypeFilterLabel.Name = "userTypeFilterLabel";
            this.userTypeFilterLabel.Size = new System.Drawing.Size(98, 25);
            this.userTypeFilterLabel.TabIndex = 6;
            this.userTypeFilterLabel.Text = "Success";
            // 
            // shutDownTool
            // 
            this.shutDownTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.shutDownTool.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.shutDownTool.ForeColor = System.Drawing.Color.Black;
            this.shutDownTool.Location = new System.Drawing.Point(13, 11);
            this.shutDownTool.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.shutDownTool.Name = "shutDownTool";
            this.shutDownTool.Size = new System.Drawing.Size(157, 40);
            this.shutDownTool.TabIndex = 66;
            this.shutDownTool.Text = "Shutdown";
            this.shutDownTool.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.shutDownTool.Click += new System.EventHandler(this.shutDownTool_Click);
            this.shutDownTool.MouseEnter += new System.EventHandler(this.shutdownOrRestart_MouseEnter);
            this.shutDownTool.MouseLeave += new System.EventHandler(this.shutdownOrRestart_MouseLeave);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.panel5.Controls.Add(this.failedLabel);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.failedCountLabelCount);
            this.panel5.Controls.Add(this.inProgressCountLabel);
            this.panel5.Controls.Add(this.successCountLabel);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Location = new System.Drawing.Point(270, 97);
            this.panel5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(407, 135);
            this.panel5.TabIndex = 8;
            // 
            // failedLabel
            // 
            this.failedLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 9F);
            this.failedLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(93)))), ((int)(((byte)(93)))));
            this.failedLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.failedLabel.Location = new System.Drawing.Point(142, 98);
            this.failedLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.failedLabel.Name = "failedLabel";
            this.failedLabel.Size = new System.Drawing.Size(122, 30);
            this.failedLabel.TabIndex = 13;
            this.failedLabel.Text = "Failed";
            this.failedLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.failedLabel.Click += new System.EventHandler(this.successOrFailureFilterClick);
            this.failedLabel.MouseEnter += new System.EventHandler(this.failedCountLabelCount_MouseEnter);
            this.failedLabel.MouseLeave += new System.EventHandler(this.failedCountLabelCount_MouseLeave);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Segoe UI Emoji", 9F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(167)))), ((int)(((byte)(38)))));
            this.label8.Location = new System.Drawing.Point(267, 98);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(134, 30);
            this.label8.TabIndex = 12;
            this.label8.Text = "In Progress";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Segoe UI Emoji", 9F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(197)))), ((int)(((byte)(56)))));
            this.label7.Location = new System.Drawing.Point(2, 98);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(139, 30);
            this.label7.TabIndex = 11;
            this.label7.Text = "Success";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label7.Click += new System.EventHandler(this.successOrFailureFilterClick);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.label10.Location = new System.Drawing.Point(62, 6);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(252, 30);
            this.label10.TabIndex = 8;
            this.label10.Text = "Execution Status";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // failedCountLabelCount
            // 
            this.failedCountLabelCount.Font = new System.Drawing.Font("Segoe UI Emoji", 20F);
            this.failedCountLabelCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(90)))), ((int)(((byte)(101)))));
            this.failedCountLabelCount.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.failedCountLabelCount.Location = new System.Drawing.Point(138, 48);
            this.failedCountLabelCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.failedCountLabelCount.Name = "failedCountLabelCount";
            this.failedCountLabelCount.Size = new System.Drawing.Size(126, 60);
            this.failedCountLabelCount.TabIndex = 7;
            this.failedCountLabelCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.failedCountLabelCount.Click += new System.EventHandler(this.successOrFailureFilterClick);
            // 
            // inProgressCountLabel
            // 
            this.inProgressCountLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 20F);
            this.inProgressCountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(90)))), ((int)(((byte)(101)))));
            this.inProgressCountLabel.Location = new System.Drawing.Point(267, 50);
            this.inProgressCountLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.inProgressCountLabel.Name = "inProgressCountLabel";
            this.inProgressCountLabel.Size = new System.Drawing.Size(130, 60);
            this.inProgressCountLabel.TabIndex = 6;
            this.inProgressCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // successCountLabel
            // 
            this.successCountLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 20F);
            this.successCountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(90)))), ((int)(((byte)(101)))));
            this.successCountLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.successCountLabel.Location = new System.Drawing.Point(2, 50);
            this.successCountLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.successCountLabel.Name = "successCountLabel";
            this.successCountLabel.Size = new System.Drawing.Size(132, 60);
            this.successCountLabel.TabIndex = 5;
            this.successCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.successCountLabel.Click += new System.EventHandler(this.successOrFailureFilterClick);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.panel6.Location = new System.Drawing.Point(0, 43);
            this.panel6.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(407, 2);
            this.panel6.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.totalComputersLabel);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Location = new System.Drawing.Point(49, 97);
            this.panel3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 135);
            this.panel3.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.label6.Location = new System.Drawing.Point(4, 6);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(192, 30);
            this.label6.TabIndex = 5;
            this.label6.Text = "Total Computers";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // totalComputersLabel
            // 
            this.totalComputersLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 20F);
            this.totalComputersLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(90)))), ((int)(((byte)(101)))));
            this.totalComputersLabel.Location = new System.Drawing.Point(44, 50);
            this.totalComputersLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.totalComputersLabel.Name = "totalComputersLabel";
            this.totalComputersLabel.Size = new System.Drawing.Size(110, 70);
            this.totalComputersLabel.TabIndex = 4;
            this.totalComputersLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.panel4.Location = new System.Drawing.Point(0, 43);
            this.panel4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(200, 2);
            this.panel4.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.panel2.Location = new System.Drawing.Point(49, 78);
            this.panel2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1225, 2);
            this.panel2.TabIndex = 6;
            // 
            // goBack
            // 
            this.goBack.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.DisabledLinkColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.goBack.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.goBack.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.Location = new System.Drawing.Point(49, 12);
            this.goBack.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.goBack.Name = "goBack";
            this.goBack.Size = new System.Drawing.Size(102, 30);
            this.goBack.TabIndex = 5;
            this.goBack.TabStop = true;
            this.goBack.Text = "< Back";
            this.goBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.goBack.VisitedLinkColor = System.Drawing.SystemColors.HotTrack;
            this.goBack.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.goBack_LinkClicked);
            // 
            // groupNameVal
            // 
            this.groupNameVal.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupNameVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(121)))), ((int)(((byte)(121)))));
            this.groupNameVal.Location = new System.Drawing.Point(49, 49);
            this.groupNameVal.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.groupNameVal.Name = "groupNameVal";
            this.groupNameVal.Size = new System.Drawing.Size(240, 28);
            this.groupNameVal.TabIndex = 4;
            this.groupNameVal.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // exportContextMenu
            // 
            this.exportContextMenu.BackColor = System.Drawing.Color.White;
            this.exportContextMenu.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.exportContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.cSVToolStripMenuItem,
            this.tXTToolStripMenuItem});
            this.exportContextMenu.Name = "metroContextMenu1";
            this.exportContextMenu.Size = new System.Drawing.Size(168, 100);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.toolStripMenuItem1.ForeColor = System.Drawing.Color.Gray;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(167, 32);
            this.toolStripMenuItem1.Text = "Export As";
            // 
            // cSVToolStripMenuItem
            // 
            this.cSVToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.cSVToolStripMenuItem.Image = global::ZaldaTor.Properties.Resources.csv_32;
            this.cSVToolStripMenuItem.Name = "cSVToolStripMenuItem";
            this.cSVToolStripMenuItem.Size = new System.Drawing.Size(167, 32);
            this.cSVToolStripMenuItem.Text = "CSV";
            this.cSVToolStripMenuItem.Click += new System.EventHandler(this.cSVToolStripMenuItem_Click);
            // 
            // tXTToolStripMenuItem
            // 
            this.tXTToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.tXTToolStripMenuItem.Image = global::ZaldaTor.Properties.Resources.TXT;
            this.tXTToolStripMenuItem.Name = "tXTToolStripMenuItem";
            this.tXTToolStripMenuItem.Size = new System.Drawing.Size(167, 32);
            this.tXTToolStripMenuItem.Text = "TXT";
            this.tXTToolStripMenuItem.Click += new System.EventHandler(this.tXTToolStripMenuItem_Click);
            // 
            // searchByColumnMenu
            // 
            this.searchByColumnMenu.BackColor = System.Drawing.Color.White;
            this.searchByColumnMenu.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.searchByColumnMenu.Name = "contextMenuStrip2";
            this.searchByColumnMenu.ShowImageMargin = false;
            this.searchByColumnMenu.Size = new System.Drawing.Size(36, 4);
            this.searchByColumnMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.searchByColumnMenu_ItemClicked);
            // 
            // TaskGroupComputersDGView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.globalControlPanel);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "TaskGroupComputersDGView";
            this.Size = new System.Drawing.Size(1517, 715);
            this.Load += new System.EventHandler(this.TaskGroupComputersDGView_Load);
            this.globalControlPanel.ResumeLayout(false);
            this.taskGroupComputersPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadingGif)).EndInit();
            this.topBorderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.columnchooserImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refresh)).EndInit();
            this.failedPanel.ResumeLayout(false);
            this.failedStatusFilterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.innerClose1)).EndInit();
            this.actionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.action)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serachBox)).EndInit();
            this.successTypeFilterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.innerCloseIcon)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.exportContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public string groupName;
        public int toolId = -1, groupId = -1, taskId = -1;
        private int threadCount, frontX, frontY, backX, backY, successFrontX, successFrontY, successBackX, successBackY;
        private List<int> checkedComputersList = new List<int>();
        DataTable dataBuffer;
        private Panel globalControlPanel;
        private Label groupNameVal;
        private LinkLabel goBack;
        private Panel panel2;
        private Panel panel3;
        private Label label6;
        private Label totalComputersLabel;
        private Panel panel4;
        private Panel panel5;
        private Label label8, label7;
        private Label label10;
        private Label failedCountLabelCount;
        private Label inProgressCountLabel;
        private Label successCountLabel;
        private Panel panel6;
        private Panel actionPanel;
        private PictureBox action;
        private ToolTip toolTip;
        private Panel successTypeFilterPanel;
        private PictureBox innerCloseIcon;
        private Label userTypeFilterLabel;
        private Panel failedStatusFilterPanel;
        private PictureBox innerClose1;
        private Label activeStatusFilterLabel;
        private Label failedLabel;
        private Label shutDownTool;
        private Label restartTool;
        private Panel failedPanel;
        private Panel topBorderPanel;
        private MetroTextBox searchTextBox;
        private PictureBox exportAs;
        private MetroContextMenu exportContextMenu;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem cSVToolStripMenuItem;
        private ToolStripMenuItem tXTToolStripMenuItem;
        private Panel taskGroupComputersPanel;
        private ContextMenuStrip searchByColumnMenu;
        private PictureBox columnchooserImg;
        private ContextMenuStrip columnChooser;
        private PictureBox refresh;
        private RemoteToolsDetailsDataView remoteToolsDataGridView;
        private PictureBox serachBox;
        private ToolStripItem lastSearchItem;
        private PictureBox loadingGif;
        private Label noDataPresentLabel;

        public TaskGroupComputersDGView()
        {
            InitializeComponent();
        }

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

        private delegate void SetControlPropertyThreadSafeDelegate(Control control, string propertyName, object propertyValue);

        //update success,inprogress,failure count
        private void updateStatusCount(int successCount, int inProgressCount, int failureCount)
        {
            string successCountVal, inProgressCountVal, failureCountVal;
            if (successCount < 10)
            {
                successCountVal = "0" + successCount;
            }
            else
            {
                successCountVal = successCount.ToString();
            }

            if (inProgressCount < 10)
            {
                inProgressCountVal = "0" + inProgressCount;
            }
            else
            {
                inProgressCountVal = inProgressCount.ToString();
            }

            if (failureCount < 10)
            {
                failureCountVal = "0" + failureCount;
            }
            else
            {
                failureCountVal = failureCount.ToString();
            }
  
            SetControlPropertyThreadSafe(successCountLabel, "Text", successCountVal);
            SetControlPropertyThreadSafe(inProgressCountLabel, "Text", inProgressCountVal);
            SetControlPropertyThreadSafe(failedCountLabelCount, "Text", failureCountVal);
        }

        private void TaskGroupComputersDGView_Load(object sender, EventArgs e)
        {
            try
            {
                refreshControl();
                this.Dock = DockStyle.Fill;
                //Set font based on product settings
                if (PersistentUIObjects.fontType == 1)
                {
                    searchTextBox.FontSize = MetroTextBoxSize.Small;
                }
                else if (PersistentUIObjects.fontType == 2)
                {
                    searchTextBox.FontSize = MetroTextBoxSize.Medium;
                }
                else if (PersistentUIObjects.fontType == 3)
                {
                    searchTextBox.FontSize = MetroTextBoxSize.Tall;
                }
                //set name of buttons based on tool
                if (toolId == 101)
                {
                    shutDownTool.Text = "Force";
                    restartTool.Text = "Logoff";
                }
                else if (toolId == 100)
                {
                    shutDownTool.Text = "Shutdown";
                    restartTool.Text = "Restart";
                }

                groupNameVal.Text = groupName;
                //filters swapping locations initially
                frontX = successTypeFilterPanel.Location.X;
                frontY = failedPanel.Location.Y;
                backX = failedPanel.Location.X; ;
                backY = failedPanel.Location.Y;

                successFrontX = successTypeFilterPanel.Location.X;
                successFrontY = successTypeFilterPanel.Location.Y;
                successBackX = backX + 100;
                successBackY = successFrontY;
                Image closeImg = global::ZaldaTor.Properties.Resources.normal_close;
                closeImg = SetImageOpacity(closeImg, 0.3f);
                innerClose1.Image = closeImg;
                innerCloseIcon.Image = closeImg;
                loadingGif.Visible = false;
                checkedComputersList.Clear();
                getTakGroupComputersDetails();
                SetControlPropertyThreadSafe(topBorderPanel, "Width", taskGroupComputersPanel.Width);
            }
            catch (Exception ee)
            {

            }

        }

        //get task group computers individual operations status
        private void getTakGroupComputersDetails()
        {
            checkedComputersList.Clear();
            searchByColumnMenu.Items.Clear();
            columnChooser = new ContextMenuStrip();
            columnChooser.ShowImageMargin = false;
            remoteToolsDataGridView = new RemoteToolsDetailsDataView();
            columnChooser.BackColor = ColorTranslator.FromHtml("#ffffff");
            columnChooser.Items.Insert(0, new ToolStripLabel("Column Chooser"));
            columnChooser.Items[0].ForeColor = Color.Gray;
            columnChooser.Items[0].Height = 40;
            ToolTip toolTip = new ToolTip();
            toolTip.AutoPopDelay = 3000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;

            // Set up the ToolTip text for the controls.
            toolTip.SetToolTip(columnchooserImg, "Column Chooser");
            toolTip.SetToolTip(exportAs, "Export As");
            toolTip.SetToolTip(serachBox, "Search");
            toolTip.SetToolTip(refresh, "Refresh");
            remoteToolsDataGridView.senderToolName = "MutipleTargetTool";
            remoteToolsDataGridView.designDataGrid();
            remoteToolsDataGridView.remoteDetails.Dock = DockStyle.Fill;
            DataTable dt = null;
            var thrd = new Thread(() =>
            {
                if (loadingGif.InvokeRequired)
                {
                    loadingGif.Invoke((MethodInvoker)(() =>
                    {
                        loadingGif.Visible = true;
                    }));

                }
                DataBase db = new DataBase();
                dt = db.getTaskToResourceTable(groupId, toolId);
                dataBuffer = dt;
                if (dt != null && remoteToolsDataGridView.remoteDetails.InvokeRequired)
                {
                    remoteToolsDataGridView.remoteDetails.Invoke((MethodInvoker)(() =>
                    {
                        loadingGif.Visible = false;
                        remoteToolsDataGridView.remoteDetails.DataSource = dt;
                        remoteToolsDataGridView.remoteDetails.PerformLayout();
                        taskGroupComputersPanel.Controls.Add(remoteToolsDataGridView.remoteDetails);

                        int colCount = remoteToolsDataGridView.remoteDetails.Columns.Count;
                        remoteToolsDataGridView.remoteDetails.Columns[0].Visible = false;//here we are hidding the resource_Id column
                        for (int i = 1; i < colCount; i++)
                        {
                            CheckBox cb = new CheckBox();
                            cb.Text = remoteToolsDataGridView.remoteDetails.Columns[i].HeaderText;
                            ToolStripControlHost host = new ToolStripControlHost(cb);
                            host.Height = 40;
                            columnChooser.Items.Add(host);
                            searchByColumnMenu.Items.Add(cb.Text);
                            remoteToolsDataGridView.remoteDetails.Columns[i].Width = taskGroupComputersPanel.Width / colCount;
                        }

                        // Add column for checkbox
                        DataGridViewCheckBoxColumn HeaderCheckBox = new DataGridViewCheckBoxColumn();
                        HeaderCheckBox.DisplayIndex = 0;
                        HeaderCheckBox.ReadOnly = false;
                        HeaderCheckBox.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        HeaderCheckBox.Width = 40;
                        remoteToolsDataGridView.remoteDetails.Columns.Add(HeaderCheckBox);
                        Rectangle rect = remoteToolsDataGridView.remoteDetails.GetCellDisplayRectangle(0, -1, true);
                        rect.X = 10;
                        rect.Y = 13;
                        CheckBox HCheckbox = new CheckBox();
                        HCheckbox.Name = "checkboxHeader";
                        HCheckbox.Size = new Size(17, 17);
                        HCheckbox.Location = rect.Location;
                        HCheckbox.CheckedChanged += new EventHandler(ckBox_CheckedChanged);
                        remoteToolsDataGridView.remoteDetails.Controls.Add(HCheckbox);

                        //adding action column
                        DataGridViewImageColumn imgCell = new DataGridViewImageColumn();
                        imgCell.HeaderText = "Action";
                        imgCell.Name = "Action";
                        imgCell.Width = 60;
                        imgCell.ReadOnly = false;
                        imgCell.ToolTipText = "Action";
                        Image img = Properties.Resources.more_icon_small;
                        imgCell.Image = new Bitmap(img, new Size(32, 26)); ;
                        imgCell.ImageLayout = DataGridViewImageCellLayout.Normal;
                        imgCell.DisplayIndex = 5;
                        imgCell.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        imgCell.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        remoteToolsDataGridView.remoteDetails.Columns.Add(imgCell);
                        remoteToolsDataGridView.remoteDetails.CellClick += new DataGridViewCellEventHandler(remoteDetails_CellClick);
                        remoteToolsDataGridView.remoteDetails.CellContentClick += new DataGridViewCellEventHandler(remoteDetails_CellContentClick);
                        lastSearchItem = searchByColumnMenu.Items[0];
                        lastSearchItem.Font = new Font("Segoe UI Emoji", 10, FontStyle.Bold);
                        searchTextBox.WaterMark = "Search by " + lastSearchItem.Text;
                        MetroTile t4 = new MetroTile();
                        t4.Style = MetroFramework.MetroColorStyle.Silver;
                        t4.TextAlign = ContentAlignment.MiddleCenter;
                        t4.Text = "Save";
                        t4.Size = new Size(70, 30);
                        t4.Click += new EventHandler(columnChooser_SaveClick);
                        ToolStripControlHost host2 = new ToolStripControlHost(t4);
                        host2.Padding = new Padding(60, 0, 0, 0);
                        columnChooser.Items.Add(host2);
                        //column chooser check box default state
                        columnChooserCheckedState(0);
                        remoteToolsDataGridView.remoteDetails.ClearSelection();
                        int itemCount = 0;
                        itemCount = remoteToolsDataGridView.remoteDetails.Rows.Count;
                        SetControlPropertyThreadSafe(topBorderPanel, "Width", taskGroupComputersPanel.Width);
                        SetControlPropertyThreadSafe(totalComputersLabel, "Text", itemCount.ToString());
                        DataTable newDataTableView = dt.Copy();
                        DataView view = null;
                        DataView view2 = null;
                        DataView view3 = null;

                        view = new DataView(newDataTableView);
                        view2 = new DataView(newDataTableView);
                        view3 = new DataView(newDataTableView);


                        view.RowFilter = "Status = 'Success'";
                        SetControlPropertyThreadSafe(successCountLabel, "Text", view.Count.ToString());
                        view2.RowFilter = "Status = 'Failed'";
                        SetControlPropertyThreadSafe(failedCountLabelCount, "Text", view2.Count.ToString());
                        view3.RowFilter = "Status = 'In Progress'";
                        SetControlPropertyThreadSafe(inProgressCountLabel, "Text", view3.Count.ToString());
                    }));
                }
                if (noDataPresentLabel.InvokeRequired)
                {
                    noDataPresentLabel.Invoke((MethodInvoker)(() =>
                    {
                        if (dataBuffer != null && dataBuffer.Rows.Count > 0)
                        {
                            noDataPresentLabel.Visible = false;
                        }
                        else
                        {
                            noDataPresentLabel.Visible = true;
                        }
                    }));
                }
            })
            { IsBackground = true };
            thrd.Start();
        }
        private void buttonBorder_OnPaint(object sender, PaintEventArgs e)
        {
            Color clr = ColorTranslator.FromHtml("#e4e4e4");
            Pen p = new Pen(clr);
            Graphics g = e.Graphics;
            g.DrawRectangle(p, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1);
            base.OnPaint(e);
        }

        //filter grid based on success or failure
        private void filterSuccessOrFailed(int type)
        {
            if (dataBuffer != null)
            {
                DataTable dataTable = null;
                remoteToolsDataGridView.remoteDetails.DataSource = dataTable;
                string DataView = "";
                if (type == 1)
                {
                    DataView = "Status";
                }
                else
                {
                    DataView = "Status";
                }
                string filterData = "";
                string val = "";
                if (type == 1)
                {
                    val = "Success";
                }
                else
                {
                    val = "Failed";
                }
                filterData = string.Format("[{0}] LIKE '%{1}%'", DataView, val);


                dataTable = dataBuffer;
                dataTable.DefaultView.RowFilter = filterData;
                remoteToolsDataGridView.remoteDetails.DataSource = dataTable;
                columnChooserCheckedState(1);
                remoteToolsDataGridView.remoteDetails.ClearSelection();
            }
        }

        private string getTaskNameFromResourceId(int computerResourceId)
        {
            string taskName = "";
            int rowId = getRowIndexByColumnValues(computerResourceId);
            if (rowId != -1 && remoteToolsDataGridView.remoteDetails.InvokeRequired)
            {
                remoteToolsDataGridView.remoteDetails.Invoke((MethodInvoker)(() =>
                {
                    int columnIdx = remoteToolsDataGridView.remoteDetails.Columns["RESOURCE_ID"].Index;
                    DataGridViewRow row = remoteToolsDataGridView.remoteDetails.Rows[rowId];
                    DataGridViewCell cell = row.Cells[columnIdx + 2];
                    taskName = cell.Value.ToString();
                }));
            }
            return taskName;
        }

        private int getTaskIndexFromTaskName(string taskNameVal)
        {
            int operationIndex = -1;
            if (!string.IsNullOrEmpty(taskNameVal))
            {
                switch (taskNameVal)
                {
                    case "Shutdown":
                        operationIndex = 0;
                        break;
                    case "Restart":
                        operationIndex = 1;
                        break;
                    case "Hybernate":
                        operationIndex = 2;
                        break;
                    case "Standby":
                        operationIndex = 3;
                        break;
                    case "Lock":
                        operationIndex = 4;
                        break;
                    case "Force GpoUpdate":
                        operationIndex = 0;
                        break;
                    case "GpoUpdate Logoff":
                        operationIndex = 1;
                        break;
                    case "GpoUpdate Bootings":
                        operationIndex = 2;
                        break;
                    case "GpoUpdate Sync":
                        operationIndex = 3;
                        break;
                    case "Wait GpoUpdate":
                        operationIndex = 4;
                        break;
                    default:
                        break;
                }
            }
            return operationIndex;
        }
        private void retryFailedComputers()
        {
            List<int> checkedComputersListNew = new List<int>();
            string taskName = "";
            int remoteComputerCount = 0;
            if (remoteToolsDataGridView.remoteDetails != null)
            {
                remoteComputerCount = remoteToolsDataGridView.remoteDetails.RowCount;
                for (int i = 0; i <= remoteComputerCount - 1; i++)
                {
                    int columnIdx = remoteToolsDataGridView.remoteDetails.Columns["RESOURCE_ID"].Index;
                    DataGridViewRow row = remoteToolsDataGridView.remoteDetails.Rows[i];
                    DataGridViewCell cell = row.Cells[columnIdx];
                    String val = cell.Value.ToString();
                    checkedComputersListNew.Add(Int32.Parse(val));
                    row = remoteToolsDataGridView.remoteDetails.Rows[i];
                    cell = row.Cells[columnIdx + 2];
                    val = cell.Value.ToString();
                    taskName = val;
                }
            }
            Int32 count = checkedComputersListNew.Count;
            if (count > 0)
            {

                int succcessstatus = 0;
                int failureStatus = 0;
                int inProgressStatus = 0;
                int notApplicableStatus = 0;
                bool checkWhole = false;
                DataBase db = new DataBase();
                if (remoteComputerCount == count)
                {
                    checkWhole = true;
                    if (taskId != -1)
                    {
                        db.updateATaskInitiatedTime(taskId);
                        db.updateATask(taskId, taskName, 0);
                    }
                    else
                    {
                        taskId = db.insertIntoTask(taskName, 0, "");
                        db.insertIntoTaskToGroup(taskId, groupId, remoteComputerCount, succcessstatus, failureStatus, notApplicableStatus);
                    }
                }
                threadCount = 0;
                OnTaskCompleteDelegate callback = new OnTaskCompleteDelegate(OnTaskComplete);
                int workerThreads;
                int completionPortThreads;
                ThreadPool.GetMaxThreads(out workerThreads, out completionPortThreads);
                ThreadPool.SetMaxThreads(workerThreads, completionPortThreads);
                int noOfRows = count;
                for (int threadCounter = 0; threadCounter < noOfRows; threadCounter++)
                {

                    int computerId = checkedComputersListNew[threadCounter];
                    ThreadPool.QueueUserWorkItem(o =>
                    {
                        String computerTaskName = getTaskNameFromResourceId(computerId);
                        int operationIndex = getTaskIndexFromTaskName(computerTaskName);
                        int result = doThisTask(computerId, operationIndex, taskId, "0", checkWhole);
                        // One completion at a time, so the last one sees every count.
                        lock (callback)
                        {
                            if (result == 1)
                            {
                                succcessstatus += 1;
                            }
                            else if (result == 0)
                            {
                                inProgressStatus += 1;
                            }
                            else if (result == -1)
                            {
                                failureStatus += 1;
                            }
                            else
                            {
                                notApplicableStatus += 1;
                            }
                            callback(taskId, groupId, noOfRows, succcessstatus, inProgressStatus, failureStatus, notApplicableStatus, computerTaskName);
                        }
                    });
                }
            }
        }
        private void successOrFailureFilterClick(object sender, EventArgs e)
        {
            topBorderPanel.Refresh();
            failedPanel.Refresh();

            Control control = sender as Control;
            if (!control.Text.Equals("Retry"))
            {
                if (control.Text.Equals("Success") || control.Name.Contains("success"))
                {
                    failedCountLabelCount.Enabled = true;
                    failedLabel.Enabled = true;

                    successCountLabel.Enabled = false;
                    label7.Enabled = false;

                    failedPanel.Location = new System.Drawing.Point(backX, backY);
                    failedPanel.Visible = false;
                    successTypeFilterPanel.Location = new System.Drawing.Point(successFrontX, successFrontY);
                    successTypeFilterPanel.Visible = true;
                    failedStatusFilterPanel.Visible = false;
                    filterSuccessOrFailed(1);

                }
                else
                {
                    successCountLabel.Enabled = true;
                    label7.Enabled = true;

                    failedCountLabelCount.Enabled = false;

                    failedLabel.Text = "Retry";
                    successTypeFilterPanel.Location = new System.Drawing.Point(successBackX, successBackY);
                    failedPanel.Location = new System.Drawing.Point(frontX, frontY);
                    failedPanel.Visible = true;
                    successTypeFilterPanel.Visible = false;
                    failedStatusFilterPanel.Visible = true;
                    filterSuccessOrFailed(2);
                    Label lbl = failedLabel;
                    Image img = Properties.Resources.retry_redIcon;
                    lbl.Image = img;
                    lbl.ImageAlign = ContentAlignment.MiddleRight;
                    lbl.Text = "Retry";
                }
            }
            else
            {
                successCountLabel.Enabled = true;
                label7.Enabled = true;

                failedCountLabelCount.Enabled = false;

                failedLabel.Text = "Retry";
                successTypeFilterPanel.Location = new System.Drawing.Point(successBackX, successBackY);
                failedPanel.Location = new System.Drawing.Point(frontX, frontY);
                failedPanel.Visible = true;
                successTypeFilterPanel.Visible = false;
                failedStatusFilterPanel.Visible = true;
                filterSuccessOrFailed(2);
                retryFailedComputers();
            }
            topBorderPanel.Refresh();
            taskGroupComputersPanel.Refresh();
        }

        private void remoteDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            CustomDataGridView o = sender as CustomDataGridView;
            int row = e.RowIndex;
            if (row > -1)
            {
                string columnName = remoteToolsDataGridView.remoteDetails.Columns[e.ColumnIndex].Name.ToString();
                if (columnName.Equals(""))
                {

                    int columnIdx = remoteToolsDataGridView.remoteDetails.Columns["RESOURCE_ID"].Index;
                    DataGridViewRow row1 = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                    DataGridViewCell cell = row1.Cells[columnIdx];
                    String val = cell.Value.ToString();
                    Int32 value = Int32.Parse(val);
                    if (!Convert.ToBoolean(o.Rows[row].Cells[e.ColumnIndex].EditedFormattedValue))
                    {
                        // it means check box was checked, add value
                        o.Rows[row].Cells[e.ColumnIndex].Value = true;

                        if (!checkedComputersList.Contains(value))
                        {
                            checkedComputersList.Add(value);
                        }
                    }
                    else
                    { // it means check box was unchecked, remove value
                        o.Rows[row].Cells[e.ColumnIndex].Value = false;

                        if (checkedComputersList.Contains(value))
                        {
                            checkedComputersList.Remove(value);
                        }

                    }
                }
            }
        }

        private void remoteDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                string columnName = remoteToolsDataGridView.remoteDetails.Columns[e.ColumnIndex].Name.ToString();
                if (columnName.Equals("Action"))
                {
                    int columnIdx = remoteToolsDataGridView.remoteDetails.Columns["RESOURCE_ID"].Index;
                    DataGridViewRow row = remoteToolsDataGridView.remoteDetails.Rows[e.RowIndex];
                    DataGridViewCell cell = row.Cells[columnIdx];
                    String val = cell.Value.ToString();
                    List<int> l = new List<int>();
                    l.Add(Int32.Parse(val));
                    showGpoOrShutdownRestartOrWOL(l, 0);
                }
            }
        }

        //action mouse hover
        private void shutdownOrRestart_MouseEnter(object sender, EventArgs e)
        {
            Label l = sender as Label;
            Color clr = ColorTranslator.FromHtml("#fafafa");
            l.BackColor = clr;
        }

        //action mouse leave
        private void shutdownOrRestart_MouseLeave(object sender, EventArgs e)
        {
            Label l = sender as Label;
            Color clr = ColorTranslator.FromHtml("#ededed");
            l.BackColor = clr;
        }

        private void ckBox_CheckedChanged(object sender, EventArgs e)
        {
            checkedComputersList.Clear();

            for (int i = 0; i <= remoteToolsDataGridView.remoteDetails.RowCount - 1; i++)
            {
                int columnIdx = remoteToolsDataGridView.remoteDetails.Columns[""].Index;
                remoteToolsDataGridView.remoteDetails[columnIdx, i].Value = ((CheckBox)sender).Checked;

                if (((CheckBox)sender).Checked)
                {
                    int idx = remoteToolsDataGridView.remoteDetails.Columns["RESOURCE_ID"].Index;
                    DataGridViewRow row = remoteToolsDataGridView.remoteDetails.Rows[i];
                    DataGridViewCell cell = row.Cells[idx];
                    String val = cell.Value.ToString();
                    checkedComputersList.Add(Int32.Parse(val));
                }

            }
            remoteToolsDataGridView.remoteDetails.EndEdit();
        }

        private void columnChooser_SaveClick(object sender, EventArgs e)
        {
            try
            {
                int count = columnChooser.Items.Count;
                int visibleCount = 0;
                for (int i = 1; i < count - 1; i++)
                {

                    ToolStripControlHost host = columnChooser.Items[i] as ToolStripControlHost;
                    CheckBox cb = host.Control as System.Windows.Forms.CheckBox;
                    if (cb.Checked)
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[host.Text].Visible = true;
                        visibleCount++;
                    }
                    else
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[host.Text].Visible = false;
                    }
                }
                remoteToolsDataGridView.remoteDetails.PerformLayout();
                columnChooser.Close();

            }
            catch (Exception)
            {
            }
        }

        //default state compute/active/ignored...all boxex checked and in grid all boxes visible
        //and after clicking it all operation done(a task completed)update grid but hide resourceid field
        private void columnChooserCheckedState(int defaultFilter)
        {
            int count = columnChooser.Items.Count;
            {
                for (int i = 1; i < count - 1; i++)
                {
                    ToolStripControlHost host = columnChooser.Items[i] as ToolStripControlHost;
                    CheckBox cb = host.Control as System.Windows.Forms.CheckBox;
                    cb.Checked = true;
                    remoteToolsDataGridView.remoteDetails.Columns[host.Text].Visible = true;

                }
            }
            int width = taskGroupComputersPanel.Width;
            int colCount = remoteToolsDataGridView.remoteDetails.Columns.Count;
            for (int i = 0; i < colCount; i++)
            {
                if (remoteToolsDataGridView.remoteDetails.Columns[i].Visible)
                {
                    remoteToolsDataGridView.remoteDetails.Columns[i].ReadOnly = true;
                    string headerText = remoteToolsDataGridView.remoteDetails.Columns[i].HeaderText;
                    if (!string.IsNullOrEmpty(headerText) && headerText.Equals("RESOURCE_ID"))
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[i].Visible = false;
                    }
                    else if(!string.IsNullOrEmpty(headerText) && headerText.Equals("Remarks"))
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[i].Width = width / 3;
                        remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 4;
                    }
                    else if (!string.IsNullOrEmpty(headerText) && !headerText.Equals("Action"))
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[i].Width = width / 5;
                        if(headerText.Equals("Computer Name"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 1;
                        } 
                        else if (headerText.Equals("Last Operation"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 2;
                        }
                        else if (headerText.Equals("Status"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 3;
                        }
                    }
                }
            }
            //for refresh and update statics
            if (defaultFilter == 0)
            {
                DataTable dataTable = dataBuffer;
                dataTable.DefaultView.RowFilter = "";
                remoteToolsDataGridView.remoteDetails.DataSource = dataTable;
            }

        }

        private void removeFilters()
        {
            successCountLabel.Enabled = true;
            label7.Enabled = true;
            failedCountLabelCount.Enabled = true;
            failedLabel.Enabled = true;
            failedPanel.Refresh();
            topBorderPanel.Refresh();
            remoteToolsDataGridView.remoteDetails.DataSource = null;
            DataTable dataTable = dataBuffer;
            dataTable.DefaultView.RowFilter = "";
            remoteToolsDataGridView.remoteDetails.DataSource = dataTable;
            columnChooserCheckedState(0);
            topBorderPanel.Refresh();
            taskGroupComputersPanel.Refresh();

        }
        private void innerCloseIcon_Click(object sender, EventArgs e)
        {
            successCountLabel.Enabled = true;
            label7.Enabled = true;
            successTypeFilterPanel.Visible = false;

            if (!failedStatusFilterPanel.Visible)
            {
                removeFilters();
            }
        }
        private void innerClose1_Click(object sender, EventArgs e)
        {
            failedCountLabelCount.Enabled = true;
            failedLabel.Enabled = true;
            failedStatusFilterPanel.Visible = false;
            if (!successTypeFilterPanel.Visible)
            {
                removeFilters();
            }
            Label lbl = failedLabel;
            Image img = Properties.Resources.blankImage;
            lbl.Image = img;
            lbl.Text = "Failed";
            lbl.ImageAlign = ContentAlignment.MiddleRight;
        }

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
                    ColorMatrix matrix = new ColorMatrix();

                    //set the opactiy  
                    matrix.Matrix33 = opacity;

                    //create image attributes  
                    ImageAttributes attributes = new ImageAttributes();

                    //set the color(opacity) of the image  
                    attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                    //now draw the image  
                    gfx.DrawImage(image, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                }
                return bmp;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        private void innerCloseIcon_MouseEnter(object sender, EventArgs e)
        {

            Image closeImg = global::ZaldaTor.Properties.Resources.normal_close;
            PictureBox pb = sender as PictureBox;
            pb.Image = closeImg;
        }

        private void innerCloseIcon_MouseLeave(object sender, EventArgs e)
        {
            Image closeImg = global::ZaldaTor.Properties.Resources.normal_close;
            closeImg = SetImageOpacity(closeImg, 0.3f);
            PictureBox pb = sender as PictureBox;
            pb.Image = closeImg;
        }

        private void DrawRoundRect(Graphics g, Pen p,
        float X, float Y, float width, float height, float radius)
        {
            GraphicsPath gp = new GraphicsPath();
            gp.AddLine(X + radius, Y, X + width - (radius * 2), Y);
            gp.AddArc(X + width - (radius * 2), Y, radius * 2, radius * 2, 270, 90);
            gp.AddLine(X + width, Y + radius, X + width, Y + height - (radius * 2));
            gp.AddArc(X + width - (radius * 2), Y + height - (radius * 2),
                radius * 2, radius * 2, 0, 90);
            gp.AddLine(X + width - (radius * 2), Y + height, X + radius, Y + height);
            gp.AddArc(X, Y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddLine(X, Y + height - (radius * 2), X, Y + radius);
            gp.AddArc(X, Y, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();
            g.DrawPath(p, gp);
            gp.Dispose();
        }
        private void filter_OnPaint(object sender, PaintEventArgs e)
        {
            Color clr = ColorTranslator.FromHtml("#e4e4e4");
            Pen p = new Pen(clr);
            Graphics g = e.Graphics;
            DrawRoundRect(g, p, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1, 5);
            base.OnPaint(e);
        }

        private void failedCountLabelCount_MouseEnter(object sender, EventArgs e)
        {
            failedLabel.Text = "Retry";
            Label lbl = failedLabel;
            Image img = Properties.Resources.retry_redIcon;
            lbl.Image = img;
            lbl.ImageAlign = ContentAlignment.MiddleRight;
            lbl.Text = "Retry";
        }

        private void failedCountLabelCount_MouseLeave(object sender, EventArgs e)
        {
            failedLabel.Text = "Failed";
            Label lbl = failedLabel;
            Image img = Properties.Resources.blankImage;
            lbl.Image = img;
            lbl.ImageAlign = ContentAlignment.MiddleRight;
        }

        private void exportAs_Click(object sender, EventArgs e)
        {
            dataBuffer = (DataTable)remoteToolsDataGridView.remoteDetails.DataSource;
            PictureBox pb = (PictureBox)sender;
            Point pb_Location = new Point(0, pb.Height);
            pb_Location = pb.PointToScreen(pb_Location);
            exportContextMenu.Show(pb_Location);
            refreshControl();
        }

        private void pdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportAs exportAs = new ExportAs();
            exportAs.ExportToPdf(dataBuffer);
        }

        private void cSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportAs exportAs = new ExportAs();
            string tool = "";
            if (toolId == 100)
            {
                tool = "ShutdownOrRestart";

            }
            else
            {
                tool = "GPO Update";
            }
            exportAs.isMultiTarget = true;
            exportAs.fileName = tool + "(" + groupName + ")";
            exportAs.exportCSV(dataBuffer);
        }

        private void tXTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportAs exportAs = new ExportAs();
            string tool = "";
            if (toolId == 100)
            {
                tool = "ShutdownOrRestart";

            }
            else
            {
                tool = "GPO Update";
            }
            exportAs.isMultiTarget = true;
            exportAs.fileName = tool + "(" + groupName + ")";
            exportAs.exportTxt(dataBuffer);
        }

        private void serachBox_Click(object sender, EventArgs e)
        {
            searchByColumnMenu.Show(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
            refreshControl();
        }
        private void columnchooserImg_Click(object sender, EventArgs e)
        {
            columnChooser.Show(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
            refreshControl();
        }
        private void refresh_Click(object sender, EventArgs e)
        {
            if (remoteToolsDataGridView.remoteDetails.InvokeRequired)
            {
                remoteToolsDataGridView.remoteDetails.Invoke((MethodInvoker)(() =>
                {
                    remoteToolsDataGridView.remoteDetails.DataSource = null;
                }));
            }
            else
            {
                remoteToolsDataGridView.remoteDetails.DataSource = null;
            }
            if (taskGroupComputersPanel.InvokeRequired)
            {
                taskGroupComputersPanel.Invoke((MethodInvoker)(() =>
                {
                    taskGroupComputersPanel.Controls.Clear();
                }));
            }
            else
            {
                taskGroupComputersPanel.Controls.Clear();
            }
            getTakGroupComputersDetails();
        }

        //escape a value used inside a LIKE row filter
        private static string escapeLikeValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            StringBuilder escaped = new StringBuilder();
            foreach (char ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                {
                    escaped.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    escaped.Append("''");
                }
                else
                {
                    escaped.Append(ch);
                }
            }
            return escaped.ToString();
        }

        //search functionality in grid view
        private void searchThisValueInParticularColumn(string val)
        {
            DataTable dataTable = null;
            remoteToolsDataGridView.remoteDetails.DataSource = dataTable;
            string DataView = lastSearchItem.Text;
            string filterData = "";
            remoteToolsDataGridView.remoteDetails.ReadOnly = true;
            filterData = string.Format("[{0}] LIKE '%{1}%'", DataView, escapeLikeValue(val));


            dataTable = dataBuffer;
            dataTable.DefaultView.RowFilter = filterData;
            remoteToolsDataGridView.remoteDetails.DataSource = dataTable;
            int width = taskGroupComputersPanel.Width;
            int colCount = remoteToolsDataGridView.remoteDetails.Columns.Count;
            for (int i = 0; i < colCount; i++)
            {
                if (remoteToolsDataGridView.remoteDetails.Columns[i].Visible)
                {
                    remoteToolsDataGridView.remoteDetails.Columns[i].ReadOnly = true;
                    string headerText = remoteToolsDataGridView.remoteDetails.Columns[i].HeaderText;
                    if (!string.IsNullOrEmpty(headerText) && headerText.Equals("RESOURCE_ID"))
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[i].Visible = false;
                    }
                    else if(!string.IsNullOrEmpty(headerText) && headerText.Equals("Remarks"))
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[i].Width = width / 3;
                        remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 4;
                    }
                    else if (!string.IsNullOrEmpty(headerText) && !headerText.Equals("Action"))
                    {
                        remoteToolsDataGridView.remoteDetails.Columns[i].Width = width / 5;
                        if(headerText.Equals("Computer Name"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 1;
                        } 
                        else if (headerText.Equals("Last Operation"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 2;
                        }
                        else if (headerText.Equals("Status"))
                        {
                            remoteToolsDataGridView.remoteDetails.Columns[i].DisplayIndex = 3;
                        }
                    }
                }
            }

            foreach (Control control in taskGroupComputersPanel.Controls)
            {
                if (control != null && control.GetType() == typeof(CustomDataGridView))
                {
                    CustomDataGridView dgv = control as CustomDataGridView;
                    int onclick = 0;
                    foreach (DataGridViewRow dgvr in dgv.Rows)
                    {
                        onclick++;
                        foreach (DataGridViewCell c in dgvr.Cells)
                        {
                            if (onclick % 2 == 1)
                            {
                                c.Style.BackColor = Color.White;
                            }
                            else
                            {
                                c.Style.BackColor = Color.WhiteSmoke;
                            }
                        }
                    }
                    remoteToolsDataGridView.remoteDetails.ClearSelection();
                }
            }
        }

        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (searchTextBox.Text == " ")
                {
                    return;
                }
                if (lastSearchItem != null)
                {
                    string val = searchTextBox.Text;
                    searchThisValueInParticularColumn(val);
                }
            }
            catch (Exception ee)
            {

            }
        }
        private void searchByColumnMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripItem item = e.ClickedItem;
            if (!string.IsNullOrEmpty(item.Text))
            {
                item.Font = new Font("Segoe UI Emoji", 10, FontStyle.Bold);
                for (int i = 0; i < searchByColumnMenu.Items.Count; i++)
                {
                    ToolStripItem t = searchByColumnMenu.Items[i];
                    if (!t.Text.Equals(item.Text))
                    {
                        t.Font = new Font("Segoe UI Emoji", 10, FontStyle.Regular);
                    }
                    if (i == searchByColumnMenu.Items.Count - 1 || i == searchByColumnMenu.Items.Count - 2)
                    {
                        if (item.Text.Equals(t.Text) && item.Text.Equals("Advanced Search"))
                        {
                            item.Font = new Font("Segoe UI Emoji", 10, FontStyle.Regular);
                            if (lastSearchItem != null)
                            {
                                lastSearchItem.Font = new Font("Segoe UI Emoji", 10, FontStyle.Bold);
                            }
                        }
                    }
                }
                if (!item.Text.Equals("-") && !item.Text.Equals("Advanced Search"))
                {
                    lastSearchItem = item;
                    searchTextBox.WaterMark = "Search by " + lastSearchItem.Text;
                }
            }
        }

        //event upon clicking shutdown
        private void shutDownTool_Click(object sender, EventArgs e)
        {
            showGpoOrShutdownRestartOrWOL(checkedComputersList, 1);
        }
        //event upon clicking restart
        private void restartTool_Click(object sender, EventArgs e)
        {
            showGpoOrShutdownRestartOrWOL(checkedComputersList, 2);
        }
        private void actionPanel_MouseEnter(object sender, EventArgs e)
        {
            Color clr = ColorTranslator.FromHtml("#ededed");
            actionPanel.BackColor = clr;
        }
        private void actionPanel_MouseLeave(object sender, EventArgs e)
        {
            Color clr = ColorTranslator.FromHtml("#ffffff");
            actionPanel.BackColor = clr;

        }
        private void updateTaskStatusInTheRow(int computerResourceId, string taskName, string status, string remarks)
        {
            int rowId = getRowIndexByColumnValues(computerResourceId);
            if (rowId != -1 && remoteToolsDataGridView.remoteDetails.InvokeRequired)
            {
                remoteToolsDataGridView.remoteDetails.Invoke((MethodInvoker)(() =>
                {
                    int columnIdx = remoteToolsDataGridView.remoteDetails.Columns["RESOURCE_ID"].Index;
                    DataGridViewRow row = remoteToolsDataGridView.remoteDetails.Rows[rowId];
                    DataGridViewCell cell = row.Cells[columnIdx + 2];
                    cell.Value = taskName;
                    cell = row.Cells[columnIdx + 3];
                    cell.Value = status;
                    cell = row.Cells[columnIdx + 4];
                    cell.Value = remarks;
                }));
            }
        }

        private bool shutdownOrRestart(ManagementScope scope, int opType, int TaskId, int computerID, string taskName)
        {
            DataBase db = new DataBase();
            string wmiMethod = "";
            bool result = false;
            string successCountVal = "";
            string errorInShutdown = "";
            switch (opType)
            {
                case 0:
                    wmiMethod = "shutdown.exe -s";
                    break;
                case 1:
                    wmiMethod = "shutdown.exe -r";
                    break;
                case 2:
                    wmiMethod = "Rundll32.exe PowrProf.dll, SetSuspendState";
                    break;
                case 3:
                    wmiMethod = "Rundll32.exe powrprof.dll, SetSuspendState 0,1,0";
                    break;
                case 4:
                    wmiMethod = "rundll32.exe user32.dll,LockWorkStation";
                    break;
            }

            try
            {
                ObjectGetOptions objectGetOptions = new ObjectGetOptions();
                ManagementPath managementPath = new ManagementPath("Win32_Process");

                ManagementClass classObj = new ManagementClass(scope, managementPath, objectGetOptions);

                ManagementBaseObject inParams = classObj.GetMethodParameters("Create");
                inParams["CommandLine"] = wmiMethod;
                ManagementBaseObject outParams = classObj.InvokeMethod("Create", inParams, null);



                int ReturnValue = Convert.ToInt32(outParams["returnValue"]);
                string errorMsg = new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error()).Message;
                errorInShutdown = errorMsg;

                if (ReturnValue == 0)
                {
                    result = true;
                    //update 
                    db.updateTaskToResources(TaskId, computerID, taskName, 1, errorMsg);

                    successCountVal = "Success";
                }
                else
                {
                    result = false;
                    //update 
                    db.updateTaskToResources(TaskId, computerID, taskName, -1, errorMsg);

                    successCountVal = "Failed";
                }
            }
            catch (Exception ee)
            {
                errorInShutdown = ee.Message.ToString();
                successCountVal = "Failed";
                db.updateTaskToResources(TaskId, computerID, taskName, -1, errorInShutdown);
                result = false;
            }
            updateTaskStatusInTheRow(computerID, taskName, successCountVal, errorInShutdown);
            return result;
        }
        private bool doGpoUpdate(ManagementScope scope, int opType, int TaskId, int computerID, string waitSec, string taskName)
        {
            DataBase db = new DataBase();
            string wmiMethod = "";
            bool result = false;
            string successCountVal = "";
            string errorInShutdown = "";
            switch (opType)
            {
                case 0:
                    wmiMethod = "GPUpdate /force";
                    break;
                case 1:
                    wmiMethod = "GPUpdate /Logoff";
                    break;
                case 2:
                    wmiMethod = "GPUpdate /Boot";
                    break;
                case 3:
                    wmiMethod = "GPUpdate /Sync";
                    break;
                case 4:
                    int waitSeconds;
                    int.TryParse(waitSec, out waitSeconds);
                    wmiMethod = "GPUpdate /wait:" + waitSeconds;
                    break;
            }

            try
            {

                ObjectGetOptions objectGetOptions = new ObjectGetOptions();
                ManagementPath managementPath = new ManagementPath("Win32_Process");

                ManagementClass classObj = new ManagementClass(scope, managementPath, objectGetOptions);

                ManagementBaseObject inParams = classObj.GetMethodParameters("Create");
                inParams["CommandLine"] = wmiMethod;
                ManagementBaseObject outParams = classObj.InvokeMethod("Create", inParams, null);



                int ReturnValue = Convert.ToInt32(outParams["returnValue"]);
                string errorMsg = new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error()).Message;
                errorInShutdown = errorMsg;

                if (ReturnValue == 0)
                {
                    successCountVal = "Success";
                    result = true;
                    db.updateTaskToResources(TaskId, computerID, taskName, 1, errorMsg);
                }
                else
                {
                    successCountVal = "Failed";
                    result = false;
                    db.updateTaskToResources(TaskId, computerID, taskName, -1, errorMsg);
                }
            }
            catch (Exception ee)
            {
                errorInShutdown = ee.Message.ToString();
                successCountVal = "Failed";
                db.updateTaskToResources(TaskId, computerID, taskName, -1, ee.Message.ToString());
                result = false;
            }
            updateTaskStatusInTheRow(computerID, taskName, successCountVal, errorInShutdown);
            return result;
        }

        //Retrieve The Domain Details
        private List<string> getdomainDetails(int domainId)
        {
            List<string> items = new List<string>();
            DataBase db = new DataBase();
            DataTable dt = db.getThisDomain(domainId);
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    int j = 0;
                    foreach (var item in row.ItemArray)
                    {

                        if (!item.ToString().Equals(""))
                        {
                            items.Add(item.ToString());
                        }
                    }
                    j++;
                }
                return items;
            }
            return null;
        }
        private int getRowIndexByColumnValues(int computerId)
        {
            int rowId = -1;
            foreach (DataGridViewRow row in remoteToolsDataGridView.remoteDetails.Rows)
            {
                if (row.Cells["RESOURCE_ID"].Value.ToString().Equals(computerId.ToString()))
                {
                    rowId = row.Index;
                    break;
                }
            }
            return rowId;
        }
        public int doThisTask(int computerResourceId, int subOperationIndex, int thisTaskID, string commandLineArguments, bool checkWholeGroup)
        {
            string taskName = "";
            if (toolId == 100)
            {
                switch (subOperationIndex)
                {
                    case 0:
                        taskName = "Shutdown";
                        break;
                    case 1:
                        taskName = "Restart";
                        break;
                    case 2:
                        taskName = "Hybernate";
                        break;
                    case 3:
                        taskName = "Standby";
                        break;
                    case 4:
                        taskName = "Lock";
                        break;
                }
            }
            else if (toolId == 101)
            {
                switch (subOperationIndex)
                {
                    case 0:
                        taskName = "Force GpoUpdate";
                        break;
                    case 1:
                        taskName = "GpoUpdate Logoff";
                        break;
                    case 2:
                        taskName = "GpoUpdate Bootings";

                        break;
                    case 3:
                        taskName = "GpoUpdate Sync";
                        break;
                    case 4:
                        taskName = "Wait GpoUpdate";
                        break;
                }
            }
            else
            {
                taskName = "WakeOnLan";
            }
            DataBase db = new DataBase();
            if (thisTaskID == -1 && !checkWholeGroup) //new task
            {
                thisTaskID = db.insertIntoTask(taskName, 0, taskName);
                db.insertIntoTaskToResources(thisTaskID, computerResourceId, taskName, 0, taskName);

            }
            else if(thisTaskID != -1 && checkWholeGroup != false)
            {
                //other computers retry will be handled here
                DataTable taskToResource = db.getTaskToParticularResource(thisTaskID, computerResourceId);
                if(taskToResource == null || taskToResource.Rows.Count <= 0)
                {
                    db.insertIntoTaskToResources(thisTaskID, computerResourceId, taskName, 0, taskName);
                }
                else if (taskToResource != null && taskToResource.Rows.Count > 0)
                {
                    db.updateTaskToResources(thisTaskID, computerResourceId, taskName, 0, taskName);
                }
            }
            else if (thisTaskID != -1 && !checkWholeGroup)
            {
                DataTable taskToResource = db.getTaskToParticularResource(thisTaskID, computerResourceId);
                if (taskToResource == null || taskToResource.Rows.Count <= 0)
                {
                    db.insertIntoTaskToResources(thisTaskID, computerResourceId, taskName, 0, taskName);
                }
                else if (taskToResource != null && taskToResource.Rows.Count > 0)
                {
                    db.updateTaskToResources(thisTaskID, computerResourceId, taskName, 0, taskName);
                }
            }
            int result = 0;
            if (db.checkCustomGroupEntry(groupId))
            {
                DataTable computerTable = db.getThisComputer(computerResourceId);// computer details
                List<int> domaintId = db.getDomainIdFromComputerId(computerResourceId);//get domaindetails
                string adServerAdress = "";
                string userName = "";
                string password = "";
                string domainName = "";
                if (toolId != 102)
                {

                    if (computerTable != null && !string.IsNullOrEmpty(computerTable.Rows[0][1].ToString()))
                    {
                        domainName = computerTable.Rows[0][1].ToString();
                    }

                    if (domaintId != null)
                    {
                        foreach (int domainId in domaintId)
                        {

                            var resultOfDomain = getdomainDetails(domainId);
                            int i = 0;
                            foreach (string item in resultOfDomain)
                            {
                                switch (i)
                                {
                                    case 0:
                                        adServerAdress = item;
                                        break;
                                    case 3:
                                        userName = item.ToString();
                                        break;
                                    case 4:
                                        password = item.ToString();
                                        break;
                                }
                                i++;
                            }
                        }
                        if (domaintId.Count == 1)
                        {
                            ConnectionHandler connectionHandler = new ConnectionHandler(adServerAdress, userName, password, domainName);
                            ManagementScope s = connectionHandler.Connect();
                            if (s != null) //not null -> success
                            {
                                bool finalRes = false;
                                if (toolId == 100)
                                {
                                    finalRes = shutdownOrRestart(s, subOperationIndex, thisTaskID, computerResourceId, taskName); //true=success,false=failed
                                }
                                else if (toolId == 101)
                                {
                                    finalRes = doGpoUpdate(s, subOperationIndex, thisTaskID, computerResourceId, commandLineArguments, taskName);
                                }
                                if (finalRes)
                                {
                                    result = 1;
                                }
                                else
                                {
                                    result = -2;
                                }
                            }
                            else
                            {
                                updateTaskStatusInTheRow(computerResourceId, taskName, "Failed", PersistentUIObjects.errorToshow);
                                db.updateTaskToResources(thisTaskID, computerResourceId, taskName, -1, PersistentUIObjects.errorToshow);
                                result = -1;
                            }

                            db.deleteRecentTaskResourceRel(computerResourceId, toolId);
                            db.insertIntoRecentTaskResourceRel(thisTaskID, computerResourceId, toolId);
                        }
                    }
                }
            }

            return result;
        }

        //Show Wol or Gpo Update or ShutdownOrRestart Options
        private void showGpoOrShutdownRestartOrWOL(List<int> toDOComputersList, int ButtonClick)
        {
            int count = 0;
            if (toDOComputersList != null)
            {
                count = toDOComputersList.Count;
            }
            if (count > 0)
            {
                int totalComputerCount = 0;
                if (dataBuffer != null)
                {
                    totalComputerCount = dataBuffer.Rows.Count;
                }
                int index = -1;
                threadCount = 0;
                string waitSec = "0";
                string taskName = "";
                if (toolId == 100)
                {
                    if (ButtonClick == 0)
                    {
                        ShutdownOrRestartMoreOptions shutdownOrRestartMoreOptions = new ShutdownOrRestartMoreOptions();
                        shutdownOrRestartMoreOptions.locX = System.Windows.Forms.Cursor.Position.X;
                        shutdownOrRestartMoreOptions.locY = System.Windows.Forms.Cursor.Position.Y;
                        DialogResult result = shutdownOrRestartMoreOptions.ShowDialog();
                        if (result == DialogResult.Cancel)
                            {
                            index = shutdownOrRestartMoreOptions.returnSelectedIndex;
                            UserConfirmation userConfirmation = null;
                            switch (index)
                            {
                                case 0:
                                    taskName = "Shutdown";
                                    userConfirmation = new UserConfirmation();
                                    userConfirmation.tool = 7;
                                    userConfirmation.subOperation = 1;
                                    break;
                                case 1:
                                    taskName = "Restart";
                                    userConfirmation = new UserConfirmation();
                                    userConfirmation.tool = 8;
                                    userConfirmation.subOperation = 1;
                                    break;
                                case 2:
                                    taskName = "Hybernate";
                                    userConfirmation = new UserConfirmation();
                                    userConfirmation.tool = 9;
                                    break;
                                case 3:
                                    taskName = "Standby";
                                    userConfirmation = new UserConfirmation();
                                    userConfirmation.tool = 9;
                                    break;
                                case 4:
                                    taskName = "Lock";
                                    userConfirmation = new UserConfirmation();
                                    userConfirmation.tool = 9;
                                    break;
                            }
                            if (index > -1)
                            {
                                DialogResult userConfirmationResult = userConfirmation.ShowDialog();
                                if (userConfirmationResult != DialogResult.Yes)
                                {
                                    index = -1;

                                    refreshControl();
                                }

                            }

                            refreshControl();
                        }


                        refreshControl();
                    }
                    else
                    {
                        UserConfirmation userConfirmation = null;
                        if (ButtonClick == 1)
                        {
                            userConfirmation = new UserConfirmation();
                            userConfirmation.tool = 7;
                            userConfirmation.subOperation = 1;
                            index = 0;
                            taskName = "Shutdown";
                        }
                        else
                        {
                            userConfirmation = new UserConfirmation();
                            userConfirmation.tool = 8;
                            userConfirmation.subOperation = 1;
                            index = 1;
                            taskName = "Restart";
                        }
                        if (index > -1)
                        {
                            DialogResult userConfirmationResult = userConfirmation.ShowDialog();
                            if (userConfirmationResult != DialogResult.Yes)
                            {
                                index = -1;
                                refreshControl();
                            }

                        }
                    }
                    refreshControl();
                    if (totalComputerCount > 0)
                    {
                        productDetails.ShutdownRestartGroupCount++;
                    }

                }
                else if (toolId == 101)
                {
                    if (ButtonClick == 0)
                    {
                        GpoUpdateMoreOptions gpoUpdateMoreOptions = new GpoUpdateMoreOptions();

                        gpoUpdateMoreOptions.locX = System.Windows.Forms.Cursor.Position.X;
                        gpoUpdateMoreOptions.locY = System.Windows.Forms.Cursor.Position.Y;
                        DialogResult result = gpoUpdateMoreOptions.ShowDialog();
                        if (result == DialogResult.Cancel)
                        {
                            index = gpoUpdateMoreOptions.returnSelectedIndex;
                            waitSec = gpoUpdateMoreOptions.returnWaitSec;
                            refreshControl();
                        }

                    }
                    else if (ButtonClick == 1)
                    {
                        index = 0;
                    }
                    else
                    {
                        index = 1;
                    }
                    switch (index)
                    {
                        case 0:
                            taskName = "Force GpoUpdate";
                            break;
                        case 1:
                            taskName = "GpoUpdate Logoff";
                            break;
                        case 2:
                            taskName = "GpoUpdate Bootings";
                            break;
                        case 3:
                            taskName = "GpoUpdate Sync";
                            break;
                        case 4:
                            taskName = "Wait GpoUpdate";
                            break;
                    }
                    if (totalComputerCount > 0)
                    {
                        productDetails.GPOUpdateGroupCount++;
                    }

                }
                refreshControl();

                if (index > -1 && count > 0)
                {

                    int succcessstatus = 0;
                    int failureStatus = 0;
                    int inProgressStatus = 0;
                    int notApplicableStatus = 0;
                    bool checkWhole = false;
                    DataBase db = new DataBase();
                    if (totalComputerCount == count)
                    {
                        checkWhole = true;
                        if (taskId != -1)
                        {
                            db.updateATaskInitiatedTime(taskId);
                            db.updateATask(taskId, taskName, 0);
                        }
                        else
                        {
                            taskId = db.insertIntoTask(taskName, 0, taskName);
                            db.insertIntoTaskToGroup(taskId, groupId, totalComputerCount, succcessstatus, failureStatus, notApplicableStatus);
                        }
                    }
                    else if (taskId == -1)
                    {
                        // Ticked computers of a group without a task: one task for the run, for doThisTask and OnTaskComplete.
                        taskId = db.insertIntoTask(taskName, 0, taskName);
                        db.insertIntoTaskToGroup(taskId, groupId, count, succcessstatus, failureStatus, notApplicableStatus);
                    }
                    threadCount = 0;
                    OnTaskCompleteDelegate callback = new OnTaskCompleteDelegate(OnTaskComplete);
                    int workerThreads;
                    int completionPortThreads;
                    ThreadPool.GetMaxThreads(out workerThreads, out completionPortThreads);
                    ThreadPool.SetMaxThreads(workerThreads, completionPortThreads);
                    int noOfRows = count;
                    for (int threadCounter = 0; threadCounter < noOfRows; threadCounter++)
                    {

                        int computerId = toDOComputersList[threadCounter];
                        ThreadPool.QueueUserWorkItem(o =>
                        {
                            int result = doThisTask(computerId, index, taskId,waitSec, checkWhole);
                            // One completion at a time, so the last one sees every count.
                            lock (callback)
                            {
                                if (result == 1)
                                {
                                    succcessstatus += 1;
                                }
                                else if (result == 0)
                                {
                                    inProgressStatus += 1;
                                }
                                else if (result == -1)
                                {
                                    failureStatus += 1;
                                }
                                else
                                {
                                    notApplicableStatus += 1;
                                }
                                callback(taskId, groupId, noOfRows, succcessstatus, inProgressStatus, failureStatus, notApplicableStatus, taskName);
                            }
                        });
                    }
                }

            }
            else
            {
                timerInfo obj1 = new timerInfo();
                obj1.text = "Please select any computer";
                DialogResult ret = obj1.ShowDialog();

                if (ret == DialogResult.Cancel)
                {
                    refreshControl();
                }
                refreshControl();

            }
        }
        private void refreshControl()
        {
            this.Refresh();
            panel2.Refresh();
            taskGroupComputersPanel.Refresh();
            topBorderPanel.Refresh();
        }
        public delegate void OnTaskCompleteDelegate(int taskId, int groupResourceId, int rows, int success, int inProgress, int failure, int notApplicable, string taskName);
        public void OnTaskComplete(int taskId, int groupResourceId, int rows, int success, int inprogress, int failure, int notApplicable, string taskName)
        {
            threadCount++;
            
            updateStatusCount(success, rows - (success + failure + notApplicable), failure);
            if (threadCount == rows)
            {
                //update here
                DataBase db = new DataBase();
                if (failure > 0 || notApplicable > 0)
                {
                    db.updateATask(taskId, taskName, -1);
                }
                else if (inprogress > 0)
                {
                    db.updateATask(taskId, taskName, 0);
                }
                else if (rows == success)
                {
                    db.updateATask(taskId, taskName, 1);
                }
                db.updateTaskToGroup(taskId, groupResourceId, rows, success, failure, notApplicable);
                db.deleteRecentTaskGroupRel(groupId, toolId);
                db.insertIntoRecentTaskGroupRel(taskId, groupId, toolId);
            }
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    this.Refresh();
                }));
            }
            if (globalControlPanel.InvokeRequired)
            {
                globalControlPanel.Invoke((MethodInvoker)(() =>
                {
                    globalControlPanel.Refresh();
                }));
            }
        }
        private void action_Click(object sender, EventArgs e)
        {
            showGpoOrShutdownRestartOrWOL(checkedComputersList, 0);
        }

        private void goBack_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Panel rounterForSettingsPanel = PersistentUIObjects.settingsAndMultitargetViewPart;
            if (rounterForSettingsPanel != null)
            {
                switch (toolId)
                {
                    case 100:
                        shutdownOrRestartMultiTarget shutdownOrRestartMultiTarget = new shutdownOrRestartMultiTarget();
                        rounterForSettingsPanel.Controls.Clear();
                        rounterForSettingsPanel.Controls.Add(shutdownOrRestartMultiTarget);
                        break;
                    case 101:
                        GpoUpdateMultiTarget gpoUpdateDetails = new GpoUpdateMultiTarget();
                        rounterForSettingsPanel.Controls.Clear();
                        rounterForSettingsPanel.Controls.Add(gpoUpdateDetails);
                        break;
                    case 102:
                        WakeOnLanMultiTarget wakeOnLanMultiTarget = new WakeOnLanMultiTarget();
                        rounterForSettingsPanel.Controls.Clear();
                        rounterForSettingsPanel.Controls.Add(wakeOnLanMultiTarget);
                        break;
                }
            }
        }
    }
}
