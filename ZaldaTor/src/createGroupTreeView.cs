using System.Drawing;
using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// The "tree" tab of createGroup: a tree with check boxes inside a grey border. createGroup
    /// finds the TreeView among the children by its exact type, hooks AfterCheck and fills it
    /// itself with the chosen domain and that domain's computers, so the tree holds no data of its
    /// own.
    /// </summary>
    public class createGroupTreeView : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView domainAndComputersTree;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.domainAndComputersTree = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // domainAndComputersTree
            // 
            this.domainAndComputersTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.domainAndComputersTree.CheckBoxes = true;
            this.domainAndComputersTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.domainAndComputersTree.Font = new System.Drawing.Font("Segoe UI Emoji", 10F);
            this.domainAndComputersTree.ItemHeight = 28;
            this.domainAndComputersTree.Location = new System.Drawing.Point(1, 1);
            this.domainAndComputersTree.Name = "domainAndComputersTree";
            this.domainAndComputersTree.ShowNodeToolTips = true;
            this.domainAndComputersTree.Size = new System.Drawing.Size(468, 260);
            this.domainAndComputersTree.TabIndex = 0;
            // 
            // createGroupTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.domainAndComputersTree);
            this.Font = new System.Drawing.Font("Segoe UI Emoji", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2);
            // The one-pixel padding keeps the tree off the border drawn in OnPaint.
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Name = "createGroupTreeView";
            this.Size = new System.Drawing.Size(470, 262);
            this.ResumeLayout(false);

        }

        public createGroupTreeView()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Width and height are reduced by one so the right and bottom edges fall inside the
            // control.
            using (Pen pen = new Pen(ColorTranslator.FromHtml("#e4e4e4"), 1))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
            }
        }
    }
}
