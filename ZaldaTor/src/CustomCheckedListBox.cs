/*
 * Draws each item of a checked list box itself: a check box glyph at the left, then the item text,
 * coloured with CheckedItemColor when ticked and with ForeColor otherwise. Setting
 * CheckedItemColor invalidates the control so every item is drawn again with the new colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace ZaldaTor
{
    public class CustomCheckedListBox : CheckedListBox
    {

        private Color checkedItemColor = Color.Black;
       
        public CustomCheckedListBox()
        {
            this.DoubleBuffered = true;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index != -1)
            {
                try
                {
                    Size glyphSize = CheckBoxRenderer.GetGlyphSize(e.Graphics, CheckBoxState.MixedNormal);
                    // The glyph is centred in a square of side Bounds.Height. For example, a
                    // height of 20 and a glyph width of 13 give an offset of 3, so the box sits at
                    // x 3, y Top+3, and the text rectangle starts at x 20.
                    int vertCenter = (e.Bounds.Height - glyphSize.Width) / 2;
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        // Clearing the Selected flag with XOR and passing WhiteSmoke as the back
                        // colour makes DrawBackground paint a selected item in WhiteSmoke instead
                        // of the highlight colour.
                        e = new DrawItemEventArgs(e.Graphics, e.Font, e.Bounds, e.Index, e.State ^ DrawItemState.Selected, e.ForeColor, Color.WhiteSmoke);
                    }
                    e.DrawBackground();
                    bool value = GetItemChecked(e.Index);
                    CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(vertCenter, e.Bounds.Top + vertCenter), (value) ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
                    using (var format = new StringFormat { LineAlignment = StringAlignment.Center })
                    using (Brush brush = new SolidBrush((value) ? CheckedItemColor : ForeColor))
                    {
                        e.Graphics.DrawString(Items[e.Index].ToString(), Font, brush, new Rectangle(e.Bounds.Height, e.Bounds.Top, e.Bounds.Width - e.Bounds.Height, e.Bounds.Height), format);
                    }
                }
                catch (Exception)
                {

                }
               
            }
        }

        public Color CheckedItemColor
        {
            get
            {
                return this.checkedItemColor;
            }
            set
            {
                this.checkedItemColor = value;
                this.Invalidate();
            }
        }
    }
}
