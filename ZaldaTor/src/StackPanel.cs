using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// Scrolling panel that lays its children out top to bottom in Controls order, each at its own
    /// left margin. Rows are added without a Location, and when one is removed the rows below move
    /// up.
    /// </summary>
    public class StackPanel : Panel
    {
        public StackPanel()
        {
            this.AutoScroll = true;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            // Positions are set in scrolled coordinates, so a scrolled panel keeps its offset.
            int top = this.AutoScrollPosition.Y;
            foreach (Control child in this.Controls)
            {
                top += child.Margin.Top;
                child.Location = new System.Drawing.Point(this.AutoScrollPosition.X + child.Margin.Left, top);
                top += child.Height + child.Margin.Bottom;
            }
            base.OnLayout(levent);
        }
    }
}
