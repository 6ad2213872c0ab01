/*
 * Draws one unit's operating envelopes and its recent readings on a single heat-versus-power
 * chart. The constructor binds two point sets as range areas, each spanning PowerMin to PowerMax
 * at a given Heat, and then fixes the axis ranges from the unit's id. RefreshData takes
 * timestamped readings and puts the newest in the "Aktuel" bubble series and up to ten older ones
 * in the "Historik" line series. Series are looked up by the names set in InitializeComponent, so
 * those names must match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.BalanceMonitor;

namespace Brivero.Planner.GUI.UserControls.BalanceMonitor
{
    public class PqDiagram : XtraUserControl
    {
        /// <summary>
        /// Holds only the newest reading and is rebuilt on every RefreshData call.
        /// </summary>
        private readonly List<PqPoint> _dataToShowLatest;
        /// <summary>
        /// Holds up to ten readings older than the newest, newest first.
        /// </summary>
        private readonly List<PqPoint> _dataToShowHist;

        public PqDiagram(Unit block, IEnumerable<PqPoint> areaSource, IEnumerable<PqPoint> areaOnSpeedSource)
        {
            _dataToShowLatest = new List<PqPoint>();
            _dataToShowHist = new List<PqPoint>();

            // Blok is set before SetChartStatics because that method reads Blok.Name for the
            // title. InitializeComponent runs first so that chrtDiagram exists.
            Blok = block;
            InitializeComponent();

            SetChartStatics(areaSource, areaOnSpeedSource);
            SetChartMinMax();
        }

        public static List<PqPoint> Area;
        public static List<PqPoint> AreaOnSpeed;

        public Unit Blok { get; set; }

        public void SetChartDataSource(IEnumerable<PqPoint> areaSource, IEnumerable<PqPoint> areaOnSpeedSource)
        {
            SetChartStatics(areaSource, areaOnSpeedSource);
        }

        private void SetChartStatics(IEnumerable<PqPoint> areaSource, IEnumerable<PqPoint> areaOnSpeedSource)
        {
            // Replaces the title text that InitializeComponent sets.
            chrtDiagram.Titles[0].Text = Blok.Name;

            chrtDiagram.Series["Overlast"].ArgumentDataMember = "Heat";
            chrtDiagram.Series["Overlast"].ValueDataMembers.AddRange("PowerMin", "PowerMax");
            chrtDiagram.Series["Overlast"].DataSource = areaOnSpeedSource;

            chrtDiagram.Series["Driftsområde"].ArgumentDataMember = "Heat";
            chrtDiagram.Series["Driftsområde"].ValueDataMembers.AddRange("PowerMin", "PowerMax");
            chrtDiagram.Series["Driftsområde"].DataSource = areaSource;
        }

        private void SetChartMinMax()
        {
            var diagram = chrtDiagram.Diagram as XYDiagram;
            if (diagram == null)
            {
                return;
            }

            // Two specific unit ids get fixed ranges. Every other unit gets 0 to 500 on both axes.
            switch (Blok.PowerunitID)
            {
                case 961:
                    diagram.AxisX.Range.SetMinMaxValues(0, 400);
                    diagram.AxisY.Range.SetMinMaxValues(0, 280);
                    break;
                case 962:
                    diagram.AxisX.Range.SetMinMaxValues(0, 350);
                    diagram.AxisY.Range.SetMinMaxValues(-10, 80);
                    break;
                default:
                    diagram.AxisX.Range.SetMinMaxValues(0, 500);
                    diagram.AxisY.Range.SetMinMaxValues(0, 500);
                    break;
            }
        }

        public void RefreshData(List<PqPoint> points)
        {
            _dataToShowLatest.Clear();
            _dataToShowHist.Clear();
            // With an empty list, both series are only cleared and the chart shows no readings.
            if (points.Any())
            {
                //Live
                _dataToShowLatest.AddRange(points.OrderByDescending(p => p.TimeStampUtc).Take(1));

                //Hist
                if (points.Count > 1)
                {
                    // Skip(1) drops the reading already used as the latest point.
                    _dataToShowHist.AddRange(points.OrderByDescending(p => p.TimeStampUtc).Skip(1).Take(10));
                }

                // Only the latest point's negative Heat is clamped to zero. History points keep
                // their values.
                if (_dataToShowLatest.Any() && _dataToShowLatest.First().Heat < 0)
                {
                    _dataToShowLatest.First().Heat = 0;
                }

                var i = 1;
                foreach (var point in _dataToShowHist.OrderByDescending(p => p.TimeStampUtc))
                {
                    // Order counts from 1 for the newest history point. Because i++ has already
                    // run, the first point's PowerMax uses i = 2.
                    point.Order = i++;
                    // PowerMax comes from the latest reading, not from this point's own value.
                    // With a latest PowerMax of 100, history points get 94, 91, 88 and so on,
                    // floored at 0. These writes change the caller's PqPoint objects.
                    point.PowerMax = Math.Max(0, _dataToShowLatest.First().PowerMax - i*3);
                }
            }

            // Clearing first makes each call replace the shown readings rather than append to
            // them.
            chrtDiagram.Series["Aktuel"]?.Points.Clear();
            chrtDiagram.Series["Historik"]?.Points.Clear();

            chrtDiagram.Series["Aktuel"]?.Points.AddRange(
                MapToSeriesPoint(_dataToShowLatest).ToArray());
            chrtDiagram.Series["Historik"]?.Points.AddRange(
                MapToSeriesPoint(_dataToShowHist).ToArray());
            chrtDiagram.RefreshData();
        }

        private List<SeriesPoint> MapToSeriesPoint(IEnumerable<PqPoint> points)
        {
            var spList = new List<SeriesPoint>();
            foreach (var p in points)
            {
                // The argument is Heat and the two values are PowerMin then PowerMax, the same
                // layout that the range-area series bind by member name.
                var sp = new SeriesPoint(p.Heat, new[] {p.PowerMin, p.PowerMax});
                spList.Add(sp);
            }
            return spList;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds the chart with two range-area series for the envelopes, a dotted line for history
        /// and bubble series for current and plan points. The axes are titled MJ/s and MW.
        /// </summary>
        private void InitializeComponent()
        {
            XYDiagram xyDiagram1 = new XYDiagram();
            Series series1 = new Series();
            RangeAreaSeriesLabel rangeAreaSeriesLabel1 = new RangeAreaSeriesLabel();
            RangeAreaSeriesView rangeAreaSeriesView1 = new RangeAreaSeriesView();
            PolygonGradientFillOptions polygonGradientFillOptions1 = new PolygonGradientFillOptions();
            Series series2 = new Series();
            RangeAreaSeriesLabel rangeAreaSeriesLabel2 = new RangeAreaSeriesLabel();
            RangeAreaSeriesView rangeAreaSeriesView2 = new RangeAreaSeriesView();
            PolygonGradientFillOptions polygonGradientFillOptions2 = new PolygonGradientFillOptions();
            Series series3 = new Series();
            PointSeriesLabel pointSeriesLabel1 = new PointSeriesLabel();
            LineSeriesView lineSeriesView1 = new LineSeriesView();
            Series series4 = new Series();
            BubbleSeriesLabel bubbleSeriesLabel1 = new BubbleSeriesLabel();
            BubbleSeriesView bubbleSeriesView1 = new BubbleSeriesView();
            Series series5 = new Series();
            BubbleSeriesLabel bubbleSeriesLabel2 = new BubbleSeriesLabel();
            BubbleSeriesView bubbleSeriesView2 = new BubbleSeriesView();
            RangeAreaSeriesLabel rangeAreaSeriesLabel3 = new RangeAreaSeriesLabel();
            RangeAreaSeriesView rangeAreaSeriesView3 = new RangeAreaSeriesView();
            ChartTitle chartTitle1 = new ChartTitle();
            this.chrtDiagram = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.chrtDiagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bubbleSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bubbleSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bubbleSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bubbleSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesView3)).BeginInit();
            this.SuspendLayout();
            // 
            // chrtDiagram
            // 
            this.chrtDiagram.CrosshairOptions.ArgumentLineColor = System.Drawing.Color.MidnightBlue;
            this.chrtDiagram.CrosshairOptions.ArgumentLineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dot;
            this.chrtDiagram.CrosshairOptions.CrosshairLabelMode = DevExpress.XtraCharts.CrosshairLabelMode.ShowForEachSeries;
            this.chrtDiagram.CrosshairOptions.GroupHeaderPattern = "{A:0.0}";
            this.chrtDiagram.CrosshairOptions.ShowArgumentLabels = true;
            this.chrtDiagram.CrosshairOptions.ShowValueLabels = true;
            this.chrtDiagram.CrosshairOptions.ShowValueLine = true;
            this.chrtDiagram.CrosshairOptions.SnapMode = DevExpress.XtraCharts.CrosshairSnapMode.NearestValue;
            this.chrtDiagram.CrosshairOptions.ValueLineColor = System.Drawing.Color.MidnightBlue;
            this.chrtDiagram.CrosshairOptions.ValueLineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dot;
            xyDiagram1.AxisX.CrosshairAxisLabelOptions.Pattern = "{A:0.0}";
            xyDiagram1.AxisX.GridLines.Visible = true;
            xyDiagram1.AxisX.Range.AlwaysShowZeroLevel = true;
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Title.Text = "MJ/s";
            xyDiagram1.AxisX.Title.Visible = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.CrosshairAxisLabelOptions.Pattern = "{V:0}";
            xyDiagram1.AxisY.Range.AlwaysShowZeroLevel = true;
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Title.Text = "MW";
            xyDiagram1.AxisY.Title.Visible = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chrtDiagram.Diagram = xyDiagram1;
            this.chrtDiagram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chrtDiagram.Legend.Visible = false;
            this.chrtDiagram.Location = new System.Drawing.Point(0, 0);
            this.chrtDiagram.Name = "chrtDiagram";
            series1.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            rangeAreaSeriesLabel1.LineVisible = true;
            series1.Label = rangeAreaSeriesLabel1;
            series1.Name = "Overlast";
            rangeAreaSeriesView1.Border1.Visible = false;
            rangeAreaSeriesView1.Border2.Visible = false;
            rangeAreaSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
            rangeAreaSeriesView1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Gradient;
            polygonGradientFillOptions1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
            rangeAreaSeriesView1.FillStyle.Options = polygonGradientFillOptions1;
            rangeAreaSeriesView1.Transparency = ((byte)(134));
            series1.View = rangeAreaSeriesView1;
            series2.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            rangeAreaSeriesLabel2.LineVisible = true;
            series2.Label = rangeAreaSeriesLabel2;
            series2.Name = "Driftsområde";
            rangeAreaSeriesView2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            rangeAreaSeriesView2.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Gradient;
            polygonGradientFillOptions2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            rangeAreaSeriesView2.FillStyle.Options = polygonGradientFillOptions2;
            rangeAreaSeriesView2.Transparency = ((byte)(125));
            series2.View = rangeAreaSeriesView2;
            series3.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            series3.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            series3.CrosshairLabelPattern = "El: {V:0.0} MW\nVarme: {A:0.0} MJ/s";
            series3.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel1.Angle = 90;
            pointSeriesLabel1.LineVisible = true;
            series3.Label = pointSeriesLabel1;
            series3.Name = "Historik";
            lineSeriesView1.Color = System.Drawing.Color.DimGray;
            lineSeriesView1.LineMarkerOptions.BorderColor = System.Drawing.Color.DarkRed;
            lineSeriesView1.LineMarkerOptions.BorderVisible = false;
            lineSeriesView1.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            lineSeriesView1.LineMarkerOptions.Size = 8;
            lineSeriesView1.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dot;
            series3.View = lineSeriesView1;
            series4.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            series4.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            series4.CrosshairLabelPattern = "El: {V:0.0} MW\nVarme: {A:0.0} MJ/s";
            series4.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.True;
            bubbleSeriesLabel1.LineVisible = true;
            series4.Label = bubbleSeriesLabel1;
            series4.Name = "Aktuel";
            bubbleSeriesView1.BubbleMarkerOptions.BorderColor = System.Drawing.Color.DarkRed;
            bubbleSeriesView1.BubbleMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            bubbleSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            bubbleSeriesView1.MaxSize = 15D;
            bubbleSeriesView1.MinSize = 4D;
            bubbleSeriesView1.Transparency = ((byte)(135));
            series4.View = bubbleSeriesView1;
            series5.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            series5.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.False;
            bubbleSeriesLabel2.LineVisible = true;
            series5.Label = bubbleSeriesLabel2;
            series5.Name = "Plan";
            bubbleSeriesView2.Transparency = ((byte)(135));
            series5.View = bubbleSeriesView2;
            this.chrtDiagram.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2,
        series3,
        series4,
        series5};
            rangeAreaSeriesLabel3.LineVisible = true;
            this.chrtDiagram.SeriesTemplate.Label = rangeAreaSeriesLabel3;
            rangeAreaSeriesView3.Transparency = ((byte)(0));
            this.chrtDiagram.SeriesTemplate.View = rangeAreaSeriesView3;
            this.chrtDiagram.Size = new System.Drawing.Size(320, 321);
            this.chrtDiagram.TabIndex = 0;
            chartTitle1.Indent = 0;
            chartTitle1.Text = "AMV1";
            this.chrtDiagram.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // PqDiagram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chrtDiagram);
            this.Name = "PqDiagram";
            this.Size = new System.Drawing.Size(320, 321);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bubbleSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bubbleSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bubbleSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bubbleSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeAreaSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chrtDiagram)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private ChartControl chrtDiagram;
    }
}
