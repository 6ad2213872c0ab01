// Stand-in for the DevExpress chart control: the enums the planner's charts set.
namespace DevExpress.XtraCharts
{
    /// <summary>
    /// DevExpress's ViewType also has Bar, Pie and more; this stub keeps only these.
    /// </summary>
    public enum ViewType { Line, StepLine, Spline, SwiftPlot, Area, SplineArea, RangeArea, StackedBar, Point, Bubble }

    public enum ScaleType { Qualitative, Numerical, DateTime, Auto }

    public enum DashStyle { Empty, Solid, Dash, Dot, DashDot, DashDotDot }

    public enum FillMode { Empty, Solid, Gradient, Hatch }

    public enum RectangleGradientMode { TopToBottom, BottomToTop, LeftToRight, RightToLeft, TopLeftToBottomRight }

    public enum DateTimeMeasureUnit { Millisecond, Second, Minute, Hour, Day, Week, Month, Quarter, Year }

    public enum DateTimeGridAlignment { Millisecond, Second, Minute, Hour, Day, Week, Month, Quarter, Year }

    public enum DateTimeScaleMode { Manual, AutomaticAverage, AutomaticIntegral }

    public enum DateTimeFormat { General, ShortDate, ShortTime, Custom }

    public enum AxisAlignment { Near, Far }

    public enum ConstantLineTitleAlignment { Near, Far }

    public enum LegendAlignmentHorizontal { Left, Center, Right }

    public enum LegendAlignmentVertical { TopOutside, Top, Bottom, BottomOutside }

    public enum LegendDirection { TopToBottom, LeftToRight }

    public enum PaneLayoutDirection { Vertical, Horizontal }

    public enum PaneSizeMode { UseWeight, UseSizeInPixels }

    public enum CrosshairLabelMode { ShowCommonForAllSeries, ShowForEachSeries }

    public enum CrosshairSnapMode { NearestArgument, NearestValue }

    public enum DataFilterCondition { Equal, NotEqual, GreaterThan, GreaterThanOrEqual, LessThan, LessThanOrEqual }

    public enum ShapeKind { Rectangle, RoundedRectangle, Ellipse }

    public enum AnnotationConnectorStyle { Line, None }
}
