using System.ComponentModel;
using System.Windows.Forms;

namespace LT.Controls.Form
{
    /// <summary>
    /// A combo box cell over a DataSource that shows the DisplayMember of the item whose
    /// ValueMember equals the cell's value, opens its editor on that item and gives the chosen
    /// item's ValueMember back as the new value, as the .NET cell does. Mono's
    /// DataGridViewComboBoxCell shows the raw value (an id), opens on the first item and hands the
    /// shown text to the bound column, which an int column refuses. A value without an item shows
    /// nothing.
    /// </summary>
    public class DataGridViewLookupComboBoxCell : DataGridViewComboBoxCell
    {
        /// <summary>
        /// The Member of the DataSource item whose KeyMember equals Key; null if there is none.
        /// </summary>
        private object lookup(object Key, string KeyMember, string Member)
        {
            foreach (object item in ((CurrencyManager)DataGridView.BindingContext[DataSource]).List)
            {
                PropertyDescriptorCollection members = TypeDescriptor.GetProperties(item);
                if (Equals(members[KeyMember].GetValue(item), Key))
                    return members[Member].GetValue(item);
            }
            return null;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (DataSource == null || DataGridView == null)
                return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            return lookup(value, ValueMember, DisplayMember);
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (DataSource != null)
                ((ComboBox)DataGridView.EditingControl).SelectedValue = GetValue(rowIndex);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            if (DataSource == null || DataGridView == null)
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            return lookup(formattedValue, DisplayMember, ValueMember) ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }
}
