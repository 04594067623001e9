using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace ZaldaTor
{
    /// <summary>
    /// Modified DataGridView cell which has no value or text (cell has custom nothing at all style)
    /// </summary>
    public class DataGridViewBlankCell : DataGridViewCell
    {
        public DataGridViewBlankCell()
            : base()
        {
           
        } 

        /// <summary>
        /// Picks the formatted value type from the owning column's kind, so check box, image and
        /// combo box columns get a type they can handle; other columns, or no column, fall back to
        /// string.
        /// </summary>
        public override Type FormattedValueType
        {
            get
            {
                if (OwningColumn is DataGridViewCheckBoxColumn)
                    return typeof(bool);

                if (OwningColumn is DataGridViewImageColumn)
                    return typeof(Bitmap);

                if (OwningColumn is DataGridViewComboBoxColumn)
                    return typeof(int);

                return typeof(string);
            }
        }

        /// <summary>
        /// Ignores value and rowIndex and returns a fixed placeholder matching FormattedValueType,
        /// checked in the same order: false, a 1x1 bitmap, 0, or an empty string.
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (OwningColumn is DataGridViewCheckBoxColumn)
                return false;

            // A new bitmap is built on every call.
            if (OwningColumn is DataGridViewImageColumn)
                return new Bitmap(1, 1);

            if (OwningColumn is DataGridViewComboBoxColumn)
                return 0;

            return "";
        }
    }
}
