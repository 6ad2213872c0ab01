// Stand-in for the DevExpress list editors ComboBoxEdit and LookUpEdit, built on a ComboBox.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : BaseEdit
    {
        private bool refreshing;

        public ComboBoxEdit()
        {
            ComboBox.SelectedIndexChanged += (s, e) =>
            {
                if (refreshing) return;
                if (ComboBox.SelectedIndex >= 0) OnUserInput(Properties.Items[ComboBox.SelectedIndex]);
                var h = SelectedIndexChanged; if (h != null) h(this, EventArgs.Empty);
                var v = SelectedValueChanged; if (v != null) v(this, EventArgs.Empty);
            };
            ComboBox.TextChanged += (s, e) =>
            {
                if (refreshing || ComboBox.DropDownStyle == ComboBoxStyle.DropDownList || ComboBox.SelectedIndex >= 0) return;
                OnUserInput(ComboBox.Text);
            };
            ComboBox.DropDown += (s, e) => SetPopupOpen(true);
            ComboBox.DropDownClosed += (s, e) => SetPopupOpen(false);
        }

        internal ComboBox ComboBox { get { return (ComboBox)Inner; } }

        protected override Control CreateInner() { return new ComboBox { FlatStyle = FlatStyle.Flat }; }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public int SelectedIndex
        {
            get { return IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return ComboBox == null ? base.Text : ComboBox.Text; }
            set { if (ComboBox == null) base.Text = value; else EditValue = value; }
        }

        private int IndexOf(object value)
        {
            var items = Properties.Items;
            if (value == null) return -1;
            int i = items.IndexOf(value);
            if (i >= 0) return i;
            string s = value.ToString();
            for (int k = 0; k < items.Count; k++) if (items[k] != null && items[k].ToString() == s) return k;
            return -1;
        }

        internal override bool IsNativeButton(EditorButton button) { return button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown; }

        internal override void ApplyProperties()
        {
            refreshing = true;
            try
            {
                // DisableTextEditor, HideTextEditor and any read-only editor all become the same
                // drop-down list here, so the stub shows no difference between those settings,
                // unlike the real editor, which treats them apart.
                ComboBox.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                ComboBox.BeginUpdate();
                ComboBox.Items.Clear();
                foreach (var item in Properties.Items) ComboBox.Items.Add(item ?? "");
                ComboBox.EndUpdate();
            }
            finally { refreshing = false; }
        }

        internal override void ShowValue(object value)
        {
            int i = IndexOf(value);
            if (ComboBox.SelectedIndex != i)
            {
                refreshing = true;
                try { ComboBox.SelectedIndex = i; } finally { refreshing = false; }
                var h = SelectedIndexChanged; if (h != null) h(this, EventArgs.Empty);
                var v = SelectedValueChanged; if (v != null) v(this, EventArgs.Empty);
            }
            if (i < 0 && ComboBox.DropDownStyle == ComboBoxStyle.DropDown) ComboBox.Text = Properties.GetDisplayText(value);
        }

        public override void ShowPopup() { ComboBox.DroppedDown = true; }
        public override void ClosePopup() { ComboBox.DroppedDown = false; }
    }

    public class LookUpEditBase : BaseEdit
    {
        private bool refreshing;
        private System.Collections.IList rows = new object[0];

        public LookUpEditBase()
        {
            ComboBox.SelectedIndexChanged += (s, e) =>
            {
                if (refreshing || ComboBox.SelectedIndex < 0 || ComboBox.SelectedIndex >= rows.Count) return;
                OnUserInput(RepositoryItemLookUpEditBase.GetMember(rows[ComboBox.SelectedIndex], LookUpProperties.ValueMember));
            };
            ComboBox.DropDown += (s, e) => SetPopupOpen(true);
            ComboBox.DropDownClosed += (s, e) => SetPopupOpen(false);
        }

        internal ComboBox ComboBox { get { return (ComboBox)Inner; } }
        internal RepositoryItemLookUpEditBase LookUpProperties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        protected override Control CreateInner() { return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FlatStyle = FlatStyle.Flat }; }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }

        internal override bool IsNativeButton(EditorButton button) { return button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown; }

        internal override void ApplyProperties()
        {
            refreshing = true;
            try
            {
                rows = LookUpProperties.GetRows();
                ComboBox.BeginUpdate();
                ComboBox.Items.Clear();
                // Each row is listed by its DisplayMember text alone, and a null display value
                // gives an empty entry. The column layout that the real LookUpEdit popup builds
                // from Properties.Columns is not shown.
                foreach (var row in rows) ComboBox.Items.Add(Convert.ToString(RepositoryItemLookUpEditBase.GetMember(row, LookUpProperties.DisplayMember)) ?? "");
                ComboBox.EndUpdate();
            }
            finally { refreshing = false; }
        }

        internal override void ShowValue(object value)
        {
            int index = -1;
            for (int i = 0; i < rows.Count; i++)
            {
                object v = RepositoryItemLookUpEditBase.GetMember(rows[i], LookUpProperties.ValueMember);
                if (Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString())) { index = i; break; }
            }
            // Rows added to the data source since it was set are listed first.
            if (index >= ComboBox.Items.Count) ApplyProperties();
            refreshing = true;
            try { ComboBox.SelectedIndex = index; } finally { refreshing = false; }
        }

        public override void ShowPopup() { ComboBox.DroppedDown = true; }
        public override void ClosePopup() { ComboBox.DroppedDown = false; }
    }

    public class LookUpEdit : LookUpEditBase
    {
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
    }
}
