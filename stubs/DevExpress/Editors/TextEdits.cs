// Stand-in for the DevExpress text editors TextEdit, ButtonEdit, MemoEdit and HyperLinkEdit, built on a TextBox.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Wraps a WinForms TextBox. Typed text goes through ParseText into OnUserInput. Text is
    /// converted back to the primitive or decimal type of the last non-string EditValue set in
    /// code, and it falls back to the current value when the text does not parse. Gaining or losing
    /// focus makes ShowValue switch between the edit format and the display text. MemoEdit makes
    /// the box multiline. HyperLinkEdit starts its value with Process.Start on a double click and
    /// ignores any failure.
    /// </summary>
    public class TextEdit : BaseEdit
    {
        private bool editing;

        public TextEdit()
        {
            TextBox.TextChanged += (s, e) => OnUserInput(ParseText(TextBox.Text));
            TextBox.Enter += (s, e) => { editing = true; ShowValueSafe(); };
            TextBox.Leave += (s, e) => { editing = false; ShowValueSafe(); };
        }

        internal TextBox TextBox { get { return (TextBox)Inner; } }

        protected override Control CreateInner() { return new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }; }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>Shows the display text, or while focused the plain value for editing.</summary>
        internal override void ShowValue(object value)
        {
            string s = editing || value is string ? FormatForEdit(value) : Properties.GetDisplayText(value);
            if (TextBox.Text != s) TextBox.Text = s;
        }

        private string FormatForEdit(object value)
        {
            if (value == null || value is DBNull) return "";
            if (Properties.EditFormat.FormatType != DevExpress.Utils.FormatType.None) return Properties.EditFormat.GetDisplayText(value);
            return Convert.ToString(value);
        }

        internal override void ApplyProperties()
        {
            var p = base.Properties as RepositoryItemTextEdit;
            TextBox.ReadOnly = base.Properties.ReadOnly || (p != null && p.TextEditStyle != TextEditStyles.Standard);
            TextBox.UseSystemPasswordChar = p != null && p.UseSystemPasswordChar;
            TextBox.BorderStyle = base.Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            if (p != null && p.MaxLength > 0) TextBox.MaxLength = p.MaxLength;
            TextBox.TabStop = base.Properties.AllowFocused;
        }

        public override string Text
        {
            get { return TextBox == null ? base.Text : TextBox.Text; }
            set { if (TextBox == null) base.Text = value; else EditValue = value; }
        }

        /// <summary>A typed number keeps the type of the value the code set (double, decimal, int).</summary>
        public override object EditValue
        {
            get { return base.EditValue; }
            set { if (value != null && !(value is string) && !(value is DBNull)) valueType = value.GetType(); base.EditValue = value; }
        }

        private Type valueType;

        private object ParseText(string text)
        {
            if (valueType == null || string.IsNullOrEmpty(text) || !(valueType.IsPrimitive || valueType == typeof(decimal))) return text;
            try { return Convert.ChangeType(text, valueType, System.Globalization.CultureInfo.CurrentCulture); }
            catch (FormatException) { return base.EditValue; }
            catch (OverflowException) { return base.EditValue; }
        }
    }

    public class ButtonEdit : TextEdit
    {
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { TextBox.Multiline = true; TextBox.ScrollBars = ScrollBars.Vertical; TextBox.WordWrap = true; }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit()
        {
            TextBox.ForeColor = Color.Blue;
            TextBox.Font = new Font(TextBox.Font, FontStyle.Underline);
            TextBox.Cursor = Cursors.Hand;
            TextBox.DoubleClick += (s, e) =>
            {
                string link = Convert.ToString(EditValue);
                if (!string.IsNullOrEmpty(link)) try { Process.Start(link); } catch (Exception) { }
            };
        }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }
    }
}
