namespace Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData
{
    /// <summary>
    /// Holds all the information about unit optimize settings
    /// </summary>
    public class UnitOptimizeSettings
    {
        #region Properties

        /// <summary>
        /// Id of the pwerplant unit belongs to
        /// </summary>
        public System.Guid PowerPlantId { get; set; }

        /// <summary>
        /// Does the unit optimize on spot market or not?
        /// </summary>
        public bool IncludeSpot { get; set; }

        /// <summary>
        /// Does the unit optimize on common block market or not?
        /// </summary>
        public bool IncludeBlock { get; set; }

        /// <summary>
        /// Does the unit optimize on availability market or not?
        /// </summary>
        public bool IncludeAvailabilityBid { get; set; }

        /// <summary>
        /// Does the unit optimize on manual reserves market or not?
        /// </summary>
        public bool IncludeManualRegBid { get; set; }

        /// <summary>
        /// Does the unit optimize on primary reserves down market or not?
        /// </summary>
        public bool IncludePrimaryRegBidDown { get; set; }

        /// <summary>
        /// Does the unit optimize on primary reserves up market or not?
        /// </summary>
        public bool IncludePrimaryRegBid { get; set; }

        /// <summary>
        /// Does the unit optimize on manual reserves down market or not?
        /// </summary>
        public bool IncludeManualRegBidDown { get; set; }

        /// <summary>
        /// Default availability bid price
        /// </summary>
        public int DefaultAvbPrice { get; set; }

        /// <summary>
        /// Default reserves up price
        /// </summary>
        public int DefaultPriUpPrice { get; set; }

        /// <summary>
        /// Default reserves down price
        /// </summary>
        public int DefaultPriDownPrice { get; set; }

        /// <summary>
        /// Default gain/loss for reserves down
        /// </summary>
        public int DefaultPriDownProfit { get; set; }

        /// <summary>
        /// Default gain/loss for reserves up
        /// </summary>
        public int DefaultPriUpProfit { get; set; }

        /// <summary>
        /// Should spot and block MW be derated when primary reserves are placed on this unit
        /// </summary>
        public bool DerateBlockSpotWhenPriOn { get; set; }

        /// <summary>
        /// Should default reserves prices be used as default values or should the optimizer calculate its own values?
        /// </summary>
        public bool UseDefaultPriPrice { get; set; }

        /// <summary>
        /// Use default MW for regulating power bids
        /// </summary>
        public bool UseDefaultRegMW { get; set; }

        /// <summary>
        /// Default MW for regulating power bids
        /// </summary>
        public double DefaultRegMW { get; set; }

        /// <summary>
        /// Use default MW for spot/block bids
        /// </summary>
        public bool UseDefaultBlokSpotMW { get; set; }

        /// <summary>
        /// Default MW for spot/block bids
        /// </summary>
        public double DefaultSpotBlokMW { get; set; }

        /// <summary>
        /// Prefer primary reserves on block/spot over regular small bids
        /// </summary>
        public bool PreferPriHoursOnBlokSpot { get; set; }

        /// <summary>
        /// Can primary reserves be bid in hours without spot
        /// </summary>
        public bool PriWithoutSpot { get; set; }

        /// <summary>
        /// Make the optimizer use a number that is specified in unit settings for the marginal price
        /// </summary>
        public bool UseCustomMarginalPrice { get; set; }

        /// <summary>
        /// The number used as marginal price
        /// </summary>
        public int CustomMarginalPrice { get; set; }

        /// <summary>
        /// The source of the marginal price
        /// </summary>
        public int MarginalPriceSource { get; set; }

        /// <summary>
        /// Use default for primary regulating power bids
        /// </summary>

        public bool? UseDefaultPriMW { get; set; }

        /// <summary>
        /// Default for primary regulating power bids
        /// </summary>
        public double? DefaultPriMWUp { get; set; }
        /// <summary>
        /// Default down for primary regulating power bids
        /// </summary>
        public double? DefaultPriMWDown { get; set; }

        /// <summary>
        /// Max number of starts
        /// </summary>
        public int MaxNumberOfStarts { get; set; }

        /// <summary>
        /// Min run time
        /// </summary>
        public int MinRuntime { get; set; }

        /// <summary>
        /// Min rest time
        /// </summary>
        public int MinRestTime { get; set; }

        /// <summary>
        /// Common block bid price prognosis margin
        /// </summary>
        public int BlockBidPricePrognosisMargin { get; set; }

        /// <summary>
        /// Start cost per run when optimizing
        /// </summary>
        public double StartCostPerRun { get; set; }

        /// <summary>
        /// Additional amount added to common block bid price
        /// </summary>
        public double BlockBidPriceAdd { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [include intraday up or not]
        /// </summary>
        /// <value>
        /// <c>true</c> if [include intraday up]; otherwise, <c>false</c>.
        /// </value>
        public bool? IncludeIntradayUp { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [include intraday down or not]
        /// </summary>
        /// <value>
        /// <c>true</c> if [include intraday down]; otherwise, <c>false</c>.
        /// </value>
        public bool? IncludeIntradayDown { get; set; }

        /// <summary>
        /// Days and hours a unit is available for bids
        /// </summary>
        public string AvailableHours { get; set; }

        /// <summary>
        /// Max tank capacity
        /// </summary>
        public double? MaxTankCapacity { get; set; }

        /// <summary>
        /// Tank upper planning limit
        /// </summary>
        public double? TankUpperLimitPlan { get; set; }

        /// <summary>
        /// Tank lower planning limit
        /// </summary>
        public double? TankLowerLimitPlan { get; set; }

        #endregion Properties
    }
}
