// Stand-in for DevExpress.XtraEditors.Repository: the repository items, i.e. the settings of an editor that the
// stand-alone editors (their Properties), the bar edit items and the grid's in-place editors share.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so settings changed between them raise
        /// PropertiesChanged right away, unlike DevExpress, where the repository item holds back
        /// its change notifications until EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            Mask = new MaskProperties();
            LookAndFeel = new UserLookAndFeel();
            Buttons = new EditorButtonCollection();
            AutoHeight = true;
            AllowFocused = true;
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            AppearanceReadOnly.Changed += (s, e) => OnPropertiesChanged();
            Buttons.Changed += (s, e) => OnPropertiesChanged();
            Mask.Changed += (s, e) => OnPropertiesChanged();
        }

        private bool readOnly;

        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public bool AllowFocused { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public MaskProperties Mask { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public BorderStyles BorderStyle { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public string NullText { get; set; } = "";
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public bool AllowMouseWheel { get; set; } = true;

        /// <summary>The editor buttons (used by the button editors: combo, date, spin, look-up, popup …).</summary>
        public EditorButtonCollection Buttons { get; private set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public event EventHandler Click;

        /// <summary>Raised when a setting changes, so that the editors using this item refresh.</summary>
        internal event EventHandler PropertiesChanged;

        internal void OnPropertiesChanged() { var h = PropertiesChanged; if (h != null) h(this, EventArgs.Empty); }

        internal void RaiseEditValueChanged(object editor) { var h = EditValueChanged; if (h != null) h(editor, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object editor, ChangingEventArgs e) { var h = EditValueChanging; if (h != null) h(editor, e); }
        /// <summary>
        /// ButtonPressed and ButtonClick are raised together here by one call, ButtonPressed first,
        /// unlike DevExpress, where ButtonPressed fires when the mouse button goes down on an
        /// editor button and ButtonClick only after it is released over it.
        /// </summary>
        internal void RaiseButtonClick(object editor, ButtonPressedEventArgs e)
        {
            var p = ButtonPressed; if (p != null) p(editor, e);
            var h = ButtonClick; if (h != null) h(editor, e);
        }
        internal void RaiseClick(object editor) { var h = Click; if (h != null) h(editor, EventArgs.Empty); }

        /// <summary>The text a cell or editor shows for a value: DisplayFormat, then the CustomDisplayText handlers.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            string text = (editValue == null || editValue is DBNull) ? NullText : FormatValue(editValue);
            var h = CustomDisplayText;
            if (h != null)
            {
                var e = new CustomDisplayTextEventArgs(editValue, text);
                h(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        internal virtual string FormatValue(object value)
        {
            if (DisplayFormat.FormatType == FormatType.None && Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask))
                return new FormatInfo { FormatType = FormatType.Custom, FormatString = Mask.EditMask }.GetDisplayText(value);
            return DisplayFormat.GetDisplayText(value);
        }

        /// <summary>Creates the editor control for this item (used for bar edit items and in-place editing).</summary>
        internal virtual BaseEdit CreateEditor() { var e = new TextEdit(); e.SetProperties(this); return e; }

        /// <summary>Converts a value typed by the user to the kind of value this editor holds.</summary>
        internal virtual object ParseEditValue(object value) { return value; }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private bool useSystemPasswordChar;
        private TextEditStyles textEditStyle;

        public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public int MaxLength { get; set; }

        internal override BaseEdit CreateEditor() { var e = new TextEdit(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        internal override BaseEdit CreateEditor() { var e = new ButtonEdit(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal override BaseEdit CreateEditor() { var e = new MemoEdit(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        internal override BaseEdit CreateEditor() { var e = new HyperLinkEdit(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormSize { get; set; }
        public bool PopupSizeable { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public KeyShortcut CloseUpKey { get; set; }
        /// <summary>With both false the popup stays open until the editor's drop-down button is pressed again.</summary>
        public bool CloseOnLostFocus { get; set; } = true;
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public ResizeMode PopupResizeMode { get; set; }

        public event EventHandler Popup;
        public event EventHandler Closed;

        internal void RaisePopup(object editor) { var h = Popup; if (h != null) h(editor, EventArgs.Empty); }
        internal void RaiseClosed(object editor) { var h = Closed; if (h != null) h(editor, EventArgs.Empty); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.Changed += (s, e) => OnPropertiesChanged();
        }

        public ComboBoxItemCollection Items { get; private set; }

        internal override BaseEdit CreateEditor() { var e = new ComboBoxEdit(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";

        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; OnPropertiesChanged(); } }

        /// <summary>The rows of the data source as a list.</summary>
        internal System.Collections.IList GetRows()
        {
            var list = dataSource as System.Collections.IList;
            if (list != null) return list;
            var src = dataSource as IListSource;
            if (src != null) return src.GetList();
            var en = dataSource as System.Collections.IEnumerable;
            var rows = new System.Collections.ArrayList();
            if (en != null) foreach (var o in en) rows.Add(o);
            return rows;
        }

        internal static object GetMember(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var prop = TypeDescriptor.GetProperties(row).Find(member, true);
            return prop != null ? prop.GetValue(row) : null;
        }

        /// <summary>The row whose ValueMember equals the value.</summary>
        internal object GetRowByValue(object value)
        {
            foreach (var row in GetRows())
            {
                object v = GetMember(row, ValueMember);
                if (Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString())) return row;
            }
            return null;
        }

        internal override string FormatValue(object value)
        {
            var row = GetRowByValue(value);
            if (row == null) return NullText ?? "";
            return Convert.ToString(GetMember(row, DisplayMember));
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns = new LookUpColumnInfoCollection(); }
        public LookUpColumnInfoCollection Columns { get; private set; }

        internal override BaseEdit CreateEditor() { var e = new LookUpEdit(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { CalendarTimeProperties = new RepositoryItemTimeEdit(); }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }

        internal override BaseEdit CreateEditor() { var e = new DateEdit(); e.SetProperties(this); return e; }
    }

    /// <summary>
    /// This stub derives the time item from the popup base, so it carries popup settings, unlike
    /// DevExpress, where the time editor is a spin editor without a popup.
    /// </summary>
    public class RepositoryItemTimeEdit : RepositoryItemPopupBase
    {
        internal override BaseEdit CreateEditor() { var e = new TimeEdit(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal minValue, maxValue, increment = 1;

        public decimal MinValue { get { return minValue; } set { minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnPropertiesChanged(); } }
        public decimal Increment { get { return increment; } set { increment = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get; set; } = true;

        public event EventHandler ValueChanged;
        internal void RaiseValueChanged(object editor) { var h = ValueChanged; if (h != null) h(editor, EventArgs.Empty); }

        internal override BaseEdit CreateEditor() { var e = new SpinEdit(); e.SetProperties(this); return e; }

        internal override object ParseEditValue(object value)
        {
            if (value == null || value is DBNull) return value;
            try { return Convert.ToDecimal(value); } catch (FormatException) { return value; }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;

        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object editor) { var h = CheckedChanged; if (h != null) h(editor, EventArgs.Empty); }

        internal override BaseEdit CreateEditor() { var e = new CheckEdit(); e.SetProperties(this); return e; }

        internal override string FormatValue(object value) { return IsChecked(value) ? "☑" : "☐"; }

        internal bool IsChecked(object value)
        {
            if (value == null || value is DBNull) return false;
            if (Equals(value, ValueChecked)) return true;
            if (value is bool) return (bool)value;
            return false;
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;

        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.Changed += (s, e) => OnPropertiesChanged();
        }

        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get { return columns; } set { columns = value; OnPropertiesChanged(); } }

        internal override BaseEdit CreateEditor() { var e = new RadioGroup(); e.SetProperties(this); return e; }

        internal override string FormatValue(object value)
        {
            foreach (var item in Items) if (Equals(item.Value, value)) return item.Description;
            return Convert.ToString(value);
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum, maximum = 100;

        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public int Step { get; set; } = 10;
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public bool ShowTitle { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }

        internal override BaseEdit CreateEditor() { var e = new ProgressBarControl(); e.SetProperties(this); return e; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;

        public Image InitialImage { get; set; }
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }

        internal override BaseEdit CreateEditor() { var e = new PictureEdit(); e.SetProperties(this); return e; }
        internal override string FormatValue(object value) { return ""; }
    }

    /// <summary>
    /// This stub derives the image item from the picture item and adds nothing, so its CreateEditor
    /// gives a PictureEdit, unlike DevExpress, where the image item is a popup editor that shows
    /// the picture in a drop-down.
    /// </summary>
    public class RepositoryItemImageEdit : RepositoryItemPictureEdit
    {
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }

        internal override BaseEdit CreateEditor() { var e = new PopupContainerEdit(); e.SetProperties(this); return e; }
    }
}
