/*
 * Models one planned market block for a power unit: its time span, MW amount, price, direction,
 * status and market type, plus the display strings, colours and energy figures that the planner
 * derives from them. Start and end are stored only in UTC; the local-time properties convert on
 * each read and write, and the durations, heat and energy figures build on them. Nearly every
 * computed member reads the linked PowerUnit and its Site, and several also read the process-wide
 * DataManager.Instance for currency, spot prices and money units. GetDeadlines builds throw-away
 * blocks only to ask BlockExtention for editing deadlines. Most members are recomputed on every
 * read and cache nothing.
 */
namespace Brivero.Planner.DataAndControllers.Model.ApiModel.Planning
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Linq.Expressions;

    using Brivero.Chp.CHPEnums;
    using Brivero.Chp.CHPEnums.Utils;
    using CHPUtils;
    using Brivero.Planner.DAL;
    using Brivero.Planner.DataAndControllers.Mappings;
    using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
    using Brivero.Planner.DataAndControllers.Model.DataModel;
    using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
    using Brivero.Planner.DataAndControllers.Services;
    using Brivero.Planner.PBASServer;
    using Brivero.Planner.Extensions;
    using Brivero.Planner.Properties;

    using NodaTime;

    /// <summary>
    /// A mutable block whose computed members branch mainly on MarketType, then on Direction,
    /// Status and Dirty. The order of the if-chains matters, because the first matching branch wins
    /// and anything unmatched falls back to a default.
    /// </summary>
    public class Block
    {
        public bool IsFNRBaseLoad;

        public override string ToString()
        {
            // Needs PowerUnit to be assigned, since PowerUnit.Name is read directly; the times are
            // printed in UTC.
            return Mw + " | " + Direction + " | " + MarketType + " | " + Status + " | " + PowerUnit.Name + " | " + FromUtc + " | " + ToUtc;
        }

        /// <summary>
        /// Each new instance gets a fresh Guid; the full constructor overwrites it with the id
        /// passed in.
        /// </summary>
        public Guid Guid { get; set; } = Guid.NewGuid();

        #region Construction
        /// <summary>
        /// Fills the core bid fields only. It sets Unit but not PowerUnit, PowerUnitId or
        /// PowerUnitGuid, so members that read PowerUnit (colours aside, almost all computed text
        /// and heat members) need PowerUnit assigned separately before use.
        /// </summary>
        public Block(Guid id, DateTime fromUtc, DateTime toUtc, decimal mw, decimal price, Currency currency, MarketDirection marketDirection, Status status, Unit unit, MarketType marketType) {

            Guid = id;
            FromUtc = fromUtc;
            ToUtc = toUtc;
            Price = price;
            Mw = mw;
            Currency = currency;
            Direction = marketDirection;
            Status = status;
            Unit = unit;
            MarketType = marketType;
        }

        public Block() { }

        #endregion

        #region Public Properties

        public int Id { get; set; }

        public DateTime FromUtc { get; set; }

        public DateTime ToUtc { get; set; }

        public decimal Mw { get; set; }

        public decimal Price { get; set; }

        public decimal ReadOnlyPrice => Price;

        /// <summary>
        /// MRL activation price during MRL energy activation that is part of regulative activation.
        /// It is used to indicate the SrlEnergyPrice that went into the activation calulation
        /// </summary>
        public decimal MrlSrlEnergyPrice { get; set; }

        public Currency Currency { get; set; }

        public MarketDirection Direction { get; set; }

        public Status Status { get; set; }

        public Unit Unit { get; set; }


        public MarketType MarketType { get; set; }

        public DateTime InsertDateLocal { get; set; }

        public string InsertInit { get; set; }

        public bool Dirty { get; set; }

        public Unit PowerUnit { get; set; }

        public int PowerUnitId { get; set; }

        public Guid PowerUnitGuid { get; set; }

        public int? BetingetId { get; set; }

        public bool? BetingetTriggerOnAcceptOrReject { get; set; }

        public decimal? ActivationPrice { get; set; }

        public string InterfaceId1 { get; set; }

        public string InterfaceId2 { get; set; }

        public bool Locked { get; set; }

        public List<Block> MergedAwayPlans { get; set; }

        public Guid OffsprungPb { get; set; }

        public Guid? LinkedBlockBidIdGuid { get; set; }

        public Guid? DependencyIdGuid { get; set; }

        public int? OperatingModeId { get; set; }

        public bool New { get; set; }

        public bool Deleted { get; set; }

        public bool IgnoreHeat { get; set; }

        public bool ByPass { get; set; }

        public string Comment { get; set; }

        public PlantType PlantType { get; set; }

        public string TooltipExtra { get; set; }

        public int? ActivationMsgId { get; set; }

        public GeoId GeoId { get; set; }

        public short? PortfolioId { get; set; }

        public int? PbaBidMsgId { get; set; }

        public decimal? PbaBidPrice { get; set; }

        public bool? SpecialRegulated { get; set; }

        public decimal? ActivatedMwh { get; set; }

        public byte? RegPowerGrpId { get; set; }

        public string PbaBidId { get; set; }

        public decimal? ActivationCut { get; set; }

        public int? BlockPlanblockIdFk { get; set; }

        public bool? InBreakDown { get; set; }

        public decimal? PbaBidMw { get; set; }

        public decimal DkkPrMwAdjusted { get; set; }

        public int BidLevel { get; set; }

        /// <summary>
        /// Only FromUtc is stored. Reading converts UTC to local time, and writing converts the
        /// local value back to UTC, so the two views always stay in step.
        /// </summary>
        public DateTime FromLocal { get => FromUtc.UTCToDKLocal(); set => FromUtc = value.DKLocalToUTC(); }

        /// <summary>
        /// Same pattern as FromLocal, with ToUtc as the only backing value.
        /// </summary>
        public DateTime ToLocal { get => ToUtc.UTCToDKLocal(); set => ToUtc = value.DKLocalToUTC(); }

        /// <summary>
        /// Calendar date of the local start time, so a block that begins just after local midnight
        /// belongs to that local day even if its UTC start is on the previous date.
        /// </summary>
        public DateTime DateLocal => FromLocal.Date;

        /// <summary>
        /// Measured between the converted local times, not the UTC ones. It can therefore differ
        /// from DurationInHoursUtc when the two endpoints convert with different offsets.
        /// HeatProduction and EnergyPowerProduction both use this local figure.
        /// </summary>
        public double DurationInHours => (ToLocal - FromLocal).TotalHours;

        public bool HasHeatEffect
        {
            get
            {
                // These are the market types whose MW feeds HeatEffect. IsSureProduction keeps a
                // similar but not identical list: it has IntradayActivationBEB and lacks
                // HeatProduction and Tariff. The list is rebuilt on every read.
                var mt = new List<MarketType>() { MarketType.Block,
                 MarketType.BlockDAH15MResolution,
                 MarketType.Spot,
                 MarketType.Spot15M,
                 MarketType.BalanceMarket,
                 MarketType.IntradayActivation,
                 MarketType.Intraday15Activation,
                 MarketType.ManuelReserveActivation,
                 MarketType.mFRREnergy15Activation,
                 MarketType.HeatProduction,
                 MarketType.Tariff,
                 MarketType.Hour,
                 MarketType.PriceDependentDAH30,
                MarketType.PriceDependentDAH15};

                return mt.Contains(MarketType);
            }
        }

        /// <summary>
        /// Returns two colours, a primary and a secondary. BackgroundColor1 and BackgroundColor2
        /// index into a fresh list each time, so each of them recomputes the whole chain.
        /// </summary>
        public List<Color> BackgroundColor
        {
            get
            {
                var result = new List<Color>();

                // Starting values. Any market type that no branch below matches keeps these, with
                // alpha 200 and 180.
                var backgroundColor1 = Color.FromArgb(200, 243, 145, 0);
                var backgroundColor2 = Color.FromArgb(180, 243, 145, 0);

                // Breakdown is tested before status, so a rejected breakdown still gets the
                // breakdown colours.
                if (MarketType == MarketType.Breakdown)
                {
                    backgroundColor1 = Color.FromArgb(200, 255, 57, 57);
                    backgroundColor2 = Color.FromArgb(180, 255, 57, 57);
                }
                else if (Status == Status.Rejected)
                {
                    backgroundColor1 = Color.FromArgb(125, 154, 154, 147);
                    backgroundColor2 = Color.FromArgb(125, 154, 154, 147);
                }
                else if (Status == Status.Accepted && (MarketType == MarketType.Block || MarketType == MarketType.BlockDAH15MResolution ||
                                                       MarketType == MarketType.Spot || MarketType == MarketType.Spot15M || MarketType == MarketType.Hour ||
                                                      MarketType == MarketType.PriceDependentDAH30 || MarketType == MarketType.PriceDependentDAH15))

                {
                    backgroundColor1 = Color.FromArgb(200, 88, 148, 55);

                    backgroundColor2 = Color.FromArgb(150, 88, 148, 55);
                }
                else if (MarketType == MarketType.Tariff)
                {
                    backgroundColor1 = Color.FromArgb(200, 88, 148, 55);
                    backgroundColor2 = Color.FromArgb(150, 88, 148, 55);

                }
                else if (MarketType == MarketType.Block ||
                         MarketType == MarketType.BlockDAH15MResolution ||
                         MarketType == MarketType.Hour ||
                         MarketType == MarketType.PriceDependentDAH30 ||
                         MarketType == MarketType.PriceDependentDAH15 )
                {
                    backgroundColor1 = Color.FromArgb(200, 243, 145, 0);
                    backgroundColor2 = Color.FromArgb(150, 243, 145, 0);
                }
                else if (MarketType == MarketType.Spot || MarketType == MarketType.Spot15M || MarketType == MarketType.BalanceMarket)
                {
                    backgroundColor1 = Color.FromArgb(200, 251, 225, 8);
                    backgroundColor2 = Color.FromArgb(150, 251, 225, 8);
                }
                else if (MarketType == MarketType.ManuelReserve ||
                         MarketType == MarketType.mFRREnergy15 ||
                         MarketType == MarketType.SRLAvailabilityBid ||
                         MarketType == MarketType.SRLMVVAvailabilityBid)
                {
                    backgroundColor1 = Color.FromArgb(125, 138, 179, 236);
                    backgroundColor2 = Color.FromArgb(125, 138, 179, 236);
                }
                else if (MarketType == MarketType.ManuelReserveAvailable)
                {
                    backgroundColor1 = Color.FromArgb(125, 18, 74, 255);
                    backgroundColor2 = Color.FromArgb(125, 18, 74, 255);
                }
                else if (MarketType == MarketType.PrimaryReserve || MarketType == MarketType.FNRD1 || MarketType == MarketType.FNRD2 || MarketType == MarketType.FDRD1 || MarketType == MarketType.FDRD2 || MarketType == MarketType.MRLAvailabilityBid || MarketType == MarketType.MRLMVVAvailabilityBid)
                {
                    backgroundColor1 = Color.FromArgb(200, 58, 86, 134);
                    backgroundColor2 = Color.FromArgb(150, 58, 86, 134);
                }
                else if (MarketType == MarketType.ManuelReserveActivation ||
                    MarketType == MarketType.mFRREnergy15Activation ||
                    MarketType == MarketType.IntradayActivation ||
                    MarketType == MarketType.IntradayActivationBEB ||
                    MarketType == MarketType.Intraday15Activation
                    )
                {
                    backgroundColor1 = Color.FromArgb(200, 131, 7, 15);
                    backgroundColor2 = Color.FromArgb(150, 131, 7, 15);
                }
                else if (MarketType == MarketType.HeatProduction)
                {
                    backgroundColor1 = Color.FromArgb(169, 114, 114, 114);
                    backgroundColor2 = Color.FromArgb(141, 114, 114, 114);
                }
                else if (MarketType == MarketType.AccuBalance)
                {
                    backgroundColor1 = Color.FromKnownColor(KnownColor.LightSteelBlue);
                    backgroundColor2 = Color.FromKnownColor(KnownColor.LightSlateGray);
                }
                else if (MarketType == MarketType.Comment)
                {
                    backgroundColor1 = Color.FromArgb(169, 184, 184, 184);
                    backgroundColor2 = Color.FromArgb(141, 184, 184, 184);
                }
                else if (MarketType == MarketType.Intraday || MarketType == MarketType.IntradayBEB)
                {
                    backgroundColor1 = Color.FromArgb(200, 22, 115, 185);
                    backgroundColor2 = Color.FromArgb(150, 22, 115, 185);
                }
                else if (MarketType == MarketType.FRRABid)
                {
                    backgroundColor1 = Color.FromArgb(200, Color.WhiteSmoke);
                    backgroundColor2 = Color.FromArgb(150, Color.SeaShell);
                }
                else if (MarketType == MarketType.FRRAAvailability)
                {
                    backgroundColor1 = Color.FromArgb(200, Color.PeachPuff);
                    backgroundColor2 = Color.FromArgb(150, Color.Bisque);
                }
                else if (MarketType == MarketType.STOR)
                {
                    backgroundColor1 = Color.FromArgb(200, 58, 86, 134);
                    backgroundColor2 = Color.FromArgb(150, 58, 86, 134);
                }

                // Unsaved edits fade both colours. Color.FromArgb(alpha, color) keeps the RGB and
                // replaces only the alpha, so a dirty 200/150 pair becomes 95/85 whatever the
                // branch chose.
                if (this.Dirty)
                {
                    backgroundColor1 = Color.FromArgb(95, backgroundColor1);
                    backgroundColor2 = Color.FromArgb(85, backgroundColor2);

                    // Dirty ManuelReserveAvailable blocks are faded further, to alpha 50 for both
                    // colours.
                    if (MarketType == MarketType.ManuelReserveAvailable)
                    {
                        backgroundColor1 = Color.FromArgb(50, backgroundColor1);
                        backgroundColor2 = Color.FromArgb(50, backgroundColor2);
                    }
                }

                result.Add(backgroundColor1);
                result.Add(backgroundColor2);



                return result;
            }
        }

        /// <summary>
        /// Short localized label. Checks run top to bottom and the first match returns. Directional
        /// types whose Direction is neither Up nor Down, and any type not listed, fall through to
        /// the raw enum name.
        /// </summary>
        public string BlockTypeString
        {
            get
            {
                // MVV and non-MVV variants of each MRL/SRL kind share one label, so they are
                // grouped up front.
                var isMRLBid = MarketType == MarketType.MRLAvailabilityBid || MarketType == MarketType.MRLMVVAvailabilityBid;
                var isSRLBid = MarketType == MarketType.SRLAvailabilityBid || MarketType == MarketType.SRLMVVAvailabilityBid;
                var isMRLActivation = MarketType == MarketType.MRLActivation || MarketType == MarketType.MRLMVVActivation;
                var isSRLActivation = MarketType == MarketType.SRLActivation || MarketType == MarketType.SRLMVVActivation;

                if ((MarketType == MarketType.ManuelReserve || MarketType == MarketType.mFRREnergy15) && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_RegUp;
                }
                if ((MarketType == MarketType.ManuelReserve || MarketType == MarketType.mFRREnergy15) && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_RegDown;
                }
                if (MarketType == MarketType.ManuelReserveAvailable)
                {
                    return Resources.BlockType_AvbBid;
                }
                if (MarketType == MarketType.PrimaryReserve && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_PriRegUp;
                }
                if (MarketType == MarketType.PrimaryReserve && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_PriRegDown;
                }
                if (MarketType == MarketType.FNRD1 && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_FNRD1Up;
                }
                if (MarketType == MarketType.FNRD1 && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_FNRD1Down;
                }
                if (MarketType == MarketType.FNRD2 && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_FNRD2Up;
                }
                if (MarketType == MarketType.FNRD2 && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_FNRD2Down;
                }
                if (MarketType == MarketType.Spot)
                {
                    return Resources.BlockType_Spot;
                }
                if (MarketType == MarketType.Spot15M)
                {
                    return Resources.BlockType_Spot15;
                }
                if (MarketType == MarketType.Block)
                {
                    return Resources.BlockType_BlockBid;
                }
                if (MarketType == MarketType.BlockDAH15MResolution)
                {
                    return Resources.BlockType_BlockDah15MResolution;
                }
                if (MarketType == MarketType.Hour)
                {
                    return Resources.BlockType_TimeBud;
                }
                if (MarketType == MarketType.PriceDependentDAH30)
                {
                    return Resources.BlockType_PriceDependentDah30;
                }
                if (MarketType == MarketType.PriceDependentDAH15)
                {
                    return Resources.BlockType_PriceDependentDah15;
                }
                if (MarketType == MarketType.ManuelReserveActivation || MarketType == MarketType.mFRREnergy15Activation)
                {
                    return Resources.BlockType_ManuelReserveAktivering;
                }
                if (MarketType == MarketType.Tariff)
                {
                    return Resources.BlockType_TreLedsTarif;
                }
                if (MarketType == MarketType.Breakdown)
                {
                    return Resources.BlockType_Breakdown;
                }
                if (MarketType == MarketType.AccuBalance)
                {
                    return Resources.BlockType_Akkubalance;
                }
                if (MarketType == MarketType.Intraday && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_IntradayOfferUp;
                }
                if (MarketType == MarketType.Intraday && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_IntradayOfferDown;
                }
                if (MarketType == MarketType.Intraday15 && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_Intraday15OfferUp;
                }
                if (MarketType == MarketType.Intraday15 && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_Intraday15OfferDown;
                }
                if (MarketType == MarketType.IntradayBEB && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_IntradayOfferBEBUp;
                }
                if (MarketType == MarketType.IntradayBEB && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_IntradayOfferBEBDown;
                }
                if (MarketType == MarketType.IntradayActivation && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_IntradayActivationUp;
                }
                if (MarketType == MarketType.IntradayActivation && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_IntradayActivationDown;
                }
                if (MarketType == MarketType.Intraday15Activation && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_Intraday15ActivationUp;
                }
                if (MarketType == MarketType.Intraday15Activation && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_Intraday15ActivationDown;
                }
                if (MarketType == MarketType.IntradayActivationBEB && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_IntradayActivationBEBUp;
                }
                if (MarketType == MarketType.IntradayActivationBEB && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_IntradayActivationBEBDown;
                }
                if (MarketType == MarketType.BalanceMarket)
                {
                    return Resources.BlockType_BalanceMarket;
                }
                if (MarketType == MarketType.Comment)
                {
                    return Resources.BlockType_Comment;
                }
                if (isMRLBid && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_MRLAvailabilityUp;
                }
                if (isMRLBid && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_MRLAvailabilityDown;
                }
                if (isMRLActivation && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_MRLActivationUp;
                }
                if (isMRLActivation && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_MRLActivationDown;
                }
                // SRL availability bids are the only labels here that append extra text, taken
                // from SrlService for this block.
                if (isSRLBid && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_SRLAvailabilityUp + " " + SrlService.GetTariffString(this);
                }
                if (isSRLBid && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_SRLAvailabilityDown + " " + SrlService.GetTariffString(this);
                }
                if (isSRLActivation && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_SRLActivationUp;
                }
                if (isSRLActivation && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_SRLActivationDown;
                }

                return MarketType.ToString();
            }
        }

        /// <summary>
        /// Averages the cached spot prices over the local span in the site's GeoId area. Needs
        /// PowerUnit and Site set; no cached average gives 0 rather than null.
        /// </summary>
        public decimal AverageSpotPriceValue
        {
            get
            {
                decimal? averageSpotPrice = (decimal?)(DataManager.Instance.PriceCache.SpotPrices.GetAverage(FromUtc.UTCToDKLocal(), ToUtc.UTCToDKLocal(), PowerUnit.Site.GeoId));
                return (averageSpotPrice.HasValue) ? averageSpotPrice.Value : 0.0M;
            }
        }

        public bool ShowOkIcon2
        {
            get
            {
                // Shown only for saved (not Dirty) blocks that are Accepted, so an accepted block
                // with pending edits shows no OK icon.
                if (Dirty == false && this.Status == Status.Accepted)
                {
                    return true;
                }

                return false;
            }
        }

        public bool ShowLockIcon2
        {
            get
            {
                // A lock only shows while the outcome is still open; accepted and rejected blocks
                // never show it, even when Locked is set.
                if (Locked == true && this.Status != Status.Accepted && this.Status != Status.Rejected)
                {
                    return true;
                }

                return false;
            }
        }

        public bool ShowLinkIcon2
        {
            get
            {
                if (this.Status == Status.Dependant)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// True only when the market type is in this list and the block is Accepted. A Created Spot
        /// block is therefore not counted.
        /// </summary>
        public bool IsSureProduction
        {
            get
            {
                List<MarketType> mt = new List<MarketType>() {
                 MarketType.BalanceMarket,
                 MarketType.Block,
                 MarketType.BlockDAH15MResolution,
                 MarketType.IntradayActivation,
                 MarketType.Intraday15Activation,
                 MarketType.IntradayActivationBEB,
                 MarketType.ManuelReserveActivation,
                 MarketType.mFRREnergy15Activation,
                 MarketType.Spot,
                 MarketType.Spot15M,
                 MarketType.Hour,
                 MarketType.PriceDependentDAH30,
                 MarketType.PriceDependentDAH15 };

                return mt.Contains(MarketType) && Status == Status.Accepted;
            }
        }

        /// <summary>
        /// Heat in MW that goes with this block's MW. Types outside HasHeatEffect give 0. Otherwise
        /// the first match wins: a matching operating mode, then the unit's own efficiencies; when
        /// neither applies the result stays equal to Mw. The sign is flipped last by
        /// HasNegativHeatEffect.
        /// </summary>
        public decimal HeatEffect
        {
            get
            {
                decimal heatEffect = 0.0M;

                if (HasHeatEffect)
                {
                    heatEffect = Mw;

                    // Held at 1.0, so in the branches below it does not change the result.
                    decimal thermalEfficiency = 1.0M;

                    if (OperatingModeId != null && OperatingModeId > 0 && PowerUnit.OperatingModes.Any(p => p.ID == OperatingModeId))
                    {
                        // The mode is looked up by ID among the unit's own operating modes. An ID
                        // the unit does not have falls to the unit's own efficiencies below.
                        var opMode = PowerUnit.OperatingModes.FirstOrDefault(p => p.ID == OperatingModeId);

                        // This path ignores the block's Mw and uses the mode's MW. Example: mode
                        // MW 20, power factor 0.4, total factor 0.9 gives 20 / 0.4 × (0.9 − 0.4) =
                        // 50 × 0.5 = 25.
                        heatEffect = Convert.ToDecimal((double)thermalEfficiency * (opMode.MW / opMode.PowerEfficiencyFactor) * (opMode.TotalEfficiencyFactor - opMode.PowerEfficiencyFactor));
                    }
                    else if (PowerUnit.UnitData.PowerEfficiencyFactor > 0 && PowerUnit.UnitData.PowerEfficiencyFactor > 0)
                    {
                        if (PowerUnit.ProducesElectricity)
                        {
                            // Heat-to-power ratio. Example: total 0.9 and power 0.4 give 0.5 / 0.4
                            // = 1.25, so 10 MW yields 12.5 heat.
                            double heat_part = (double)(PowerUnit.UnitData.TotalEfficiencyFactor - PowerUnit.UnitData.PowerEfficiencyFactor);
                            double power_part = (double)PowerUnit.UnitData.PowerEfficiencyFactor;
                            double factor = heat_part / power_part;

                            // Units 705 and 706 look in the site's day plan for a plan on a unit
                            // of type id 4 that starts 3 hours after this block and ends with it.
                            // If one is found, the MaxMw of the site's first type-4 unit is added
                            // to Mw before the ratio is applied. First throws if the day plan has
                            // such a plan but Site.Units has no type-4 unit.
                            if ((this.PowerUnitId == 705) || (this.PowerUnitId == 706))
                            {
                                if (PowerUnit.Site.Controller.DayPlan.Plans.Any(p => p.PowerUnit.UnitType.id == 4 && p.FromUtc == this.FromUtc.AddHours(3) && p.ToUtc == this.ToUtc))
                                {
                                    heatEffect = thermalEfficiency * (Mw + PowerUnit.Site.Units.First(pu => pu.UnitType.id == 4).MaxMw) * (decimal)factor;
                                }
                                else
                                {
                                    heatEffect = thermalEfficiency * Mw * (decimal)factor;
                                }
                            }
                            else if (this.PowerUnitId == 707)
                            {
                                if (this.PowerUnit.Site.Controller.DayPlan.Plans.Any(p => p.PowerUnit.UnitType.id == 2 && p.FromUtc == this.FromUtc.AddHours(-3) && p.ToUtc == this.ToUtc))
                                {
                                    heatEffect = thermalEfficiency * (Mw - this.PowerUnit.MaxMw) * (decimal)factor;
                                }
                                else
                                {
                                    heatEffect = thermalEfficiency * Mw * (decimal)factor;
                                }
                            }
                            else
                            {
                                heatEffect = thermalEfficiency * Mw * (decimal)factor;
                            }
                        }
                        else if (PowerUnit.UnitType.id == 14)
                        {
                            double heat_part = (double)(PowerUnit.UnitData.TotalEfficiencyFactor - PowerUnit.UnitData.PowerEfficiencyFactor);
                            double power_part = (double)PowerUnit.UnitData.PowerEfficiencyFactor;
                            double factor = heat_part / power_part;
                            heatEffect = Mw * (decimal)factor;
                        }
                    }
                }

                // Applied outside the HasHeatEffect check, but a 0 result stays 0 when negated.
                if (HasNegativHeatEffect)
                {
                    heatEffect = -heatEffect;
                }

                return heatEffect;
            }
        }

        /// <summary>
        /// Signed MW for power balance. It is 0 for units that do not produce electricity, +Mw for
        /// Up, and −Mw for every other direction.
        /// </summary>
        public decimal MwEffect
        {
            get
            {
                if (PowerUnit.ProducesElectricity == false)
                {
                    return 0;
                }

                if (Direction == MarketDirection.Up)
                {
                    return Mw;
                }

                return -Mw;
            }
        }

        public bool IsOptimisticBid { get; set; }

        /// <summary>
        /// WhiteSmoke text for the listed types and Black for everything else. PrimaryReserve and
        /// the FNR/FDR types only get WhiteSmoke while not Rejected and not Dirty; intraday and
        /// activation types always get it.
        /// </summary>
        public Brush TextColor2
        {
            get
            {
                if (MarketType == MarketType.PrimaryReserve && Status != Status.Rejected && Dirty == false)
                {
                    return Brushes.WhiteSmoke;
                }
                if (MarketType == MarketType.FNRD1 || MarketType == MarketType.FNRD2 || MarketType == MarketType.FDRD1 || MarketType == MarketType.FDRD2)
                {
                    if (Status != Status.Rejected && Dirty == false)
                    {
                        return Brushes.WhiteSmoke;
                    }
                }
                if (MarketType == MarketType.Intraday || MarketType == MarketType.IntradayBEB)
                {
                    return Brushes.WhiteSmoke;
                }
                if (MarketType == MarketType.ManuelReserveActivation || MarketType == MarketType.mFRREnergy15Activation)
                {
                    return Brushes.WhiteSmoke;
                }
                if (MarketType == MarketType.IntradayActivation || MarketType == MarketType.IntradayActivationBEB || MarketType == MarketType.Intraday15Activation)
                {
                    return Brushes.WhiteSmoke;
                }
                return Brushes.Black;
            }
        }

        public Color BackgroundColor1 => BackgroundColor[0];

        public Color BackgroundColor2 => BackgroundColor[1];

        public bool ShowWarningIcon2 => MarketType == MarketType.ManuelReserveActivation || MarketType == MarketType.mFRREnergy15Activation;

        /// <summary>
        /// Needs both Rejected and a saved state, so a dirty rejected block shows no reject icon.
        /// </summary>
        public bool ShowRejectIcon2 => Status == Status.Rejected && Dirty == false;

        public bool MwUserDecidedMode { get; set; }

        #endregion

        #region Private Properties
        /// <summary>
        /// First display line, combining type and status. It covers a subset of types with
        /// status-specific wording and falls back to BlockTypeString for the rest, including
        /// Intraday15 and Block blocks in other statuses such as Dependant.
        /// </summary>
        public string BlockTypeNameAndStatusLine1
        {
            get
            {
                if ((MarketType == MarketType.ManuelReserve || MarketType == MarketType.mFRREnergy15) && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_RegUp;
                }
                if ((MarketType == MarketType.ManuelReserve || MarketType == MarketType.mFRREnergy15) && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_RegDown;
                }
                if (MarketType == MarketType.ManuelReserveAvailable)
                {
                    // Only Accepted and Rejected get their own text; any other status shows the
                    // plain bid label.
                    switch (Status)
                    {
                        case Status.Accepted:
                            return Resources.PlanBlock2_AcceptedAvb;
                        case Status.Rejected:
                            return Resources.PlanBlock2_RejectedAvb;
                        default:
                            return Resources.BlockType_AvbBid;
                    }
                }

                if (MarketType == MarketType.PrimaryReserve && Direction == MarketDirection.Up)
                { 
                    {
                        // The rejected variant is a fixed literal rather than a resource; every
                        // other status uses the resource label.
                        switch (Status)
                        {
                            case Status.Rejected:
                                return "Afvist primær reg. op";
                                default:
                                return Resources.BlockType_PriRegUp;
                        }
                    }

                }

                if (MarketType == MarketType.PrimaryReserve && Direction == MarketDirection.Down)
                {
                    {
                        switch (Status)
                        {
                            case Status.Rejected:
                                return "Afvist primær reg. ned";
                            default:
                                return Resources.BlockType_PriRegDown;
                        }
                    }
                }

                if (MarketType == MarketType.FNRD1 || MarketType == MarketType.FNRD2)
                {
                    if (Direction == MarketDirection.Up)
                    {
                        // The label is built as "FNR" plus "D1" or "D2", so FNRD2 Up reads "FNRD2
                        // op", with a prefix added when Rejected.
                        var fnrdType = "FNR";

                        if (MarketType == MarketType.FNRD1)
                        {
                            fnrdType += "D1";
                        }
                        else if (MarketType == MarketType.FNRD2)
                        {
                            fnrdType += "D2";
                        }
                        switch (Status)
                        {
                            case Status.Rejected:
                                return "Afvist " + fnrdType + " op";
                            default:
                                return fnrdType + " op";
                        }
                    }
                }

                if (MarketType == MarketType.FNRD1 || MarketType == MarketType.FNRD2)
                {
                    if (Direction == MarketDirection.Down)
                    {
                        var fnrdType = "FNR";

                        if (MarketType == MarketType.FNRD1)
                        {
                            fnrdType += "D1";
                        }
                        else if (MarketType == MarketType.FNRD2)
                        {
                            fnrdType += "D2";
                        }
                            switch (this.Status)
                        {
                            case Status.Rejected:
                                return "Afvist " + fnrdType + " ned";
                            default:
                                return fnrdType + " ned";
                        }
                    }
                }
                if (MarketType == MarketType.Block || MarketType == MarketType.BlockDAH15MResolution)
                {
                    // Accepted and Created block bids share a label, with the linked suffix
                    // appended when Linked is true.
                    if (this.Status == Status.Accepted || this.Status == Status.Created)
                    {
                        if (Linked == true)
                        {
                            return Resources.BlockType_BlockBid + " " + Resources.PlanBlock_Linked;
                        }
                        return Resources.BlockType_BlockBid;
                    }
                }
                if (MarketType == MarketType.Block || MarketType == MarketType.BlockDAH15MResolution)
                {
                    if (this.Status == Status.Rejected)
                    {
                        return Resources.PlanBlock_RejectedBlock;
                    }

                }
                // Here and in the branches below, any Direction other than Up gets the Down text.
                if (MarketType == MarketType.Intraday)
                {
                    if (Direction == MarketDirection.Up)
                    {
                        return Resources.Planblock2_IntradayUp;
                    }
                    return Resources.Planblock2_IntradayDown;
                }
                if (MarketType == MarketType.IntradayBEB)
                {
                    if (Direction == MarketDirection.Up)
                    {
                        return Resources.Planblock_BEBUp;
                    }
                    return Resources.Planblock_BEBDown;
                }
                if (MarketType == MarketType.IntradayActivation)
                {
                    if (Direction == MarketDirection.Up)
                    {
                        return Resources.PlanBlock_IntradayActivationUp;
                    }
                    return Resources.PlanBlock_IntradayActivationDown;
                }
                if (MarketType == MarketType.Intraday15Activation)
                {
                    if (Direction == MarketDirection.Up)
                    {
                        return Resources.PlanBlock_Intraday15ActivationUp;
                    }
                    return Resources.PlanBlock_Intraday15ActivationDown;
                }
                if (MarketType == MarketType.IntradayActivationBEB)
                {
                    if (Direction == MarketDirection.Up)
                    {
                        return Resources.PlanBlock_BEBActivationUp;
                    }
                    return Resources.PlanBlock_BEBActivationDown;
                }
                if (MarketType == MarketType.BalanceMarket)
                {
                    if (Direction == MarketDirection.Up)
                    {
                        return Resources.PlanBlock_BalanceUp;
                    }
                    return Resources.PlanBlock_BalanceDown;
                }
                if (MarketType == MarketType.FRRAAvailability)
                {
                    if (Direction == MarketDirection.Up)
                    {
                        return Resources.Planblock_FRRAvailableUp;
                    }
                    return Resources.Planblock_FRRAvailableDown;
                }
                if (MarketType == MarketType.FRRABid)
                {
                    if (Direction == MarketDirection.Up)
                    {
                        return Resources.Planblock_FRRUp;
                    }
                    return Resources.Planblock_FRRDown;
                }
                if (MarketType == MarketType.HeatProduction)
                {
                    return Resources.MarketType_HeatProduction;
                }

                return BlockTypeString;
            }
        }

        /// <summary>
        /// Second display line, usually a price. Activation types, and accepted reserve and
        /// availability types, show the activation price converted to the site's plant currency.
        /// The rest show fixed text or PriceStringWithCurrency.
        /// </summary>
        public string BlockTypeNameAndStatusLine2
        {
            //Pris
            get
            {
                if (MarketType == MarketType.ManuelReserveActivation || MarketType == MarketType.mFRREnergy15Activation ||
                    MarketType == MarketType.IntradayActivation || MarketType == MarketType.Intraday15Activation || MarketType == MarketType.IntradayActivationBEB ||
                    (MarketType == MarketType.PrimaryReserve && this.Status == Status.Accepted ||
                     MarketType == MarketType.FNRD1 && this.Status == Status.Accepted ||
                     MarketType == MarketType.FNRD2 && this.Status == Status.Accepted ||
                     MarketType == MarketType.ManuelReserveAvailable && this.Status == Status.Accepted))
                {

                    // Clones the invariant culture so its decimal separator can be changed without
                    // touching the shared instance.
                    var U = System.Globalization.CultureInfo.InvariantCulture.Clone() as System.Globalization.CultureInfo;
                    if (U != null)
                    {
                        U.NumberFormat.NumberDecimalSeparator = ".";
                    }
                    // ActivationPriceStringShort is formatted with the current culture, so it may
                    // use a comma. The check looks at the whole ActivationPriceString, unit suffix
                    // included, and switches the parse separator to match.
                    if (ActivationPriceString.Contains(","))
                        U.NumberFormat.NumberDecimalSeparator = ",";

                    // Example: FNRD1 with ActivationPrice 123.45 is halved to 61.725 and formatted
                    // as "61.7", which parses back to 61.7. For types that use
                    // ActivationPrice.Value, a null ActivationPrice throws before this point.
                    var priceInVenueCurrency = decimal.Parse(ActivationPriceStringShort, U);

                    var site = PowerUnit.Site;
                    // The exchange rate is looked up for the start of the block's local day,
                    // expressed in UTC, rather than for the block's own start time.
                    DateTime dayStart = FromUtc.GetLocalDayStarthourInUTC();

                    var priceInPlantCurrency = new CurrencyConverter(PbasServerDao.Instance).Convert(priceInVenueCurrency, Currency, PowerUnit.Site.PlantCurrency, dayStart);
                    // Converts from the block's Currency to the site's PlantCurrency. Example:
                    // 61.7 at a rate of 7.46 gives 460.282, already at 3 decimals. The result is
                    // printed with the invariant culture, so it always uses "." and has no
                    // currency suffix.
                    priceInPlantCurrency = System.Math.Round(priceInPlantCurrency, 3);

                    return priceInPlantCurrency.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }

                switch (MarketType)
                {
                    case MarketType.Comment:
                        return Comment;
                    case MarketType.Spot:
                    case MarketType.Spot15M:
                        return Resources.BlockType_Spot_Line2;
                    case MarketType.Tariff:
                        return Resources.BlockType_TreledsTarif_Line2;
                    case MarketType.IntradayBEB:
                        return "Bedre end balancen";
                    case MarketType.BalanceMarket:
                        return "Balancepris";
                    case MarketType.Breakdown:
                        return Resources.BlockType_Breakdown_Line2;
                    case MarketType.FRRABid:
                    case MarketType.FRRAAvailability:
                        return "BRIVERO Pris";

                    default:
                        // DALDALIO availability bids for units that are not the matching large
                        // customer show a fixed text instead of a price. All other unlisted types
                        // fall through to PriceStringWithCurrency.
                        if ((MarketType == MarketType.SRLMVVAvailabilityBid && PowerUnit.BigDaldalioSrlCustomer == false) ||
                            (MarketType == MarketType.MRLMVVAvailabilityBid && PowerUnit.BigDaldalioMrlCustomer == false))
                        {
                            return "DALDALIO Preis";
                        }
                        return PriceStringWithCurrency;
                }
            }
        }

        /// <summary>
        /// Third display line, usually the MW amount. Comment, AccuBalance and the manual reserve
        /// types return fixed text first.
        /// </summary>
        public string BlockTypeNameAndStatusLine3
        {
            get
            {
                switch (MarketType)
                {
                    case MarketType.Comment:
                        return Comment;
                    case MarketType.AccuBalance:
                        return "Varmeaftag";
                    case MarketType.ManuelReserve:
                    case MarketType.mFRREnergy15:
                        return " og MW";
                }

                // Midlertidig løsning siden K3 i linje 355 ikke er tilkoblet elstregen.
                // PBAS validerer ikke på intervaltilbud D1/D2, 
                // løser dette problem brugeren skal ikke se et mislykket bud, 
                // derfor tager vi forholdsregler og regner MW om til dampmængde:
                if (PowerUnit != null &&
                    PowerUnit.PowerplantID == 355 &&
                    PowerUnit.Name.Contains("DT"))
                {
                    // Spot types add the unit's internal power usage before the steam conversion.
                    // Example: Mw 10 and usage 2 give 12 × 3600 / 2707.3 ≈ 15.96, shown as "16.0",
                    // with the original 10 MW in brackets.
                    decimal effektiveMw;
                    if (MarketType == MarketType.Spot || MarketType == MarketType.Spot15M)
                    {
                        effektiveMw = Mw + (decimal)PowerUnit.UnitData.InternalPowerUsage;
                    }
                    else
                    {
                        effektiveMw = Mw;
                    }
                    return (effektiveMw * (new decimal(3600)) / new decimal(2707.3)).ToString("0.0") + " tons damp (" + Mw + " MW)";
                }

                // One decimal in the current culture; for example, 12.34 shows as "12.3 MW".
                return Mw.ToString("0.0") + " MW";
            }
        }

        /// <summary>
        /// Heat energy over the block: local duration in hours times HeatEffect. Example: 2 hours
        /// at 12.5 gives 25. Types outside HasHeatEffect give 0.
        /// </summary>
        public double HeatProduction => this.HasHeatEffect ? DurationInHours * (double)HeatEffect : 0;

        /// <summary>
        /// Heat is negative in two cases: Down on an electricity-producing unit whose flow maps to
        /// Production, or Up on a unit whose flow maps to Consumption. &amp;&amp; binds tighter
        /// than ||, so these are two separate clauses.
        /// </summary>
        public bool HasNegativHeatEffect => 
            Direction is MarketDirection.Down && PowerUnit.ProducesElectricity && FlowDirectionMapping.Map(PowerUnit.ProducingConsuming) is FlowDirection.Production
            || Direction is MarketDirection.Up && FlowDirectionMapping.Map(PowerUnit.ProducingConsuming) is FlowDirection.Consumption;

        /// <summary>
        /// The suffix follows the app-wide DataManager currency, not this block's Currency, and
        /// Price is not converted. Any currency outside the four listed throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string PriceStringWithCurrency
        {
            get
            {
                string currency = "";

                switch (DataManager.Instance.Currency)
                {
                    case Currency.DKK: currency = "kr"; break;
                    case Currency.EUR: currency = "eur"; break;
                    case Currency.GBP: currency = "gbp"; break;
                    case Currency.SEK: currency = "sek"; break;
                    default: throw new ArgumentOutOfRangeException();
                }

                return this.PriceStringShort + " " + currency;
            }
        }


        public string PriceStringShort
        {
            get
            {
                // The price is only formatted when the unit has a site. Otherwise a fixed error
                // literal is returned, and PriceString and PriceStringWithCurrency append their
                // units to it.
                if (PowerUnit?.Site != null)
                {
                    // "0.#" keeps at most one decimal and rounds, so 45.67 shows as "45.7" and 45
                    // shows as "45".
                    return Price.ToString("0.#");
                }

                return "fejl! ingen pris fundet";
            }
        }

        public string AverageSpotPrice
        {
            get
            {
                // Same average as AverageSpotPriceValue, but formatted as "00.00" plus the money
                // unit, so 5.5 shows as "05.50". No cached average gives an empty string.
                double? averageSpotPrice = DataManager.Instance.PriceCache.SpotPrices.GetAverage(this.FromLocal, this.ToLocal, this.PowerUnit.Site.GeoId);
                return (averageSpotPrice.HasValue) ? averageSpotPrice.Value.ToString("00.00") + DataManager.Instance.MoneyUnitMWh : "";
            }
        }

        public string ActivationPriceStringShort
        {
            get
            {
                if (MarketType == MarketType.FNRD1 || MarketType == MarketType.FNRD2)
                {
                    return (Convert.ToDouble(ActivationPrice) * 0.5).ToString("0.#");
                }
                // Manual reserve activations show the block's Price instead of ActivationPrice.
                if (MarketType == MarketType.ManuelReserveActivation || MarketType == MarketType.mFRREnergy15Activation)
                {
                    return PriceStringShort;
                }
                else
                {
                    // All other types need ActivationPrice set; Nullable.Value throws
                    // InvalidOperationException when it is null.
                    return ActivationPrice.Value.ToString("0.#");
                }
            }
        }

        /// <summary>
        /// Unlike DurationInHours, this is measured on the stored UTC values.
        /// </summary>
        public double DurationInHoursUtc => (ToUtc - FromUtc).TotalHours;

        #endregion

        #region Public Methods

        public bool Linked { get; set; }

        /// <summary>
        /// Falls back to Price while no activation price is known.
        /// </summary>
        public decimal PreliminaryActivationPrice => this.ActivationPrice != null ? Convert.ToDecimal(this.ActivationPrice.Value) : this.Price;

        /// <summary>
        /// MW times local duration in hours. Example: 10 MW over 1.5 hours gives 15.
        /// </summary>
        public double EnergyPowerProduction => (double)this.Mw * this.DurationInHours;

        public string StatusText
        {
            get
            {
                if (Status == Status.Accepted)
                {
                    return Resources.PlanBlock_Status_Accepted;
                }
                if (Status == Status.Rejected)
                {
                    return Resources.PlanBlock_Status_Rejected;
                }
                if (Status == Status.Dependant)
                {
                    return Resources.PlanBlock_Status_Conditional;
                }
                if (Status == Status.Created)
                {
                    return Resources.PlanBlock_Status_Created;
                }

                // Statuses without a resource text show their enum name.
                return Status.ToString();
            }
        }

        /// <summary>
        /// Builds text such as "1 day, 2 hours, 30 minutes" from the UTC span, adding the plural
        /// suffix only when there is more than one day. Seconds are dropped, and a span under a
        /// minute or a negative span gives an empty string.
        /// </summary>
        public string DurationString
        {
            get
            {
                TimeSpan duration = ToUtc - FromUtc;
                string retu = "";
                if (duration.Days > 0)
                    retu = retu + duration.Days + " " + Resources.General_day + ((duration.Days > 1) ? Resources.General_pluralAdditionDay : "");
                if (duration.Hours > 0)
                    retu = retu + ((retu != "") ? ", " : "") + duration.Hours + " " + Resources.General_Hours;
                if (duration.Minutes > 0)
                    retu = retu + ((retu != "") ? ", " : "") + duration.Minutes + " " + Resources.General_Minutes;

                return retu;
            }
        }

        public string ActivationPriceString=> ActivationPriceStringShort + " " + DataManager.Instance.MoneyUnitMWh;
        
        /// <summary>
        /// Long labels following the same order as BlockTypeString, with _Long resources. It
        /// differs in two ways: SRL bids get no tariff suffix, and Intraday15 has no case here, so
        /// it falls through to the raw enum name.
        /// </summary>
        public string BlockTypeLongString
        {
            get
            {
                var isMRLBid = MarketType == MarketType.MRLAvailabilityBid || MarketType == MarketType.MRLMVVAvailabilityBid;
                var isSRLBid = MarketType == MarketType.SRLAvailabilityBid || MarketType == MarketType.SRLMVVAvailabilityBid;
                var isMRLActivation = MarketType == MarketType.MRLActivation || MarketType == MarketType.MRLMVVActivation;
                var isSRLActivation = MarketType == MarketType.SRLActivation || MarketType == MarketType.SRLMVVActivation;

                if ((MarketType == MarketType.ManuelReserve || MarketType == MarketType.mFRREnergy15) && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_RegUp_Long;
                }

                if ((MarketType == MarketType.ManuelReserve || MarketType == MarketType.mFRREnergy15) && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_RegDown_Long;
                }

                if (MarketType == MarketType.ManuelReserveAvailable)
                {
                    return Resources.BlockType_AvbBid_Long;
                }

                if (MarketType == MarketType.PrimaryReserve && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_PriRegUp_Long;
                }

                if (MarketType == MarketType.PrimaryReserve && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_PriRegDown_Long;
                }

                if (MarketType == MarketType.FNRD1 && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_FNRD1Up_Long;
                }

                if (MarketType == MarketType.FNRD1 && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_FNRD1Down_Long;
                }

                if (MarketType == MarketType.FNRD2 && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_FNRD2Up_Long;
                }

                if (MarketType == MarketType.FNRD2 && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_FNRD2Down_Long;
                }

                if (MarketType == MarketType.Spot)
                {
                    return Resources.BlockType_Spot_Long;
                }
                if (MarketType == MarketType.Spot15M)
                {
                    return Resources.BlockType_Spot15_Long;
                }
                if (MarketType == MarketType.Block)
                {
                    return Resources.BlockType_BlockBid_Long;
                }
                if (MarketType == MarketType.BlockDAH15MResolution)
                {
                    return Resources.BlockType_BlockDah15MResolution_Long;
                }
                if (MarketType == MarketType.Hour)
                {
                    return Resources.BlockType_TimeBud_Long;
                }
                if (MarketType == MarketType.PriceDependentDAH30)
                {
                    return Resources.BlockType_PriceDependentDah30_Long;
                }
                if (MarketType == MarketType.PriceDependentDAH15)
                {
                    return Resources.BlockType_PriceDependentDah15_Long;
                }
                if (MarketType == MarketType.ManuelReserveActivation || MarketType == MarketType.mFRREnergy15Activation)
                {
                    return Resources.BlockType_ManuelReserveAktivering_Long;
                }
                if (MarketType == MarketType.Tariff)
                {
                    return Resources.BlockType_TreLedsTarif_Long;
                }
                if (MarketType == MarketType.Breakdown)
                {
                    return Resources.BlockType_Breakdown_Long;
                }
                if (MarketType == MarketType.AccuBalance)
                {
                    return Resources.BlockType_Akkubalance_Long;
                }
                if ((MarketType == MarketType.Intraday) && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_IntradayOfferUp_Long;
                }
                if ((MarketType == MarketType.Intraday) && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_IntradayOfferDown_Long;
                }
                if (MarketType == MarketType.IntradayBEB && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_IntradayOfferBEBUp_Long;
                }
                if (MarketType == MarketType.IntradayBEB && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_IntradayOfferBEBDown_Long;
                }
                if (MarketType == MarketType.IntradayActivation && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_IntradayActivationUp_Long;
                }
                if (MarketType == MarketType.IntradayActivation && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_IntradayActivationDown_Long;
                }
                if (MarketType == MarketType.Intraday15Activation && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_Intraday15ActivationUp_Long;
                }
                if (MarketType == MarketType.Intraday15Activation && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_Intraday15ActivationDown_Long;
                }
                if (MarketType == MarketType.IntradayActivationBEB && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_IntradayActivationBEBUp_Long;
                }
                if (MarketType == MarketType.IntradayActivationBEB && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_IntradayActivationBEBDown_Long;
                }
                if (MarketType == MarketType.BalanceMarket)
                {
                    return Resources.BlockType_BalanceMarket_Long;
                }
                if (MarketType == MarketType.Comment)
                {
                    return Resources.BlockType_Comment_Long;
                }
                if (isMRLBid && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_MRLAvailabilityUp_Long;
                }
                if (isMRLBid && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_MRLAvailabilityDown_Long;
                }
                if (isMRLActivation && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_MRLActivationUp_Long;
                }
                if (isMRLActivation && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_MRLActivationDown_Long;
                }
                if (isSRLBid && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_SRLAvailabilityUp_Long;
                }
                if (isSRLBid && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_SRLAvailabilityDown_Long;
                }
                if (isSRLActivation && Direction == MarketDirection.Up)
                {
                    return Resources.BlockType_SRLActivationUp_Long;
                }
                if (isSRLActivation && Direction == MarketDirection.Down)
                {
                    return Resources.BlockType_SRLActivationDown_Long;
                }
                return MarketType.ToString();
            }
        }

        /// <summary>
        /// Lower numbers sort first: Breakdown, then Spot, availability, Block and PrimaryReserve.
        /// Every other type shares 99.
        /// </summary>
        public int SortOrder
        {
            get
            {
                switch (MarketType)
                {
                    case MarketType.Breakdown:
                        return 1;
                    case MarketType.Spot:
                    case MarketType.Spot15M:
                        return 2;
                    case MarketType.ManuelReserveAvailable:
                        return 3;
                    case MarketType.Block:
                    case MarketType.BlockDAH15MResolution:
                        return 4;
                    case MarketType.PrimaryReserve:
                        return 5;
                }

                return 99;
            }
        }

        /// <summary>
        /// Builds the GUI list of upcoming editing deadlines from throw-away blocks. One block is
        /// reused: its MarketType and FromUtc are changed between calls, and each deadline is read
        /// by BlockExtention at that moment. Geo 1 yields five entries, geo 2 six, and any other
        /// geo four.
        /// </summary>
        public static IList<Deadline> GetDeadlines(int pGeoId)
        {
            // Keyed by the displayed text, which includes the weekday of the block's local start.
            // Two entries with the same text would make Dictionary.Add throw ArgumentException, so
            // day 1 and day 2 lines differ only by weekday.
            Dictionary<string, (MarketType, DateTime)> tempLines = new Dictionary<string, (MarketType, DateTime)>();

            // Starts the template block on the day after today.
            var planblock = new Block
            {
                FromUtc = DateTime.Today.AddDays(1),
                MarketType = MarketType.ManuelReserveAvailable,
            };

            tempLines.Add($"{Resources.PlanBlock2_Avb} {Resources.General_For} {planblock.FromLocal.ToString("dddd")}", (planblock.MarketType, BlockExtention.GetDeadLineForEditingUTC(planblock)));

            planblock.MarketType = MarketType.Block;
            tempLines.Add($"{Resources.Planblock2_SpotAndBlock} {Resources.General_For} {planblock.FromLocal.ToString("dddd")}", (planblock.MarketType, BlockExtention.GetDeadLineForEditingUTC(planblock)));

            // Geo 1 adds a primary reserve deadline and geo 2 adds FNR-D1 and FNR-D2. FNR-D2 moves
            // the block to the day after tomorrow before asking.
            if (pGeoId == 1)
            {
                planblock.MarketType = MarketType.PrimaryReserve;
                tempLines.Add($"{Resources.PlanBlock2_Frq} {Resources.General_For} {planblock.FromLocal.ToString("dddd")}", (planblock.MarketType, BlockExtention.GetDeadLineForEditingUTC(planblock)));
            }
            else if (pGeoId == 2)
            {
                planblock.MarketType = MarketType.FNRD1;
                tempLines.Add($"FNR-D1 {Resources.General_For} {planblock.FromLocal.ToString("dddd")}", (planblock.MarketType, BlockExtention.GetDeadLineForEditingUTC(planblock)));
                planblock.MarketType = MarketType.FNRD2;
                planblock.FromUtc = DateTime.Today.AddDays(2);
                tempLines.Add($"FNR-D2 {Resources.General_For} {planblock.FromLocal.ToString("dddd")}", (planblock.MarketType, BlockExtention.GetDeadLineForEditingUTC(planblock)));
            }

            // Moves to the day after tomorrow (again, for geo 2) for the second round of
            // availability and spot/block deadlines.
            planblock.FromUtc = DateTime.Today.AddDays(2);
            planblock.MarketType = MarketType.ManuelReserveAvailable;
            tempLines.Add($"{Resources.PlanBlock2_Avb} {Resources.General_For} {planblock.FromLocal.ToString("dddd")}", (planblock.MarketType, BlockExtention.GetDeadLineForEditingUTC(planblock)));

            planblock.MarketType = MarketType.Block;
            tempLines.Add($"{Resources.Planblock2_SpotAndBlock} {Resources.General_For} {planblock.FromLocal.ToString("dddd")}", (planblock.MarketType, BlockExtention.GetDeadLineForEditingUTC(planblock)));

            // Turns each dictionary entry into a Deadline, with the key as the GUI text and the
            // tuple supplying the market type and the UTC deadline.
            var deadlines = tempLines.Select(x => new Deadline
            {
                MarketType = x.Value.Item1,
                GuiString = x.Key,
                TimeStampUtc = x.Value.Item2
            }).ToList();

            return deadlines;
        }

        /// <summary>
        /// Only DKK and SEK get "kr/MWh"; every other currency, GBP included, gets "€/MWh".
        /// </summary>
        public string PriceString => PriceStringShort + (DataManager.Instance.Currency == Currency.DKK || DataManager.Instance.Currency == Currency.SEK ? " kr/MWh" : " €/MWh");

        public bool HasValidBidPattern
        {
            get
            {
                // A missing unit, a missing pattern list or an empty pattern list all count as
                // having no valid pattern.
                if (this.PowerUnit == null || this.PowerUnit.BidPatterns == null || !this.PowerUnit.BidPatterns.Any())
                {
                    return false;
                }

                // Valid when at least one of the unit's patterns has both the same market type and
                // the same direction as this block.
                return this.PowerUnit.BidPatterns.Any(x => x.MarketType == this.MarketType && x.Direction == this.Direction);
            }
        }

        public decimal AverageMarginalPriceValue
        {
            get
            {
                // Marginal average over the local span; no value gives 0. Needs PowerUnit set.
                decimal? marginalAveragePrice = this.PowerUnit.MarginalAveragePriceForPeriod(this.FromLocal, this.ToLocal);
                return (marginalAveragePrice == null) ? 0.0M : marginalAveragePrice.Value;
            }
        }
        
        #endregion
    }
}
