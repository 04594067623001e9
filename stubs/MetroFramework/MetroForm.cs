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
    }
}
