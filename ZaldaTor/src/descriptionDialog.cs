using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldaTor
{
    /// <summary>
    /// The frame of a details dialog: a title (titleName), a close icon (closing returns Cancel)
    /// and rows of a grey caption beside its value, which the dialog adds in addRows.
    /// </summary>
    public abstract partial class descriptionDialog : dialogForm
    {
        private int nextRowTop = 72;

        protected descriptionDialog()
        {
            // The rows join while the layout is suspended, so they are scaled with the frame.
            SuspendLayout();
            InitializeComponent();
            addRows();
            ResumeLayout(false);
        }

        protected abstract void addRows();

        /// <summary>
        /// Adds a row below the ones before and returns its value label.
        /// </summary>
        protected Label addRow(string caption)
        {
            Font font = new Font("Segoe UI Emoji", 10F, FontStyle.Regular, GraphicsUnit.Point);
            Label value = new Label
            {
                Font = font, ForeColor = Color.Black, Location = new Point(220, nextRowTop),
                Size = new Size(300, 34), TextAlign = ContentAlignment.MiddleLeft
            };
            Controls.Add(value);
            Controls.Add(new Label
            {
                Font = font, ForeColor = Color.FromArgb(117, 117, 117), Location = new Point(20, nextRowTop),
                Size = new Size(196, 34), Text = caption, TextAlign = ContentAlignment.MiddleLeft
            });
            nextRowTop += 40;
            return value;
        }

        /// <summary>
        /// The last row: its value has room for a few lines, and the dialog ends below it.
        /// </summary>
        protected Label addDescriptionRow(string caption)
        {
            Label value = addRow(caption);
            value.Top += 7;
            value.Size = new Size(300, 68);
            value.TextAlign = ContentAlignment.TopLeft;
            ClientSize = new Size(540, value.Bottom + 19);
            return value;
        }

        private void closePanel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
