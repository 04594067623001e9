/*
 * A WinForms user control that lays out a row of letter links (A to Z plus "All") above a list box
 * that allows extended multi-selection, with a gray strip between them. Letters A through V raise
 * LinkClicked into alaphabetClick; W, X, Y, Z and All have no handler attached. On Load the list
 * box height is fitted to the control, and OnPaint adds a light gray one-pixel frame. Separate
 * helpers work on a TreeView passed in: one clears a node's checkbox image through a native
 * TVM_SETITEM message, and two choose a node's font and text color.
 */
using MetroFramework.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZaldaTor
{
    public class createGroupListView : UserControl
    {
        #region Variables declaration
        /// <summary>
        /// This hides the checkbox permanently.
        /// </summary>
        private const int TVIF_STATE = 0x8;
        /// <summary>
        /// Selects the state-image bits of a tree item; sending state 0 under this mask clears
        /// them, which removes the checkbox image.
        /// </summary>
        private const int TVIS_STATEIMAGEMASK = 0xF000;
        private const int TV_FIRST = 0x1100;
        /// <summary>
        /// Both messages are offsets from TV_FIRST: 0x1100 + 63 = 0x113F for set, 0x1100 + 62 =
        /// 0x113E for get.
        /// </summary>
        private const int TVM_SETITEM = TV_FIRST + 63;
        private const int TVM_GETITEM = TV_FIRST + 62;

        [DllImport("User32.dll")]
        internal static extern IntPtr GetDCEx(IntPtr hWnd, IntPtr hRgn, int flags);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref TVITEM lParam);

        /// <summary>
        /// Field order, types and packing mirror the native TVITEM layout, so SendMessage can
        /// marshal it by reference.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 8)]
        private struct TVITEM
        {
            public int mask;
            public IntPtr hItem;
            public int state;
            public int stateMask;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpszText;
            public int cchTextMax;
            public int iImage;
            public int iSelectedImage;
            public int cChildren;
            public IntPtr lParam;
        }
        private readonly Size CHECK_BOX_SIZE = new Size(13, 13);

        #endregion
        #region Dispose method && Components variable declaration.
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.LinkLabel aLabel;
        private System.Windows.Forms.LinkLabel uLabel;
        private System.Windows.Forms.LinkLabel tLabel;
        private System.Windows.Forms.LinkLabel sLabel;
        private System.Windows.Forms.LinkLabel rLabel;
        private System.Windows.Forms.LinkLabel qLabel;
        private System.Windows.Forms.LinkLabel pLabel;
        private System.Windows.Forms.LinkLabel oLabel;
        private System.Windows.Forms.LinkLabel nLabel;
        private System.Windows.Forms.LinkLabel mLabel;
        private System.Windows.Forms.LinkLabel lLabel;
        private System.Windows.Forms.LinkLabel kLabel;
        private System.Windows.Forms.LinkLabel jLabel;
        private System.Windows.Forms.LinkLabel iLabel;
        private System.Windows.Forms.LinkLabel hLabel;
        private System.Windows.Forms.LinkLabel gLabel;
        private System.Windows.Forms.LinkLabel fLabel;
        private System.Windows.Forms.LinkLabel eLabel;
        private System.Windows.Forms.LinkLabel dLabel;
        private System.Windows.Forms.LinkLabel cLabel;
        private System.Windows.Forms.LinkLabel bLabel;
        private System.Windows.Forms.LinkLabel vLabel;
        private System.Windows.Forms.ListBox listView;
        private System.Windows.Forms.LinkLabel wLabel;
        private System.Windows.Forms.LinkLabel xLabel;
        private System.Windows.Forms.LinkLabel yLabel;
        private System.Windows.Forms.LinkLabel zLabel;
        private System.Windows.Forms.LinkLabel startsWithAll;
        private System.Windows.Forms.Panel linestrip;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.aLabel = new System.Windows.Forms.LinkLabel();
            this.uLabel = new System.Windows.Forms.LinkLabel();
            this.tLabel = new System.Windows.Forms.LinkLabel();
            this.sLabel = new System.Windows.Forms.LinkLabel();
            this.rLabel = new System.Windows.Forms.LinkLabel();
            this.qLabel = new System.Windows.Forms.LinkLabel();
            this.pLabel = new System.Windows.Forms.LinkLabel();
            this.oLabel = new System.Windows.Forms.LinkLabel();
            this.nLabel = new System.Windows.Forms.LinkLabel();
            this.mLabel = new System.Windows.Forms.LinkLabel();
            this.lLabel = new System.Windows.Forms.LinkLabel();
            this.kLabel = new System.Windows.Forms.LinkLabel();
            this.jLabel = new System.Windows.Forms.LinkLabel();
            this.iLabel = new System.Windows.Forms.LinkLabel();
            this.hLabel = new System.Windows.Forms.LinkLabel();
            this.gLabel = new System.Windows.Forms.LinkLabel();
            this.fLabel = new System.Windows.Forms.LinkLabel();
            this.eLabel = new System.Windows.Forms.LinkLabel();
            this.dLabel = new System.Windows.Forms.LinkLabel();
            this.cLabel = new System.Windows.Forms.LinkLabel();
            this.bLabel = new System.Windows.Forms.LinkLabel();
            this.vLabel = new System.Windows.Forms.LinkLabel();
            this.listView = new System.Windows.Forms.ListBox();
            this.wLabel = new System.Windows.Forms.LinkLabel();
            this.xLabel = new System.Windows.Forms.LinkLabel();
            this.yLabel = new System.Windows.Forms.LinkLabel();
            this.zLabel = new System.Windows.Forms.LinkLabel();
            this.startsWithAll = new System.Windows.Forms.LinkLabel();
            this.linestrip = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // aLabel
            // 
            this.aLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.aLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.aLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.aLabel.ForeColor = System.Drawing.Color.Black;
            this.aLabel.LinkColor = System.Drawing.Color.Black;
            this.aLabel.Location = new System.Drawing.Point(2, 0);
            this.aLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.aLabel.Name = "aLabel";
            this.aLabel.Size = new System.Drawing.Size(22, 29);
            this.aLabel.TabIndex = 0;
            this.aLabel.TabStop = true;
            this.aLabel.Text = "A";
            this.aLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.aLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.aLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // uLabel
            // 
            this.uLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.uLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.uLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.uLabel.ForeColor = System.Drawing.Color.Black;
            this.uLabel.LinkColor = System.Drawing.Color.Black;
            this.uLabel.Location = new System.Drawing.Point(338, 0);
            this.uLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.uLabel.Name = "uLabel";
            this.uLabel.Size = new System.Drawing.Size(22, 29);
            this.uLabel.TabIndex = 1;
            this.uLabel.TabStop = true;
            this.uLabel.Text = "U";
            this.uLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.uLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.uLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // tLabel
            // 
            this.tLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.tLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.tLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.tLabel.ForeColor = System.Drawing.Color.Black;
            this.tLabel.LinkColor = System.Drawing.Color.Black;
            this.tLabel.Location = new System.Drawing.Point(320, 0);
            this.tLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tLabel.Name = "tLabel";
            this.tLabel.Size = new System.Drawing.Size(22, 29);
            this.tLabel.TabIndex = 2;
            this.tLabel.TabStop = true;
            this.tLabel.Text = "T";
            this.tLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.tLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // sLabel
            // 
            this.sLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.sLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.sLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.sLabel.ForeColor = System.Drawing.Color.Black;
            this.sLabel.LinkColor = System.Drawing.Color.Black;
            this.sLabel.Location = new System.Drawing.Point(303, 0);
            this.sLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.sLabel.Name = "sLabel";
            this.sLabel.Size = new System.Drawing.Size(22, 29);
            this.sLabel.TabIndex = 3;
            this.sLabel.TabStop = true;
            this.sLabel.Text = "S";
            this.sLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.sLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // rLabel
            // 
            this.rLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.rLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.rLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.rLabel.ForeColor = System.Drawing.Color.Black;
            this.rLabel.LinkColor = System.Drawing.Color.Black;
            this.rLabel.Location = new System.Drawing.Point(285, 0);
            this.rLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.rLabel.Name = "rLabel";
            this.rLabel.Size = new System.Drawing.Size(22, 29);
            this.rLabel.TabIndex = 4;
            this.rLabel.TabStop = true;
            this.rLabel.Text = "R";
            this.rLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.rLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // qLabel
            // 
            this.qLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.qLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.qLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.qLabel.ForeColor = System.Drawing.Color.Black;
            this.qLabel.LinkColor = System.Drawing.Color.Black;
            this.qLabel.Location = new System.Drawing.Point(268, 0);
            this.qLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.qLabel.Name = "qLabel";
            this.qLabel.Size = new System.Drawing.Size(22, 29);
            this.qLabel.TabIndex = 5;
            this.qLabel.TabStop = true;
            this.qLabel.Text = "Q";
            this.qLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.qLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.qLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // pLabel
            // 
            this.pLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.pLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.pLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.pLabel.ForeColor = System.Drawing.Color.Black;
            this.pLabel.LinkColor = System.Drawing.Color.Black;
            this.pLabel.Location = new System.Drawing.Point(249, 0);
            this.pLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pLabel.Name = "pLabel";
            this.pLabel.Size = new System.Drawing.Size(22, 29);
            this.pLabel.TabIndex = 6;
            this.pLabel.TabStop = true;
            this.pLabel.Text = "P";
            this.pLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.pLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // oLabel
            // 
            this.oLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.oLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.oLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.oLabel.ForeColor = System.Drawing.Color.Black;
            this.oLabel.LinkColor = System.Drawing.Color.Black;
            this.oLabel.Location = new System.Drawing.Point(231, 0);
            this.oLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.oLabel.Name = "oLabel";
            this.oLabel.Size = new System.Drawing.Size(22, 29);
            this.oLabel.TabIndex = 7;
            this.oLabel.TabStop = true;
            this.oLabel.Text = "O";
            this.oLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.oLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.oLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // nLabel
            // 
            this.nLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.nLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.nLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.nLabel.ForeColor = System.Drawing.Color.Black;
            this.nLabel.LinkColor = System.Drawing.Color.Black;
            this.nLabel.Location = new System.Drawing.Point(214, 0);
            this.nLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.nLabel.Name = "nLabel";
            this.nLabel.Size = new System.Drawing.Size(22, 29);
            this.nLabel.TabIndex = 8;
            this.nLabel.TabStop = true;
            this.nLabel.Text = "N";
            this.nLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.nLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // mLabel
            // 
            this.mLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.mLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.mLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.mLabel.ForeColor = System.Drawing.Color.Black;
            this.mLabel.LinkColor = System.Drawing.Color.Black;
            this.mLabel.Location = new System.Drawing.Point(195, 0);
            this.mLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mLabel.Name = "mLabel";
            this.mLabel.Size = new System.Drawing.Size(22, 29);
            this.mLabel.TabIndex = 9;
            this.mLabel.TabStop = true;
            this.mLabel.Text = "M";
            this.mLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.mLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // lLabel
            // 
            this.lLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.lLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.lLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.lLabel.ForeColor = System.Drawing.Color.Black;
            this.lLabel.LinkColor = System.Drawing.Color.Black;
            this.lLabel.Location = new System.Drawing.Point(178, 0);
            this.lLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lLabel.Name = "lLabel";
            this.lLabel.Size = new System.Drawing.Size(22, 29);
            this.lLabel.TabIndex = 10;
            this.lLabel.TabStop = true;
            this.lLabel.Text = "L";
            this.lLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.lLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // kLabel
            // 
            this.kLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.kLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.kLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.kLabel.ForeColor = System.Drawing.Color.Black;
            this.kLabel.LinkColor = System.Drawing.Color.Black;
            this.kLabel.Location = new System.Drawing.Point(162, 0);
            this.kLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.kLabel.Name = "kLabel";
            this.kLabel.Size = new System.Drawing.Size(22, 29);
            this.kLabel.TabIndex = 11;
            this.kLabel.TabStop = true;
            this.kLabel.Text = "K";
            this.kLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.kLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.kLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // jLabel
            // 
            this.jLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.jLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.jLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.jLabel.ForeColor = System.Drawing.Color.Black;
            this.jLabel.LinkColor = System.Drawing.Color.Black;
            this.jLabel.Location = new System.Drawing.Point(146, 0);
            this.jLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.jLabel.Name = "jLabel";
            this.jLabel.Size = new System.Drawing.Size(22, 29);
            this.jLabel.TabIndex = 12;
            this.jLabel.TabStop = true;
            this.jLabel.Text = "J";
            this.jLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.jLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.jLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // iLabel
            // 
            this.iLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.iLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.iLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.iLabel.ForeColor = System.Drawing.Color.Black;
            this.iLabel.LinkColor = System.Drawing.Color.Black;
            this.iLabel.Location = new System.Drawing.Point(131, 0);
            this.iLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.iLabel.Name = "iLabel";
            this.iLabel.Size = new System.Drawing.Size(22, 29);
            this.iLabel.TabIndex = 13;
            this.iLabel.TabStop = true;
            this.iLabel.Text = "I";
            this.iLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.iLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.iLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // hLabel
            // 
            this.hLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.hLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.hLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.hLabel.ForeColor = System.Drawing.Color.Black;
            this.hLabel.LinkColor = System.Drawing.Color.Black;
            this.hLabel.Location = new System.Drawing.Point(115, 0);
            this.hLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.hLabel.Name = "hLabel";
            this.hLabel.Size = new System.Drawing.Size(22, 29);
            this.hLabel.TabIndex = 14;
            this.hLabel.TabStop = true;
            this.hLabel.Text = "H";
            this.hLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.hLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // gLabel
            // 
            this.gLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.gLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.gLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.gLabel.ForeColor = System.Drawing.Color.Black;
            this.gLabel.LinkColor = System.Drawing.Color.Black;
            this.gLabel.Location = new System.Drawing.Point(99, 0);
            this.gLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gLabel.Name = "gLabel";
            this.gLabel.Size = new System.Drawing.Size(22, 29);
            this.gLabel.TabIndex = 15;
            this.gLabel.TabStop = true;
            this.gLabel.Text = "G";
            this.gLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.gLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // fLabel
            // 
            this.fLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.fLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.fLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.fLabel.ForeColor = System.Drawing.Color.Black;
            this.fLabel.LinkColor = System.Drawing.Color.Black;
            this.fLabel.Location = new System.Drawing.Point(82, 0);
            this.fLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.fLabel.Name = "fLabel";
            this.fLabel.Size = new System.Drawing.Size(22, 29);
            this.fLabel.TabIndex = 16;
            this.fLabel.TabStop = true;
            this.fLabel.Text = "F";
            this.fLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.fLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // eLabel
            // 
            this.eLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.eLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.eLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.eLabel.ForeColor = System.Drawing.Color.Black;
            this.eLabel.LinkColor = System.Drawing.Color.Black;
            this.eLabel.Location = new System.Drawing.Point(66, 0);
            this.eLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.eLabel.Name = "eLabel";
            this.eLabel.Size = new System.Drawing.Size(22, 29);
            this.eLabel.TabIndex = 17;
            this.eLabel.TabStop = true;
            this.eLabel.Text = "E";
            this.eLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.eLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.eLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // dLabel
            // 
            this.dLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.dLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.dLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.dLabel.ForeColor = System.Drawing.Color.Black;
            this.dLabel.LinkColor = System.Drawing.Color.Black;
            this.dLabel.Location = new System.Drawing.Point(50, 0);
            this.dLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.dLabel.Name = "dLabel";
            this.dLabel.Size = new System.Drawing.Size(22, 29);
            this.dLabel.TabIndex = 18;
            this.dLabel.TabStop = true;
            this.dLabel.Text = "D";
            this.dLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.dLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // cLabel
            // 
            this.cLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.cLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.cLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.cLabel.ForeColor = System.Drawing.Color.Black;
            this.cLabel.LinkColor = System.Drawing.Color.Black;
            this.cLabel.Location = new System.Drawing.Point(33, 0);
            this.cLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cLabel.Name = "cLabel";
            this.cLabel.Size = new System.Drawing.Size(22, 29);
            this.cLabel.TabIndex = 19;
            this.cLabel.TabStop = true;
            this.cLabel.Text = "C";
            this.cLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.cLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // bLabel
            // 
            this.bLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.bLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.bLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.bLabel.ForeColor = System.Drawing.Color.Black;
            this.bLabel.LinkColor = System.Drawing.Color.Black;
            this.bLabel.Location = new System.Drawing.Point(17, 0);
            this.bLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.bLabel.Name = "bLabel";
            this.bLabel.Size = new System.Drawing.Size(22, 29);
            this.bLabel.TabIndex = 20;
            this.bLabel.TabStop = true;
            this.bLabel.Text = "B";
            this.bLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.bLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // vLabel
            // 
            this.vLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.vLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.vLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.vLabel.ForeColor = System.Drawing.Color.Black;
            this.vLabel.LinkColor = System.Drawing.Color.Black;
            this.vLabel.Location = new System.Drawing.Point(354, 0);
            this.vLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.vLabel.Name = "vLabel";
            this.vLabel.Size = new System.Drawing.Size(22, 29);
            this.vLabel.TabIndex = 21;
            this.vLabel.TabStop = true;
            this.vLabel.Text = "V";
            this.vLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vLabel.VisitedLinkColor = System.Drawing.Color.Black;
            this.vLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.alaphabetClick);
            // 
            // listView
            // 
            this.listView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView.FormattingEnabled = true;
            this.listView.ItemHeight = 23;
            this.listView.Location = new System.Drawing.Point(3, 45);
            this.listView.Margin = new System.Windows.Forms.Padding(2);
            this.listView.Name = "listView";
            this.listView.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listView.Size = new System.Drawing.Size(465, 207);
            this.listView.TabIndex = 22;
            // 
            // wLabel
            // 
            this.wLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.wLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.wLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.wLabel.ForeColor = System.Drawing.Color.Black;
            this.wLabel.LinkColor = System.Drawing.Color.Black;
            this.wLabel.Location = new System.Drawing.Point(371, 5);
            this.wLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.wLabel.Name = "wLabel";
            this.wLabel.Size = new System.Drawing.Size(22, 18);
            this.wLabel.TabIndex = 23;
            this.wLabel.TabStop = true;
            this.wLabel.Text = "W";
            this.wLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.wLabel.VisitedLinkColor = System.Drawing.Color.Black;
            // 
            // xLabel
            // 
            this.xLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.xLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.xLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.xLabel.ForeColor = System.Drawing.Color.Black;
            this.xLabel.LinkColor = System.Drawing.Color.Black;
            this.xLabel.Location = new System.Drawing.Point(390, 6);
            this.xLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.xLabel.Name = "xLabel";
            this.xLabel.Size = new System.Drawing.Size(22, 18);
            this.xLabel.TabIndex = 24;
            this.xLabel.TabStop = true;
            this.xLabel.Text = "X";
            this.xLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.xLabel.VisitedLinkColor = System.Drawing.Color.Black;
            // 
            // yLabel
            // 
            this.yLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.yLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.yLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.yLabel.ForeColor = System.Drawing.Color.Black;
            this.yLabel.LinkColor = System.Drawing.Color.Black;
            this.yLabel.Location = new System.Drawing.Point(407, 6);
            this.yLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.yLabel.Name = "yLabel";
            this.yLabel.Size = new System.Drawing.Size(22, 18);
            this.yLabel.TabIndex = 25;
            this.yLabel.TabStop = true;
            this.yLabel.Text = "Y";
            this.yLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.yLabel.VisitedLinkColor = System.Drawing.Color.Black;
            // 
            // zLabel
            // 
            this.zLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.zLabel.DisabledLinkColor = System.Drawing.Color.Black;
            this.zLabel.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.zLabel.ForeColor = System.Drawing.Color.Black;
            this.zLabel.LinkColor = System.Drawing.Color.Black;
            this.zLabel.Location = new System.Drawing.Point(422, 6);
            this.zLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zLabel.Name = "zLabel";
            this.zLabel.Size = new System.Drawing.Size(22, 18);
            this.zLabel.TabIndex = 26;
            this.zLabel.TabStop = true;
            this.zLabel.Text = "Z";
            this.zLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zLabel.VisitedLinkColor = System.Drawing.Color.Black;
            // 
            // startsWithAll
            // 
            this.startsWithAll.ActiveLinkColor = System.Drawing.Color.Black;
            this.startsWithAll.DisabledLinkColor = System.Drawing.Color.Black;
            this.startsWithAll.Font = new System.Drawing.Font("Segoe UI Emoji", 8F);
            this.startsWithAll.ForeColor = System.Drawing.Color.Black;
            this.startsWithAll.LinkColor = System.Drawing.Color.Black;
            this.startsWithAll.Location = new System.Drawing.Point(435, 6);
            this.startsWithAll.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.startsWithAll.Name = "startsWithAll";
            this.startsWithAll.Size = new System.Drawing.Size(34, 18);
            this.startsWithAll.TabIndex = 27;
            this.startsWithAll.TabStop = true;
            this.startsWithAll.Text = "All";
            this.startsWithAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.startsWithAll.VisitedLinkColor = System.Drawing.Color.Black;
            // 
            // linestrip
            // 
            this.linestrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.linestrip.Location = new System.Drawing.Point(5, 34);
            this.linestrip.Margin = new System.Windows.Forms.Padding(2);
            this.linestrip.Name = "linestrip";
            this.linestrip.Size = new System.Drawing.Size(460, 2);
            this.linestrip.TabIndex = 28;
            // 
            // createGroupListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.linestrip);
            this.Controls.Add(this.startsWithAll);
            this.Controls.Add(this.zLabel);
            this.Controls.Add(this.yLabel);
            this.Controls.Add(this.xLabel);
            this.Controls.Add(this.wLabel);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.vLabel);
            this.Controls.Add(this.bLabel);
            this.Controls.Add(this.cLabel);
            this.Controls.Add(this.dLabel);
            this.Controls.Add(this.eLabel);
            this.Controls.Add(this.fLabel);
            this.Controls.Add(this.gLabel);
            this.Controls.Add(this.hLabel);
            this.Controls.Add(this.iLabel);
            this.Controls.Add(this.jLabel);
            this.Controls.Add(this.kLabel);
            this.Controls.Add(this.lLabel);
            this.Controls.Add(this.mLabel);
            this.Controls.Add(this.nLabel);
            this.Controls.Add(this.oLabel);
            this.Controls.Add(this.pLabel);
            this.Controls.Add(this.qLabel);
            this.Controls.Add(this.rLabel);
            this.Controls.Add(this.sLabel);
            this.Controls.Add(this.tLabel);
            this.Controls.Add(this.uLabel);
            this.Controls.Add(this.aLabel);
            this.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "createGroupListView";
            this.Size = new System.Drawing.Size(470, 262);
            this.Load += new System.EventHandler(this.createGroupTreeView_Load);
            this.ResumeLayout(false);

        }
        #endregion
        public createGroupListView()
        {
            InitializeComponent();
        }
        private void createGroupTreeView_Load(object sender, EventArgs e)
        {
            // The list box starts at y = 45, so 64 pixels are taken for the letter row and the
            // bottom margin; at the designed height of 262 this gives 198.
            listView.Height = this.Height - 64;
        }
        #region TreeView custom painting
        /// <summary>
        /// Only the state field is applied (mask TVIF_STATE), only the state-image bits change, and
        /// they are set to zero; the message goes to the tree's window with the node's native
        /// handle.
        /// </summary>
        private void HideCheckBox(TreeView tvw, TreeNode node)
        {
            TVITEM tvi = new TVITEM();
            tvi.hItem = node.Handle;
            tvi.mask = TVIF_STATE;
            tvi.stateMask = TVIS_STATEIMAGEMASK;
            tvi.state = 0;
            SendMessage(tvw.Handle, TVM_SETITEM, IntPtr.Zero, ref tvi);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var g = this.CreateGraphics()){
                // The rectangle is one pixel smaller than the control in width and height, so its
                // right and bottom edges land inside the visible area.
                var rectBounds = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
                Color customColor = ColorTranslator.FromHtml("#e4e4e4");
                var p = new Pen(customColor, 1);
                g.DrawRectangle(p, rectBounds);
            }
        }
        void domainAndComputersTreeView_DrawNode(object sender, System.Windows.Forms.DrawTreeNodeEventArgs e)
        {
            // Leaves node drawing to the system instead of custom painting.
            e.DrawDefault = true;
        }

        /// <summary>
        /// A node without its own font falls back to the control's font.
        /// </summary>
        Font GetTreeNodeFont(TreeNode node)
        {
            Font font = node.NodeFont;
            if (font == null)
                font = this.Font;
            return font;
        }

        /// <summary>
        /// Selected nodes get black text. Any other node uses its own ForeColor, but a black node
        /// color is replaced by the control's ForeColor.
        /// </summary>
        Color GetTreeNodeForeColor(TreeNode node, TreeNodeStates nodeState)
        {
            Color foreColor = Color.Black;

            if ((nodeState & TreeNodeStates.Selected) == TreeNodeStates.Selected)
                foreColor = Color.FromKnownColor(KnownColor.Black);
            else
            {
                foreColor = node.ForeColor;
                if (foreColor == Color.Black)
                    foreColor = this.ForeColor;
            }

            return foreColor;

        }
        #endregion
        /// <summary>
        /// Receives LinkClicked from the letter links A through V; it has no body, so clicking a
        /// letter changes nothing in the list.
        /// </summary>
        private void alaphabetClick(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }
    }
}
