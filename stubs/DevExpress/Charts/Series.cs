// Stand-in for the DevExpress chart control: series, their points (added by code or read from a data
// source through the argument and value data members), data filters, views and labels.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DevExpress.Charts.Native;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class SeriesPoint : ChartElement, ISeriesPoint
    {
        public SeriesPoint() : this((object)null) { }
        public SeriesPoint(DateTime argument, params double[] values) : this((object)argument, values) { }
        public SeriesPoint(double argument, params double[] values) : this((object)argument, values) { }
        internal SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values ?? new double[0]; }

        public object Argument { get; }
        public DateTime DateTimeArgument => Argument is DateTime d ? d : DateTime.MinValue;
        public double[] Values { get; set; }
        public double[] UserValues => Values;
        public bool IsEmpty => Values.Length == 0 || double.IsNaN(Values[0]);
        internal Series Series;
        SeriesPoint ISeriesPoint.SeriesPoint => this;
    }

    public class SeriesPointCollection : ChartCollection<SeriesPoint>, IEnumerable<ISeriesPoint>
    {
        internal Series Owner;
        protected override void OnInsertComplete(int index, object value) { ((SeriesPoint)value).Series = Owner; base.OnInsertComplete(index, value); }
        IEnumerator<ISeriesPoint> IEnumerable<ISeriesPoint>.GetEnumerator() => Items.Cast<ISeriesPoint>().GetEnumerator();
    }

    /// <summary>Keeps the bound rows whose column compares to Value as the condition says.</summary>
    public class DataFilter : ChartElement
    {
        object value;
        internal Series Owner;
        public DataFilter() { }
        public DataFilter(string columnName, string dataType, DataFilterCondition condition, object value)
        { ColumnName = columnName; DataType = dataType; Condition = condition; this.value = value; }

        public string ColumnName { get; set; }
        public string DataType { get; set; }
        public DataFilterCondition Condition { get; set; }
        public object Value { get => value; set { this.value = value; Owner?.MarkDirty(); } }

        internal bool Accepts(object item)
        {
            var cell = TypeDescriptor.GetProperties(item).Find(ColumnName, true)?.GetValue(item);
            if (cell == null || value == null) return false;
            int c = cell is DateTime d ? d.CompareTo(Convert.ToDateTime(value)) : Convert.ToDouble(cell).CompareTo(Convert.ToDouble(value));
            switch (Condition)
            {
                case DataFilterCondition.Equal: return c == 0;
                case DataFilterCondition.NotEqual: return c != 0;
                case DataFilterCondition.GreaterThan: return c > 0;
                case DataFilterCondition.GreaterThanOrEqual: return c >= 0;
                case DataFilterCondition.LessThan: return c < 0;
                default: return c <= 0;
            }
        }
    }

    public class DataFilterCollection : ChartCollection<DataFilter>
    {
        internal Series Owner;
        protected override void OnInsertComplete(int index, object value) { ((DataFilter)value).Owner = Owner; base.OnInsertComplete(index, value); }
        protected override void Changed() => Owner?.MarkDirty();
    }

    public class ValueDataMemberCollection
    {
        readonly List<string> members = new List<string>();
        internal Series Owner;
        public int Count => members.Count;
        public string this[int index] => members[index];
        public void AddRange(params string[] names) { members.AddRange(names); Owner?.MarkDirty(); }
        public void Clear() { members.Clear(); Owner?.MarkDirty(); }
        internal IEnumerable<string> Items => members;
    }

    // ---- labels ----
    public abstract class SeriesLabelBase : ChartElement
    {
        public bool LineVisible { get; set; }
    }
    public class PointSeriesLabel : SeriesLabelBase { public int Angle { get; set; } = 45; }
    public class BubbleSeriesLabel : PointSeriesLabel { }
    public class RangeAreaSeriesLabel : SeriesLabelBase { }
    public class StackedBarSeriesLabel : SeriesLabelBase { }

    // ---- views: each tells the painter which of its shapes (line, area, bars, markers) to draw ----
    internal enum ViewKind { Line, StepLine, Spline, Point, Bubble, Area, SplineArea, RangeArea, StackedBar }

    public abstract class SeriesViewBase : ChartElement
    {
        internal Series Owner;
        public Color Color { get; set; }
        internal abstract ViewKind Kind { get; }
        internal virtual byte TransparencyValue => 0;
        internal virtual LineStyle Line => null;
        internal virtual FillStyle Fill => null;
        internal virtual Marker MarkerOptions0 => null;
        internal virtual bool ShowMarkers => false;
    }

    public abstract class XYDiagramSeriesViewBase : SeriesViewBase
    {
        AxisXBase axisX;
        AxisYBase axisY;
        XYDiagramPane pane;
        XYDiagram2D Diagram => Owner?.Chart?.Diagram as XYDiagram2D;

        public string AxisXName { get; set; }
        public string AxisYName { get; set; }
        public string PaneName { get; set; }
        public AxisXBase AxisX { get => axisX ?? Diagram?.FindAxisX(AxisXName); set => axisX = value; }
        public AxisYBase AxisY { get => axisY ?? Diagram?.FindAxisY(AxisYName); set => axisY = value; }
        public XYDiagramPane Pane { get => pane ?? Diagram?.FindPane(PaneName); set => pane = value; }
    }

    public class PointSeriesView : XYDiagramSeriesViewBase
    {
        public Marker PointMarkerOptions { get; } = new Marker();
        internal override ViewKind Kind => ViewKind.Point;
        internal override Marker MarkerOptions0 => PointMarkerOptions;
        internal override bool ShowMarkers => true;
    }

    public class LineSeriesView : PointSeriesView
    {
        public Marker LineMarkerOptions => PointMarkerOptions;
        public LineStyle LineStyle { get; } = new LineStyle { Thickness = 2 };
        public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.Default;
        internal override ViewKind Kind => ViewKind.Line;
        internal override LineStyle Line => LineStyle;
        internal override bool ShowMarkers => MarkerVisibility == DefaultBoolean.True;
    }

    public class StepLineSeriesView : LineSeriesView { internal override ViewKind Kind => ViewKind.StepLine; }

    public class SplineSeriesView : LineSeriesView { internal override ViewKind Kind => ViewKind.Spline; }

    public class SwiftPlotSeriesView : XYDiagramSeriesViewBase
    {
        public LineStyle LineStyle { get; } = new LineStyle();
        public bool Antialiasing { get; set; }
        internal override ViewKind Kind => ViewKind.Line;
        internal override LineStyle Line => LineStyle;
    }

    public class BubbleSeriesView : PointSeriesView
    {
        public Marker BubbleMarkerOptions => PointMarkerOptions;
        public double MinSize { get; set; } = 3;
        public double MaxSize { get; set; } = 12;
        public byte Transparency { get; set; }
        internal override ViewKind Kind => ViewKind.Bubble;
        internal override byte TransparencyValue => Transparency;
    }

    public class AreaSeriesView : XYDiagramSeriesViewBase
    {
        public Marker MarkerOptions { get; } = new Marker();
        public byte Transparency { get; set; } = 135;
        public FillStyle FillStyle { get; } = new FillStyle();
        public RectangularBorder Border { get; } = new RectangularBorder { Visible = false };
        internal override ViewKind Kind => ViewKind.Area;
        internal override byte TransparencyValue => Transparency;
        internal override FillStyle Fill => FillStyle;
    }

    public class SplineAreaSeriesView : AreaSeriesView { internal override ViewKind Kind => ViewKind.SplineArea; }

    public class RangeAreaSeriesView : AreaSeriesView
    {
        public RectangularBorder Border1 { get; } = new RectangularBorder();
        public RectangularBorder Border2 { get; } = new RectangularBorder();
        public Marker Marker1 { get; } = new Marker();
        public Marker Marker2 { get; } = new Marker();
        public DefaultBoolean Marker1Visibility { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public DefaultBoolean Marker2Visibility { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        internal override ViewKind Kind => ViewKind.RangeArea;
    }

    public class StackedBarSeriesView : XYDiagramSeriesViewBase
    {
        public double BarWidth { get; set; } = 0.6;
        public byte Transparency { get; set; }
        public FillStyle FillStyle { get; } = new FillStyle();
        public Shadow Shadow { get; } = new Shadow();
        internal override ViewKind Kind => ViewKind.StackedBar;
        internal override byte TransparencyValue => Transparency;
        internal override FillStyle Fill => FillStyle;
    }

    /// <summary>What a series and the chart's SeriesTemplate share.</summary>
    public class SeriesBase : ChartElement
    {
        SeriesViewBase view;
        public SeriesLabelBase Label { get; set; } = new PointSeriesLabel();
        public DefaultBoolean LabelsVisibility { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public SeriesViewBase View
        {
            get => view;
            set { view = value; if (value != null && this is Series s) value.Owner = s; }
        }
    }

    public class Series : SeriesBase
    {
        readonly SeriesPointCollection points = new SeriesPointCollection();
        string argumentDataMember;
        object dataSource;
        bool dirty = true;
        internal ChartControl Chart;

        public Series()
        {
            points.Owner = this;
            DataFilters.Owner = this;
            ValueDataMembers.Owner = this;
            View = new LineSeriesView();
        }

        public Series(string name, ViewType viewType) : this()
        {
            Name = name;
            View = CreateView(viewType);
        }

        public string Name { get; set; }
        public string LegendText { get; set; }
        public bool Visible { get; set; } = true;
        public bool ShowInLegend { get; set; } = true;
        public object Tag { get; set; }
        public ScaleType ArgumentScaleType { get; set; } = ScaleType.Auto;
        public ScaleType ValueScaleType { get; set; } = ScaleType.Numerical;
        public DefaultBoolean CrosshairEnabled { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public DefaultBoolean CrosshairHighlightPoints { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public DefaultBoolean CrosshairLabelVisibility { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public string CrosshairLabelPattern { get; set; }
        public DataFilterCollection DataFilters { get; } = new DataFilterCollection();
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public string ArgumentDataMember { get => argumentDataMember; set { argumentDataMember = value; MarkDirty(); } }
        public object DataSource { get => dataSource; set { dataSource = value; MarkDirty(); } }

        public string ValueDataMembersSerializable
        {
            get => string.Join(";", ValueDataMembers.Items);
            set { ValueDataMembers.Clear(); if (!string.IsNullOrEmpty(value)) ValueDataMembers.AddRange(value.Split(';')); }
        }

        public SeriesPointCollection Points { get { EnsureBound(); return points; } }

        internal void MarkDirty() { dirty = true; Chart?.Invalidate(); }

        /// <summary>A series with an argument data member reads its points from its own or the chart's data source.</summary>
        void EnsureBound()
        {
            if (!dirty) return;
            dirty = false;
            if (string.IsNullOrEmpty(argumentDataMember)) return;
            points.Clear();
            var source = dataSource ?? Chart?.DataSource;
            var rows = source is IListSource ls ? ls.GetList() : source as IEnumerable;
            if (rows == null) return;
            List<object> snapshot;
            // The planner fills some bound lists on worker threads; a list changed while it is read is read again at the next paint.
            try { snapshot = rows.Cast<object>().ToList(); }
            catch (InvalidOperationException) { dirty = true; return; }
            foreach (var row in snapshot)
            {
                if (row == null || DataFilters.Items.Any(f => !f.Accepts(row))) continue;
                var props = TypeDescriptor.GetProperties(row);
                var arg = props.Find(argumentDataMember, true)?.GetValue(row);
                if (arg == null) continue;
                var values = ValueDataMembers.Items.Select(m => props.Find(m, true)?.GetValue(row))
                    .Select(v => v == null || v is DBNull ? double.NaN : Convert.ToDouble(v, CultureInfo.InvariantCulture)).ToArray();
                points.Add(new SeriesPoint(ConvertArgument(arg), values));
            }
        }

        object ConvertArgument(object arg)
        {
            switch (ArgumentScaleType)
            {
                case ScaleType.DateTime: return Convert.ToDateTime(arg);
                case ScaleType.Numerical: return Convert.ToDouble(arg);
                case ScaleType.Qualitative: return arg.ToString();
                default: return arg is DateTime ? arg : arg is string ? arg : Normalize(arg);
            }
        }

        static SeriesViewBase CreateView(ViewType type)
        {
            switch (type)
            {
                case ViewType.StepLine: return new StepLineSeriesView();
                case ViewType.Spline: return new SplineSeriesView();
                case ViewType.SwiftPlot: return new SwiftPlotSeriesView();
                case ViewType.Area: return new AreaSeriesView();
                case ViewType.SplineArea: return new SplineAreaSeriesView();
                case ViewType.RangeArea: return new RangeAreaSeriesView();
                case ViewType.StackedBar: return new StackedBarSeriesView();
                case ViewType.Point: return new PointSeriesView();
                case ViewType.Bubble: return new BubbleSeriesView();
                default: return new LineSeriesView();
            }
        }
    }

    public class SeriesCollection : ChartCollection<Series>
    {
        internal ChartControl Owner;
        /// <summary>The series of that name, or null.</summary>
        public Series this[string name] => Items.FirstOrDefault(s => s.Name == name);
        protected override void OnInsertComplete(int index, object value) { ((Series)value).Chart = Owner; ((Series)value).MarkDirty(); base.OnInsertComplete(index, value); }
        protected override void Changed() => Owner?.Invalidate();
    }
}
