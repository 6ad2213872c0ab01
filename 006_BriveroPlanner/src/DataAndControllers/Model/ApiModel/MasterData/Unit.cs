/*
 * Models one production or consumption unit of a site and answers the planner's per-unit
 * questions: which markets it may bid in, what default price and volume a bid should carry, what
 * its marginal and heat prices are per hour, and what a restart costs. Market flags come from the
 * market ids in Markets, and several of them latch into private fields once a match is found.
 * Default prices flow from GetDefaultPrice through GetPriceLevel and GetBidPatternForHour into a
 * pattern price, MarginalPriceForHour or GetAvgSpotForBidPeriod. GetMarketDefaultMW combines
 * OptimizeSettings, BidPatterns and the site's day plan. Most members read Site, UnitType,
 * UnitData, OptimizeSettings and the shared DataManager.Instance price cache, so these must be set
 * before use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using CHPUtils;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.Price;
using Brivero.Planner.DataAndControllers.Services;
using Brivero.Planner.DataAndControllers.Services.MasterdataServices;
using Brivero.Planner.Extensions;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;
using NodaTime;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.OperationPoint;
using Brivero.Planner.DataAndControllers.Services.MasterdataServices;
using Brivero.Planner.DAL;
using Brivero.Planner.PBASServer;
using BidType = Brivero.Planner.PBASServer.BidType;
using OperatingMode = Brivero.Planner.PBASServer.OperatingMode;
using PowerUnitTypes = PBASTypes.PowerUnitTypes;
using ProducingConsuming = PBASTypes.ProducingConsuming;




namespace Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData
{
    /// <summary>
    /// Most getters compute on each read rather than store a value, so they follow later changes to
    /// Markets, UnitType, UnitData or OptimizeSettings; the exceptions are the latching market
    /// flags and the cached operating modes.
    /// </summary>
    public class Unit
    {
        #region Private Members
        /// <summary>
        /// Starts as an empty array, which the OperatingModes getter treats as not loaded; the
        /// first read therefore queries master data, and the result is kept once it is non-empty.
        /// </summary>
        private Brivero.Planner.PBASServer.OperatingMode[] operatingModes = new Brivero.Planner.PBASServer.OperatingMode[0];
        private bool _balanceMarket;
        private bool? _bigDaldalioSrlCustomer;
        private bool? _bigDaldalioMrlCustomer;
        /// <summary>
        /// Backing flags for the market getters below. A getter only ever sets its flag to true, so
        /// once a matching market id has been seen the flag stays true for this instance, even if
        /// Markets is later replaced. Only a setter, where one exists, can clear it.
        /// </summary>
        private bool _blockMarket;
        private bool _commentMarket;
        private bool _freqencyMarket;
        private bool _frrAvailability;
        private bool _frr;
        private bool _intraMarket;
        private bool _regMarket;
        private bool _spotMarket;
        private bool _stor;
        #endregion  Private Members

        #region Public members
        /// <summary>
        /// Excluded from runtime serialization. The constructor builds it, and MarginalPriceForHour
        /// replaces it with a fresh HeatCostCalculation on every call, so any state held in it does
        /// not survive a price lookup.
        /// </summary>
        [NonSerialized]
        public DataAndControllers.HeatCostCalculation HeatPrice;
        /// <summary>
        /// Bruges til temperaturberegninger
        /// </summary>
        public Dictionary<decimal, double> TemperatureMW;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates the collections and settings that the price and volume methods dereference
        /// without null checks, so BidPatterns.Any() and OptimizeSettings reads work on a new
        /// instance. Markets, MarketTypes, MaintinencePeriods, FrraBidPatterns, UnitData, UnitType
        /// and Site stay null until assigned.
        /// </summary>
        public Unit()
        {
            TemperatureMW = new Dictionary<decimal, double>();
            // Receives this unit before any other property is assigned, so at this point the
            // instance passed in has no UnitData or Site yet.
            HeatPrice = new DataAndControllers.HeatCostCalculation(this);
            // Set to an empty string rather than null: AvailableHours splits it into a single
            // empty item, skips that item and returns an empty list. UnavailableHours therefore
            // reports all 24 hours until real settings are assigned.
            OptimizeSettings = new UnitOptimizeSettings { AvailableHours = string.Empty };
            BidPatterns = new List<BidPattern>();
            FrequencyMarketOverride = false;
        }
        #endregion

        #region public code
        #region Get

        public Guid Id { get;
            set; }

        /// <summary>
        /// Enhedens navn
        /// </summary>
        public string Name { get;
            set; }

        /// <summary>
        /// Enhedens tilladte markets
        /// </summary>
        public List<Brivero.Chp.CHPEnums.BidType> MarketTypes { get;
            set; }

        public Market[] Markets { get;
            set; }

        /// <summary>
        /// Enhedens maksimum MW
        /// </summary>
        public decimal MaxMw { get; set; }

        public List<MaintenancePeriod> MaintinencePeriods { get; set; }


        public bool IsActive { get; set; }
        /// <summary>
        /// BidPatterns frra
        /// </summary>
        public List<BidPattern> FrraBidPatterns { get; set; }

        /// <summary>
        /// Enhedens bud alle mønstre knyttet til identifikatoren
        /// </summary>
        public List<BidPattern> BidPatterns { get; set; }

        public int PowerunitID { get; set; }

        public decimal BaseLoadMwh { get; set; }
        
        public bool BigDaldalioSrlCustomer => _bigDaldalioSrlCustomer.HasValue && _bigDaldalioSrlCustomer.Value == true;
        

        public bool BigDaldalioMrlCustomer => _bigDaldalioMrlCustomer.HasValue && _bigDaldalioMrlCustomer.Value == true;


        /// <summary>
        /// Returnerer om enheden har rammebud eller ej
        /// </summary>
        public bool BlockMarket
        {
            // Scans Markets on each read. A null Markets returns false without touching the latch.
            // A match on either id sets _blockMarket, and because this property has no setter,
            // every later read returns true.
            get
            {
                if (Markets == null) return false;
                const int hPL13BlockMarket = 2;
                const int hPL23BlockMarket = 86;
                foreach (var market in Markets)
                {
                    if (market.MarketId == hPL13BlockMarket || market.MarketId == hPL23BlockMarket)   // Blokmarked
                        _blockMarket = true;
                }
                return _blockMarket;
            }
        }

        /// <summary>
        /// returnerer MarginalPrice nr. 1
        /// </summary>
        public double DefaultMarginalPrice
        {
            // Chooses the unit to compare against in this order: the unit named by
            // UnitData.MarginalPriceCompareUnitId, else the first boiler or electric heating
            // turbine on the site (which can be this unit itself), else a fixed 1000. If the
            // configured compare id is not among Site.Units, FirstOrDefault yields null and the
            // calculation runs with no compare unit; it does not fall through to the boiler
            // search.
            get
            {
                if (UnitData.MarginalPriceCompareUnitId != null)
                {
                    return GetCalculatedMarginalPrice(Site.Units.FirstOrDefault(x => x.Id == UnitData.MarginalPriceCompareUnitId));
                }
                var mPCompareUnitN = Site.Units.FirstOrDefault(x => x.UnitType.id == (int) PowerUnitTypes.Boiler || x.UnitType.id == (int) PowerUnitTypes.ElectricHeatingTurbine);
                if (mPCompareUnitN != null)
                {
                    // Uses the same predicate as the search above, so First returns the unit
                    // already found and cannot throw here.
                    return GetCalculatedMarginalPrice(Site.Units.First(x => x.UnitType.id == (int) PowerUnitTypes.Boiler || x.UnitType.id == (int) PowerUnitTypes.ElectricHeatingTurbine));
                }
                return 1000;
            }
        }


        /// <summary>
        /// Elproduktionstilskud
        /// </summary>
        public double Elproduktionstilskud { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }

        public double FreqencyBase => Convert.ToDouble(BaseLoadMwh);

        public bool FrequencyMarketOverride { get; set; }

        public bool FreqencyMarket
        {
            // When FrequencyMarketOverride is set, the value stored by the setter is returned as
            // it is. Otherwise the setter's value is ignored and the answer is recomputed from
            // Markets on every read: it is true as soon as one market id, cast to MarketType, is
            // FrequencyReg, FNRD1 or FNRD2. A null or empty Markets gives false.
            get
            {
                if (FrequencyMarketOverride)
                {
                    return _freqencyMarket;
                }
                if (Markets != null && Markets.Any())
                {
                    foreach (var market in Markets)
                    {
                        var marketType = (Planning.MarketType) market.MarketId;
                        if (marketType == Planning.MarketType.FrequencyReg ||
                            marketType == Planning.MarketType.FNRD1 ||
                            marketType == Planning.MarketType.FNRD2)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            set { _freqencyMarket = value; }
        }

        /// <summary>
        /// X carries the double down volume and Y the double up volume, both narrowed from double
        /// to float.
        /// </summary>
        public PointF FreqencyUpDown => new PointF(Convert.ToSingle(PrimaerDownDoubleMW),
            Convert.ToSingle(PrimaerUpDoubleMW));

        public bool FRRAvailabilityMarket
        {
            // Same latching scan as BlockMarket, for market id 33. Here the setter can clear the
            // flag, but the next read sets it again while Markets still holds that id.
            get
            {
                if (Markets == null) return false;
                const int fRRMarket = 33;
                foreach (var market in Markets)
                {
                    if (market.MarketId == fRRMarket) _frrAvailability = true;
                }
                return _frrAvailability;
            }
            set { _frrAvailability = value; }
        }

        public bool FRRMarket
        {
            // Latching scan for market id 32; otherwise it works like FRRAvailabilityMarket.
            get
            {
                if (Markets == null) return false;
                const int fRRMarket = 32;
                foreach (var market in Markets)
                {
                    if (market.MarketId == fRRMarket) _frr = true;
                }
                return _frr;
            }
            set { _frr = value; }
        }

        /// <summary>
        /// True for exactly one unit, the one whose Id equals this fixed Guid; the string is parsed
        /// on every read.
        /// </summary>
        public bool HasOperationPoints =>
            Id.Equals(Guid.Parse("6fcaa26f-b882-42bc-98c4-5b4a472f59e8"));

        /// <summary>
        /// Reading this goes through the OperatingModes getter, so it can trigger the master data
        /// query when no modes are cached yet.
        /// </summary>
        public bool HasOperatingModes => OperatingModes.Any();

        public double HeatEffectMW
        {
            // With UnitData present and both efficiency factors positive, MaxMw is divided by the
            // power factor and multiplied by HeatEfficiencyFactor. For example, MaxMw 10, power
            // 0.4 and total 0.9 give 10 / 0.4 × 0.5 = 12.5. Without UnitData, or with a
            // non-positive factor, a consuming unit reports 1 and a producing unit 0.
            get
            {
                if (UnitData != null && (UnitData.PowerEfficiencyFactor > 0 && UnitData.TotalEfficiencyFactor > 0))
                {
                    if (UnitData.PowerEfficiencyFactor > 0)
                    {
                        return Convert.ToDouble(MaxMw / UnitData.PowerEfficiencyFactor) * HeatEfficiencyFactor;
                    }
                    return Convert.ToDouble(MaxMw);
                }
                return ProducingConsuming == ProducingConsuming.Consuming ? 1 : 0;
            }
        }

        public double HeatEfficiencyFactor
        {
            // Total minus power efficiency, for example 0.9 − 0.4 = 0.5. UnitData must be set;
            // HeatEffectMW and HeatPriceForPeriod both build on this value.
            get { return (double)(UnitData.TotalEfficiencyFactor - UnitData.PowerEfficiencyFactor); }
        }


        public double Indfødningstarif { get; set; }

        /// <summary>
        /// Intra day - Den del af anlæggets kapacitet som er anvendelig til ID markedet
        /// </summary>
        public decimal IntraDayActivationCut { get; set; }

        /// <summary>
        /// Returnerer om enheden har intradaymarked eller ej
        /// </summary>
        public bool IntradayMarket
        {
            get
            {
                // Latching scan for market id 20; the setter can reset the flag.
                if (Markets == null) return false;
                const int intraDayHour = 20;
                foreach (var market in Markets)
                {
                    if (market.MarketId == intraDayHour) _intraMarket = true;
                }
                return _intraMarket;
            }
            set { _intraMarket = value; }
        }

        /// <summary>
        /// Returnerer MarginalPris for enheden for den aktuelle time
        /// </summary>
        public decimal MarginalPrice => MarginalPriceForHour(DateTime.Now);
        
        /// <summary>
        /// Til beregning af varmeproduktion
        /// </summary>
        public double MaxEffect { get; set; }

        /// <summary>
        /// Hvilket indfødningsnet tilhører enheden
        /// </summary>
        public int NetIndTid { get; set; }

        /// <summary>
        /// Hvilket udtagsnet tilhører enheden
        /// </summary>
        public int NetUdTid { get; set; }

        /// <summary>
        /// Tid fra minimum til maximum effekt
        /// </summary>
        public int RampUpTime { get; set; }

        /// <summary>
        /// Tid fra maximum til minimum effekt
        /// </summary>
        public int RampDownTime { get; set; }

        /// <summary>
        /// MarginalPriceSource selects how every marginal price method works: 1 returns
        /// CustomMarginalPrice, 2 uses PBASMarginal, and 3 reads the ALVAVEL marginal price cache.
        /// Any other value, or a null settings object, falls back to DefaultMarginalPrice.
        /// </summary>
        public UnitOptimizeSettings OptimizeSettings { get; set; }

        /// <summary>
        /// Default marginal pris for anlægget
        /// </summary>
        public double PBASMarginal { get; set; }

        /// <summary>
        /// Relation til aftagersteds-objektet
        /// </summary>
        public Site Site { get; set; }

        /// <summary>
        /// Unikt ID for enheden, i MasterDataApi: T_PowerPlant
        /// </summary>
        public int PowerplantID { get; set; }

        /// <summary>
        /// Anlæggets navn
        /// </summary>
        public string PowerPlantName { get; set; }

        /// <summary>
        /// Used for down frequency bids in place of PrimaerDownSingleMW when the day plan already
        /// holds an FNRD1 or FNRD2 block starting in the same hour. It is also the X value of
        /// FreqencyUpDown.
        /// </summary>
        public double PrimaerDownDoubleMW { get; set; }

        /// <summary>
        /// Primær regulering ned, enkelt
        /// </summary>
        public double PrimaerDownSingleMW { get; set; }

        public bool PrimaerReserve { get; set; }

        /// <summary>
        /// Primær regulering op, dobbelt
        /// </summary>
        public double PrimaerUpDoubleMW { get; set; }

        /// <summary>
        /// Primær regulering op, enkelt
        /// </summary>
        public double PrimaerUpSingleMW { get; set; }

        /// <summary>
        /// Hvorvidt et anlæg producerer elektricitet
        /// </summary>
        public bool ProducesElectricity
        {
            get {
                // Only these five unit types count as generating electricity, and UnitType must be
                // set. GetCalculatedMarginalPrice returns 0 for producing units outside this list.
                return UnitType.id == (int)PowerUnitTypes.HeatCoolingPlant || UnitType.id == (int)PowerUnitTypes.GasTurbine || UnitType.id == (int)PowerUnitTypes.Turbine || UnitType.id == (int)PowerUnitTypes.WindTurbine || UnitType.id == (int)PowerUnitTypes.WaterPowerPlant;
            }
        }

        /// <summary>
        /// Operation points af områder hvor enhedens kapacitet er skøn og tilgængeligheden kendt 
        /// </summary>
        public OperatingMode[] OperatingModes
        {
            get
            {
                // A non-empty cached array is returned directly. A null or empty one, including an
                // empty array passed to the setter, triggers a fresh load.
                if (operatingModes != null && operatingModes.Length != 0) { return operatingModes; }
                
                // Asks master data for this unit's operation points on each load, using a new
                // service built from a null argument. The modes of all returned points are
                // flattened into one sequence.
                List<Model.OperationPoint.OperationPoint> operationPoints = new MasterdataService(null).GetOperationPoints(new[] { this.Id });
                IEnumerable<OperationMode> omodes = operationPoints.SelectMany(x => x.OperationModes);

                // Converts each mode's decimal figures to double and stamps the mode with this
                // unit's PowerunitID. The array is stored in the cache field, so if the service
                // returns no modes, the next read queries again.
                operatingModes = omodes.Select(x => new OperatingMode
                {
                    MW = Decimal.ToDouble(x.MW),
                    PowerEfficiencyFactor = Decimal.ToDouble(x.PowerEfficiencyFactor),
                    ID = x.Id,
                    Name = x.Name,
                    PowerUnitID = this.PowerunitID,
                    TotalEfficiencyFactor = Decimal.ToDouble(x.TotalEfficiencyFactor)
                }).ToArray();

                return operatingModes;
            }

            set { operatingModes = value; }
        }

        /// <summary>
        /// Hvorvidtenheden producerer eller forbruger
        /// </summary>
        public ProducingConsuming ProducingConsuming
        {
            // Only the two electric consumer types count as consuming. Every other type id,
            // including ids outside the enum, is treated as producing. This choice decides the bid
            // types picked in GetDefaultPrice and GetBidType.
            get
            {
                var consumeitems = new List<int>
                                       {
                                           (int) PowerUnitTypes.ElectricConsumer,
                                           (int) PowerUnitTypes.ElectricityConsumer
                                       };
                return consumeitems.Contains(UnitType.id) ? ProducingConsuming.Consuming : ProducingConsuming.Producing;
            }
        }

        /// <summary>
        /// Relation til produktions gruppen som anlæggene er tilknyttet
        /// </summary>
        public int ProductionGroupId { get; set; }

        /// <summary>
        /// Navn på produktionsgruppen som enheden er tilknyttet
        /// </summary>
        public string ProductionGroupName { get; set; }

        /// <summary>
        /// Returnerer om enheden har regulering eller ej
        /// </summary>
        public bool RegMarket
        {
            get
            {
                // Latching scan for market ids 4 and 77; the setter can reset the flag.
                if (Markets == null) return false;
                const int blokRegulering = 4;
                const int blokRegulering2 = 77;

                foreach (var market in Markets)
                {
                    if (market.MarketId == blokRegulering || market.MarketId == blokRegulering2) _regMarket = true;
                }
                return _regMarket;
            }
            set { _regMarket = value; }
        }

        /// <summary>
        /// Om visningen af prisen på MP-tidspunkt skal vises eller ej
        /// </summary>
        public bool ShowMarginalPriceTimeCell
        {
            // The cell is hidden only for a HeatCoolingPlant unit on a site that also has at least
            // one Turbine; every other combination shows it. Site is read only when the unit is a
            // HeatCoolingPlant.
            get { return UnitType.id != (int)PowerUnitTypes.HeatCoolingPlant || !Site.Units.Any(x => x.UnitType.id == (int)PowerUnitTypes.Turbine); }
        }

        /// <summary>
        /// Startgradient i MW pr minut
        /// </summary>
        public double StartGradientMWprMinut { get; set; }

        /// <summary>
        /// Stopgradient i MW pr minut
        /// </summary>
        public double StopGradientMWprMinut { get; set; }

        /// <summary>
        /// Returnerer om enheden har STOR eller ej
        /// </summary>
        public bool StorMarket
        {
            get
            {
                // Latching scan for market id 34; the setter can reset the flag.
                if (Markets == null) return false;
                foreach (var market in Markets)
                {
                    if (market.MarketId == 34) _stor = true;
                }
                return _stor;
            }
            set { _stor = value; }
        }


        /// <summary>
        /// Om aftageren er tilmeldt Tidsbudsystemet
        /// </summary>
        public bool TimeBudAllowed
        {
            // True for electric consumer units on any site. For other unit types it is true only
            // on a central plant site or on the site whose PowerplantId is 267; the site checks
            // are evaluated only for those other types, and then Site must be set.
            get { return UnitType.id == (int) PowerUnitTypes.ElectricConsumer || Site.IsCentralPlant || Site.PowerplantId == 267; }
        }

        /// <summary>
        /// Tre-leds tarif
        /// </summary>
        public bool TreLedsTarif { get; set; }

        /// <summary>
        /// Anlæggets data til beregning af optimal drift for anlæggene
        /// </summary>
        public UnitData UnitData { get; set; }

        public UnitType UnitType { get; set; }

        public string UnitTypeShortName { get; set; }

        public bool UsePlantStartCostForUnit
        {
            // False for the single unit with PowerunitID 1129 and true for all others.
            get { return PowerunitID != 1129; }
        }

        public bool UsesGas
        {
            get
            {
                // Boilers, gas turbines and turbines count as gas users; every other type,
                // including HeatCoolingPlant, does not.
                return UnitType.id == (int)PowerUnitTypes.Boiler ||
                       UnitType.id == (int)PowerUnitTypes.GasTurbine || UnitType.id == (int)PowerUnitTypes.Turbine;
            }
        }

        /// <summary>
        /// Hvorvidt enheden har ikke lineær ramp eller ej
        /// </summary>
        public bool HasNonLinearRamp { get; set; }

        /// <summary>
        /// Hvorvidt enheden har ændret drift baseret på T-diagram eller ej
        /// </summary>
        public bool HasTemperatureCorrectedPlan { get; set; }

        public List<int> AvailableHours
        {
            // Parses the comma-separated hour list from OptimizeSettings. Only a null setting
            // falls back to hours 1 to 24; an empty string yields an empty list. Empty items are
            // skipped, so "1,,3," gives [1, 3]. Duplicates are kept, and a non-numeric item makes
            // Convert.ToInt32 throw FormatException.
            get
            {
                var list = new List<int>();

                string prioList = OptimizeSettings.AvailableHours ?? @"1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24";

                List<string> items = prioList.Split(',').ToList();
                foreach (string item in items)
                {
                    if (String.IsNullOrEmpty(item)) { continue;}
                    list.Add(Convert.ToInt32(item));
                }
                return list;
            }
        }

        /// <summary>
        /// timerne som enheden ikke må være med i spotmarkedet i
        /// </summary>
        public List<int> UnavailableHours
        {
            // Returns the hours 1 to 24 that are missing from AvailableHours; for example,
            // available [1, 2, 3] gives 4 through 24. Except drops duplicates and ignores
            // available values outside 1 to 24, so an entry of 25 has no effect.
            get
            {
                List<int> availableHours = AvailableHours;
                List<int> totalHours = new List<int>();
                List<string> items = @"1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24".Split(',').ToList();
                foreach (string item in items)
                {
                    totalHours.Add(Convert.ToInt32(item));
                }

                totalHours = totalHours.Except(availableHours).ToList();

                return totalHours;
            }
        }


        /// <summary>
        /// Derives the bid's price level from how many bids already occupy the same slot. The
        /// optional list and the site's day plan are merged. Blocks with the same market, this
        /// unit, the same direction and an interval covering the bid's local start are counted, and
        /// one is added. Two such blocks give level 3; five or more are capped at 4. The result is
        /// a one-element array so it can replace the default levels in GetDefaultPrice.
        /// </summary>
        private int[] GetPriceLevel(ApiModel.Planning.Block bid, List<ApiModel.Planning.Block> bids = null)
        {
            var market = bid.MarketType;
            DateTime hourLocal = bid.FromLocal;
            MarketDirection direction = bid.Direction;

            var lBids = bids ?? new List<ApiModel.Planning.Block>();
            // Union also drops repeated entries, so a block object that appears in both the passed
            // list and the day plan is counted only once.
            lBids =
                lBids.Union(Site.Controller.DayPlan.Plans.ToList()).ToList();

            // Block times are converted with UTCToDKLocal before comparison, so a block counts
            // when its [from, to) interval contains the bid's FromLocal.
            int priceLevel =
                lBids.Where(p => p.MarketType == market)
                    .Where(p => p.PowerUnitId == PowerunitID)
                    .Where(p => p.FromUtc.UTCToDKLocal() <= hourLocal && p.ToUtc.UTCToDKLocal() > hourLocal)
                    .Where(p => p.Direction == direction)
                    .Count() + 1;

            priceLevel = Math.Min(4, priceLevel);
            return new[] { priceLevel };
        }

        /// <summary>
        /// Resolves a bid's default price from the unit's bid patterns for the bid's weekday and
        /// time of day, falling back to the marginal price. Within each direction, a fixed-price
        /// pattern wins over a marginal add-on, which wins over a spot add-on. Add-ons are added
        /// for up bids and subtracted for down bids: a marginal price of 300 with an add-on of 20
        /// gives 320 up and 280 down.
        /// </summary>
        public decimal GetDefaultPrice(ApiModel.Planning.Block bid, List<ApiModel.Planning.Block> bids = null)
        {
            var matches = new List<BidPattern>();
            var market = bid.MarketType;
            DateTime hourLocal = bid.FromLocal;
            MarketDirection direction = bid.Direction;

            var day = hourLocal.DayOfWeek.ToDayOfWeekStartingWithMonday();

            // With at most one pattern for the market, levels 0 and 1 are accepted. With several
            // patterns, only the single level derived from existing bids is accepted, because the
            // Contains checks below filter on exactly these levels.
            int[] pricelevels = {0, 1};
            if (HasMultipleBidPatternLevelsForMarket(market))
            {
                pricelevels = GetPriceLevel(bid, bids);
            }

            // The constructor creates BidPatterns as an empty list; an empty list skips straight
            // to the marginal price fallback.
            if (direction == MarketDirection.Up && BidPatterns.Any())
            {
                BidType type = ProducingConsuming == ProducingConsuming.Producing
                    ? BidType.Up_Production
                    : BidType.Up_Consumption;

                // GetBidType maps each pattern's direction with this unit's own
                // ProducingConsuming, so this type keeps exactly the patterns whose Direction is
                // Up.
                matches = GetBidPatternForHour((int)day, hourLocal.TimeOfDay, market, type, pricelevels);

                // Hvis der findes et mønster med mindst et bidlevel som den kan byde på, tag det laveste og tag prisen heraf
                if (matches.Any(bp =>
                    bp.AddonType != AddonTypeInternal.AddonToMarginal && bp.AddonType != AddonTypeInternal.AddonToSpot &&
                    pricelevels.Contains(bp.BidLevel)))
                {
                    // Takes the first qualifying pattern in BidPatterns order and reads its value
                    // for the exact weekday and time of day. First throws
                    // InvalidOperationException when that pattern has no value at that time.
                    return
                        matches.Where(x => 
                            x.AddonType != AddonTypeInternal.AddonToMarginal && x.AddonType != AddonTypeInternal.AddonToSpot && pricelevels.Contains(x.BidLevel))
                            .First()
                            .Values.First(x => x.Day == day && x.FromLocal == hourLocal.TimeOfDay)
                            .Price;
                }

                if (matches.Any(bp => bp.AddonType == AddonTypeInternal.AddonToMarginal && pricelevels.Contains(bp.BidLevel)))
                {
                    var lowestPattern =
                        matches.Where(x => x.AddonType == AddonTypeInternal.AddonToMarginal && pricelevels.Contains(x.BidLevel)).First();
                    // Marginal add-on for an up bid: the hour's marginal price plus the pattern
                    // value.
                    return MarginalPriceForHour(hourLocal) +
                           lowestPattern.Values.First(x => x.Day == day && x.FromLocal == hourLocal.TimeOfDay).Price;
                }

                if (matches.Any(bp => bp.AddonType == AddonTypeInternal.AddonToSpot && pricelevels.Contains(bp.BidLevel)))
                {
                    var lowestPattern =
                        matches.Where(x => x.AddonType == AddonTypeInternal.AddonToSpot && pricelevels.Contains(x.BidLevel)).First();
                    // Spot add-on: the average spot price over the bid period plus the pattern
                    // value. For markets other than FrequencyReg, the average covers only the
                    // bid's first hour.
                    return GetAvgSpotForBidPeriod(bid) +
                           lowestPattern.Values.First(x => x.Day == day && x.FromLocal == hourLocal.TimeOfDay).Price;
                }
            }
            // Mirrors the up branch with the down bid types, which match every pattern whose
            // direction is not Up. A direction that is neither Up nor Down reaches neither branch
            // and goes straight to the fallback.
            if (direction == MarketDirection.Down && BidPatterns.Any())
            {
                BidType type = ProducingConsuming == ProducingConsuming.Producing
                    ? BidType.Down_Production
                    : BidType.Down_Consumption;
                matches = GetBidPatternForHour((int)day, hourLocal.TimeOfDay, market, type, pricelevels);

                // Hvis der findes et mønster med mindst et bidlevel som den kan byde på, tag det laveste og tag prisen heraf
                if (matches.Any(bp =>
                    bp.AddonType != AddonTypeInternal.AddonToMarginal && bp.AddonType != AddonTypeInternal.AddonToSpot &&
                    pricelevels.Contains(bp.BidLevel)))
                {
                    return
                        matches.Where(x =>
                            x.AddonType != AddonTypeInternal.AddonToMarginal && x.AddonType != AddonTypeInternal.AddonToSpot && pricelevels.Contains(x.BidLevel))
                            .First()
                            .Values.First(x => x.Day == day && x.FromLocal == hourLocal.TimeOfDay)
                            .Price;
                }

                if (matches.Any(bp => bp.AddonType == AddonTypeInternal.AddonToMarginal && pricelevels.Contains(bp.BidLevel)))
                {
                    var lowestPattern = matches.First(x => x.AddonType == AddonTypeInternal.AddonToMarginal && pricelevels.Contains(x.BidLevel));
                    // For a down bid the marginal add-on is subtracted, so a positive add-on gives
                    // a price below the marginal price.
                    return MarginalPriceForHour(hourLocal) -
                           lowestPattern.Values.First(x => x.Day == day && x.FromLocal == hourLocal.TimeOfDay).Price;
                }
                if (matches.Any(bp => bp.AddonType == AddonTypeInternal.AddonToSpot && pricelevels.Contains(bp.BidLevel)))
                {
                    var lowestPattern = matches.First(x => x.AddonType == AddonTypeInternal.AddonToSpot && pricelevels.Contains(x.BidLevel));
                    // Down spot add-on: the average spot price minus the pattern value.
                    return GetAvgSpotForBidPeriod(bid)

                           -
                           lowestPattern.Values.First(x => x.Day == day && x.FromLocal == hourLocal.TimeOfDay).Price;
                }
            }

            // Fallback used when no pattern qualifies in either direction or the unit has no
            // patterns.
            return MarginalPriceForHour(hourLocal);
        }


        /// <summary>
        /// Returnerer default mængden for markedet i den angivne retning
        /// </summary>
        /// <param name="market"></param>
        /// <param name="direction"></param>
        /// <param name="hourLocal"></param>
        /// <param name="derate">true hvis kapaciteten skal nedreguleres iht. mængden som prioriteres til primær regulering</param>
        /// <returns></returns>
        public decimal GetMarketDefaultMW(Planning.MarketType market, MarketDirection direction, DateTime? hourLocal = null,
            bool derate = false, bool ignorePattern = false, OperatingMode oMtoUse = null, int flexibilityBidLevel = 0)
        {
            // The base volume is the MW of the passed operating mode, otherwise MaxMw. The
            // branches below take its absolute value, so a negative figure becomes positive.
            double unitMW;
            if (oMtoUse == null)
            {
                unitMW = Convert.ToDouble(MaxMw);
            }
            else
            {
                unitMW = oMtoUse.MW;
            }

            // Day-ahead style markets. The derating rules are checked before the fixed default, so
            // a frequency unit with both DerateBlockSpotWhenPriOn and UseDefaultBlokSpotMW set
            // gets the derated figure instead of DefaultSpotBlokMW.
            if (market == Planning.MarketType.Block || market == Planning.MarketType.BlockDAH15MResolution ||
                market == Planning.MarketType.Spot       ||
                market == Planning.MarketType.Spot15M    ||
                market == Planning.MarketType.Hour       ||
                market == Planning.MarketType.PriceDependentDAH30 || market == Planning.MarketType.PriceDependentDAH15)
            {
                // Default Blok&Spot for FRD
                if (FreqencyMarket && OptimizeSettings.DerateBlockSpotWhenPriOn && OptimizeSettings.UseDefaultBlokSpotMW)
                {                    
                    // Worked example: a 50 MW unit with 5 MW of single primary up and 2 MW of
                    // internal usage offers 50 − 5 − 2 = 43 MW.
                    return Convert.ToDecimal(Math.Abs(unitMW) - PrimaerUpSingleMW - UnitData.InternalPowerUsage);
                }

                // Sæt budet til maxmængden på anlægget efter fradrag for primærregulering
                if (DataManager.Instance.IsALVAVEL && FreqencyMarket && PrimaerUpSingleMW > 0 && derate)
                {
                    // Applies the same deduction on ALVAVEL installations, but only when the
                    // caller asks for derating and the unit has primary up volume.
                    return Convert.ToDecimal(Math.Abs(unitMW) - PrimaerUpSingleMW - UnitData.InternalPowerUsage);
                }

                // Default Blok&Spot for all markets.
                if (OptimizeSettings.UseDefaultBlokSpotMW == false) {
                    // Without the fixed default, the full capacity less internal usage is offered,
                    // for example 50 − 2 = 48 MW.
                    return Convert.ToDecimal(Math.Abs(unitMW) - UnitData.InternalPowerUsage);
                }
                
                if (OptimizeSettings.UseDefaultBlokSpotMW)
                {
                    return (decimal)OptimizeSettings.DefaultSpotBlokMW;
                }
            }
            // Balancing, intraday and frequency markets. A bid pattern volume for the current
            // price level takes precedence, then the frequency defaults, then the regulation
            // defaults.
            if (market == Planning.MarketType.ManuelReserve ||
                market == Planning.MarketType.ManuelReserveAvailable ||
                market == Planning.MarketType.mFRREnergy15 ||
                market == Planning.MarketType.Intraday       ||
                market == Planning.MarketType.Intraday15     ||
                market == Planning.MarketType.FrequencyReg    || 
                market == Planning.MarketType.FNRD1 ||
                market == Planning.MarketType.FNRD2 ||
                market == Planning.MarketType.FDRD1 ||
                market == Planning.MarketType.FDRD2)
            {
                // Get the price level of the bids concerning this unit...
                if (hourLocal != null && ignorePattern == false)
                {
                    // Counts this unit's day plan blocks for the same market and direction that
                    // start exactly at hourLocal, then adds one. Unlike GetPriceLevel, a block
                    // that started earlier and still covers the hour is not counted. One existing
                    // block gives level 2, and anything above 4 is capped at 4.
                    int pricelevel = Site.Controller.DayPlan.Plans.Count(p =>
                    {
                        if (p.MarketType == market && p.FromLocal == hourLocal && p.Direction == direction )
                        {
                            return p.PowerUnitId == PowerunitID;
                        }
                        return false;
                    }) + 1;

                    if (pricelevel > 4)
                    {
                        pricelevel = 4;
                    }
                    
                    BidType type = GetBidType(direction);
                    // A pattern must exist at the counted level, regardless of weekday or hour,
                    // before any pattern volume is used. flexibilityBidLevel then replaces the
                    // level, and if no pattern exists at that replacement level, the method
                    // returns 0 MW instead of falling back.
                    if (
                        BidPatterns.Any(
                            p => p.Direction == direction && p.MarketType == market && p.BidLevel == pricelevel))
                    {
                        if (flexibilityBidLevel > 0)
                        {
                            pricelevel = flexibilityBidLevel;
                        }
                        var matches =
                            BidPatterns.FirstOrDefault(
                                p => p.Direction == direction && p.MarketType == market && p.BidLevel == pricelevel);

                        if (matches == null)
                        {
                            return new decimal(0);
                        }
                        // Returns the first matching pattern's Mw as stored, without the absolute
                        // value applied in the other branches.
                        return matches.Mw;
                    }
                }

                if (market == Planning.MarketType.FrequencyReg ||
                    market == Planning.MarketType.FNRD1 ||
                    market == Planning.MarketType.FNRD2 ||
                    market == Planning.MarketType.FDRD1 ||
                    market == Planning.MarketType.FDRD2)
                {
                    // Fixed primary volumes apply only when UseDefaultPriMW is explicitly false
                    // and both DefaultPriMWUp and DefaultPriMWDown are set. The absolute value is
                    // returned, so a stored −3 gives 3. If any value is missing, the code falls
                    // through to the primary volumes below.
                    if (OptimizeSettings.UseDefaultPriMW != null)
                    {
                        if (OptimizeSettings.UseDefaultPriMW.Value == false)
                        {
                            if (OptimizeSettings.DefaultPriMWUp != null)
                            {
                                if (OptimizeSettings.DefaultPriMWDown != null)
                                {
                                    if (direction == MarketDirection.Up)
                                    {
                                        return (decimal)Math.Abs((double)OptimizeSettings.DefaultPriMWUp);
                                    }
                                    else
                                    {
                                        return (decimal)Math.Abs((double)OptimizeSettings.DefaultPriMWDown);
                                    }
                                }
                            }
                        }
                    }

                    // Single primary volumes apply when the day plan has no FNRD1 or FNRD2 block
                    // starting at hourLocal; double volumes apply when it has one. The check looks
                    // at blocks of every unit and of either direction in the site's plan.
                    if (direction == MarketDirection.Up && Site.Controller.DayPlan.Plans.Any(x => (x.MarketType == Planning.MarketType.FNRD1 || x.MarketType == Planning.MarketType.FNRD2) && x.FromLocal == hourLocal) == false)
                    {
                        return (decimal)PrimaerUpSingleMW;
                    }
                    if (direction == MarketDirection.Down && Site.Controller.DayPlan.Plans.Any(x => (x.MarketType == Planning.MarketType.FNRD1 || x.MarketType == Planning.MarketType.FNRD2) && x.FromLocal == hourLocal) == false)
                    {
                        return (decimal)PrimaerDownSingleMW;
                    }
                    if (direction == MarketDirection.Up && Site.Controller.DayPlan.Plans.Any(x => (x.MarketType == Planning.MarketType.FNRD1 || x.MarketType == Planning.MarketType.FNRD2) && x.FromLocal == hourLocal))
                    {
                        return (decimal)PrimaerUpDoubleMW;
                    }
                    // Reached for a down bid when such a block exists, or for a direction that is
                    // neither Up nor Down.
                    return (decimal)PrimaerDownDoubleMW;
                }

                // Other markets in this group offer the full absolute capacity, unless
                // UseDefaultRegMW is set, in which case DefaultRegMW is returned.
                if (OptimizeSettings.UseDefaultRegMW == false)
                {
                    return Convert.ToDecimal(Math.Abs(unitMW));
                }
                
                if (OptimizeSettings.UseDefaultRegMW)
                {
                    return (decimal)OptimizeSettings.DefaultRegMW;
                }            
            }
            // Markets outside both groups offer the full absolute capacity.
            return Convert.ToDecimal(Math.Abs(unitMW));
        }

        /// <summary>
        /// Returnerer BidType relevant for hvor der bydes med retning
        /// </summary>
        /// <param name="direction"></param>
        /// <returns></returns>
        private BidType GetBidType(MarketDirection direction)
        {
            // Producing units map Up and Down to the production bid types, and all other units to
            // the consumption types. Any direction other than Up is treated as Down.
            if (ProducingConsuming == ProducingConsuming.Producing)
                return direction == MarketDirection.Up
                    ? BidType.Up_Production
                    : BidType.Down_Production;

            return direction == MarketDirection.Up
                ? BidType.Up_Consumption
                : BidType.Down_Consumption;
        }

        /// <summary>
        /// Picks a start cost from the hours between the last run and the planned start: under 12
        /// uses StartCosts[0], under 24 uses [1], under 30 uses [2], otherwise [3]. Each tier also
        /// needs the list to be long enough, or the next test runs. With costs [100, 200, 300,
        /// 400], an 18 hour gap gives 200; with only [100], an 18 hour gap finds no entry and
        /// returns 0. A plan time before the last run counts as a short gap.
        /// </summary>
        public double GetUnitStartCost(DateTime pLastRun, DateTime pPlanTime)
        {
            if ((pPlanTime - pLastRun).TotalHours < 12 && UnitData.StartCosts.Count > 0)
            {
                return UnitData.StartCosts[0];
            }
            if ((pPlanTime - pLastRun).TotalHours < 24 && UnitData.StartCosts.Count > 1)
            {
                return UnitData.StartCosts[1];
            }
            if ((pPlanTime - pLastRun).TotalHours < 30 && UnitData.StartCosts.Count > 2)
            {
                return UnitData.StartCosts[2];
            }
            if (UnitData.StartCosts.Count > 3)
            {
                return UnitData.StartCosts[3];
            }
            return 0;
        }

        public void LoadCustomerType(string market)
        {
            
        }

        /// <summary>
        /// Counts patterns, not distinct levels: two patterns for the market at the same level, for
        /// example one up and one down, already count as multiple.
        /// </summary>
        private bool HasMultipleBidPatternLevelsForMarket(Planning.MarketType market)
        {
            var availableLevels = BidPatterns.Where(x => x.MarketType == market).ToList();

            if (availableLevels.Count > 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Looks up the spot price for the site's GeoIdInt at exactly hourLocal, preferring the
        /// actual price over the forecast. An empty price list or a missing forecast gives 0, even
        /// when an actual price exists. An hour absent from a non-empty list makes First throw
        /// InvalidOperationException.
        /// </summary>
        public decimal SpotPriceForHour(DateTime hourLocal)
        {
            PriceList spot = DataManager.Instance.PriceCache.SpotPrices.ForGeoID(Site.GeoIdInt);
            if (spot.Any() == false)
            {
                return new decimal();
            }

            SpotPriceData spotSingle = spot.First(x => x.ForecastHour_Local == hourLocal);
            if (spotSingle.ForecastPrice == null)
            {
                return new decimal();
            }
            return
                Convert.ToDecimal(spotSingle.ActualPrice == null
                    ? spotSingle.ForecastPrice.Value
                    : spotSingle.ActualPrice.Value);
        }

        /// <summary>
        /// Returns the marginal price for one local hour according to
        /// OptimizeSettings.MarginalPriceSource. Only source 3 depends on hourLocal; the other
        /// sources give the same value for every hour.
        /// </summary>
        public decimal MarginalPriceForHour(DateTime hourLocal)
        {
            // Replaces HeatPrice on every call, so callers that read HeatPrice afterwards see a
            // newly built calculation.
            HeatPrice =  new DataAndControllers.HeatCostCalculation(this);

            if (OptimizeSettings != null && OptimizeSettings.MarginalPriceSource == 1)
            {
                return (decimal)OptimizeSettings.CustomMarginalPrice;
            }
            else if (OptimizeSettings != null && OptimizeSettings.MarginalPriceSource == 2)
            {
                if (PBASMarginal != 0)
                {
                    // Convert.ToInt32 rounds to the nearest integer with ties to even, so 312.5
                    // gives 312 and 313.5 gives 314. A PBASMarginal of exactly 0 counts as not
                    // set.
                    return Convert.ToInt32(PBASMarginal);
                }
                else
                {
                    return (decimal)DefaultMarginalPrice;
                }
            }
            else if (OptimizeSettings != null && OptimizeSettings.MarginalPriceSource == 3)
            {
                // Source 3 needs an ALVAVEL cache entry for this PowerunitID with at least one
                // hour; otherwise DefaultMarginalPrice is used.
                if (DataManager.Instance.PriceCache.AlvavelMarginalPrice.ContainsKey(PowerunitID))
                {
                    if (DataManager.Instance.PriceCache.AlvavelMarginalPrice[PowerunitID].Values.Count > 0)
                    {
                        double mpReturn = 0;
                        // Scans every dictionary in the cache, not only this unit's. It keeps
                        // entries for this PowerunitID whose hour is after today's midnight and
                        // whose revision date is the latest one found in that dictionary.
                        foreach (Dictionary<DateTime, T_ALVAVEL_MarginalPrice> subs in DataManager.Instance.PriceCache.AlvavelMarginalPrice.Values)
                        {
                            foreach (
                                var unitCost in
                                    subs.Values.Where(p => p.PowerUnitID == PowerunitID)
                                        .Where(p => p.HourLocal > DateTime.Today)
                                        .Where(p => p.RevisionDateLocal == subs.Values.Max(q => q.RevisionDateLocal)))
                            {
                                // Takes an exact hour match. break leaves only the inner loop, so
                                // a match in a later dictionary overwrites an earlier one.
                                if (unitCost.HourLocal == hourLocal)
                                {
                                    mpReturn = unitCost.MarginalPrice;
                                    break;
                                }
                            }
                        }

                        // A result of 0 is treated as no match. This covers a real marginal price
                        // of 0 as well as an hour at or before midnight today.
                        if (!mpReturn.Equals(0))
                        {
                            return Convert.ToInt32(mpReturn);
                        }

                        // Without a match, the entry with the latest hour in this unit's
                        // dictionary is used, whatever its revision.
                        var defaultPrice =
                            DataManager.Instance.PriceCache.AlvavelMarginalPrice[PowerunitID].Values.OrderByDescending(
                                p => p.HourLocal)
                                .FirstOrDefault();
                        if (defaultPrice != null)
                        {
                            return Convert.ToInt32(defaultPrice.MarginalPrice);
                        }
                        return (decimal)DefaultMarginalPrice;
                    }
                    return (decimal)DefaultMarginalPrice;
                }
                return (decimal)DefaultMarginalPrice;
            }
            else
            {
                return (decimal)DefaultMarginalPrice;
            }
        }

        /// <summary>
        /// Averages the marginal price over a period using the same sources. Sources 1 and 2 give a
        /// single value. Source 3 with cached data averages MarginalPriceForHour over hourly steps,
        /// from two hours before pHourLocalFrom up to but excluding one hour after pHourLocalTo;
        /// for 10:00 to 12:00 that is 08:00 through 12:00, five values. Any exception is logged and
        /// 9999 is returned.
        /// </summary>
        public decimal MarginalAveragePriceForPeriod(DateTime pHourLocalFrom, DateTime pHourLocalTo)
        {
            try
            {
                if (OptimizeSettings != null && OptimizeSettings.MarginalPriceSource == 1)
                {
                    return (decimal)OptimizeSettings.CustomMarginalPrice;
                }
                else if (OptimizeSettings != null && OptimizeSettings.MarginalPriceSource == 2)
                {
                    if (PBASMarginal != 0)
                    {
                        return Convert.ToInt32(PBASMarginal);
                    }
                    else
                    {
                        // Source 2 without a PBAS value uses the current hour's marginal price,
                        // which for this source resolves to DefaultMarginalPrice, rounded to an
                        // integer.
                        return Convert.ToInt32(MarginalPrice);
                    }
                }
                if (OptimizeSettings != null && OptimizeSettings.MarginalPriceSource == 3)
                {
                    if (DataManager.Instance.PriceCache.AlvavelMarginalPrice.ContainsKey(PowerunitID))
                    {
                        decimal mpReturn = (decimal)0;
                        int count = 0;
                        for (DateTime hourLocal = (DateTime)pHourLocalFrom.AddHours(-2);
                            hourLocal < (DateTime)pHourLocalTo.AddHours(1);
                            hourLocal = hourLocal.AddHours(1))
                        {
                            mpReturn = mpReturn + MarginalPriceForHour(hourLocal);
                            count++;
                        }
                        // The count is 0 only when pHourLocalTo lies at least three hours before
                        // pHourLocalFrom, for example 10:00 to 06:00; 0 is then returned.
                        return count > 0 ? mpReturn / count : 0;
                    }
                    else
                    {
                        return MarginalPrice;
                    }
                }
                else
                {
                    return MarginalPrice;
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, this.GetType().FullName,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            // Reached only after an exception has been logged; callers receive 9999 in that case.
            return new decimal(9999);
        }

        /// <summary>
        /// Builds one heat price per local hour, from pHourLocalFrom inclusive to pHourLocalTo
        /// exclusive. Each starts from HeatPrice.HeatPrice and is adjusted by that hour's
        /// electricity price, taken from the first spot entry for the hour through GetPriceToUse,
        /// or 0 when there is none.
        /// </summary>
        public List<Model.PowerUnit.HeatPriceHelper> HeatPriceForPeriod(DateTime pHourLocalFrom, DateTime pHourLocalTo)
        {
            var returnlist = new List<Model.PowerUnit.HeatPriceHelper>();

            for (var from = pHourLocalFrom; from < pHourLocalTo; from = from.AddHours(1))
            {
                var spot =
                    DataManager.Instance.PriceCache.SpotPrices.ForGeoID(Site.GeoIdInt)
                        .Where(x => x.ForecastHour_Local == from)
                        .ToList();
                double electricityPrice = spot.FirstOrDefault() != null ? spot.First().GetPriceToUse(this) : 0;

                var helper = new Model.PowerUnit.HeatPriceHelper { HourLocal = from };
                decimal factor = 1;

                switch ((PowerUnitTypes) UnitType.id)
                {
                    case PowerUnitTypes.ElectricConsumer:
                    case PowerUnitTypes.ElectricityConsumer:            
                        // Consumers add electricity cost scaled by total over power efficiency. A
                        // zero PowerEfficiencyFactor makes the decimal division throw
                        // DivideByZeroException.
                        factor = UnitData.TotalEfficiencyFactor / UnitData.PowerEfficiencyFactor;
                        helper.HeatPrice = HeatPrice.HeatPrice + electricityPrice * (double)factor;
                        break;

                    case PowerUnitTypes.Turbine:
                    case PowerUnitTypes.GasTurbine:
                    case PowerUnitTypes.HeatCoolingPlant:
                    case PowerUnitTypes.Boiler:
                    case PowerUnitTypes.ExtraCondensing:
                    case PowerUnitTypes.ElectricHeatingTurbine:
                        // Generating types subtract electricity income scaled by power over heat
                        // efficiency. Power 0.4 and total 0.9 give 0.4 / 0.5 = 0.8, so a base heat
                        // price of 200 with electricity at 100 becomes 120. Equal power and total
                        // factors make the divisor 0 and throw DivideByZeroException.
                        factor = UnitData.PowerEfficiencyFactor / (decimal)HeatEfficiencyFactor;
                        helper.HeatPrice = HeatPrice.HeatPrice - electricityPrice * (double)factor;
                        break;
                    default:
                        // Unit types not listed get 9999 for every hour.
                        helper.HeatPrice = 9999;
                        break;
                }

                returnlist.Add(helper);
            }
            return returnlist;
        }

        /// <summary>
        /// Produces hourly marginal prices for a period and converts them from dkk when euro or SEK
        /// is requested. Sources 1 and 2, and the cases without cached data, fill the range with
        /// one constant value through GiveMeAList. Source 2 uses PBASMarginal even when it is 0,
        /// unlike MarginalPriceForHour. Exceptions are logged, and the list built so far is
        /// returned, possibly only partly converted.
        /// </summary>
        public List<Model.PowerUnit.MarginalPriceHelper> MarginalPriceForPeriod(DateTime hourLocalFrom,
            DateTime hourLocalTo, Currency currency)
        {
            var returnList = new List<Model.PowerUnit.MarginalPriceHelper>();

            try
            {
                if (OptimizeSettings != null && OptimizeSettings.MarginalPriceSource == 1)
                {
                    returnList = Model.PowerUnit.MarginalPriceHelper.GiveMeAList(hourLocalFrom, hourLocalTo,(decimal) OptimizeSettings.CustomMarginalPrice);
                }
                else if (OptimizeSettings != null && OptimizeSettings.MarginalPriceSource == 2)
                {
                    var mpReturn = PBASMarginal;
                    returnList = Model.PowerUnit.MarginalPriceHelper.GiveMeAList(hourLocalFrom, hourLocalTo, Convert.ToInt32(mpReturn));
                }
                else if (OptimizeSettings != null && OptimizeSettings.MarginalPriceSource == 3)
                {
                    if (DataManager.Instance.PriceCache.AlvavelMarginalPrice.ContainsKey(PowerunitID))
                    {
                        for (var hourLocal = hourLocalFrom; hourLocal < hourLocalTo; hourLocal = hourLocal.AddHours(1))
                        {
                            // Source 3 with cached data evaluates each hour separately. HourUTC
                            // receives the local hour value, and the conversion below takes its
                            // date from that field.
                            returnList.Add(new Model.PowerUnit.MarginalPriceHelper
                            {
                                HourUTC = hourLocal,
                                MarginalPrice = MarginalPriceForHour(hourLocal)
                            });
                        }
                    }
                    else
                    {
                        returnList = Model.PowerUnit.MarginalPriceHelper.GiveMeAList(hourLocalFrom, hourLocalTo, Convert.ToInt32(MarginalPrice));
                    }
                }
                else
                {
                    returnList = Model.PowerUnit.MarginalPriceHelper.GiveMeAList(hourLocalFrom, hourLocalTo, Convert.ToInt32(MarginalPrice));
                }

                // Convert the price to the currency chosen.
                if (currency == Currency.euro || currency == Currency.SEK) // Then convert it.
                {
                    // Each entry is converted with its own date, so entries in one period can be
                    // converted with different dates.
                    var conv = new CurrencyConverter(PbasServerDao.Instance);
                    foreach (var curHelper in returnList)
                    {
                        curHelper.MarginalPrice = conv.Convert(curHelper.MarginalPrice, Currency.dkk, currency,
                            curHelper.HourUTC.Date);
                    }
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, this.GetType().FullName,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            return returnList;
        }
     

        /// <summary>
        /// Only electricity-producing generators and consumers get a calculated price; other
        /// producing units return 0. unitToCompareWith may be null, in which case no compare id is
        /// passed to PriceCalculatorService.
        /// </summary>
        public double GetCalculatedMarginalPrice(Unit unitToCompareWith)
        {
            switch (ProducingConsuming)
            {
                case ProducingConsuming.Producing:
                    return ProducesElectricity
                        ? PriceCalculatorService.GetMarginalPrice(Id, unitToCompareWith?.Id)
                        : 0;
                case ProducingConsuming.Consuming:
                {
                    return PriceCalculatorService.GetMarginalPrice(Id, unitToCompareWith?.Id);
                }
                    default:
                {
                    return 0;
                }
            }
        }


       

        public string GetNameAndMarginalpriceString(DateTime pTime)
        {
            // Formats the price without decimals when it is a whole number and with two decimals
            // otherwise, using the current culture's separators. The price is computed up to three
            // times, and each call rebuilds HeatPrice.
            string mpString = MarginalPriceForHour(pTime)%1 == 0
                ? MarginalPriceForHour(pTime).ToString("N0")
                : MarginalPriceForHour(pTime).ToString("N2");

            // Sites with GeoIdInt above 2 get the short form with the price in parentheses; the
            // labels below apply only to the other sites.
            if (Site.GeoIdInt > 2)
            {
                return Name + " (" + mpString + " " + DataManager.Instance.MoneyUnitMWh + ")";
            }
            if (OptimizeSettings.MarginalPriceSource == 0)
            {
                // With source 0 and a compare unit present on the site, that unit's name is
                // appended after "Mod".
                if(Site.Units.Any(x=> x.Id == UnitData.MarginalPriceCompareUnitId))
                {
                    var compareUnit = Site.Units.FirstOrDefault(x =>
                        x.Id == UnitData.MarginalPriceCompareUnitId);

                    return Name.Trim() + ": " + mpString + " " + DataManager.Instance.MoneyUnitMWh + " (Mod " +
                           compareUnit?.Name +
                           ")";
                }

                return Name + ": " + mpString + " " + DataManager.Instance.MoneyUnitMWh;
            }
            if (OptimizeSettings.MarginalPriceSource == 1)
            {
                return Name + ": " + mpString + " " + DataManager.Instance.MoneyUnitMWh + " (" +
                       Brivero.Planner.Properties.Resources.UnitFixedPrice + ")";
            }
            else if (OptimizeSettings.MarginalPriceSource == 2)
            {
                return Name + ": " + mpString + " " + DataManager.Instance.MoneyUnitMWh + " (PBAS)";
            }
            // Any source other than 0, 1 or 2, including 3, gets this label.
            return Name + ": " + mpString + " " + DataManager.Instance.MoneyUnitMWh + " (Ekstern Kip)";
        }

        #endregion

        #region Private

        /// <summary>
        /// Filters BidPatterns, keeping their order, with three tests. First, the pattern must have
        /// values for the weekday, and at least as many of them as the hour of day: 10 values pass
        /// hours 0 to 10 only. Second, its direction must map to the requested bid type. Third, it
        /// must belong to the market, with a level either in pricelevels or at or below their
        /// minimum. With levels {3}, patterns at levels 0 to 3 pass; with {0, 1}, a level 2 pattern
        /// fails.
        /// </summary>
        private List<BidPattern> GetBidPatternForHour(int day, TimeSpan hourLocal, Planning.MarketType market,
            BidType type, int[] pricelevels)
        {
            var matches = new List<BidPattern>();

            foreach (var pattern in BidPatterns)
            {
                // Find alle de mønstre der knytter sig til den rigtige dag og time
                var hourValid = pattern.Values.Any(x => (int)x.Day == day) && (!(pattern.Values.Where(x => (int)x.Day == day).Count() < hourLocal.Hours));

                // Find alle patterns som knytter sig til den rigtige budtype
                var patternTypeEqualBidType = GetBidType(pattern.Direction).Equals(type);

                // Find alle patterns som knytter sig til de rigtige prisniveauer
                bool patternHasCorrectPriceLevelsOrIsSingle = (pattern.BidLevel <= pricelevels.Min() || pricelevels.Contains(pattern.BidLevel)) && pattern.MarketType == market;

                if (hourValid && patternTypeEqualBidType && patternHasCorrectPriceLevelsOrIsSingle)
                {
                    matches.Add(pattern);
                }
            }

            return matches;
        }

        /// <summary>
        /// Averages spot prices hour by hour from the bid's UTC start, converting each hour to
        /// local time for the lookup. Only FrequencyReg bids run up to ToUtc; all other markets use
        /// the first hour alone. A FrequencyReg bid whose ToUtc is not after FromUtc leaves the
        /// list empty, and Average then throws InvalidOperationException.
        /// </summary>
        private decimal GetAvgSpotForBidPeriod(ApiModel.Planning.Block bid)
        {
            var spots = new List<decimal>();
            DateTime pointer = bid.FromUtc;
            var endTime = bid.MarketType == Planning.MarketType.FrequencyReg ? bid.ToUtc : pointer.AddHours(1);
            for (DateTime hourUtc = pointer; hourUtc < endTime; hourUtc = hourUtc.AddHours(1))
            {
                var spot = SpotPriceForHour(hourUtc.UTCToLocal());
                spots.Add(spot);
            }

            var avgSpot = spots.Average();

            return avgSpot;
        }

        #endregion

        #endregion

        /// <summary>
        /// Equality compares the unit Id, so different units are not equal. GetHashCode is not
        /// overridden.
        /// </summary>
        public override bool Equals(object obj)
        {
            // A null argument or an object that is not a Unit gives false. Two instances with the
            // same Id are equal whatever their other data, and List lookups such as Contains and
            // Remove rely on this.
            Unit param = obj as Unit;
            return param != null && this.Id == param.Id;
        }
    }
}
