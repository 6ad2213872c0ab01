// Stand-in for DevExpress.Utils.AppearanceObject, SerializableAppearanceObject, TextOptions and AppearanceOptions:
// the colours, font and text alignment a control or cell paints with.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;
        private VertAlignment vAlignment;
        private WordWrap wordWrap;

        internal TextOptions(AppearanceObject owner) { this.owner = owner; }

        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; owner.OnChanged(o => o.UseTextOptions = true); } }
        public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; owner.OnChanged(o => o.UseTextOptions = true); } }
        public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; owner.OnChanged(o => o.UseTextOptions = true); } }

        internal StringFormat GetStringFormat()
        {
            var sf = new StringFormat();
            sf.Alignment = hAlignment == HorzAlignment.Center ? StringAlignment.Center : hAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            sf.LineAlignment = vAlignment == VertAlignment.Top ? StringAlignment.Near : vAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (wordWrap != WordWrap.Wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            sf.Trimming = StringTrimming.EllipsisCharacter;
            return sf;
        }

        internal System.Drawing.ContentAlignment ToContentAlignment()
        {
            int col = hAlignment == HorzAlignment.Center ? 1 : hAlignment == HorzAlignment.Far ? 2 : 0;
            int row = vAlignment == VertAlignment.Top ? 0 : vAlignment == VertAlignment.Bottom ? 2 : 1;
            return (System.Drawing.ContentAlignment)(1 << (row * 4 + col));
        }
    }

    public class AppearanceObject
    {
        private Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        private Font font;
        private LinearGradientMode gradientMode = LinearGradientMode.Horizontal;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions(this);
        }

        /// <summary>Raised when a property changes, so the owner control can repaint.</summary>
        public event EventHandler Changed;

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(o => o.UseBackColor = true); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(o => o.UseBackColor = true); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(o => o.UseForeColor = true); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; OnChanged(o => o.UseBorderColor = true); } }
        public Font Font { get { return font ?? System.Windows.Forms.Control.DefaultFont; } set { font = value; OnChanged(o => o.UseFont = true); } }
        public LinearGradientMode GradientMode { get { return gradientMode; } set { gradientMode = value; OnChanged(null); } }

        internal bool HasFont { get { return font != null; } }

        internal void OnChanged(Action<AppearanceOptions> use)
        {
            if (use != null) use(Options);
            var h = Changed;
            if (h != null) h(this, EventArgs.Empty);
        }

        /// <summary>
        /// The cache argument is ignored here and each call makes a new SolidBrush that the caller
        /// must dispose, whereas DevExpress takes the brush from the GraphicsCache, which keeps
        /// ownership of it.
        /// </summary>
        public Brush GetForeBrush(GraphicsCache cache)
        {
            return new SolidBrush(foreColor.IsEmpty ? SystemColors.ControlText : foreColor);
        }

        /// <summary>Brush for the background: a gradient when BackColor2 is set, else solid.</summary>
        internal Brush GetBackBrush(Rectangle r)
        {
            if (!backColor2.IsEmpty && !backColor.IsEmpty && r.Width > 0 && r.Height > 0)
                return new LinearGradientBrush(r, backColor, backColor2, gradientMode);
            return new SolidBrush(backColor.IsEmpty ? (backColor2.IsEmpty ? SystemColors.Control : backColor2) : backColor);
        }

        internal StringFormat GetStringFormat() { return TextOptions.GetStringFormat(); }

        internal void Assign(AppearanceObject source)
        {
            if (source == null) return;
            backColor = source.backColor; backColor2 = source.backColor2; foreColor = source.foreColor; borderColor = source.borderColor;
            font = source.font; gradientMode = source.gradientMode;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment; TextOptions.WordWrap = source.TextOptions.WordWrap;
            Options.UseFont = source.Options.UseFont; Options.UseBackColor = source.Options.UseBackColor; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseBorderColor = source.Options.UseBorderColor; Options.UseTextOptions = source.Options.UseTextOptions;
            OnChanged(null);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Stand-in for the drawing cache handed to custom-draw events: holds the Graphics.</summary>
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; private set; }
    }
}
