// Stand-in for the MetroFramework UI library: the style enums the program uses.
namespace MetroFramework
{
    public enum MetroColorStyle { Blue, Green, Silver }

    public enum MetroThemeStyle { Light }

    public enum MetroTextBoxSize { Small, Medium, Tall }

    public enum MetroTextBoxWeight { Regular }

    public enum MetroComboBoxSize { Small, Medium, Tall }

    public enum MetroComboBoxWeight { Regular }

    public enum MetroCheckBoxSize { Small, Medium, Tall }

    internal static class MetroFonts
    {
        // MetroFramework's Small / Medium / Tall text sizes, in pixels.
        internal static System.Drawing.Font Sized(System.Drawing.Font font, int size)
        {
            return new System.Drawing.Font(font.FontFamily, new[] { 12f, 14f, 18f }[size], font.Style, System.Drawing.GraphicsUnit.Pixel);
        }
    }
}
