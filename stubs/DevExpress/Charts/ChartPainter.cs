// Stand-in for the DevExpress chart control: the one drawing routine. It lays out titles, legend and
// panes, works out each axis range (set by the code, else spanned by the points bound to the axis),
// and draws strips, grid, series (line / area / bar / point variants), constant lines, labels,
// annotations and the crosshair.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    internal struct AxisRangeInfo
    {
        public double Min, Max;
        /// <summary>The range of the data before the margin is added, as the axis range's MinValue/MaxValue report it.</summary>
        public double? DataMin, DataMax;
        public bool IsDateTime;
        public double Span => Max - Min;
    }

    internal class ChartPainter
    {
        class PaneLayout { public XYDiagramPane Pane; public Rectangle Rect; public List<AxisYBase> AxesY; public List<AxisXBase> AxesX; }

        static readonly Color[] Palette =
        {
            Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89), Color.FromArgb(128, 100, 162),
            Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70), Color.FromArgb(44, 77, 117), Color.FromArgb(119, 44, 42)
        };
        static readonly Font Font = new Font("Tahoma", 8.25F);
        static readonly Regex PatternRegex = new Regex(@"\{(A|S|V\d?)(?::([^}]*))?\}");

        readonly ChartControl chart;
        readonly List<string> categories = new List<string>();
        Dictionary<AxisBase, AxisRangeInfo> rangeCache;
        List<PaneLayout> panes = new List<PaneLayout>();

        public ChartPainter(ChartControl chart) { this.chart = chart; }

        XYDiagram2D Diagram => chart.Diagram as XYDiagram2D;

        /// <summary>
        /// Only series with an XY diagram view are drawn or take part in the crosshair; pie and
        /// other non-XY views draw nothing here, unlike DevExpress.
        /// </summary>
        IEnumerable<Series> VisibleSeries => chart.Series.Items.Where(s => s.Visible && s.View is XYDiagramSeriesViewBase);

        static XYDiagramSeriesViewBase ViewOf(Series s) => (XYDiagramSeriesViewBase)s.View;

        // ---------------- values and ranges ----------------

        double Coord(object v)
        {
            switch (v)
            {
                case null: return double.NaN;
                case DateTime d: return d.ToOADate();
                case string s:
                    int i = categories.IndexOf(s);
                    if (i < 0) { categories.Add(s); i = categories.Count - 1; }
                    return i;
                default: return Convert.ToDouble(v, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>The range of an axis: the code's minimum and maximum, else the span of its series' points.</summary>
        internal AxisRangeInfo GetRange(AxisBase axis)
        {
            if (rangeCache != null && rangeCache.TryGetValue(axis, out var cached)) return cached;
            var series = VisibleSeries.Where(s => axis.IsX ? ViewOf(s).AxisX == axis : ViewOf(s).AxisY == axis).ToList();
            var r = new AxisRangeInfo { Min = double.MaxValue, Max = double.MinValue };
            if (axis.IsX)
            {
                r.IsDateTime = axis.Range.ExplicitMin is DateTime || axis.Range.ExplicitMax is DateTime
                    || series.Any(s => s.ArgumentScaleType == ScaleType.DateTime || s.Points.Items.Any(p => p.Argument is DateTime));
                foreach (var p in series.SelectMany(s => s.Points.Items))
                    Include(ref r, Coord(p.Argument));
            }
            else
            {
                var stacks = new Dictionary<double, double[]>();
                foreach (var s in series)
                    foreach (var p in s.Points.Items.Where(p => !p.IsEmpty))
                    {
                        if (s.View is StackedBarSeriesView)
                        {
                            var x = Coord(p.Argument);
                            if (!stacks.TryGetValue(x, out var st)) stacks[x] = st = new double[2];
                            st[p.Values[0] >= 0 ? 0 : 1] += p.Values[0];
                            Include(ref r, st[0]); Include(ref r, st[1]);
                        }
                        else if (s.View is RangeAreaSeriesView)
                            foreach (var v in p.Values) Include(ref r, v);
                        else
                            Include(ref r, p.Values[0]);
                    }
                if (r.Min <= r.Max && axis.Range.AlwaysShowZeroLevel) { Include(ref r, 0); }
                if (r.Min <= r.Max && r.Max > r.Min)
                {
                    r.DataMin = r.Min; r.DataMax = r.Max;
                    var pad = r.Span * 0.05;
                    r.Max += pad;
                    if (r.Min != 0) r.Min -= pad;
                }
            }
            if (r.Min > r.Max)
            {
                if (r.IsDateTime) { r.Min = DateTime.Today.ToOADate(); r.Max = r.Min + 1; }
                else { r.Min = 0; r.Max = 1; }
            }
            if (axis.Range.ExplicitMin != null) r.Min = Coord(axis.Range.ExplicitMin);
            if (axis.Range.ExplicitMax != null) r.Max = Coord(axis.Range.ExplicitMax);
            if (!(r.Max > r.Min)) r.Max = r.Min + 1;
            if (rangeCache != null) rangeCache[axis] = r;
            return r;
        }

        static void Include(ref AxisRangeInfo r, double v)
        {
            if (double.IsNaN(v) || double.IsInfinity(v)) return;
            r.Min = Math.Min(r.Min, v);
            r.Max = Math.Max(r.Max, v);
        }

        static float ToX(Rectangle rect, AxisRangeInfo r, double v) => rect.Left + (float)((v - r.Min) / r.Span * rect.Width);
        static float ToY(Rectangle rect, AxisRangeInfo r, double v) => rect.Bottom - (float)((v - r.Min) / r.Span * rect.Height);
        static float Clamp(float v) => Math.Max(-100000f, Math.Min(100000f, v));

        // ---------------- painting ----------------

        public void Paint(Graphics g, Rectangle bounds)
        {
            rangeCache = new Dictionary<AxisBase, AxisRangeInfo>();
            try { PaintCore(g, bounds); }
            finally { rangeCache = null; }
        }

        void PaintCore(Graphics g, Rectangle bounds)
        {
            g.Clear(chart.BackColor);
            if (chart.BorderOptions.Visible)
                using (var pen = new Pen(chart.BorderOptions.Color, chart.BorderOptions.Thickness))
                    g.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            if ((bounds.Width < 100 || bounds.Height < 60) && !string.IsNullOrEmpty(chart.SmallChartText.Text))
            {
                DrawText(g, chart.SmallChartText.Text, Font, Color.Gray, bounds, StringAlignment.Center, StringAlignment.Center);
                return;
            }
            var pad = chart.Padding;
            var r = Rectangle.FromLTRB(bounds.Left + 4 + pad.Left, bounds.Top + 4 + pad.Top, bounds.Right - 4 - pad.Right, bounds.Bottom - 4 - pad.Bottom);
            // Every title is stacked at the top, centered and in black, while DevExpress places
            // each title by its own Dock and Alignment settings.
            foreach (var t in chart.Titles.Items.Where(t => t.Visible && !string.IsNullOrEmpty(t.Text)))
            {
                var h = (int)g.MeasureString(t.Text, t.Font, r.Width).Height;
                DrawText(g, t.Text, t.Font, Color.Black, new Rectangle(r.X, r.Y, r.Width, h), StringAlignment.Center, StringAlignment.Near);
                r = Rectangle.FromLTRB(r.Left, r.Top + h + t.Indent, r.Right, r.Bottom);
            }
            // An XYDiagram is created whatever the series' view type, whereas DevExpress picks the
            // diagram type from the first series' view.
            if (chart.Diagram == null && chart.Series.Count > 0) chart.Diagram = new XYDiagram();
            var d = Diagram;
            r = DrawLegend(g, r, d);
            if (d == null || r.Width < 40 || r.Height < 30) return;

            g.SmoothingMode = SmoothingMode.AntiAlias;
            LayoutPanes(g, d, r);
            foreach (var pl in panes) DrawPane(g, d, pl);
            DrawXLabels(g, d);
            DrawAnnotations(g);
            if (chart.MousePoint.HasValue) DrawCrosshair(g, chart.MousePoint.Value);
        }

        void LayoutPanes(Graphics g, XYDiagram2D d, Rectangle r)
        {
            var m = d.Margins;
            r = Rectangle.FromLTRB(r.Left + Math.Max(0, m.Left), r.Top + Math.Max(0, m.Top), r.Right - Math.Max(0, m.Right), r.Bottom - Math.Max(0, m.Bottom));
            panes = d.AllPanes.Select(p => new PaneLayout { Pane = p }).ToList();
            var series = VisibleSeries.ToList();
            foreach (var pl in panes)
            {
                var inPane = series.Where(s => ViewOf(s).Pane == pl.Pane).ToList();
                pl.AxesY = d.AllAxesY.Where(a => inPane.Any(s => ViewOf(s).AxisY == a) || a.ListedInPane(pl.Pane.PaneID)).ToList();
                if (pl.AxesY.Count == 0) pl.AxesY.Add(d.AxisY);
                pl.AxesX = d.AllAxesX.Where(a => inPane.Any(s => ViewOf(s).AxisX == a) || a.ListedInPane(pl.Pane.PaneID)
                    || (a.IsPrimary && a.VisibleInPanesSerializable == null)).ToList();
                if (!pl.AxesX.Contains(d.AxisX) && pl.AxesX.Count == 0) pl.AxesX.Add(d.AxisX);
            }
            bool anyLeft = panes.Any(p => p.AxesY.Any(a => a.IsPrimary && a.Visible));
            bool anyRight = panes.Any(p => p.AxesY.Any(a => !a.IsPrimary && a.Visible));
            int left = anyLeft ? YLabelWidth(g, d, true) : 4, right = anyRight ? YLabelWidth(g, d, false) : 8;
            if (d.AllAxesY.Any(a => a.IsPrimary && a.Title.Visible)) left += 18;
            if (d.AllAxesY.Any(a => !a.IsPrimary && a.Title.Visible)) right += 18;
            int bottom = d.AxisX.Visible ? 18 : 4;
            if (d.AxisX.Title.Visible) bottom += 16;
            int top = d.SecondaryAxesX.Items.Any(a => a.Visible) ? 18 : 4;
            var area = Rectangle.FromLTRB(r.Left + left, r.Top + top, r.Right - right, r.Bottom - bottom);
            bool vertical = d.PaneLayoutDirection == PaneLayoutDirection.Vertical;
            double total = panes.Sum(p => Math.Max(0.01, p.Pane.Weight));
            int avail = (vertical ? area.Height : area.Width) - d.PaneDistance * (panes.Count - 1);
            int pos = vertical ? area.Top : area.Left;
            foreach (var pl in panes)
            {
                int size = (int)(avail * Math.Max(0.01, pl.Pane.Weight) / total);
                pl.Rect = vertical ? new Rectangle(area.Left, pos, area.Width, size) : new Rectangle(pos, area.Top, size, area.Height);
                pos += size + d.PaneDistance;
            }
        }

        int YLabelWidth(Graphics g, XYDiagram2D d, bool primary)
        {
            float w = 20;
            foreach (var a in d.AllAxesY.Where(a => a.IsPrimary == primary && a.Visible))
            {
                var r = GetRange(a);
                foreach (var v in new[] { r.Min, r.Max })
                    w = Math.Max(w, g.MeasureString(FormatAxisValue(a, r, v, 1), Font).Width);
            }
            return (int)w + 8;
        }

        void DrawPane(Graphics g, XYDiagram2D d, PaneLayout pl)
        {
            var rect = pl.Rect;
            if (rect.Width < 2 || rect.Height < 2) return;
            var back = pl.Pane.BackColor;
            if (!back.IsEmpty && back.A > 0) using (var b = new SolidBrush(back)) g.FillRectangle(b, rect);

            var state = g.Save();
            g.SetClip(rect);
            foreach (var a in pl.AxesX.Concat<AxisBase>(pl.AxesY)) DrawStrips(g, a, rect);
            foreach (var a in pl.AxesX.Where(a => a.GridLines.Visible)) DrawGrid(g, a, rect);
            foreach (var a in pl.AxesY.Where(a => a.GridLines.Visible)) DrawGrid(g, a, rect);

            var stacks = new Dictionary<string, double[]>();
            int index = 0;
            foreach (var s in chart.Series.Items)
            {
                if (s.Visible && s.View is XYDiagramSeriesViewBase v && v.Pane == pl.Pane)
                    DrawSeries(g, s, v, rect, GetRange(v.AxisX), GetRange(v.AxisY), SeriesColor(s, index), stacks);
                index++;
            }
            foreach (var a in pl.AxesX.Concat<AxisBase>(pl.AxesY)) DrawConstantLines(g, a, rect);
            g.Restore(state);

            using (var pen = new Pen(Color.FromArgb(180, 180, 180))) g.DrawRectangle(pen, rect);
            foreach (var a in pl.AxesY.Where(a => a.Visible)) DrawYLabels(g, a, rect);
        }

        internal Color SeriesColor(Series s, int index)
        {
            var c = s.View.Color;
            if (c.IsEmpty) c = Palette[Math.Max(0, index) % Palette.Length];
            return c;
        }

        static Color WithTransparency(Color c, byte transparency) => Color.FromArgb(c.A * (255 - transparency) / 255, c);

        // ---------------- axes: ticks, grid, labels, strips, constant lines ----------------

        static double UnitDays(DateTimeGridAlignment a)
        {
            // Months, quarters and years count as a fixed 30, 91 and 365 days, so the grid lines
            // drift from calendar boundaries, while DevExpress aligns date grid lines to calendar
            // units.
            switch (a)
            {
                case DateTimeGridAlignment.Millisecond: return 1 / 86400000.0;
                case DateTimeGridAlignment.Second: return 1 / 86400.0;
                case DateTimeGridAlignment.Minute: return 1 / 1440.0;
                case DateTimeGridAlignment.Hour: return 1 / 24.0;
                case DateTimeGridAlignment.Week: return 7;
                case DateTimeGridAlignment.Month: return 30;
                case DateTimeGridAlignment.Quarter: return 91;
                case DateTimeGridAlignment.Year: return 365;
                default: return 1;
            }
        }

        static readonly double[] DateSteps = { 1 / 1440.0, 5 / 1440.0, 15 / 1440.0, 30 / 1440.0, 1 / 24.0, 2 / 24.0, 3 / 24.0, 6 / 24.0, 12 / 24.0, 1, 2, 7, 14, 30, 91, 365 };

        /// <summary>Major tick step: the axis's grid spacing (in grid-alignment units for dates), else a round step.</summary>
        double Step(AxisBase a, AxisRangeInfo r, int pixels)
        {
            int maxTicks = Math.Max(2, pixels / 6);
            if (!a.GridSpacingAuto && a.GridSpacing > 0)
            {
                var step = a.GridSpacing * (r.IsDateTime ? UnitDays(a.DateTimeScaleOptions.GridAlignment) : 1);
                if (r.Span / step <= maxTicks) return step;
            }
            int wanted = Math.Max(2, pixels / (a.IsX ? 80 : 40));
            if (r.IsDateTime) return DateSteps.FirstOrDefault(s => r.Span / s <= wanted) is double ds && ds > 0 ? ds : 365;
            var raw = r.Span / wanted;
            var mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            var n = raw / mag;
            return (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * mag;
        }

        IEnumerable<double> Ticks(AxisRangeInfo r, double step)
        {
            for (var t = Math.Ceiling(r.Min / step - 1e-9) * step; t <= r.Max + step * 1e-9; t += step) yield return t;
        }

        static string FormatAxisValue(AxisBase a, AxisRangeInfo r, double v, double step)
        {
            if (r.IsDateTime)
            {
                var fs = a.Label.DateTimeOptions.FormatString;
                // Only FormatString is read. When it is empty, the step picks the format: time of
                // day under a day, else day-month-year. DateTimeOptions.Format is ignored,
                // although DevExpress applies it.
                if (string.IsNullOrEmpty(fs)) fs = step < 1 ? "HH:mm" : "dd-MM-yyyy";
                return DateTime.FromOADate(v).ToString(fs);
            }
            return Math.Round(v, 6).ToString(CultureInfo.CurrentCulture) + a.Label.EndText;
        }

        void DrawGrid(Graphics g, AxisBase a, Rectangle rect)
        {
            var r = GetRange(a);
            var step = Step(a, r, a.IsX ? rect.Width : rect.Height);
            using (var pen = new Pen(a.GridLines.Color))
            using (var minor = new Pen(Color.FromArgb(a.GridLines.Color.A / 2, a.GridLines.Color)))
                foreach (var t in Ticks(r, step))
                {
                    DrawAxisLine(g, pen, a, r, rect, t);
                    if (a.GridLines.MinorVisible && a.MinorCount > 0 && a.MinorCount * r.Span / step < rect.Width)
                        for (int i = 1; i <= a.MinorCount; i++) DrawAxisLine(g, minor, a, r, rect, t + step * i / (a.MinorCount + 1));
                }
        }

        static void DrawAxisLine(Graphics g, Pen pen, AxisBase a, AxisRangeInfo r, Rectangle rect, double v)
        {
            if (a.IsX) { var x = ToX(rect, r, v); g.DrawLine(pen, x, rect.Top, x, rect.Bottom); }
            else { var y = ToY(rect, r, v); g.DrawLine(pen, rect.Left, y, rect.Right, y); }
        }

        void DrawStrips(Graphics g, AxisBase a, Rectangle rect)
        {
            var r = GetRange(a);
            foreach (var s in a.Strips.Items.Where(s => s.MinLimit.AxisValue != null && s.MaxLimit.AxisValue != null))
            {
                float p1 = a.IsX ? ToX(rect, r, Coord(s.MinLimit.AxisValue)) : ToY(rect, r, Coord(s.MinLimit.AxisValue));
                float p2 = a.IsX ? ToX(rect, r, Coord(s.MaxLimit.AxisValue)) : ToY(rect, r, Coord(s.MaxLimit.AxisValue));
                var band = a.IsX ? RectangleF.FromLTRB(Clamp(Math.Min(p1, p2)), rect.Top, Clamp(Math.Max(p1, p2)), rect.Bottom)
                                 : RectangleF.FromLTRB(rect.Left, Clamp(Math.Min(p1, p2)), rect.Right, Clamp(Math.Max(p1, p2)));
                if (band.Width <= 0 || band.Height <= 0 || s.Color.A == 0) continue;
                using (var b = s.FillStyle.CreateBrush(s.Color, band)) g.FillRectangle(b, band);
            }
        }

        void DrawConstantLines(Graphics g, AxisBase a, Rectangle rect)
        {
            var r = GetRange(a);
            foreach (var c in a.ConstantLines.Items.Where(c => c.AxisValue != null))
            {
                var v = Coord(c.AxisValue);
                if (v < r.Min || v > r.Max) continue;
                var color = c.Color.IsEmpty ? Color.FromArgb(100, 100, 100) : c.Color;
                using (var pen = c.LineStyle.CreatePen(color)) DrawAxisLine(g, pen, a, r, rect, v);
                var title = c.Title.Text ?? c.Name;
                if (!c.Title.Visible || string.IsNullOrEmpty(title)) continue;
                var size = g.MeasureString(title, Font);
                bool far = c.Title.Alignment == ConstantLineTitleAlignment.Far;
                PointF at = a.IsX
                    ? new PointF(ToX(rect, r, v) + 2, far ? rect.Top + 2 : rect.Bottom - size.Height - 2)
                    : new PointF(far ? rect.Right - size.Width - 2 : rect.Left + 2, ToY(rect, r, v) - size.Height);
                using (var b = new SolidBrush(color)) g.DrawString(title, Font, b, at);
            }
        }

        void DrawYLabels(Graphics g, AxisYBase a, Rectangle rect)
        {
                        var r = GetRange(a);
            var step = Step(a, r, rect.Height);
            bool left = a.IsPrimary;
            int col = left ? rect.Left - 4 : rect.Right + 4;
            var fmt = new StringFormat { Alignment = left ? StringAlignment.Far : StringAlignment.Near, LineAlignment = StringAlignment.Center };
            foreach (var t in Ticks(r, step))
                g.DrawString(FormatAxisValue(a, r, t, step), Font, Brushes.DimGray, col, ToY(rect, r, t), fmt);
            foreach (var c in a.CustomLabels.Items.Where(c => c.AxisValue != null))
                g.DrawString(c.Name, Font, Brushes.Black, col, ToY(rect, r, Coord(c.AxisValue)), fmt);
            if (a.Title.Visible && !string.IsNullOrEmpty(a.Title.Text))
            {
                var state = g.Save();
                float x = left ? rect.Left - YLabelWidth(g, Diagram, true) - 14 : rect.Right + YLabelWidth(g, Diagram, false) + 14;
                g.TranslateTransform(x, rect.Top + rect.Height / 2f);
                g.RotateTransform(left ? -90 : 90);
                g.DrawString(a.Title.Text, a.Title.Font, Brushes.Black, 0, 0, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                g.Restore(state);
            }
        }

        void DrawXLabels(Graphics g, XYDiagram2D d)
        {
            bool vertical = d.PaneLayoutDirection == PaneLayoutDirection.Vertical;
            foreach (var pl in panes.Where(p => !vertical || p == panes.Last()))
                DrawXAxisLabels(g, d.AxisX, pl.Rect, pl.Rect.Bottom + 2);
            var first = panes.FirstOrDefault();
            foreach (var a in d.SecondaryAxesX.Items.Where(a => a.Visible))
            {
                var pl = panes.FirstOrDefault(p => p.AxesX.Contains(a)) ?? first;
                if (pl != null) DrawXAxisLabels(g, a, pl.Rect, pl.Rect.Top - 16);
            }
        }

        void DrawXAxisLabels(Graphics g, AxisXBase a, Rectangle rect, int y)
        {
            if (!a.Visible) return;
            var r = GetRange(a);
            var step = Step(a, r, rect.Width);
            float lastRight = float.MinValue;
            foreach (var t in Ticks(r, step))
            {
                var text = FormatAxisValue(a, r, t, step);
                var w = g.MeasureString(text, Font).Width;
                var x = ToX(rect, r, t) - w / 2;
                // A label that would overlap the previous one is skipped, whatever
                // ResolveOverlappingOptions say; DevExpress can instead stagger or rotate labels
                // when hiding is not allowed.
                if (x < lastRight + 2) continue;
                g.DrawString(text, Font, Brushes.DimGray, x, y);
                lastRight = x + w;
            }
            if (a.Title.Visible && !string.IsNullOrEmpty(a.Title.Text))
                DrawText(g, a.Title.Text, a.Title.Font, Color.Black, new Rectangle(rect.Left, y + 14, rect.Width, 18), a.Title.Alignment, StringAlignment.Near);
        }

        // ---------------- series ----------------

        void DrawSeries(Graphics g, Series s, XYDiagramSeriesViewBase v, Rectangle rect, AxisRangeInfo xr, AxisRangeInfo yr, Color color, Dictionary<string, double[]> stacks)
        {
            var points = s.Points.Items.Select(p => new { P = p, X = Coord(p.Argument) }).Where(p => !double.IsNaN(p.X)).OrderBy(p => p.X).ToList();
            if (points.Count == 0) return;
            color = WithTransparency(color, v.TransparencyValue);
            float Px(double x) => Clamp(ToX(rect, xr, x));
            float Py(double y) => Clamp(ToY(rect, yr, y));
            var baseY = Py(Math.Max(yr.Min, Math.Min(yr.Max, 0)));

            if (v.Kind == ViewKind.StackedBar)
            {
                var xs = points.Select(p => Px(p.X)).Distinct().ToList();
                float gap = xs.Count > 1 ? xs.Zip(xs.Skip(1), (a, b) => b - a).Where(w => w > 0).DefaultIfEmpty(20).Min() : 20;
                float width = Math.Max(1, gap * (float)((StackedBarSeriesView)v).BarWidth);
                foreach (var p in points.Where(p => !p.P.IsEmpty))
                {
                    var key = v.AxisY.GetHashCode() + "|" + p.X.ToString(CultureInfo.InvariantCulture);
                    if (!stacks.TryGetValue(key, out var st)) stacks[key] = st = new double[2];
                    int side = p.P.Values[0] >= 0 ? 0 : 1;
                    var from = st[side];
                    st[side] += p.P.Values[0];
                    var y1 = Py(from); var y2 = Py(st[side]);
                    var bar = RectangleF.FromLTRB(Px(p.X) - width / 2, Math.Min(y1, y2), Px(p.X) + width / 2, Math.Max(y1, y2));
                    if (bar.Height < 0.5f || color.A == 0) continue;
                    using (var b = v.Fill.CreateBrush(color, bar)) g.FillRectangle(b, bar);
                }
                return;
            }

            // Empty points (a null value) break lines and areas into segments.
            var segments = new List<List<int>> { new List<int>() };
            for (int i = 0; i < points.Count; i++)
                if (points[i].P.IsEmpty) { if (segments.Last().Count > 0) segments.Add(new List<int>()); }
                else segments.Last().Add(i);

            foreach (var seg in segments.Where(sg => sg.Count > 0))
            {
                var top = seg.Select(i => new PointF(Px(points[i].X), Py(points[i].P.Values.Length > 1 && v.Kind == ViewKind.RangeArea ? points[i].P.Values[1] : points[i].P.Values[0]))).ToArray();
                switch (v.Kind)
                {
                    case ViewKind.Area:
                    case ViewKind.SplineArea:
                    case ViewKind.RangeArea:
                        var bottom = v.Kind == ViewKind.RangeArea
                            ? seg.Select(i => new PointF(Px(points[i].X), Py(points[i].P.Values[0]))).Reverse().ToArray()
                            : new[] { new PointF(top.Last().X, baseY), new PointF(top[0].X, baseY) };
                        using (var path = new GraphicsPath())
                        {
                            if (v.Kind == ViewKind.SplineArea && top.Length > 2) path.AddCurve(top, 0.5f); else path.AddLines(top.Length > 1 ? top : new[] { top[0], top[0] });
                            path.AddLines(bottom);
                            path.CloseFigure();
                            var bounds = path.GetBounds();
                            if (color.A > 0 && bounds.Width > 0)
                                using (var b = v.Fill.CreateBrush(color, bounds)) g.FillPath(b, path);
                        }
                        if (v is RangeAreaSeriesView ra)
                        {
                            DrawBorder(g, ra.Border2, color, top);
                            DrawBorder(g, ra.Border1, color, seg.Select(i => new PointF(Px(points[i].X), Py(points[i].P.Values[0]))).ToArray());
                        }
                        else if (top.Length > 1 && color.A > 0)
                            using (var pen = new Pen(Color.FromArgb(Math.Min(255, color.A + 80), color), 1)) g.DrawLines(pen, top);
                        break;
                    case ViewKind.Point:
                    case ViewKind.Bubble:
                        break;
                    default:
                        if (color.A == 0) break;
                        using (var pen = v.Line.CreatePen(color))
                        {
                            if (top.Length == 1) g.FillEllipse(new SolidBrush(color), top[0].X - 2, top[0].Y - 2, 4, 4);
                            else if (v.Kind == ViewKind.Spline && top.Length > 2) g.DrawCurve(pen, top, 0.5f);
                            else if (v.Kind == ViewKind.StepLine)
                                g.DrawLines(pen, top.SelectMany((p, i) => i == 0 ? new[] { p } : new[] { new PointF(p.X, top[i - 1].Y), p }).ToArray());
                            else g.DrawLines(pen, top);
                        }
                        break;
                }
                if (v.ShowMarkers) DrawMarkers(g, v, color, top, seg.Select(i => points[i].P).ToList());
                // Point labels are always the first value in default numeric format, drawn just
                // above and right of the point, without the series' label settings, such as the
                // text pattern, that DevExpress applies.
                if (s.LabelsVisibility == DefaultBoolean.True)
                    for (int k = 0; k < top.Length; k++)
                        g.DrawString(FormatValue(points[seg[k]].P.Values[0], null), Font, Brushes.Black, top[k].X + 2, top[k].Y - 14);
            }
        }

        void DrawBorder(Graphics g, RectangularBorder border, Color color, PointF[] line)
        {
            if (!border.Visible || line.Length < 2) return;
            var c = border.Color.IsEmpty ? color : border.Color;
            if (c.A == 0) return;
            using (var pen = new Pen(c, border.Thickness)) g.DrawLines(pen, line);
        }

        void DrawMarkers(Graphics g, SeriesViewBase v, Color color, PointF[] at, List<SeriesPoint> pts)
        {
            var m = v.MarkerOptions0;
            var fill = m.Color.IsEmpty ? color : m.Color;
            double wMin = 0, wMax = 0;
            if (v is BubbleSeriesView)
            {
                var ws = pts.Select(p => p.Values.Length > 1 ? p.Values[1] : 1).ToList();
                wMin = ws.Min(); wMax = ws.Max();
            }
            for (int i = 0; i < at.Length; i++)
            {
                float size = m.Size;
                if (v is BubbleSeriesView bv)
                {
                    var w = pts[i].Values.Length > 1 ? pts[i].Values[1] : 1;
                    var f = wMax > wMin ? (w - wMin) / (wMax - wMin) : 1;
                    size = (float)(2 * (bv.MinSize + (bv.MaxSize - bv.MinSize) * f));
                }
                var box = new RectangleF(at[i].X - size / 2, at[i].Y - size / 2, size, size);
                if (fill.A > 0) using (var b = new SolidBrush(fill)) g.FillEllipse(b, box);
                if (m.BorderVisible && !m.BorderColor.IsEmpty && m.BorderColor.A > 0)
                    using (var pen = new Pen(m.BorderColor)) g.DrawEllipse(pen, box);
            }
        }

        // ---------------- legend, annotations, text ----------------

        Rectangle DrawLegend(Graphics g, Rectangle r, XYDiagram2D d)
        {
            var lg = chart.Legend;
            if (!lg.Visible) return r;
            var items = new List<(string Text, Color Color, bool Line)>();
            int index = 0;
            foreach (var s in chart.Series.Items)
            {
                if (s.Visible && s.ShowInLegend)
                    items.Add((s.LegendText ?? s.Name ?? "", SeriesColor(s, index), s.View?.Line != null));
                index++;
            }
            if (d != null)
                foreach (var a in d.AllAxesX.Concat<AxisBase>(d.AllAxesY))
                {
                    items.AddRange(a.ConstantLines.Items.Where(c => c.ShowInLegend && !string.IsNullOrEmpty(c.LegendText))
                        .Select(c => (c.LegendText, c.Color.IsEmpty ? Color.FromArgb(100, 100, 100) : c.Color, true)));
                    items.AddRange(a.Strips.Items.Where(s => s.ShowInLegend && !string.IsNullOrEmpty(s.LegendText))
                        .Select(s => (s.LegendText, s.Color, false)));
                }
            if (items.Count == 0) return r;

            var marker = lg.MarkerSize;
            var sizes = items.Select(i => g.MeasureString(i.Text, Font)).ToList();
            int itemH = (int)Math.Max(marker.Height, sizes.Max(s => s.Height)) + lg.VerticalIndent;
            var widths = sizes.Select(s => marker.Width + Math.Max(2, lg.TextOffset) + (int)s.Width + Math.Max(4, lg.HorizontalIndent)).ToList();
            var rows = new List<List<int>>();
            // Only LeftToRight wraps items into rows; any other direction gives one top-down
            // column in series order, so BottomToTop and RightToLeft ordering are not applied as
            // in DevExpress.
            bool horizontal = lg.Direction == LegendDirection.LeftToRight;
            if (horizontal)
            {
                int w = 0;
                rows.Add(new List<int>());
                for (int i = 0; i < items.Count; i++)
                {
                    if (w + widths[i] > r.Width && rows.Last().Count > 0) { rows.Add(new List<int>()); w = 0; }
                    rows.Last().Add(i); w += widths[i];
                }
            }
            else rows.AddRange(Enumerable.Range(0, items.Count).Select(i => new List<int> { i }));

            int height = rows.Count * itemH + 4, width = horizontal ? r.Width : widths.Max() + 4;
            // Inside and outside alignments are handled alike: the legend always takes space away
            // from the diagram and never overlays a pane as an inside DevExpress legend does, and
            // a vertical legend always starts at the top.
            bool bottom = lg.AlignmentVertical == LegendAlignmentVertical.Bottom || lg.AlignmentVertical == LegendAlignmentVertical.BottomOutside;
            var box = horizontal
                ? new Rectangle(r.Left, bottom ? r.Bottom - height : r.Top, r.Width, height)
                : new Rectangle(lg.AlignmentHorizontal == LegendAlignmentHorizontal.Left ? r.Left : r.Right - width, r.Top, width, Math.Min(height, r.Height));
            if (!lg.BackColor.IsEmpty && lg.BackColor.A > 0) using (var b = new SolidBrush(lg.BackColor)) g.FillRectangle(b, box);
            for (int row = 0; row < rows.Count; row++)
            {
                int rowW = rows[row].Sum(i => widths[i]);
                int x = !horizontal || lg.AlignmentHorizontal == LegendAlignmentHorizontal.Left ? box.Left + 2
                    : lg.AlignmentHorizontal == LegendAlignmentHorizontal.Right ? box.Right - rowW : box.Left + (box.Width - rowW) / 2;
                int y = box.Top + 2 + row * itemH;
                foreach (var i in rows[row])
                {
                    var it = items[i];
                    var mr = new Rectangle(x, y + (itemH - marker.Height) / 2, marker.Width, marker.Height);
                    using (var b = new SolidBrush(it.Color))
                        if (it.Line) g.FillRectangle(b, mr.Left, mr.Top + mr.Height / 2 - 1, mr.Width, 3); else g.FillRectangle(b, mr);
                    g.DrawString(it.Text, Font, Brushes.Black, x + marker.Width + Math.Max(2, lg.TextOffset), y + (itemH - sizes[i].Height) / 2);
                    x += widths[i];
                }
            }
            if (lg.Border.Visible) using (var pen = new Pen(lg.Border.Color)) g.DrawRectangle(pen, box);
            if (horizontal)
                return bottom ? Rectangle.FromLTRB(r.Left, r.Top, r.Right, box.Top - 2) : Rectangle.FromLTRB(r.Left, box.Bottom + 2, r.Right, r.Bottom);
            return lg.AlignmentHorizontal == LegendAlignmentHorizontal.Left
                ? Rectangle.FromLTRB(box.Right + 4, r.Top, r.Right, r.Bottom) : Rectangle.FromLTRB(r.Left, r.Top, box.Left - 4, r.Bottom);
        }

        void DrawAnnotations(Graphics g)
        {
            foreach (var a in chart.Annotations.Items.Where(a => !string.IsNullOrEmpty(a.DisplayText)))
            {
                var size = g.MeasureString(a.DisplayText, Font);
                var box = new RectangleF(0, 0, size.Width + a.Padding.Left + a.Padding.Right, size.Height + a.Padding.Top + a.Padding.Bottom);
                PointF anchor;
                if (a.AnchorPoint is SeriesPointAnchorPoint sp)
                {
                    if (sp.SeriesPoint?.Series == null || !(sp.SeriesPoint.Series.View is XYDiagramSeriesViewBase v)) continue;
                    var pl = panes.FirstOrDefault(p => p.Pane == v.Pane);
                    if (pl == null) continue;
                    anchor = new PointF(ToX(pl.Rect, GetRange(v.AxisX), Coord(sp.SeriesPoint.Argument)), ToY(pl.Rect, GetRange(v.AxisY), sp.SeriesPoint.Values.FirstOrDefault()));
                }
                else
                {
                    var cp = a.AnchorPoint as ChartAnchorPoint;
                    anchor = new PointF(cp?.X ?? 0, cp?.Y ?? 0);
                }
                if (a.ShapePosition is FreePosition fp)
                {
                    var target = panes.FirstOrDefault(p => p.Pane.Name == fp.DockTargetName)?.Rect ?? chart.ClientRectangle;
                    box.Location = new PointF(target.Left + fp.InnerIndents.Left, target.Top + fp.InnerIndents.Top - fp.OuterIndents.Top);
                }
                else
                {
                    var rp = a.ShapePosition as RelativePosition ?? new RelativePosition();
                    var rad = rp.Angle * Math.PI / 180;
                    var c = new PointF(anchor.X + (float)(Math.Cos(rad) * rp.ConnectorLength), anchor.Y - (float)(Math.Sin(rad) * rp.ConnectorLength));
                    box.Location = new PointF(c.X - box.Width / 2, c.Y - box.Height / 2);
                    if (a.ConnectorStyle != AnnotationConnectorStyle.None) g.DrawLine(Pens.Gray, anchor, c);
                }
                if (a.BackColor.A > 0) using (var b = new SolidBrush(a.BackColor)) g.FillRectangle(b, box);
                if (a.Border.Visible && a.Border.Color.A > 0) using (var pen = new Pen(a.Border.Color)) g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
                g.DrawString(a.DisplayText, Font, Brushes.Black, box.X + a.Padding.Left, box.Y + a.Padding.Top);
            }
        }

        static void DrawText(Graphics g, string text, Font font, Color color, Rectangle r, StringAlignment h, StringAlignment v)
        {
            using (var b = new SolidBrush(color))
                g.DrawString(text, font, b, r, new StringFormat { Alignment = h, LineAlignment = v });
        }

        // ---------------- crosshair and hit testing ----------------

        static string FormatValue(object v, string format) =>
            v is IFormattable f ? f.ToString(string.IsNullOrEmpty(format) ? null : format, CultureInfo.CurrentCulture) : v?.ToString() ?? "";

        /// <summary>Fills a pattern such as "{S}: {V:0.00} MWh ({A:HH:mm})"; V and V1 are the first value, V2 the second.</summary>
        internal static string FormatPattern(string pattern, Series s, object argument, double[] values) =>
            PatternRegex.Replace(pattern, m =>
            {
                var key = m.Groups[1].Value;
                var fmt = m.Groups[2].Success ? m.Groups[2].Value : null;
                if (key == "A") return FormatValue(argument, fmt);
                if (key == "S") return s?.Name ?? "";
                // Only {A}, {S}, {V} and {V} followed by one digit are filled, so {V2} gives the
                // second value; other placeholders, such as {VP} for a percent, are left as
                // literal text, while DevExpress substitutes them.
                int i = key.Length > 1 ? int.Parse(key.Substring(1)) - 1 : 0;
                return values != null && i >= 0 && i < values.Length ? FormatValue(values[i], fmt) : "";
            });

        internal DiagramCoordinates PointToDiagram(Point p)
        {
            var result = new DiagramCoordinates();
            var d = Diagram;
            var pl = panes.FirstOrDefault(x => x.Rect.Contains(p));
            if (d == null || pl == null) return result;
            var xr = GetRange(pl.AxesX.FirstOrDefault() ?? d.AxisX);
            var yr = GetRange(pl.AxesY.FirstOrDefault() ?? d.AxisY);
            var x = xr.Min + (p.X - pl.Rect.Left) / (double)pl.Rect.Width * xr.Span;
            result.Argument = xr.IsDateTime ? (object)DateTime.FromOADate(x) : x;
            result.NumericalValue = yr.Min + (pl.Rect.Bottom - p.Y) / (double)pl.Rect.Height * yr.Span;
            result.IsEmpty = false;
            return result;
        }

        void DrawCrosshair(Graphics g, Point mouse)
        {
            var focus = panes.FirstOrDefault(p => p.Rect.Contains(mouse));
            if (focus == null) return;
            var opt = chart.CrosshairOptions;
            var candidates = new List<CrosshairElement>();
            foreach (var s in VisibleSeries.Where(s => s.CrosshairEnabled != DefaultBoolean.False))
            {
                var v = ViewOf(s);
                var pl = panes.FirstOrDefault(p => p.Pane == v.Pane);
                if (pl == null || (opt.ShowOnlyInFocusedPane && pl != focus)) continue;
                var xr = GetRange(v.AxisX); var yr = GetRange(v.AxisY);
                var nearest = s.Points.Items.Where(p => !p.IsEmpty)
                    .Select(p => new CrosshairElement(s, p, new PointF(ToX(pl.Rect, xr, Coord(p.Argument)), ToY(pl.Rect, yr, p.Values.Length > 1 && v is RangeAreaSeriesView ? p.Values[1] : p.Values[0]))))
                    .Where(e => e.Location.X >= pl.Rect.Left - 1 && e.Location.X <= pl.Rect.Right + 1)
                    .OrderBy(e => opt.SnapMode == CrosshairSnapMode.NearestValue ? Dist(e.Location, mouse) : Math.Abs(e.Location.X - mouse.X))
                    .FirstOrDefault();
                if (nearest != null) candidates.Add(nearest);
            }
            if (candidates.Count == 0) return;
            var snap = candidates.OrderBy(e => opt.SnapMode == CrosshairSnapMode.NearestValue ? Dist(e.Location, mouse) : Math.Abs(e.Location.X - mouse.X)).First();
            // Series points within 15 pixels of the snapped point's X are shown together, whereas
            // DevExpress groups crosshair points by their argument.
            var elements = candidates.Where(e => Math.Abs(e.Location.X - snap.Location.X) <= 15).ToList();
            foreach (var e in elements) e.Visible = e.Series.CrosshairLabelVisibility != DefaultBoolean.False;

            var d = Diagram;
            var axisLabels = new List<CrosshairAxisLabelElement>();
            var argument = snap.SeriesPoint.Argument;
            var snapX = ViewOf(snap.Series).AxisX;
            if (opt.ShowArgumentLabels)
            {
                var text = snapX.CrosshairAxisLabelOptions.Pattern is string ap
                    ? FormatPattern(ap, snap.Series, argument, snap.SeriesPoint.Values)
                    : argument is DateTime dt ? dt.ToString(snapX.Label.DateTimeOptions.FormatString ?? "g") : FormatValue(argument, null);
                axisLabels.Add(new CrosshairAxisLabelElement(argument, text, true));
            }
            var yAxis = focus.AxesY.First();
            var yr0 = GetRange(yAxis);
            var mouseValue = yr0.Min + (focus.Rect.Bottom - mouse.Y) / (double)focus.Rect.Height * yr0.Span;
            if (opt.ShowValueLabels)
            {
                var text = yAxis.CrosshairAxisLabelOptions.Pattern is string vp
                    ? FormatPattern(vp, null, argument, new[] { mouseValue })
                    : FormatAxisValue(yAxis, yr0, mouseValue, 1);
                axisLabels.Add(new CrosshairAxisLabelElement(mouseValue, text, false));
            }

            // The event is raised during painting. Only a handler's changes to the elements'
            // Visible and to the axis labels' Text take effect, and the args carry no line or
            // group elements, unlike DevExpress.
            chart.RaiseCustomDrawCrosshair(new CustomDrawCrosshairEventArgs(elements, axisLabels));

            var lineTop = panes.Min(p => p.Rect.Top); var lineBottom = panes.Max(p => p.Rect.Bottom);
            if (opt.ShowOnlyInFocusedPane) { lineTop = focus.Rect.Top; lineBottom = focus.Rect.Bottom; }
            using (var pen = opt.ArgumentLineStyle.CreatePen(opt.ArgumentLineColor)) g.DrawLine(pen, snap.Location.X, lineTop, snap.Location.X, lineBottom);
            if (opt.ShowValueLine)
                using (var pen = opt.ValueLineStyle.CreatePen(opt.ValueLineColor)) g.DrawLine(pen, focus.Rect.Left, mouse.Y, focus.Rect.Right, mouse.Y);
            foreach (var e in elements.Where(e => e.Series.CrosshairHighlightPoints != DefaultBoolean.False))
                using (var pen = new Pen(SeriesColor(e.Series, chart.Series.IndexOf(e.Series)), 2))
                    g.DrawEllipse(pen, e.Location.X - 4, e.Location.Y - 4, 8, 8);

            foreach (var l in axisLabels.Where(l => !string.IsNullOrEmpty(l.Text)))
            {
                var size = g.MeasureString(l.Text, Font);
                var at = l.IsArgument ? new PointF(snap.Location.X - size.Width / 2, lineBottom + 1) : new PointF(focus.Rect.Left - size.Width - 2, mouse.Y - size.Height / 2);
                g.FillRectangle(Brushes.DimGray, at.X, at.Y, size.Width, size.Height);
                g.DrawString(l.Text, Font, Brushes.White, at);
            }

            var lines = new List<(string Text, Color Color)>();
            if (opt.ShowGroupHeaders)
                lines.Add((FormatPattern(opt.GroupHeaderPattern ?? "{A}", snap.Series, argument, snap.SeriesPoint.Values), Color.Empty));
            foreach (var e in elements.Where(e => e.Visible))
                lines.Add((FormatPattern(e.Series.CrosshairLabelPattern ?? "{S}: {V}", e.Series, e.SeriesPoint.Argument, e.SeriesPoint.Values),
                    SeriesColor(e.Series, chart.Series.IndexOf(e.Series))));
            if (lines.Count == 0) return;
            var sizes = lines.Select(l => g.MeasureString(l.Text, Font)).ToList();
            // The common label always follows the mouse, offset 14 pixels down and right and
            // flipped left or up at the chart's edge, with only OffsetY of CommonLabelPosition
            // read; DevExpress can also place it at a free position.
            var box = new RectangleF(mouse.X + 14, mouse.Y + 14 + (opt.CommonLabelPosition?.OffsetY ?? 0), sizes.Max(s => s.Width) + 18, sizes.Sum(s => s.Height) + 6);
            var client = chart.ClientRectangle;
            if (box.Right > client.Right) box.X = mouse.X - 14 - box.Width;
            if (box.Bottom > client.Bottom) box.Y = Math.Max(0, client.Bottom - box.Height);
            using (var b = new SolidBrush(Color.FromArgb(235, Color.White))) g.FillRectangle(b, box);
            g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
            float y = box.Y + 3;
            for (int i = 0; i < lines.Count; i++)
            {
                if (!lines[i].Color.IsEmpty) using (var b = new SolidBrush(Color.FromArgb(255, lines[i].Color))) g.FillRectangle(b, box.X + 4, y + 3, 8, 8);
                g.DrawString(lines[i].Text, Font, Brushes.Black, box.X + 14, y);
                y += sizes[i].Height;
            }
        }

        static double Dist(PointF a, Point b) => Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));
    }
}
