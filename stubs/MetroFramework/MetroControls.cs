// Stand-in for the MetroFramework UI library: its controls, each a plain Windows Forms control.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Components;

namespace MetroFramework.Controls
{
    public class MetroUserControl : UserControl
    {
        public bool UseSelectable { get; set; }

        public MetroStyleManager StyleManager { get; set; }
    }

    public class MetroTextBox : TextBox
    {
        private MetroTextBoxSize fontSize;

        public MetroTextBox()
        {
            CustomButton = new MetroTextButton();
        }

        public MetroTextBoxSize FontSize
        {
            get { return fontSize; }
            set { fontSize = value; Font = MetroFonts.Sized(Font, (int)value); }
        }

        public MetroTextBoxWeight FontWeight { get; set; }

        /// <summary>
        /// Stored only; it changes no colours here.
        /// </summary>
        public MetroColorStyle Style { get; set; }

        public bool UseSelectable { get; set; }

        /// <summary>
        /// Stored only; the watermark is never drawn, unlike MetroFramework's.
        /// </summary>
        public string WaterMark { get; set; }

        public Color WaterMarkColor { get; set; }

        public Font WaterMarkFont { get; set; }

        public MetroTextButton CustomButton { get; private set; }

        public class MetroTextButton : Button
        {
            public MetroColorStyle Style { get; set; }

            public MetroThemeStyle Theme { get; set; }

            public bool UseSelectable { get; set; }
        }
    }

    public class MetroComboBox : ComboBox
    {
        private MetroComboBoxSize fontSize;

        public MetroComboBoxSize FontSize
        {
            get { return fontSize; }
            set { fontSize = value; Font = MetroFonts.Sized(Font, (int)value); }
        }

        public MetroComboBoxWeight FontWeight { get; set; }

        public MetroColorStyle Style { get; set; }

        public bool UseSelectable { get; set; }
    }

    public class MetroContextMenu : ContextMenuStrip
    {
        public MetroContextMenu(IContainer container) : base(container)
        {
        }
    }

    public class MetroRadioButton : RadioButton
    {
        private MetroCheckBoxSize fontSize;

        public MetroCheckBoxSize FontSize
        {
            get { return fontSize; }
            set { fontSize = value; Font = MetroFonts.Sized(Font, (int)value); }
        }

        public MetroColorStyle Style { get; set; }

        public bool UseSelectable { get; set; }
    }

    public class MetroTile : Button
    {
        public MetroColorStyle Style { get; set; }
    }
}
