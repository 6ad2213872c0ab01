/*
 * Redraws the X axis of an XY chart with shaded bands for alternate days, a shaded region for time
 * already past, and a line at the current time. It then pins the axis range to the requested
 * window after converting it with UTCToDKLocal. Existing strips and constant lines are cleared
 * first, so repeated calls replace the markers instead of adding more. Nothing happens when the
 * chart's diagram is not an XYDiagram.
 */
using System;
using CHPUtils;
using DevExpress.XtraCharts;


namespace Brivero.Planner.GUI.UserControls.Charts.ChartsHelpers
{
	public class ChartDateMarkerHelper
	{
		public void DrawChartDateMarkers(ChartControl chartControl, string legendText, string titleText,DateTime fromUtc, DateTime toUtc, DashStyle dashStyle)
		{
			var from = LocalTime(fromUtc);
			var diagram = chartControl.Diagram as XYDiagram;
			if (diagram != null)
			{
				diagram.AxisX.Strips.Clear();
				diagram.AxisX.ConstantLines.Clear();


				if (from < LocalTime(toUtc))
					DrawTimeGone(diagram, fromUtc);
				// Example: a local window from 1 Mar to 4 Mar runs the loop for days 1, 2 and 3.
				// Only days 1 and 3 get a strip. The strips keep the clock time of the start, not
				// midnight.
				while (from < LocalTime(toUtc))
				{

					var strip = new Strip(from.ToShortDateString(), from, from.AddDays(1))
					{
						ShowInLegend = false,
					};
					strip.FillStyle.FillMode = FillMode.Solid;
					strip.Color = System.Drawing.Color.White;
					// Odd days get alpha 20 and even days alpha 0. Only odd days are added, so
					// every visible band is faint white.
					var alfaValue = (byte) (from.Day%2 > 0 ? 20 : 0);
					strip.Color = System.Drawing.Color.FromArgb(alfaValue, strip.Color);
					strip.ShowInLegend = false;

					var strip2 = new Strip(from.ToShortDateString(), from, from.AddDays(1));
					strip2.FillStyle.FillMode = FillMode.Solid;
					strip2.Color = System.Drawing.Color.White;
					strip2.Color = System.Drawing.Color.FromArgb(alfaValue, strip2.Color);
					strip2.ShowInLegend = true;

					if (from.Day%2 > 0)
					{
						((XYDiagram)chartControl.Diagram)?.AxisX.Strips.Add(strip2);
					}
					from = from.AddDays(1);
				}
				var constantLine = new ConstantLine(from.ToShortDateString(), from);

				// The line is positioned at the date reached by the loop, then moved to the
				// current machine time.
				constantLine.AxisValue = DateTime.Now;

				constantLine.Title.Alignment = ConstantLineTitleAlignment.Far;
				constantLine.LineStyle.DashStyle = DashStyle.Solid;
				constantLine.ShowInLegend = false;
				constantLine.LegendText = legendText;
				constantLine.Title.Text = legendText;


				constantLine.Title.Visible = true;
				((XYDiagram)chartControl.Diagram).AxisX.ConstantLines.Add(constantLine);

				((XYDiagram)chartControl.Diagram).AxisX.Range.SideMarginsEnabled = false;
				((XYDiagram)chartControl.Diagram).AxisX.Range.SetMinMaxValues(LocalTime(fromUtc), LocalTime(toUtc));
			}
		}

		private void DrawTimeGone(XYDiagram xyDiagram, DateTime fromUtc)
		{
			// The past region is drawn only when the window starts before now. It runs from the
			// window start to now at alpha 100.
			if (LocalTime(fromUtc) < DateTime.Now)
			{
				var constantLine = new ConstantLine("", DateTime.Now);
				xyDiagram.AxisX.ConstantLines.Add(constantLine);
				constantLine.ShowInLegend = false;

				var gone = new Strip("", LocalTime(fromUtc), DateTime.Now)
				{
					ShowInLegend = false,
					Color = System.Drawing.Color.FromArgb(100, 170, 190, 214)
				};
				xyDiagram.AxisX.Strips.Add(gone);
			}
		}

		private DateTime LocalTime(DateTime timeUtc)
		{
			return timeUtc.UTCToDKLocal();
		}
	}
}
