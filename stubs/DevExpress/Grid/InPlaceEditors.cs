// Stand-in helper for the in-place editors of the grid, pivot and vertical grid stand-ins: turns a repository
// item into the DataGridView cell that edits its values (check box, drop-down list, or text).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>An entry of a drop-down list cell: the value stored and the text shown.</summary>
    internal sealed class ListEntry
    {
        public ListEntry(object value, string text) { Value = value; Text = text; }
        public object Value { get; }
        public string Text { get; }
    }

    /// <summary>A drop-down list cell whose edit reads back the value of the entry shown (Mono parses the shown text
    /// itself as the value, which fails for a look-up's value).</summary>
    internal sealed class ListCell : DataGridViewComboBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            var entry = (DataSource as List<ListEntry>)?.FirstOrDefault(x => x.Text == formattedValue as string);
            return entry != null ? entry.Value : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }

    internal static class InPlaceEditors
    {
        static bool IsBool(Type t) { return (Nullable.GetUnderlyingType(t) ?? t) == typeof(bool); }

        public static bool IsCheck(RepositoryItem item, Type valueType)
        {
            return item is RepositoryItemCheckEdit || item == null && valueType != null && IsBool(valueType);
        }

        /// <summary>The entries of a list editor (look-up, combo box, radio group), their values converted to the
        /// edited value's type; null for other editors.</summary>
        public static List<ListEntry> Entries(RepositoryItem item, Type valueType)
        {
            var ut = valueType == null ? null : Nullable.GetUnderlyingType(valueType) ?? valueType;
            Func<object, object> conv = v =>
            {
                if (ut == null || ut == typeof(object) || v == null) return v;
                try { return ColumnView.ConvertTo(v, ut); } catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException) { return v; }
            };
            var lk = item as RepositoryItemLookUpEditBase;
            if (lk != null)
                return lk.GetRows().Cast<object>().Select(r => new ListEntry(conv(RepositoryItemLookUpEditBase.GetMember(r, lk.ValueMember)),
                    Convert.ToString(RepositoryItemLookUpEditBase.GetMember(r, string.IsNullOrEmpty(lk.DisplayMember) ? null : lk.DisplayMember)))).ToList();
            var rg = item as RepositoryItemRadioGroup;
            if (rg != null) return rg.Items.Select(i => new ListEntry(conv(i.Value), i.Description)).ToList();
            var cb = item as RepositoryItemComboBox;
            if (cb != null) return cb.Items.Select(i => new ListEntry(conv(i), Convert.ToString(i))).ToList();
            return null;
        }

        /// <summary>Mono's drop-down cell binds its editor to the list without selecting the cell's value, so the
        /// editor shows the list's first entry: selects the cell's value in it.</summary>
        public static void SelectCellValue(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var cb = e.Control as ComboBox;
            var entries = cb == null ? null : cb.DataSource as List<ListEntry>;
            var i = entries == null ? -1 : entries.FindIndex(x => Equals(x.Value, ((DataGridView)sender).CurrentCell.Value));
            if (i >= 0) cb.SelectedIndex = i;
        }

        /// <summary>A cell for one value (vertical grid rows).</summary>
        public static DataGridViewCell CreateCell(RepositoryItem item, Type valueType)
        {
            if (IsCheck(item, valueType)) return new DataGridViewCheckBoxCell();
            var entries = Entries(item, valueType);
            if (entries != null)
                return new ListCell { DataSource = entries, DisplayMember = "Text", ValueMember = "Value", DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
            return new DataGridViewTextBoxCell();
        }

        /// <summary>A column for a grid column's editor.</summary>
        public static DataGridViewColumn CreateColumn(RepositoryItem item, Type valueType)
        {
            if (IsCheck(item, valueType)) return new DataGridViewCheckBoxColumn();
            // A plain button editor without its text is a button cell showing its first button's caption.
            var be = item as RepositoryItemButtonEdit;
            if (be != null && be.GetType() == typeof(RepositoryItemButtonEdit) && be.TextEditStyle != DevExpress.XtraEditors.Controls.TextEditStyles.Standard)
                return new DataGridViewButtonColumn { Text = be.Buttons.Count > 0 ? be.Buttons[0].Caption : "", UseColumnTextForButtonValue = true, FlatStyle = FlatStyle.Flat };
            var entries = Entries(item, valueType);
            if (entries != null)
                return new DataGridViewComboBoxColumn { DataSource = entries, DisplayMember = "Text", ValueMember = "Value", DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
            return new DataGridViewTextBoxColumn();
        }
    }
}
