// Stand-in for the DevExpress editors DateEdit and TimeEdit (DateTimePicker), SpinEdit (NumericUpDown), CheckEdit
// (CheckBox), RadioGroup (radio buttons on a panel), ProgressBarControl (ProgressBar), PictureEdit (PictureBox),
// PopupContainerEdit and PopupContainerControl (a text box whose drop-down shows a panel).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum VistaCalendarViewStyle { Default, MonthView, YearView, YearsGroupView, CenturyView, QuarterView }

    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public class DateEdit : BaseEdit
    {
        public DateEdit()
        {
            Picker.ValueChanged += (s, e) => OnUserInput(Picker.Value);
            Picker.DropDown += (s, e) => SetPopupOpen(true);
            Picker.CloseUp += (s, e) => SetPopupOpen(false);
        }

        internal DateTimePicker Picker { get { return (DateTimePicker)Inner; } }

        protected override Control CreateInner() { return new DateTimePicker { Format = DateTimePickerFormat.Short }; }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public event EventHandler DateTimeChanged;

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            var h = DateTimeChanged; if (h != null) h(this, EventArgs.Empty);
        }

        internal override bool IsNativeButton(EditorButton button) { return button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown; }

        internal override void ApplyProperties()
        {
            string fs = base.Properties.Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(base.Properties.Mask.EditMask)
                ? base.Properties.Mask.EditMask : base.Properties.DisplayFormat.FormatString;
            var pr = base.Properties as RepositoryItemDateEdit;
            // The picker has no calendar that picks only a month, as the real YearView style
            // gives. With no format set, only the text changes to month name and year.
            if (string.IsNullOrEmpty(fs) && pr != null && pr.VistaCalendarViewStyle == VistaCalendarViewStyle.YearView) fs = "MMMM yyyy";
            SetFormat(Picker, fs, DateTimePickerFormat.Short);
            Picker.Enabled = Enabled && !base.Properties.ReadOnly;
        }

        internal static void SetFormat(DateTimePicker picker, string fs, DateTimePickerFormat fallback)
        {
            if (string.IsNullOrEmpty(fs)) { picker.Format = fallback; return; }
            var dtf = CultureInfo.CurrentCulture.DateTimeFormat;
            if (fs.Length == 1)
            {
                switch (fs[0])
                {
                    case 'd': fs = dtf.ShortDatePattern; break;
                    case 'D': fs = dtf.LongDatePattern; break;
                    case 't': fs = dtf.ShortTimePattern; break;
                    case 'T': fs = dtf.LongTimePattern; break;
                    case 'g': fs = dtf.ShortDatePattern + " " + dtf.ShortTimePattern; break;
                    case 'G': fs = dtf.ShortDatePattern + " " + dtf.LongTimePattern; break;
                    case 'f': fs = dtf.LongDatePattern + " " + dtf.ShortTimePattern; break;
                    case 'F': fs = dtf.FullDateTimePattern; break;
                    case 'm': case 'M': fs = dtf.MonthDayPattern; break;
                    case 'y': case 'Y': fs = dtf.YearMonthPattern; break;
                }
            }
            picker.Format = DateTimePickerFormat.Custom;
            picker.CustomFormat = fs;
        }

        internal override void ShowValue(object value)
        {
            if (value is DateTime)
            {
                var d = (DateTime)value;
                // The real DateEdit is not held to the DateTimePicker range. Here a date outside
                // it shows at the nearest bound, while EditValue keeps the given date.
                if (d < Picker.MinDate) d = Picker.MinDate;
                if (d > Picker.MaxDate) d = Picker.MaxDate;
                ApplyProperties();
                Picker.Value = d;
            }
            else
            {
                // Any value that is not a DateTime, null included, blanks the picker with a
                // one-space format. The Properties.NullText that the real DateEdit shows then is
                // not used here.
                Picker.Format = DateTimePickerFormat.Custom;
                Picker.CustomFormat = " ";
            }
        }
    }

    public class TimeEdit : BaseEdit
    {
        public TimeEdit() { Picker.ValueChanged += (s, e) => OnUserInput(Picker.Value); }

        internal DateTimePicker Picker { get { return (DateTimePicker)Inner; } }

        protected override Control CreateInner() { return new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true }; }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }

        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }

        public DateTime Time { get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; } set { EditValue = value; } }

        internal override bool IsNativeButton(EditorButton button) { return true; }

        internal override void ApplyProperties()
        {
            DateEdit.SetFormat(Picker, base.Properties.Mask.EditMask, DateTimePickerFormat.Time);
        }

        internal override void ShowValue(object value)
        {
            if (value is TimeSpan) value = DateTime.Today + (TimeSpan)value;
            // A value that is neither a DateTime nor a TimeSpan, null included, or one outside the
            // picker range, leaves the picker on the time it showed before. The real TimeEdit
            // shows null as its NullText instead.
            if (value is DateTime && (DateTime)value >= Picker.MinDate && (DateTime)value <= Picker.MaxDate) Picker.Value = (DateTime)value;
        }
    }

    public class SpinEdit : BaseEdit
    {
        public SpinEdit()
        {
            Spin.ValueChanged += (s, e) => OnUserInput(Spin.Value);
        }

        internal NumericUpDown Spin { get { return (NumericUpDown)Inner; } }

        protected override Control CreateInner() { return new SpinBox(this) { Minimum = -1000000000000m, Maximum = 1000000000000m, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }; }

        /// <summary>The text shown while the user is not in the editor: the display format (or the mask used as one) and
        /// the CustomDisplayText handlers applied to the value; null when the editor asks for no display format.</summary>
        private string DisplayText()
        {
            var p = base.Properties;
            if (p == null || string.IsNullOrEmpty(p.DisplayFormat.FormatString) && !(p.Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(p.Mask.EditMask))) return null;
            return p.GetDisplayText(EditValue);
        }

        /// <summary>A NumericUpDown that shows the editor's display text while it has no focus, and the number to edit while it has.</summary>
        private class SpinBox : NumericUpDown
        {
            private readonly SpinEdit owner;
            private bool editing;

            public SpinBox(SpinEdit owner) { this.owner = owner; }

            internal void ShowText() { UpdateEditText(); }

            protected override void OnEnter(EventArgs e) { editing = true; base.OnEnter(e); UpdateEditText(); }
            protected override void OnLeave(EventArgs e) { base.OnLeave(e); editing = false; UpdateEditText(); }

            protected override void UpdateEditText()
            {
                base.UpdateEditText();
                var text = editing || owner == null ? null : owner.DisplayText();
                if (text == null || text == Text) return;
                ChangingText = true;
                Text = text;
            }

            protected override void ValidateEditText()
            {
                // The display text is no number to parse.
                if (!editing && owner != null && owner.DisplayText() != null) return;
                base.ValidateEditText();
            }
        }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value
        {
            get { var v = EditValue; return v == null || v is DBNull ? 0m : Convert.ToDecimal(v); }
            set { EditValue = value; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            var p = base.Properties as RepositoryItemSpinEdit;
            if (p != null) p.RaiseValueChanged(this);
        }

        internal override bool IsNativeButton(EditorButton button)
        {
            return button.Index == 0 || button.Kind == ButtonPredefines.SpinUp || button.Kind == ButtonPredefines.SpinDown || button.Kind == ButtonPredefines.Combo;
        }

        internal override void ApplyProperties()
        {
            var p = base.Properties as RepositoryItemSpinEdit;
            if (p == null) return;
            // Both limits at zero mean no limit, as in DevExpress, but here that is still a span
            // of ±1,000,000,000,000, and ShowValue clamps any value beyond it to the nearest
            // bound.
            bool limited = p.MinValue != 0m || p.MaxValue != 0m;
            Spin.Minimum = limited ? p.MinValue : -1000000000000m;
            Spin.Maximum = limited && p.MaxValue > p.MinValue ? p.MaxValue : 1000000000000m;
            Spin.Increment = p.Increment;
            Spin.ReadOnly = p.ReadOnly;
            // The real editor formats with these strings directly; here they only fix a count of
            // decimals: the largest from the edit, display and mask formats, at most 10. A '#'
            // counts like a '0', so "{0:0.0#}" gives 2 and 1.5 reads as 1.50 while it is being
            // edited.
            Spin.DecimalPlaces = Math.Min(10, Math.Max(DecimalsOf(p.EditFormat.FormatString), Math.Max(DecimalsOf(p.DisplayFormat.FormatString), DecimalsOf(p.Mask.EditMask))));
            // With no decimals from any format, a float editor takes them from a fractional
            // Increment: 0.25 becomes 2.5 and then 25, which gives 2.
            if (Spin.DecimalPlaces == 0 && p.IsFloatValue && (p.Increment % 1m) != 0m) Spin.DecimalPlaces = DecimalsOfValue(p.Increment);
            Spin.ThousandsSeparator = (p.DisplayFormat.FormatString ?? "").ToLowerInvariant().StartsWith("n");
        }

        /// <summary>Number of decimals a format such as "n2", "0.00", "{0:f1}" shows.</summary>
        private static int DecimalsOf(string fs)
        {
            if (string.IsNullOrEmpty(fs)) return 0;
            fs = fs.Trim();
            if (fs.StartsWith("{0:") && fs.Contains("}")) fs = fs.Substring(3, fs.IndexOf('}') - 3);
            if (fs.Length >= 1 && "nNfFpPcC".IndexOf(fs[0]) >= 0)
            {
                int d;
                if (fs.Length == 1) return 2;
                return int.TryParse(fs.Substring(1), out d) ? d : 0;
            }
            int dot = fs.IndexOf('.');
            if (dot < 0) return 0;
            int n = 0;
            for (int i = dot + 1; i < fs.Length && (fs[i] == '0' || fs[i] == '#'); i++) n++;
            return n;
        }

        private static int DecimalsOfValue(decimal d)
        {
            int n = 0;
            while (d % 1m != 0m && n < 6) { d *= 10m; n++; }
            return n;
        }

        internal override void ShowValue(object value)
        {
            decimal d = value == null || value is DBNull ? 0m : Convert.ToDecimal(value);
            if (d < Spin.Minimum) d = Spin.Minimum;
            if (d > Spin.Maximum) d = Spin.Maximum;
            // With no display or edit format, a value with more decimals than shown widens the
            // decimals to at most 4, so 1.23456 shows rounded as 1.2346. The real SpinEdit is not
            // held to a fixed count of decimals this way.
            if (DecimalsOfValue(d) > Spin.DecimalPlaces && base.Properties is RepositoryItemSpinEdit
                && string.IsNullOrEmpty(base.Properties.DisplayFormat.FormatString) && string.IsNullOrEmpty(base.Properties.EditFormat.FormatString))
                Spin.DecimalPlaces = Math.Min(4, DecimalsOfValue(d));
            Spin.Value = d;
            ((SpinBox)Spin).ShowText();
        }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            CheckBox.CheckedChanged += (s, e) =>
            {
                var p = (RepositoryItemCheckEdit)base.Properties;
                OnUserInput(CheckBox.Checked ? p.ValueChecked : p.ValueUnchecked);
            };
            EditValue = false;
        }

        internal CheckBox CheckBox { get { return (CheckBox)Inner; } }

        protected override Control CreateInner() { return new CheckBox { AutoSize = false, UseVisualStyleBackColor = true }; }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return Properties.IsChecked(EditValue); }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }

        public override string Text
        {
            get { return CheckBox == null ? base.Text : Properties.Caption; }
            set { if (CheckBox == null) base.Text = value; else Properties.Caption = value; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            var h = CheckedChanged; if (h != null) h(this, EventArgs.Empty);
            var p = base.Properties as RepositoryItemCheckEdit;
            if (p != null) p.RaiseCheckedChanged(this);
        }

        internal override void ApplyProperties()
        {
            var p = base.Properties as RepositoryItemCheckEdit;
            if (p == null) return;
            CheckBox.Text = p.Caption;
            CheckBox.AutoCheck = !p.ReadOnly;
        }

        protected override void OnRightToLeftChanged(EventArgs e) { base.OnRightToLeftChanged(e); CheckBox.RightToLeft = RightToLeft; }

        internal override void ShowValue(object value)
        {
            var p = base.Properties as RepositoryItemCheckEdit;
            // Only checked and unchecked exist here. A grayed value, which the real CheckEdit
            // shows as indeterminate when AllowGrayed is set, shows unchecked.
            CheckBox.Checked = p != null && p.IsChecked(value);
        }
    }

    public class RadioGroup : BaseEdit
    {
        public RadioGroup() { }

        protected override Control CreateInner() { return new Panel(); }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }

        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        // The chosen item by its place: items may share one value (items made without a value all have null).
        private int selectedIndex = -1;

        public int SelectedIndex
        {
            get { return selectedIndex >= 0 && selectedIndex < Properties.Items.Count && Equals(Properties.Items[selectedIndex].Value, EditValue) ? selectedIndex : IndexOf(EditValue); }
            set { SelectIndex(value >= 0 && value < Properties.Items.Count ? value : -1, false); }
        }

        private void SelectIndex(int index, bool byUser)
        {
            int old = SelectedIndex;
            selectedIndex = index;
            object value = index >= 0 ? Properties.Items[index].Value : null;
            if (!Equals(EditValue, value)) { if (byUser) OnUserInput(value); else EditValue = value; }
            else if (old != index) { ShowValueSafe(); var h = SelectedIndexChanged; if (h != null) h(this, EventArgs.Empty); }
        }

        private int IndexOf(object value)
        {
            var items = ((RepositoryItemRadioGroup)base.Properties).Items;
            for (int i = 0; i < items.Count; i++) if (Equals(items[i].Value, value)) return i;
            return -1;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            var h = SelectedIndexChanged; if (h != null) h(this, EventArgs.Empty);
        }

        internal override void ApplyProperties()
        {
            var p = base.Properties as RepositoryItemRadioGroup;
            if (p == null) return;
            Inner.SuspendLayout();
            foreach (Control c in Inner.Controls) c.Dispose();
            Inner.Controls.Clear();
            for (int i = 0; i < p.Items.Count; i++)
            {
                var item = p.Items[i];
                var rb = new RadioButton { Text = item.Description, Enabled = item.Enabled && !p.ReadOnly, AutoSize = false, Tag = item, UseVisualStyleBackColor = true };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) SelectIndex(Inner.Controls.IndexOf(rb), true); };
                Inner.Controls.Add(rb);
            }
            LayoutItems();
            Inner.ResumeLayout();
        }

        private void LayoutItems()
        {
            int n = Inner.Controls.Count;
            if (n == 0) return;
            var p = (RepositoryItemRadioGroup)base.Properties;
            int cols = p.Columns > 0 ? Math.Min(p.Columns, n) : n;
            int rows = (n + cols - 1) / cols;
            int w = Math.Max(1, Inner.ClientSize.Width / cols), h = Math.Max(1, Inner.ClientSize.Height / rows);
            for (int i = 0; i < n; i++)
                Inner.Controls[i].Bounds = new Rectangle((i % cols) * w + 2, (i / cols) * h, w - 2, Math.Min(h, Math.Max(h, 18)));
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (Inner != null) LayoutItems(); }

        internal override void ShowValue(object value)
        {
            int index = SelectedIndex;
            for (int i = 0; i < Inner.Controls.Count; i++) ((RadioButton)Inner.Controls[i]).Checked = i == index;
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        internal ProgressBar Bar { get { return (ProgressBar)Inner; } }

        protected override Control CreateInner() { return new ProgressBar(); }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }

        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        public int Position { get { var v = EditValue; return v == null || v is DBNull ? 0 : Convert.ToInt32(v); } set { EditValue = value; } }

        public void PerformStep() { Position = Math.Min(Properties.Maximum, Position + Properties.Step); }

        internal override void ApplyProperties()
        {
            var p = base.Properties as RepositoryItemProgressBar;
            if (p == null) return;
            Bar.Minimum = Math.Min(p.Minimum, p.Maximum);
            Bar.Maximum = Math.Max(p.Minimum, p.Maximum);
            Bar.Step = p.Step;
            Bar.Style = p.ProgressViewStyle == ProgressViewStyle.Broken ? ProgressBarStyle.Blocks : ProgressBarStyle.Continuous;
        }

        internal override void ShowValue(object value)
        {
            int v = value == null || value is DBNull ? 0 : Convert.ToInt32(value);
            Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, v));
        }
    }

    public class PictureEdit : BaseEdit
    {
        internal PictureBox Picture { get { return (PictureBox)Inner; } }

        protected override Control CreateInner() { return new PictureBox(); }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }

        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        public Image Image { get { return Picture.Image; } set { EditValue = value; } }

        internal override void ApplyProperties()
        {
            var p = base.Properties as RepositoryItemPictureEdit;
            if (p == null) return;
            // Squeeze maps to Zoom, so small images are enlarged, which the real Squeeze mode does
            // not do. StretchHorizontal and StretchVertical both stretch the image in both
            // directions.
            Picture.SizeMode = p.SizeMode == PictureSizeMode.Zoom || p.SizeMode == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom
                : p.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.StretchImage;
            Picture.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }

        internal override void ShowValue(object value)
        {
            var img = value as Image;
            var bytes = value as byte[];
            if (img == null && bytes != null && bytes.Length > 0)
                try { img = Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { }
            var p = base.Properties as RepositoryItemPictureEdit;
            Picture.Image = img ?? (p != null ? p.InitialImage : null);
        }
    }

    public class PopupContainerEdit : BaseEdit
    {
        private ToolStripDropDown dropDown;
        private bool scaling;

        public PopupContainerEdit()
        {
            TextBox.ReadOnly = true;
            TextBox.Click += (s, e) => { if (!IsPopupOpen) ShowPopup(); };
        }

        internal TextBox TextBox { get { return (TextBox)Inner; } }

        protected override Control CreateInner() { return new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, BackColor = SystemColors.Window }; }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }

        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        public override string Text
        {
            get { return TextBox == null ? base.Text : TextBox.Text; }
            set { if (TextBox == null) base.Text = value; else { base.Text = value; TextBox.Text = value; } }
        }

        internal override void ShowValue(object value)
        {
            // A null value leaves the previous text in place, where the real editor shows its
            // NullText, which is empty by default.
            if (value != null) TextBox.Text = Properties.GetDisplayText(value);
        }

        /// <summary>Opens the PopupControl under the editor.</summary>
        public override void ShowPopup()
        {
            var pc = Properties.PopupControl;
            if (pc == null || IsPopupOpen) return;
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty };
                dropDown.Closed += (s, e) => SetPopupOpen(false);
            }
            dropDown.Items.Clear();
            // The real editor keeps CloseOnLostFocus and CloseOnOuterMouseClick apart. Here either
            // one turns on the drop-down's single AutoClose, which closes it both on lost focus
            // and on an outside click.
            dropDown.AutoClose = Properties.CloseOnLostFocus || Properties.CloseOnOuterMouseClick;
            Size size = Properties.PopupFormSize.IsEmpty ? pc.Size : Properties.PopupFormSize;
            pc.Visible = true;
            var host = new ToolStripControlHost(pc) { AutoSize = false, Size = size, Margin = Padding.Empty, Padding = Padding.Empty };
            dropDown.Items.Add(host);
            // The hosted control keeps its designed place unless moved to the drop-down's corner.
            pc.Location = new Point(1, 1);
            dropDown.Size = new Size(size.Width + 2, size.Height + 2);
            SetPopupOpen(true);
            dropDown.Show(this, new Point(0, Height));
        }

        public override void ClosePopup()
        {
            if (dropDown != null && dropDown.Visible) dropDown.Close();
        }

        /// <summary>With AutoHeight (the default) a set height has no effect: the editor keeps the height it was made and scaled with.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (Properties.AutoHeight && !scaling && Height > 0) height = Height;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        /// <summary>The popup's designed size scales with the form, as the PopupControl it shows does.</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            scaling = true;
            try { base.ScaleControl(factor, specified); }
            finally { scaling = false; }
            var s = Properties.PopupFormSize;
            if (!s.IsEmpty) Properties.PopupFormSize = new Size((int)Math.Round(s.Width * factor.Width), (int)Math.Round(s.Height * factor.Height));
        }
    }

    public class PopupContainerControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public PopupContainerControl()
        {
            PopupContainerProperties = new RepositoryItemPopupContainerEdit();
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Visible = false;
        }

        public RepositoryItemPopupContainerEdit PopupContainerProperties { get; private set; }
    }
}
