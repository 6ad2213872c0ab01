/*
 * Defines the enums used by the planner's API, master data, data, auth and balance monitor models,
 * spread over several namespaces. Several of them use explicit numbers with aliases or gaps, so
 * some members share a value. For some of them the default value is not the Unspecified member.
 */
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.DataModel;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Brivero.Planner.DataAndControllers.Model.BalanceMonitor;

namespace Brivero.Planner.DataAndControllers.Model.ApiModel.Planning
{
    /// <summary>
    /// Every alias below shares a value with Created or Rejected. As a result, Offered == Created
    /// is true, ToString on 0 may print any of the six names, and one switch can't hold case labels
    /// for two names of the same value.
    /// </summary>
    public enum Status
    {
        Created = 0,
        Accepted = 1,
        Rejected = 2,
        Locked = 3,
        Dependant = 4,
        // A bid not yet answered by the market is a created bid.
        Prospect = Created,
        NotSet = Created,
        Undetermined = Created,
        Requested = Created,
        Offered = Created,
        Declined = Rejected,
    }

    /// <summary>
    /// Values are fixed codes with gaps, for example 7, 8, 10, 11 and 51 to 71 are unused; never
    /// renumber them.
    /// </summary>
    public enum MarketType
    {
        /// <summary>
        /// Unspecified is -1, so a MarketType left at its default reads as PrimaryReserve (0), not
        /// Unspecified.
        /// </summary>
        Unspecified = -1,
        PrimaryReserve = 0,
        Spot = 1,
        Block = 2,
        ManuelReserveAvailable = 3,
        ManuelReserve = 4,
        ManuelReserveActivation = 5,
        Breakdown = 6,
        ManuelReserveExtra = 9,
        EffectPlan = 12,
        Hour = 13,
        Tariff = 14,
        FNRD2 = 15,
        FNRD1 = 16,
        HeatProduction = 18,
        Comment = 19,
        Intraday = 20,
        IntradayActivation = 21,
        SRLAvailabilityBid = 22,
        MRLAvailabilityBid = 23,
        AccuBalance = 24,
        FDRD2 = 25,
        FDRD1 = 26,
        IntradayBEB = 27,
        IntradayActivationBEB = 28,
        BalanceMarket = 29,
        SRLActivation = 30,
        MRLActivation = 31,
        FRRABid = 32,
        FRRAAvailability = 33,
        STOR = 34,
        Spot15M = 36,
        SRLBid = 37,
        MRLBid = 38,
        SRLMVVAvailabilityBid = 39,
        MRLMVVAvailabilityBid = 40,
        SRLMVVBid = 41,
        MRLMVVBid = 42,
        SRLMVVActivation = 43,
        MRLMVVActivation = 44,
        CalneviaBalancing = 45,
        FFR = 46,
        mFRRCapacity = 47,
        mFRREnergy60 = 48,
        FNR = 49,
        FNRDOWN = 50,
        aFRRCapacity = 72,
        aFRREnergy = 73,
        aFRRCapacity15 = 74,
        aFRREnergy15 = 75,
        mFRRCapacity15 = 76,
        mFRREnergy15 = 77,
        FCRDBuyback = 78,
        FCRND1LateEnergy = 79,
        FCRND1EarlyEnergy = 80,
        FCRND1EarlyCapacity = 81,
        FCRND1LateCapacity = 82,
        mFRREnergy15Activation = 83,
        PriceDependentDAH15 = 84,
        PriceDependentDAH30 = 85,
        BlockDAH15MResolution = 86,
        Intraday15 = 87,
        Intraday15Activation = 88,
        AfrrEnergy15Fine = 89,
        MfrrEnergy15Fine = 90,
        FrequencyReg = 91,
        PreliminaryReserve = 92,
        MiddleTierReserve = 93,
        SpotDayAhead = 94,
        PriceDependent = 95,
        Production = 96,
        /// <summary>
        /// Alias of 45: it is equal to CalneviaBalancing and can't be a second case label beside
        /// it.
        /// </summary>
        CentricaBalancing = CalneviaBalancing
    }

    public enum PlantType
    {
        /// <summary>
        /// NotSpecified is 0 and so is the default; PW is the only member with an EnumLocalization
        /// attribute.
        /// </summary>
        NotSpecified = 0,
        PC = 1,
        PQ = 2,
        [EnumLocalization("NightPowerOff", "PlantType")]
        PW = 3,
        FC = 4,
        FQ = 5
    }
}

namespace Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData
{
    public enum BidPatternTypeInternal
    {
        /// <summary>
        /// Unspecified is 0 here, so the default is Unspecified, unlike AddonTypeInternal below.
        /// </summary>
        Unspecified = 0,
        Normal = 1,
        Special = 2,
    }

    public enum AddonTypeInternal
    {
        /// <summary>
        /// Unspecified is -1, so an unset AddonTypeInternal reads as Fixed (0).
        /// </summary>
        Unspecified = -1,
        Fixed = 0,
        AddonToMarginal = 1,
        AddonToSpot = 2,
    }

    /// <summary>
    /// Monday is 0 and Sunday is 6, while System.DayOfWeek has Sunday 0 and Monday 1, so a plain
    /// cast is off by one. ((int)d + 6) % 7 converts correctly: Sunday 0 gives 6 and Monday 1 gives
    /// 0.
    /// </summary>
    public enum DayOfWeekStartingWithMonday
    {
        [EnumLocalization("Monday", "DayOfWeekStartingWithMonday")]
        Monday,
        [EnumLocalization("Tuesday", "DayOfWeekStartingWithMonday")]
        Tuesday,
        [EnumLocalization("Wednesday", "DayOfWeekStartingWithMonday")]
        Wednesday,
        [EnumLocalization("Thursday", "DayOfWeekStartingWithMonday")]
        Thursday,
        [EnumLocalization("Friday", "DayOfWeekStartingWithMonday")]
        Friday,
        [EnumLocalization("Saturday", "DayOfWeekStartingWithMonday")]
        Saturday,
        [EnumLocalization("Sunday", "DayOfWeekStartingWithMonday")]
        Sunday
    }
}

namespace Brivero.Planner.DataAndControllers.Model.DataModel.Enums
{
    public enum PBASPlannerMode
    {
        /// <summary>
        /// ProductionController is 0 and so is the default value; the Default member is Standard,
        /// which is 2.
        /// </summary>
        ProductionController,
        ALVAVEL,
        Standard,
        BalanceOnly,
        MidtermPlanner,
        Default = Standard
    }

    /// <summary>
    /// Values are explicit and not in declaration order: Surfer is 5 but is listed after
    /// Superbruger (8), and VærkVagt jumps to 99.
    /// </summary>
    public enum PBASUserGroups
    {
        Administrator = 1,       // Administrator				
        AdvancedUser = 2,        // Avanceret bruger				
        CommonUser = 3,          // Almindelig bruger		
        Gæst = 4,                // Gæst					
        Medlem = 6,              // Medlemmer					
        PBAVagt = 7,             // PBA Vagt					
        Superbruger = 8,         // Superbruger
        Surfer = 5,              // Surfer	
        ReadOnly = 9,
        PlanOnly = 10,
        BalanceOnly = 11,
        VærkVagt = 99,
    }

    public enum BidInterval
    {
        /// <summary>
        /// Members are 0 to 3 in quarter-hour order, so (BidInterval)(37 / 15) is
        /// ThirtyToFortyFive.
        /// </summary>
        ZeroToFifteen,
        FiftenToThirty,
        ThirtyToFortyFive,
        FortyFiveToSixty
    }

    public enum FlowDirection
    {
        Production,
        Consumption
    }

    public enum Languages
    {
        Danish,
        German,
        English
    }
}

namespace Brivero.Planner.DataAndControllers.Model.Auth
{
    public enum ClaimsEnm
    {
        CrmId
    }
}

namespace Brivero.Planner.DataAndControllers.Model.BalanceMonitor
{
    /// <summary>
    /// The two members match by name the Area and AreaOnSpeed lists in PqPoints.
    /// </summary>
    public enum PqCoordinatesType
    {
        Area,
        AreaOnSpeed
    }
}
