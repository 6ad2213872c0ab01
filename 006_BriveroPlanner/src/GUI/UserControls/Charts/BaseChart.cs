/*
 * Lays out a DevExpress chart's X axes for a local date range. The range is set on the primary
 * axis and the first secondary axis, if there is one. The time up to the day-rounded current
 * moment is shaded and marked with a line. Each day then gets a date annotation anchored to a noon
 * point of a hidden "DateLabels" series, plus alternate-day shading strips and dotted day-boundary
 * lines. Earlier points, strips, lines and all annotations but the first are cleared first, so the
 * method can run again on the same chart. Any exception is logged rather than rethrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Linq.Expressions;
using DevExpress.XtraCharts;
using CHPUtils;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.PBASServer;
using DevExpress.XtraPivotGrid;

namespace Brivero.Planner.GUI.UserControls.Charts
{
    public class BaseChart
    {
        public static void PrettyDateFormatXAxis(ChartControl chart, DateTime showFromLocal, DateTime showToLocal, bool showSecondaryAxisStrips)
        {
            try
            {
                // An unset start or end leaves the chart untouched.
                if (showFromLocal == DateTime.MinValue || showToLocal == DateTime.MinValue)
                    return;

                chart.SmallChartText.Text = Properties.Resources.Chart_SmallChartText;
                chart.RefreshDataOnRepaint = false;
                chart.CacheToMemory = true;
                var diagTank = (XYDiagram)chart.Diagram;
                // A null diagram returns here, before any axis is changed; a diagram that is not
                // an XYDiagram throws on the cast and goes to the catch.
                if (diagTank == null) return;
                InitializeAxis(diagTank.AxisX, showFromLocal, showToLocal, true);

                if (diagTank.SecondaryAxesX.Count > 0)
                {
                    InitializeAxis(diagTank.SecondaryAxesX[0], showFromLocal, showToLocal, false);
                    // The secondary spacing is 60 times the primary one, e.g. a 2.5-day range
                    // rounds up to 3 on the primary axis and 180 on the secondary.
                    diagTank.SecondaryAxesX[0].GridSpacing = 60 * Math.Ceiling((showToLocal - showFromLocal).TotalDays);
                    // Secondary strips and lines are cleared here because InitializeTimePastStrip
                    // clears only the primary axis, and it must run after this so its current-time
                    // line survives.
                    diagTank.SecondaryAxesX[0].Strips.Clear();
                    diagTank.SecondaryAxesX[0].ConstantLines.Clear();
                }
                diagTank.AxisX.GridSpacing = Math.Ceiling((showToLocal - showFromLocal).TotalDays);
                diagTank.AxisX.GridLines.Color = Color.FromArgb(200, 200, 200, 200);

                // This clears the primary axis strips and lines, so it has to come before the loop
                // adds the per-day ones.
                InitializeTimePastStrip(diagTank, showFromLocal, showSecondaryAxisStrips);
                // The label series is created once and reused. Transparent, size-1 markers make
                // its points serve only as annotation anchors.
                if (chart.Series["DateLabels"] == null)
                {
                    var series = new Series("DateLabels", ViewType.StepLine);
                    ((PointSeriesView)series.View).PointMarkerOptions.Size = 1;
                    ((PointSeriesView)series.View).Color = Color.Transparent;
                    series.ShowInLegend = false;
                    series.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
                    series.ArgumentScaleType = ScaleType.DateTime;
                    series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                    chart.Series.Add(series);
                }

                chart.Series["DateLabels"].Points.Clear();
                // The first annotation is kept; every later one is an earlier date label and is
                // rebuilt below.
                while (chart.Annotations.Count > 1)
                    chart.Annotations.RemoveAt(1);

                var day = showFromLocal;
                // All labels sit at the Y axis maximum, so they line up along the top; a
                // non-numeric MaxValue throws and is logged.
                var val = (double)diagTank.AxisY.Range.MaxValue;
                // Days step from showFromLocal itself, so a start that is not midnight shifts
                // every strip and line by the same offset; a 3-day range yields 3 labels.
                while (day < showToLocal)
                {
                    Annotation diagannotation = chart.Annotations.AddTextAnnotation(day.ToShortDateString(), day.ToShortDateString());
                    diagannotation.AnchorPoint = new SeriesPointAnchorPoint();
                    diagannotation.ConnectorStyle = AnnotationConnectorStyle.None;
                    diagannotation.ShapeKind = ShapeKind.Rectangle;
                    diagannotation.Padding.All = 1;
                    diagannotation.FillStyle.FillMode = FillMode.Solid;
                    diagannotation.BackColor = Color.FromArgb(190, Color.WhiteSmoke);
                    diagannotation.Border.Color = Color.FromArgb(150, Color.Gray);
                    diagannotation.LabelMode = true;
                    diagannotation.ShapePosition = new RelativePosition(30, 20);

                    // Anchoring at noon centres each label within its day.
                    var p = new SeriesPoint(new DateTime(day.Ticks).AddHours(12), new double[] { val });
                    chart.Series["DateLabels"].Points.Add(p);
                    ((SeriesPointAnchorPoint)diagannotation.AnchorPoint).SeriesPoint = p;

                    chart.Series["DateLabels"].Visible = true;

                    var strip = new Strip(day.ToShortDateString(), day, day.AddDays(1))
                                    {
                                        ShowInLegend = false
                                    };
                    var line = new ConstantLine(day.ToShortDateString(), day)
                                   {
                                       ShowInLegend = false
                                   };
                    line.Title.Alignment = ConstantLineTitleAlignment.Far;
                    line.Title.Visible = false;
                    line.LineStyle.DashStyle = DashStyle.Dot;

                    strip.FillStyle.FillMode = FillMode.Solid;
                    // Odd day numbers get alpha 20 and even ones 0, so the 31st and the following
                    // 1st are both shaded.
                    var alp = day.Day % 2 > 0 ? 20 : 0;
                    strip.Color = Color.FromArgb((byte)alp, strip.Color);
                    strip.ShowInLegend = false;
                    // Passing true assumes the diagram has at least one secondary X axis;
                    // otherwise the index throws.
                    if (showSecondaryAxisStrips)
                    {
                        if (day.Day % 2 > 0)
                            diagTank.SecondaryAxesX[0].Strips.Add(strip);

                        diagTank.SecondaryAxesX[0].ConstantLines.Add(line);
                    }

                    // The primary axis gets its own copy of the line and a separate strip.
                    var cline = line.Clone() as ConstantLine;
                    if (cline != null)
                    {
                        cline.AxisValue = day.AddHours(0);

                        var cstrip = new Strip(day.ToShortDateString(), day, day.AddDays(1));
                        cstrip.FillStyle.FillMode = FillMode.Solid;
                        cstrip.Color = Color.FromArgb((byte)alp, cstrip.Color);
                        cstrip.ShowInLegend = false;

                        if (day.Day % 2 > 0)
                            diagTank.AxisX.Strips.Add(cstrip);

                        diagTank.AxisX.ConstantLines.Add(cline);
                    }

                    day = day.AddDays(1);
                }

            }
            catch (Exception ex)
            {
                // After an error, the chart keeps whatever was configured before the failure.
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error,"Basechart",MethodBase.GetCurrentMethod().Name);
            }
        }

        private static void InitializeAxis(AxisBase axis, DateTime showFromLocal, DateTime showToLocal, bool showGridLines)
        {
            // Turning off automatic spacing lets the GridSpacing values set by the caller take
            // effect.
            axis.Range.SetMinMaxValues(showFromLocal, showToLocal);
            axis.GridSpacingAuto = false;
            axis.GridLines.Visible = showGridLines;
        }

        private static void InitializeTimePastStrip(XYDiagram diagTank, DateTime showFromLocal, bool showSecondayAxisStrips)
        {
            ((Axis2D)diagTank.AxisX).Strips.Clear();
            ((Axis2D)diagTank.AxisX).ConstantLines.Clear();
            // dtNow comes from the current time through Ceiling at day resolution. The shading and
            // line appear only when the range starts before that moment.
            var dtNow = DateTime.Now.Ceiling(DateTimeResolution.Day);
            if (showFromLocal < dtNow)
            {
                var nowline = new ConstantLine("", dtNow);
                (diagTank.AxisX).ConstantLines.Add(nowline);
                nowline.ShowInLegend = false;
     
                if (showSecondayAxisStrips)
                    (diagTank.SecondaryAxesX[0]).ConstantLines.Add((ConstantLine)nowline.Clone());
              
                // The strip runs from the range start to dtNow.
                var passedTime = new Strip("", showFromLocal, dtNow) { ShowInLegend = false, Color = Color.FromArgb(100, 170, 190, 214) };

                (diagTank.AxisX).Strips.Add(passedTime);
                if (showSecondayAxisStrips)
                    (diagTank.SecondaryAxesX[0]).Strips.Add(passedTime.Clone() as Strip);


            }

        }
    }
}
