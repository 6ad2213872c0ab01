// Stand-in for the DevExpress chart control: axes (primary and secondary X/Y), their ranges, grid and
// label options, constant lines, strips and custom labels.
using System;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Only stored: this stub neither scrolls nor zooms the diagram, so the range has no effect,
    /// unlike DevExpress, where it bounds axis scrolling.
    /// </summary>
    public class ScrollingRange : ChartElement
    {
        public bool Auto { get; set; } = true;
        public bool SideMarginsEnabled { get; set; }
        public object MinValue { get; private set; }
        public object MaxValue { get; private set; }
        public void SetMinMaxValues(object min, object max) { MinValue = Normalize(min); MaxValue = Normalize(max); Auto = false; }
    }

    /// <summary>An axis range: the values the code sets, else the span of the points bound to the axis.</summary>
    public class AxisRange : ChartElement
    {
        readonly AxisBase axis;
        internal object ExplicitMin, ExplicitMax;
        internal AxisRange(AxisBase axis) { this.axis = axis; }

        public bool Auto { get; set; } = true;
        public bool AlwaysShowZeroLevel { get; set; }
        public bool SideMarginsEnabled { get; set; }
        public ScrollingRange ScrollingRange { get; } = new ScrollingRange();

        public object MinValue { get => ExplicitMin ?? AutoValue(true); set { ExplicitMin = Normalize(value); Auto = false; } }
        public object MaxValue { get => ExplicitMax ?? AutoValue(false); set { ExplicitMax = Normalize(value); Auto = false; } }
        public string MinValueSerializable { get => ExplicitMin?.ToString(); set => MinValue = ParseValue(value); }
        public string MaxValueSerializable { get => ExplicitMax?.ToString(); set => MaxValue = ParseValue(value); }

        public void SetMinMaxValues(object min, object max) { MinValue = min; MaxValue = max; }

        object AutoValue(bool min)
        {
            var chart = axis.Diagram?.Chart;
            if (chart == null) return null;
            var r = chart.Painter.GetRange(axis);
            var v = min ? r.DataMin ?? r.Min : r.DataMax ?? r.Max;
            return r.IsDateTime ? (object)DateTime.FromOADate(v) : v;
        }
    }

    public class GridLines : ChartElement
    {
        public bool Visible { get; set; }
        public bool MinorVisible { get; set; }
        public Color Color { get; set; } = Color.FromArgb(220, 220, 220);
    }

    public class DateTimeOptions : ChartElement
    {
        public DateTimeFormat Format { get; set; }
        public string FormatString { get; set; }
    }

    public class ResolveOverlappingOptions : ChartElement
    {
        public bool AllowHide { get; set; } = true;
    }

    public class AxisLabel : ChartElement
    {
        public DateTimeOptions DateTimeOptions { get; } = new DateTimeOptions();
        public string EndText { get; set; }
        public DevExpress.Utils.DefaultBoolean EnableAntialiasing { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public ResolveOverlappingOptions ResolveOverlappingOptions { get; } = new ResolveOverlappingOptions();
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Center;
    }

    public class AxisTitle : ChartElement
    {
        public string Text { get; set; }
        public bool Visible { get; set; }
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
        public Font Font { get; set; } = new Font("Tahoma", 9F);
    }

    public class Tickmarks : ChartElement
    {
        /// <summary>
        /// Tickmarks are never drawn by this stub's painter, whereas DevExpress draws major and
        /// minor tickmarks on the axis.
        /// </summary>
        public int MinorLength { get; set; } = 2;
        public bool MinorVisible { get; set; } = true;
    }

    public class DateTimeScaleOptions : ChartElement
    {
        public DateTimeGridAlignment GridAlignment { get; set; } = DateTimeGridAlignment.Day;
        /// <summary>
        /// MeasureUnit is ignored: points keep their exact dates and are not aggregated, unlike
        /// DevExpress, which aggregates data to the measure unit.
        /// </summary>
        public DateTimeMeasureUnit MeasureUnit { get; set; } = DateTimeMeasureUnit.Day;
    }

    public class CrosshairAxisLabelOptions : ChartElement
    {
        public string Pattern { get; set; }
    }

    public class ConstantLineTitle : ChartElement
    {
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public ConstantLineTitleAlignment Alignment { get; set; }
    }

    /// <summary>A line across the pane at one axis value.</summary>
    public class ConstantLine : ChartElement
    {
        object axisValue;
        public ConstantLine() { }
        public ConstantLine(string name, object axisValue) { Name = name; AxisValue = axisValue; }

        public string Name { get; set; }
        public object AxisValue { get => axisValue; set => axisValue = Normalize(value); }
        public string AxisValueSerializable { get => axisValue?.ToString(); set => axisValue = ParseValue(value); }
        public Color Color { get; set; }
        public string LegendText { get; set; }
        public bool ShowInLegend { get; set; } = true;
        public LineStyle LineStyle { get; private set; } = new LineStyle();
        public ConstantLineTitle Title { get; private set; } = new ConstantLineTitle();

        public object Clone()
        {
            var c = (ConstantLine)MemberwiseClone();
            c.LineStyle = LineStyle.Copy();
            c.Title = new ConstantLineTitle { Text = Title.Text, Visible = Title.Visible, Alignment = Title.Alignment };
            return c;
        }
    }

    public class StripLimit : ChartElement
    {
        object axisValue;
        public object AxisValue { get => axisValue; set => axisValue = Normalize(value); }
        public string AxisValueSerializable { get => axisValue?.ToString(); set => axisValue = ParseValue(value); }
    }

    /// <summary>A band across the pane between two axis values.</summary>
    public class Strip : ChartElement
    {
        public Strip() { }
        public Strip(string name, object minValue, object maxValue) { Name = name; MinLimit.AxisValue = minValue; MaxLimit.AxisValue = maxValue; }

        public string Name { get; set; }
        public Color Color { get; set; } = Color.FromArgb(255, 230, 230, 230);
        public string LegendText { get; set; }
        public bool ShowInLegend { get; set; } = true;
        public FillStyle FillStyle { get; private set; } = new FillStyle { FillMode = FillMode.Solid };
        public StripLimit MinLimit { get; private set; } = new StripLimit();
        public StripLimit MaxLimit { get; private set; } = new StripLimit();

        public object Clone()
        {
            var c = (Strip)MemberwiseClone();
            c.FillStyle = FillStyle.Copy();
            c.MinLimit = new StripLimit { AxisValue = MinLimit.AxisValue };
            c.MaxLimit = new StripLimit { AxisValue = MaxLimit.AxisValue };
            return c;
        }
    }

    /// <summary>A text shown on the axis at one value.</summary>
    public class CustomAxisLabel : ChartElement
    {
        object axisValue;
        public CustomAxisLabel() { }
        /// <summary>
        /// The Name is drawn as the label's text, only on Y axes and next to the automatic labels;
        /// DevExpress shows custom labels on X axes as well.
        /// </summary>
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public object AxisValue { get => axisValue; set => axisValue = Normalize(value); }
        public string AxisValueSerializable { get => axisValue?.ToString(); set => axisValue = ParseValue(value); }
    }

    public class ConstantLineCollection : ChartCollection<ConstantLine> { }
    public class StripCollection : ChartCollection<Strip> { }
    public class CustomAxisLabelCollection : ChartCollection<CustomAxisLabel> { }

    public abstract class AxisBase : ChartElement
    {
        double gridSpacing = 1;
        internal XYDiagram2D Diagram;
        internal abstract bool IsX { get; }
        internal abstract bool IsPrimary { get; }

        protected AxisBase() { Range = new AxisRange(this); }

        public string Name { get; set; }
        public int AxisID { get; set; }
        public bool Visible { get; set; } = true;
        /// <summary>
        /// Alignment is ignored: primary Y axes always sit on the pane's left, secondary ones on
        /// its right, the primary X axis below and secondary X axes above, whereas DevExpress
        /// places an axis by its Alignment.
        /// </summary>
        public AxisAlignment Alignment { get; set; }
        public AxisRange Range { get; }
        public GridLines GridLines { get; } = new GridLines();
        public bool GridSpacingAuto { get; set; } = true;
        public double GridSpacing { get => gridSpacing; set { gridSpacing = value; GridSpacingAuto = false; } }
        public int MinorCount { get; set; } = 2;
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisTitle Title { get; } = new AxisTitle();
        public Tickmarks Tickmarks { get; } = new Tickmarks();
        public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
        public CrosshairAxisLabelOptions CrosshairAxisLabelOptions { get; } = new CrosshairAxisLabelOptions();
        public ConstantLineCollection ConstantLines { get; } = new ConstantLineCollection();
        public StripCollection Strips { get; } = new StripCollection();
        public CustomAxisLabelCollection CustomLabels { get; } = new CustomAxisLabelCollection();
        /// <summary>Pane ids separated by ';' (the default pane is -1).</summary>
        public string VisibleInPanesSerializable { get; set; }

        internal bool ListedInPane(int paneId) =>
            VisibleInPanesSerializable != null && VisibleInPanesSerializable.Split(';', ',').Any(s => s.Trim() == paneId.ToString());
    }

    public abstract class Axis2D : AxisBase { }

    public abstract class AxisXBase : Axis2D
    {
        internal override bool IsX => true;
        public DateTimeScaleMode DateTimeScaleMode { get; set; }
    }

    public abstract class AxisYBase : Axis2D
    {
        internal override bool IsX => false;
        protected AxisYBase() { GridLines.Visible = true; Range.AlwaysShowZeroLevel = true; }
    }

    public class AxisX : AxisXBase { internal override bool IsPrimary => true; }
    public class AxisY : AxisYBase { internal override bool IsPrimary => true; }
    public class SecondaryAxisX : AxisXBase { internal override bool IsPrimary => false; }
    public class SecondaryAxisY : AxisYBase { internal override bool IsPrimary => false; }

    public class SecondaryAxisXCollection : ChartCollection<SecondaryAxisX>
    {
        internal XYDiagram2D Owner;
        protected override void OnInsertComplete(int index, object value) { ((AxisBase)value).Diagram = Owner; base.OnInsertComplete(index, value); }
    }

    public class SecondaryAxisYCollection : ChartCollection<SecondaryAxisY>
    {
        internal XYDiagram2D Owner;
        protected override void OnInsertComplete(int index, object value) { ((AxisBase)value).Diagram = Owner; base.OnInsertComplete(index, value); }
    }
}
