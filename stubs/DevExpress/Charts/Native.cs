// Stand-in for the DevExpress chart control: DevExpress.Charts.Native (the point interface that a series'
// Points enumerate, so that LINQ can run over them) and the DevExpress.XtraCharts.Native namespace,
// which the planner only imports.
using System;
using DevExpress.XtraCharts;

namespace DevExpress.Charts.Native
{
    public interface ISeriesPoint
    {
        DateTime DateTimeArgument { get; }
        double[] UserValues { get; }
        SeriesPoint SeriesPoint { get; }
    }
}

namespace DevExpress.XtraCharts.Native
{
    public static class ChartsNativeNamespace { }
}
