/*
 * Row and summary types for a gas usage grid. GasUsageGridHelper holds one unit's engine and
 * boiler figures for one local hour in four variants: estimate, reported, actual and
 * estimated-actual. Each of its totals is null unless both parts are set. GasDaySummary collects
 * those rows for a gas day, sums them and expresses actual and metered use as percentages of the
 * reported total. PlantSelectorHelper carries a plant's total and share, and the partial
 * GasUsageList declaration here adds no members.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Collections.Generic;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using System.Linq;
using DevExpress.XtraEditors;
using Brivero.Planner.PBASServer;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast;
using NodaTime;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;

namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    public partial class GasUsageList : DevExpress.XtraEditors.XtraUserControl
    {
    }

    public class PlantSelectorHelper
    {
        public int PlantID { get; set; }
        public string PlantName { get; set; }
        public double Total { get; set; }
        public double Share { get; set; }

        public override string ToString()
        {
            // Joins the four values with hyphens, e.g. 3, "North", 10.5, 0.25 gives
            // "3-North-10.5-0.25"; the doubles are formatted with the current culture.
            return PlantID + "-" + PlantName + "-" + Total + "-" + Share;
        }
    }

    public class GasDaySummary
    {
        public DateTime GasDay { get; set; }
        /// <summary>
        /// Enumerable.Sum over double? skips null elements and returns 0 for an empty list, so
        /// these sums are never null and an hour missing a part adds nothing.
        /// </summary>
        public double? NewEstimate { get { return HourValues.Sum(p => p.TotalUsage); } }
        public double? DBEstimate { get { return HourValues.Sum(p => p.TotalUsageDB); } }
        public double? Actual { get { return HourValues.Sum(p => p.TotalUsageEstimatedActual); } }
        /// <summary>
        /// Percentage of the reported total, e.g. Actual 95 and DBEstimate 100 give 95; an empty or
        /// all-null day sums to 0 and yields null instead of dividing by zero.
        /// </summary>
        public double? DiffActual { get { return Actual == null || DBEstimate == null || DBEstimate <= 0 ? null : Actual / DBEstimate * 100; } }
        public double? Metered { get; set; }
        /// <summary>
        /// Metered is assigned from outside rather than summed from the hour rows, so it stays null
        /// until a caller sets it.
        /// </summary>
        public double? DiffMetered { get { return Metered == null || DBEstimate == null || DBEstimate <= 0 ? null : Metered / DBEstimate * 100; } }
        public List<GasUsageGridHelper> HourValues { get; set; }
        public GasDaySummary()
        {
            // Starting with an empty list lets the summed properties return 0 on a fresh summary
            // instead of failing on a null list.
            HourValues = new List<GasUsageGridHelper>();
        }

        public double? RealActual {
            // Adds the actual parts per row directly; a row lacking either part becomes null and
            // is dropped by Sum, giving the same result as summing TotalUsageActual.
            get { return HourValues.Sum(p => (p.ActualBoilerUsage == null || p.ActualEngineUsage == null) ? (double?)null : p.ActualBoilerUsage.Value + p.ActualEngineUsage.Value); }
      }
    }

    public class GasUsageGridHelper
    {
        public string PlantName { get; set; }
        public int PlantID { get; set; }
        public string UnitName { get; set; }
        public int PowerunitID { get; set; }
        public DateTime GasDay { get; set; }
        public DateTime HourLocal { get; set; }
        public double? EngineUsage { get; set; }
        public double? BoilerUsage { get; set; }
        public double? ReportedEngineUsage { get; set; }
        public double? ReportedBoilerUsage { get; set; }
        public double? ActualEngineUsage { get; set; }
        public double? ActualBoilerUsage { get; set; }
        public double? EstimateActualEngineUsage { get; set; }
        public double? EstimateActualBoilerUsage { get; set; }
        public double? MeteredUsage { get; set; }
        public double? AvgTemp { get; set; }
        public DateTime? LastUpdateEstimate { get; set; }
        public DateTime? LastUpdateActual { get; set; }

        /// <summary>
        /// Requiring both parts keeps a half-filled hour out of day totals instead of counting it
        /// as a partial value.
        /// </summary>
        public double? TotalUsage
        {
            get
            {
                if (EngineUsage == null || BoilerUsage == null) 
                    return null;

                return EngineUsage + BoilerUsage;
            }
        }

        public double? TotalUsageDB
        {
            get
            {
                if (ReportedEngineUsage == null || ReportedBoilerUsage == null)
                    return null;

                return ReportedEngineUsage + ReportedBoilerUsage;
            }
        }

        public double? TotalUsageActual
        {
            get
            {
                if (ActualEngineUsage == null || ActualBoilerUsage == null)
                    return null;

                return ActualEngineUsage + ActualBoilerUsage;
            }
        }

        public double? TotalUsageEstimatedActual
        {
            get
            {
                if (EstimateActualEngineUsage == null || EstimateActualBoilerUsage == null)
                    return null;

                return EstimateActualEngineUsage + EstimateActualBoilerUsage;
            }
        }

       
    }
}
