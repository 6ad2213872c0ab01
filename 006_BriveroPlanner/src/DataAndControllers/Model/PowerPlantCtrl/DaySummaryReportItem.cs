/*
 * Pairs a report part label with its value as two plain strings.
 */
namespace Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl
{
	public class DaySummaryReportItem
	{
		public string ReportPart { get; set;}
		public string ReportValue { get; set; }
	}
}
