namespace Brivero.Planner.GUI.UserControls
{
    /// <summary>
    /// Grid row of UnitAutoPlanSelector: the optimize settings of one unit, with the same names and
    /// types as UnitOptimizeSettings so the rows can be filled from it.
    /// </summary>
    public class UnitPlanOptions
    {
        public System.Guid UnitID { get; set; }

        public int PowerUnitID { get; set; }

        public bool IncludeSpot { get; set; }

        public bool IncludeBlock { get; set; }

        public bool IncludeAvailabilityBid { get; set; }

        public bool IncludeManualRegBid { get; set; }

        public bool IncludeManualRegBidDown { get; set; }

        public bool IncludePrimaryRegBid { get; set; }

        public bool IncludePrimaryRegBidDown { get; set; }

        public bool? IncludeIntradayUp { get; set; }

        public bool? IncludeIntradayDown { get; set; }

        public int BlockBidPricePrognosisMargin { get; set; }

        public int MaxNumberOfStarts { get; set; }

        public int MinRestTime { get; set; }

        public int MinRuntime { get; set; }

        public bool PreferPriHoursOnBlokSpot { get; set; }

        public double StartCostPerRun { get; set; }

        public bool UseCustomMarginalPrice { get; set; }
    }
}
