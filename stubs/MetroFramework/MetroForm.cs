// Stand-in for the MetroFramework UI library: MetroForm, a plain Windows Forms Form.
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public enum MetroFormShadowType { DropShadow }

    public class MetroForm : Form
    {
        private bool resizable = true;

        public bool Resizable
        {
            get { return resizable; }
            set
            {
                resizable = value;
                FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
            }
        }

        public MetroFormShadowType ShadowType { get; set; }

        public MetroColorStyle Style { get; set; }

        private bool painting;

        // Dialogs call base.OnPaint from their own Paint handlers: the form paints once per repaint,
        // so a nested call does not raise Paint again.
        protected override void OnPaint(PaintEventArgs e)
        {
            if (painting)
                return;
            painting = true;
            try { base.OnPaint(e); }
            finally { painting = false; }
        }
    }
}
