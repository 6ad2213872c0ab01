// Stand-in for the DevExpress chart control: ChartControl, a Control that draws its diagram with
// System.Drawing (ChartPainter.cs), raises CustomDrawCrosshair while the mouse is over a pane, and
// answers hit tests.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class ChartHitInfo
    {
        public ChartHitInfo(Point hitPoint) { HitPoint = hitPoint; }
        public Point HitPoint { get; }
    }

    public class CrosshairElement
    {
        internal CrosshairElement(Series series, SeriesPoint point, PointF location)
        { Series = series; SeriesPoint = point; Location = location; }
        public Series Series { get; }
        public SeriesPoint SeriesPoint { get; }
        public bool Visible { get; set; } = true;
        internal PointF Location;
    }

    public class CrosshairAxisLabelElement
    {
        internal CrosshairAxisLabelElement(object axisValue, string text, bool isArgument)
        { AxisValue = axisValue; Text = text; IsArgument = isArgument; }
        public object AxisValue { get; }
        public string Text { get; set; }
        internal bool IsArgument;
    }

    public class CustomDrawCrosshairEventArgs : EventArgs
    {
        internal CustomDrawCrosshairEventArgs(List<CrosshairElement> elements, List<CrosshairAxisLabelElement> axisLabels)
        { CrosshairElements = elements; CrosshairAxisLabelElements = axisLabels; }
        public List<CrosshairElement> CrosshairElements { get; }
        public List<CrosshairAxisLabelElement> CrosshairAxisLabelElements { get; }
    }

    public delegate void CustomDrawCrosshairEventHandler(object sender, CustomDrawCrosshairEventArgs e);

    public class ChartControl : Control, ISupportInitialize
    {
        Diagram diagram;
        object dataSource;
        internal Point? MousePoint { get; private set; }
        internal readonly ChartPainter Painter;

        public ChartControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            Series.Owner = this;
            Painter = new ChartPainter(this);
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        public Diagram Diagram
        {
            get => diagram;
            set { diagram = value; if (value != null) value.Chart = this; Invalidate(); }
        }

        public SeriesCollection Series { get; } = new SeriesCollection();
        public Series[] SeriesSerializable { get => new List<Series>(Series.Items).ToArray(); set { Series.Clear(); Series.AddRange(value); } }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Legend Legend { get; } = new Legend();
        public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();
        public RectangularBorder BorderOptions { get; } = new RectangularBorder();
        public AnnotationCollection Annotations { get; } = new AnnotationCollection();
        /// <summary>The same collection as Annotations: the designer fills it, the code reads Annotations.</summary>
        public AnnotationCollection AnnotationRepository => Annotations;
        public SmallChartText SmallChartText { get; } = new SmallChartText();
        /// <summary>Chart padding, a class so that Padding.Right = 0 can be written.</summary>
        public new RectangleIndents Padding { get; } = new RectangleIndents(0);
        public string AppearanceNameSerializable { get; set; }
        /// <summary>
        /// PaletteName, PaletteBaseColorNumber and AppearanceNameSerializable are only stored;
        /// series without a color take a fixed eight-color palette, unlike DevExpress, which
        /// applies the named palette.
        /// </summary>
        public string PaletteName { get; set; }
        public int PaletteBaseColorNumber { get; set; }
        public bool CacheToMemory { get; set; }
        public bool RefreshDataOnRepaint { get; set; } = true;
        public bool RuntimeHitTesting { get; set; }
        /// <summary>
        /// Only stored: no tooltips are ever shown, unlike DevExpress when tooltips are enabled.
        /// </summary>
        public DefaultBoolean ToolTipEnabled { get; set; } = DevExpress.Utils.DefaultBoolean.Default;

        public event CustomDrawCrosshairEventHandler CustomDrawCrosshair;

        /// <summary>The rows bound series read their points from (a list, or a list source such as a DataTable).</summary>
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; RefreshData(); }
        }

        /// <summary>Re-reads the bound series' points and repaints.</summary>
        public void RefreshData()
        {
            foreach (var s in Series.Items) s.MarkDirty();
            Invalidate();
        }

        /// <summary>
        /// Returns only the point, with no series, point or element found under it, unlike
        /// DevExpress, whose ChartHitInfo reports what lies under the point.
        /// </summary>
        public ChartHitInfo CalcHitInfo(Point point) => new ChartHitInfo(point);

        internal void RaiseCustomDrawCrosshair(CustomDrawCrosshairEventArgs e) => CustomDrawCrosshair?.Invoke(this, e);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Painter.Paint(e.Graphics, ClientRectangle);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            MousePoint = e.Location;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MousePoint = null;
            Invalidate();
        }
    }
}
