// Stand-in for the DevExpress.Utils tooltip types: ToolTipController (over a WinForms ToolTip), SuperToolTip and its
// items, ToolTipControlInfo and the event arguments of GetActiveObjectInfo and BeforeShow.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class BaseToolTipItem
    {
        public BaseToolTipItem() { Appearance = new AppearanceObject(); }
        public AppearanceObject Appearance { get; private set; }
        internal virtual string GetText() { return null; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        /// <summary>
        /// Only Text reaches the shown tip in this stub; Font, MaxWidth, AllowHtmlText, Image and
        /// the inherited Appearance are kept but never read when the tip is shown, unlike
        /// DevExpress, which lays out and paints the item with them.
        /// </summary>
        public string Text { get; set; }
        public Font Font { get; set; }
        public int MaxWidth { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; } = DefaultBoolean.Default;
        public Image Image { get; set; }
        internal override string GetText() { return Text; }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipSeparatorItem : BaseToolTipItem
    {
        /// <summary>
        /// In this stub a separator is a fixed line of text added to the body, not the drawn
        /// divider DevExpress paints between items.
        /// </summary>
        internal override string GetText() { return "――――――――"; }
    }

    public class ToolTipItemCollection : Collection<BaseToolTipItem>
    {
    }

    public class SuperToolTip
    {
        public SuperToolTip() { Items = new ToolTipItemCollection(); }
        public ToolTipItemCollection Items { get; private set; }
        public int MaxWidth { get; set; }

        internal string GetTitle()
        {
            var t = Items.FirstOrDefault() as ToolTipTitleItem;
            return t != null ? t.Text : null;
        }

        /// <summary>The text lines of the items, after the leading title item.</summary>
        internal string GetBody()
        {
            var sb = new StringBuilder();
            for (int i = 0; i < Items.Count; i++)
            {
                if (i == 0 && Items[i] is ToolTipTitleItem) continue;
                string s = Items[i].GetText();
                if (s == null) continue;
                if (sb.Length > 0) sb.AppendLine();
                sb.Append(StripHtml(s));
            }
            return sb.ToString();
        }

        internal static string StripHtml(string s)
        {
            return s == null ? null : System.Text.RegularExpressions.Regex.Replace(s, "<[^>]*>", "");
        }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object obj, ToolTipControlInfo info, Point controlMousePosition)
        {
            SelectedControl = control; SelectedObject = obj; Info = info; ControlMousePosition = controlMousePosition;
        }
        public Control SelectedControl { get; private set; }
        public object SelectedObject { get; private set; }
        public Point ControlMousePosition { get; private set; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public ToolTipControllerShowEventArgs() { Appearance = new AppearanceObject(); }
        public Control SelectedControl { get; set; }
        public object SelectedObject { get; set; }
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public Image ToolTipImage { get; set; }
        public bool ShowBeak { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipStyle ToolTipStyle { get; set; }
        public ToolTipType ToolTipType { get; set; }
    }

    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    /// <summary>
    /// Shows tooltips for the controls attached to it. On mouse move it raises GetActiveObjectInfo (the handler may
    /// supply the info), falls back to the control's own SuperTip or default info, raises BeforeShow and then shows the
    /// text in a WinForms ToolTip.
    /// </summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        private Control shownOn;
        private object shownObject;
        private string shownText;

        public ToolTipController() { Active = true; InitialDelay = 500; AutoPopDelay = 5000; ReshowDelay = 100; }
        public ToolTipController(IContainer container) : this() { if (container != null) container.Add(this); }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;

        public bool Active { get; set; }
        public bool AllowHtmlText { get; set; }
        public int AutoPopDelay { get { return toolTip.AutoPopDelay; } set { toolTip.AutoPopDelay = value; } }
        public int InitialDelay { get { return toolTip.InitialDelay; } set { toolTip.InitialDelay = value; } }
        public int ReshowDelay { get { return toolTip.ReshowDelay; } set { toolTip.ReshowDelay = value; } }
        public object ImageList { get; set; }
        public bool ShowBeak { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipStyle ToolTipStyle { get; set; }
        public ToolTipType ToolTipType { get; set; }

        public void HideHint()
        {
            if (shownOn != null && !shownOn.IsDisposed) toolTip.Hide(shownOn);
            shownOn = null; shownObject = null; shownText = null;
        }

        /// <summary>
        /// Attaches a control: its mouse moves ask for tooltip info. defaultInfo (may be null) gives the info of the
        /// object under the mouse when the GetActiveObjectInfo handlers give none.
        /// </summary>
        internal void Attach(Control control, Func<Point, ToolTipControlInfo> defaultInfo)
        {
            control.MouseMove += (s, e) => OnMouseMove(control, e.Location, defaultInfo);
            control.MouseLeave += (s, e) => { if (shownOn == control) HideHint(); };
            control.MouseDown += (s, e) => { if (shownOn == control) HideHint(); };
        }

        internal void Detach(Control control)
        {
            if (shownOn == control) HideHint();
        }

        private void OnMouseMove(Control control, Point p, Func<Point, ToolTipControlInfo> defaultInfo)
        {
            if (!Active) return;
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, null, p);
            var h = GetActiveObjectInfo;
            if (h != null) h(this, args);
            ToolTipControlInfo info = args.Info ?? (defaultInfo != null ? defaultInfo(p) : null);
            if (info == null) { if (shownOn == control) HideHint(); return; }
            if (shownOn == control && ReferenceEquals(shownObject, info.Object ?? info) && shownText == info.Text) return;
            Show(control, info, p);
        }

        private void Show(Control control, ToolTipControlInfo info, Point p)
        {
            var e = new ToolTipControllerShowEventArgs
            {
                SelectedControl = control,
                SelectedObject = info.Object,
                ToolTip = info.Text,
                Title = info.Title,
                SuperTip = info.SuperTip,
                ShowBeak = ShowBeak,
                AllowHtmlText = AllowHtmlText ? DefaultBoolean.True : DefaultBoolean.Default,
                ToolTipLocation = ToolTipLocation,
                ToolTipStyle = ToolTipStyle,
                ToolTipType = info.ToolTipType != ToolTipType.Default ? info.ToolTipType : ToolTipType
            };
            var h = BeforeShow;
            if (h != null) h(this, e);

            string title = e.Title, body = e.ToolTip;
            if (e.SuperTip != null && e.SuperTip.Items.Count > 0)
            {
                title = e.SuperTip.GetTitle() ?? title;
                body = e.SuperTip.GetBody();
            }
            // Tags are removed from the body here, and from the title below, even when
            // AllowHtmlText is on, whereas DevExpress renders them as text formatting.
            body = SuperToolTip.StripHtml(body);
            if (string.IsNullOrEmpty(body) && string.IsNullOrEmpty(title)) { HideHint(); return; }
            toolTip.ToolTipTitle = SuperToolTip.StripHtml(title) ?? "";
            shownOn = control; shownObject = info.Object ?? info; shownText = info.Text;
            // The tip always opens 12 pixels right of and 18 below the mouse and closes after
            // AutoPopDelay. ShowBeak, ToolTipLocation and ToolTipStyle reach the BeforeShow
            // handlers but change nothing here, whereas DevExpress places and styles the tip by
            // them.
            toolTip.Show(string.IsNullOrEmpty(body) ? " " : body, control, p.X + 12, p.Y + 18, AutoPopDelay);
        }
    }
}
