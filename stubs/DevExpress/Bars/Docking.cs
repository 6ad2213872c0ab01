// Stand-in for DevExpress.XtraBars.Docking (DockManager, DockPanel, ControlContainer): a dock panel is a Panel docked
// to a side of its form, with a caption strip; the controls added to it go into its ControlContainer.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public enum DockVisibility { Visible, Hidden, AutoHide }

    /// <summary>
    /// These options are only stored: the caption strip painted here has no buttons and no
    /// double-click handling, unlike DevExpress, whose panel caption shows close, auto-hide and
    /// maximize buttons.
    /// </summary>
    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
    }

    /// <summary>The client area of a dock panel.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        internal event EventHandler Changed;
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) Add(p); }
        protected override void InsertItem(int index, DockPanel item) { base.InsertItem(index, item); var h = Changed; if (h != null) h(this, EventArgs.Empty); }
    }

    public class DockPanel : Panel
    {
        private const int CaptionHeight = 20;
        private DockingStyle dock = DockingStyle.Float;
        private DockVisibility visibility = DockVisibility.Visible;

        public DockPanel()
        {
            Options = new DockPanelOptions();
            Padding = new Padding(2, CaptionHeight + 2, 2, 2);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public DockManager DockManager { get; internal set; }
        public DockPanelOptions Options { get; private set; }
        public Size FloatSize { get; set; }
        public bool FloatVertical { get; set; }
        public Point FloatLocation { get; set; }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }

        public ControlContainer ControlContainer { get { return base.Controls.OfType<ControlContainer>().FirstOrDefault(); } }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                    case DockingStyle.Left: base.Dock = DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                    case DockingStyle.Fill: base.Dock = DockStyle.Fill; break;
                    // Float only undocks the panel in place on its form, and FloatSize,
                    // FloatLocation and FloatVertical stay unused; a floating DevExpress panel
                    // moves into a floating window of its own.
                    default: base.Dock = DockStyle.None; break;
                }
            }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            // AutoHide is only recorded here, so the panel stays shown and docked, while
            // DevExpress collapses an auto-hidden panel to a tab on the form's edge.
            set { visibility = value; Visible = value != DockVisibility.Hidden; }
        }

        public void Show() { Visibility = DockVisibility.Visible; }
        public void Hide() { Visibility = DockVisibility.Hidden; }
        public void Close() { Visibility = DockVisibility.Hidden; }

        /// <summary>Controls added to the panel go into its ControlContainer, as the real panel does.</summary>
        protected override ControlCollection CreateControlsInstance() { return new DockPanelControls(this); }

        private class DockPanelControls : ControlCollection
        {
            private readonly DockPanel panel;
            public DockPanelControls(DockPanel owner) : base(owner) { panel = owner; }

            public override void Add(Control value)
            {
                var cc = panel.ControlContainer;
                if (value is ControlContainer || cc == null) base.Add(value);
                else cc.Controls.Add(value);
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, r);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 8, CaptionHeight), SystemColors.ActiveCaptionText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }

    public class DockManager : Component, ISupportInitialize
    {
        private ContainerControl form;
        private bool initializing;

        public DockManager()
        {
            RootPanels = new DockPanelCollection();
            RootPanels.Changed += (s, e) => AttachPanels();
            TopZIndexControls = new TopZIndexControlCollection();
        }

        public DockManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public DockPanelCollection RootPanels { get; private set; }
        public TopZIndexControlCollection TopZIndexControls { get; private set; }
        public DevExpress.XtraBars.BarAndDockingController Controller { get; set; }

        public ContainerControl Form { get { return form; } set { form = value; AttachPanels(); } }

        public DockPanel AddPanel(DockingStyle dock)
        {
            var p = new DockPanel { Dock = dock, Size = new Size(200, 200) };
            RootPanels.Add(p);
            return p;
        }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() { initializing = false; AttachPanels(); }

        /// <summary>Puts the root panels that have no parent yet on the form.</summary>
        private void AttachPanels()
        {
            foreach (var p in RootPanels) p.DockManager = this;
            if (initializing || form == null) return;
            foreach (var p in RootPanels.Where(p => p.Parent == null))
            {
                form.Controls.Add(p);
                p.SendToBack();
                // The bar dock controls stay outermost: they dock before the panels.
                foreach (var bdc in form.Controls.OfType<BarDockControl>().ToList()) bdc.SendToBack();
            }
        }
    }

    /// <summary>Names of control types kept above the dock panels; remembered only.</summary>
    public class TopZIndexControlCollection : List<string>
    {
        public void AddRange(string[] names) { base.AddRange(names); }
    }
}
