// Stand-in for the DevExpress basic controls XtraForm, XtraUserControl, XtraMessageBox, LabelControl, BaseButton,
// SimpleButton, PanelControl, XtraPanel, GroupControl, XtraScrollableControl, SplitContainerControl and RangeControl,
// built on Form, UserControl, MessageBox, Label, Button, Panel, GroupBox, ScrollableControl and SplitContainer.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class XtraForm : Form
    {
        /// <summary>
        /// The look and feel is only held: no code here paints the form with it. DevExpress forms
        /// draw their skin from this object.
        /// </summary>
        public XtraForm() { LookAndFeel = new UserLookAndFeel(); }

        public UserLookAndFeel LookAndFeel { get; private set; }
        public Image BackgroundImageStore { get { return BackgroundImage; } set { BackgroundImage = value; } }
        public ImageLayout BackgroundImageLayoutStore { get { return BackgroundImageLayout; } set { BackgroundImageLayout = value; } }

        private bool _disposedWhileModal;

        // Disposing a shown modal form ends its modal loop as on Windows: the owners are enabled again,
        // and FormClosing sees CloseReason.None (Mono would leave the owners disabled and say UserClosing).
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal && Visible) { _disposedWhileModal = true; DialogResult = DialogResult.Cancel; }
            base.Dispose(disposing);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!_disposedWhileModal) { base.OnFormClosing(e); return; }
            var args = new FormClosingEventArgs(CloseReason.None, e.Cancel);
            base.OnFormClosing(args);
            e.Cancel = args.Cancel;
        }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { LookAndFeel = new UserLookAndFeel(); Appearance = new AppearanceObject(); Appearance.Changed += (s, e) => ApplyAppearance(); }

        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }

        private void ApplyAppearance()
        {
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont && Appearance.HasFont) Font = Appearance.Font;
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        /// <summary>
        /// The lookAndFeel argument is ignored and a plain system MessageBox is shown. DevExpress's
        /// XtraMessageBox draws its dialog with the given look and feel.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }

    /// <summary>A label painted from its Appearance: background (gradient with BackColor2), border and aligned text.</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;
        private BorderStyles borderStyle;
        private ToolTipController toolTipController;

        public LabelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseFont && Appearance.HasFont) base.Font = Appearance.Font; Invalidate(); };
            LookAndFeel = new UserLookAndFeel();
            AutoSizeMode = LabelAutoSizeMode.Default;
        }

        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public IStyleController StyleController { get; set; }
        public Color LineColor { get; set; }
        public SuperToolTip SuperTip { get; set; }

        public ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set
            {
                toolTipController = value;
                if (value != null) value.Attach(this, p => SuperTip == null ? null : new ToolTipControlInfo(this, null) { SuperTip = SuperTip });
            }
        }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; base.AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            var r = ClientRectangle;
            var a = Appearance;
            if (a.Options.UseBackColor && (!a.BackColor.IsEmpty || !a.BackColor2.IsEmpty))
                using (var b = a.GetBackBrush(r)) e.Graphics.FillRectangle(b, r);
            if (borderStyle != BorderStyles.NoBorder && borderStyle != BorderStyles.Default)
                using (var p = new Pen(a.BorderColor.IsEmpty ? SystemColors.ControlDark : a.BorderColor))
                    e.Graphics.DrawRectangle(p, 0, 0, r.Width - 1, r.Height - 1);
            var textRect = new Rectangle(r.X + Padding.Left, r.Y + Padding.Top, r.Width - Padding.Horizontal, r.Height - Padding.Vertical);
            Color fore = a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : ForeColor;
            if (!Enabled) fore = SystemColors.GrayText;
            using (var sf = a.GetStringFormat())
            using (var brush = new SolidBrush(fore))
            {
                if (a.TextOptions.VAlignment == VertAlignment.Default) sf.LineAlignment = StringAlignment.Near;
                if (autoSizeMode == LabelAutoSizeMode.Vertical || a.TextOptions.WordWrap == WordWrap.Wrap) sf.FormatFlags &= ~StringFormatFlags.NoWrap;
                e.Graphics.DrawString(Text, Font, brush, textRect, sf);
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty && Appearance.BackColor.A == 255 && Appearance.BackColor2.IsEmpty)
                using (var b = new SolidBrush(Appearance.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            else base.OnPaintBackground(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (autoSizeMode == LabelAutoSizeMode.Vertical && Width > 0)
                Height = TextRenderer.MeasureText(Text, Font, new Size(Width - Padding.Horizontal, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
            Invalidate();
        }
    }

    public class BaseButton : Button
    {
        public BaseButton() { LookAndFeel = new UserLookAndFeel(); UseVisualStyleBackColor = true; }

        public UserLookAndFeel LookAndFeel { get; private set; }
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }

    public class SimpleButton : BaseButton
    {
        private ImageCollection imageList;
        private int imageIndex = -1;

        public SimpleButton() { Appearance = new AppearanceObject(); Appearance.Changed += (s, e) => ApplyAppearance(); }

        public AppearanceObject Appearance { get; private set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public ImageLocation ImageLocation { get; set; }

        public new ImageCollection ImageList
        {
            get { return imageList; }
            set { imageList = value; ApplyImage(); }
        }

        public new int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; ApplyImage(); }
        }

        private void ApplyImage()
        {
            var img = ImageCollection.GetImage(imageList, imageIndex);
            // The image always goes before the text: ImageLocation is stored but never read here.
            // DevExpress's SimpleButton places the image according to that setting.
            if (img != null) { Image = img; TextImageRelation = TextImageRelation.ImageBeforeText; }
        }

        private void ApplyAppearance()
        {
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont && Appearance.HasFont) Font = Appearance.Font;
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private BorderStyles borderStyle;

        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
            LookAndFeel = new UserLookAndFeel();
            BorderStyle = BorderStyles.Default;
        }

        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        private void ApplyAppearance()
        {
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont && Appearance.HasFont) Font = Appearance.Font;
        }
    }

    public class XtraPanel : Panel
    {
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private Image captionImage;

        public GroupControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
                if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
                Invalidate();
            };
            // AppearanceCaption is created but never applied when painting, so the caption keeps
            // the GroupBox's own font and colours. DevExpress's GroupControl draws its caption
            // with this appearance.
            AppearanceCaption = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceCaption { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public Image CaptionImage { get { return captionImage; } set { captionImage = value; Invalidate(); } }

        /// <summary>Scales the size limits with the group, as .NET's ScaleControl does and Mono's does not.</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            Size min = MinimumSize, max = MaximumSize;
            MinimumSize = MaximumSize = Size.Empty;
            base.ScaleControl(factor, specified);
            MinimumSize = new Size((int)Math.Round(min.Width * factor.Width), (int)Math.Round(min.Height * factor.Height));
            MaximumSize = new Size((int)Math.Round(max.Width * factor.Width), (int)Math.Round(max.Height * factor.Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Appearance.Options.UseBorderColor && !Appearance.BorderColor.IsEmpty)
                using (var p = new Pen(Appearance.BorderColor)) e.Graphics.DrawRectangle(p, 0, Font.Height / 2, Width - 1, Height - Font.Height / 2 - 1);
            if (captionImage != null)
            {
                int x = Width - captionImage.Width - 4;
                e.Graphics.DrawImage(captionImage, new Rectangle(Math.Max(0, x), 0, Math.Min(captionImage.Width, Width), Math.Min(captionImage.Height, Font.Height + 2)));
            }
        }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private int splitterPosition = -1;

        public SplitContainerControl()
        {
            LookAndFeel = new UserLookAndFeel();
            FixedPanel = FixedPanel.Panel1;
            Horizontal = true;
            SplitterMoved += (s, e) => { if (splitterPosition >= 0) splitterPosition = SplitterDistance; };
        }

        public UserLookAndFeel LookAndFeel { get; private set; }

        /// <summary>True: the panels stand side by side.</summary>
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplySplitterPosition(); }
        }

        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { splitterPosition = value; ApplySplitterPosition(); }
        }

        private void ApplySplitterPosition()
        {
            if (splitterPosition < 0) return;
            int total = Orientation == Orientation.Vertical ? Width : Height;
            if (splitterPosition >= Panel1MinSize && splitterPosition <= total - Panel2MinSize - SplitterWidth)
                SplitterDistance = splitterPosition;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (splitterPosition >= 0 && SplitterDistance != splitterPosition) ApplySplitterPosition();
        }
    }

    public class RangeControlRange
    {
        public RangeControlRange() { }
        public RangeControlRange(object minimum, object maximum) { Minimum = minimum; Maximum = maximum; }
        public object Minimum { get; set; }
        public object Maximum { get; set; }
    }

    /// <summary>Draws the selected range as a shaded band; the client (a chart) is only remembered.</summary>
    public class RangeControl : Control
    {
        private RangeControlRange selectedRange = new RangeControlRange();

        public RangeControl() { SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true); }

        public object Client { get; set; }
        public IStyleController StyleController { get; set; }
        public RangeControlRange SelectedRange { get { return selectedRange; } set { selectedRange = value ?? new RangeControlRange(); Invalidate(); } }

        /// <summary>
        /// Only a border and the two range bounds as centred text are drawn. No mouse input is
        /// handled, so the user cannot change SelectedRange here, and the Client is never drawn.
        /// DevExpress's RangeControl draws its client's content and lets the user drag thumbs to
        /// select the range.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = ClientRectangle;
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, r.Width - 1, r.Height - 1);
            string text = string.Format("{0} – {1}", selectedRange.Minimum, selectedRange.Maximum);
            TextRenderer.DrawText(e.Graphics, text, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
