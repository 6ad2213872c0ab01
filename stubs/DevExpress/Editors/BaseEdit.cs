// Stand-in for DevExpress.XtraEditors.BaseEdit: an editor control that hosts a Windows Forms control (text box,
// combo box, check box …), keeps the EditValue, raises EditValueChanging/EditValueChanged when the user edits it, and
// shows the extra editor buttons of its repository item as small buttons that raise ButtonClick.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A control that can hand its look to the controls it lays out (LayoutControl).</summary>
    public interface IStyleController
    {
    }

    public abstract class BaseEdit : Control
    {
        private RepositoryItem properties;
        private object editValue;
        private bool updatingInner;
        private readonly List<Button> buttonControls = new List<Button>();
        private ToolTipController toolTipController;
        private bool isPopupOpen;

        protected BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            Inner = CreateInner();
            Inner.Dock = DockStyle.Fill;
            Controls.Add(Inner);
            ForwardEvents(Inner);
            properties = CreateRepositoryItem();
            properties.PropertiesChanged += PropertiesChanged;
            Size = new Size(100, 20);
            PropertiesChanged(properties, EventArgs.Empty);
        }

        /// <summary>The Windows Forms control that shows the value.</summary>
        internal Control Inner { get; private set; }

        protected abstract Control CreateInner();
        internal abstract RepositoryItem CreateRepositoryItem();

        /// <summary>Shows the current EditValue in the inner control.</summary>
        internal abstract void ShowValue(object value);

        public RepositoryItem Properties { get { return properties; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Handlers of the text shown for a value; kept by the repository item, which makes the display text.</summary>
        public event CustomDisplayTextEventHandler CustomDisplayText
        {
            add { properties.CustomDisplayText += value; ShowValueSafe(); }
            remove { properties.CustomDisplayText -= value; }
        }

        /// <summary>The binding manager of the editor's first data binding; null when it is not bound.</summary>
        public BindingManagerBase BindingManager { get { return DataBindings.Count > 0 ? DataBindings[0].BindingManagerBase : null; } }

        /// <summary>
        /// The controller is only stored and nothing here reads it. In DevExpress, an editor with a
        /// StyleController set takes its appearance and look-and-feel settings from that
        /// controller.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public UserLookAndFeel LookAndFeel { get { return properties.LookAndFeel; } }
        public SuperToolTip SuperTip { get; set; }

        public ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set { toolTipController = value; if (value != null) value.Attach(Inner, p => SuperTip == null ? null : new ToolTipControlInfo(this, null) { SuperTip = SuperTip }); }
        }

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                value = properties.ParseEditValue(value);
                if (Equals(editValue, value)) return;
                editValue = value;
                ShowValueSafe();
                OnEditValueChanged();
            }
        }

        public bool IsPopupOpen { get { return isPopupOpen; } }

        /// <summary>Shows a value without raising the change events (a bar item or cell handing its value to the editor).</summary>
        internal void SetEditValueSilently(object value)
        {
            editValue = properties.ParseEditValue(value);
            ShowValueSafe();
        }

        /// <summary>Uses the settings of a repository item (shared with a grid column or bar item).</summary>
        internal void SetProperties(RepositoryItem item)
        {
            if (item == null || item == properties) return;
            properties.PropertiesChanged -= PropertiesChanged;
            properties = item;
            properties.PropertiesChanged += PropertiesChanged;
            PropertiesChanged(item, EventArgs.Empty);
        }

        private void PropertiesChanged(object sender, EventArgs e)
        {
            if (IsDisposed) return;
            ApplyProperties();
            RefreshButtons();
            ApplyAppearance();
            ShowValueSafe();
        }

        /// <summary>Applies the repository item's settings to the inner control.</summary>
        internal virtual void ApplyProperties() { }

        internal void ShowValueSafe()
        {
            updatingInner = true;
            try { ShowValue(editValue); }
            finally { updatingInner = false; }
        }

        /// <summary>Called by the subclasses when the user changed the inner control.</summary>
        internal void OnUserInput(object newValue)
        {
            if (updatingInner) return;
            newValue = properties.ParseEditValue(newValue);
            if (Equals(editValue, newValue)) return;
            if (properties.ReadOnly) { ShowValueSafe(); return; }
            var args = new ChangingEventArgs(editValue, newValue);
            var h = EditValueChanging;
            if (h != null) h(this, args);
            properties.RaiseEditValueChanging(this, args);
            if (args.Cancel) { ShowValueSafe(); return; }
            editValue = args.NewValue;
            if (!Equals(args.NewValue, newValue)) ShowValueSafe();
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged()
        {
            var h = EditValueChanged;
            if (h != null) h(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        public virtual void ShowPopup() { }

        public virtual void ClosePopup() { }

        internal void SetPopupOpen(bool open)
        {
            isPopupOpen = open;
            var pb = properties as RepositoryItemPopupBase;
            if (pb == null) return;
            if (open) pb.RaisePopup(this); else pb.RaiseClosed(this);
        }

        /// <summary>Text the editor shows for its value.</summary>
        public virtual string GetDisplayText() { return properties.GetDisplayText(editValue); }

        /// <summary>Whether a button is drawn by the inner control itself (the drop-down arrow of a combo box …).</summary>
        internal virtual bool IsNativeButton(EditorButton button) { return false; }

        private void RefreshButtons()
        {
            foreach (var b in buttonControls) { Controls.Remove(b); b.Dispose(); }
            buttonControls.Clear();
            foreach (var eb in properties.Buttons)
            {
                if (!eb.Visible || IsNativeButton(eb)) continue;
                var button = eb;
                var b = new Button
                {
                    Text = eb.DisplayText,
                    Image = eb.Image,
                    Enabled = eb.Enabled,
                    Width = eb.Width > 0 ? eb.Width : Math.Max(20, TextRenderer.MeasureText(eb.DisplayText, Font).Width + 8),
                    Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right,
                    FlatStyle = FlatStyle.Flat,
                    TabStop = false,
                    Padding = Padding.Empty,
                    Margin = Padding.Empty
                };
                b.FlatAppearance.BorderSize = 1;
                b.Click += (s, e) => OnEditorButtonClick(button);
                buttonControls.Add(b);
                Controls.Add(b);
                b.SendToBack();
            }
            Inner.BringToFront();
        }

        /// <summary>Raises ButtonPressed/ButtonClick; a drop-down button opens the popup, or closes it when open.</summary>
        internal void OnEditorButtonClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            // ButtonPressed is raised here together with ButtonClick, both from the WinForms
            // button's Click. DevExpress raises ButtonPressed when an editor button is pushed
            // down, before ButtonClick, which comes when it is released.
            var p = ButtonPressed; if (p != null) p(this, e);
            var h = ButtonClick; if (h != null) h(this, e);
            properties.RaiseButtonClick(this, e);
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
        }

        internal virtual void ApplyAppearance()
        {
            var a = properties.ReadOnly && (properties.AppearanceReadOnly.Options.UseBackColor || properties.AppearanceReadOnly.Options.UseForeColor)
                ? properties.AppearanceReadOnly : properties.Appearance;
            var baseA = properties.Appearance;
            Color back = a.Options.UseBackColor && !a.BackColor.IsEmpty ? a.BackColor : baseA.Options.UseBackColor && !baseA.BackColor.IsEmpty ? baseA.BackColor : Color.Empty;
            Color fore = a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : baseA.Options.UseForeColor && !baseA.ForeColor.IsEmpty ? baseA.ForeColor : Color.Empty;
            if (!back.IsEmpty && back.A == 255) Inner.BackColor = back; else Inner.ResetBackColor();
            if (!fore.IsEmpty) Inner.ForeColor = fore; else Inner.ResetForeColor();
            if (baseA.Options.UseFont && baseA.HasFont) Inner.Font = baseA.Font;
            var tb = Inner as TextBox;
            if (tb != null)
            {
                var ta = properties.ReadOnly && properties.AppearanceReadOnly.Options.UseTextOptions ? properties.AppearanceReadOnly : baseA;
                if (ta.Options.UseTextOptions)
                    tb.TextAlign = ta.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
                        : ta.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
        }

        private void ForwardEvents(Control c)
        {
            c.Click += (s, e) => { OnClick(e); properties.RaiseClick(this); };
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.MouseMove += (s, e) => OnMouseMove(e);
            c.MouseEnter += (s, e) => OnMouseEnter(e);
            c.MouseLeave += (s, e) => OnMouseLeave(e);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (Inner.CanFocus) Inner.Focus(); }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Inner.Enabled = Enabled; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) properties.PropertiesChanged -= PropertiesChanged;
            base.Dispose(disposing);
        }
    }
}
