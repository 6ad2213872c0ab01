/*
 * Converts planner units between three shapes: the master-data API's UnitV1, the planner's Unit,
 * and the PBAS server's Powerunit. Map(UnitV1) builds a Unit from the API. It takes capacity from
 * the first component, parses custom-data strings with invariant culture, and hands markets,
 * maintenance periods and unit types to sibling mapping classes. Map(Unit) goes the other way and
 * flattens the optimize settings into a string dictionary by reflection. MapUnitToPowerunit and
 * MapPowerunitToUnit copy fields one-to-one between Unit and Powerunit, and the list overloads
 * apply the single-item mappers in input order. Optimize settings arrive separately as a string
 * dictionary, which Map(UnitOptimizeSettingsV1) parses.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.PBASServer;
using Brimetra.MasterDataApi.DTOs.V1;
using Market = Brivero.Planner.PBASServer.Market;
using UnitDataV1 = Brimetra.MasterDataApi.DTOs.V1.UnitDataV1;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    /// <summary>
    /// Every member is static and no state is kept between calls, so the mappers can be used
    /// without an instance and in any order.
    /// </summary>
    public class UnitMapping
    {
        /// <summary>
        /// Components must hold at least one entry, because First() throws on an empty sequence;
        /// only the first component's CapacityMw is used, for both MaxMw and MaxEffect.
        /// MaintenancePeriods is read without a null check, while null Markets, UnitData or
        /// MarginalPrice fall back to an empty list, an empty array, a new UnitData or 0.0.
        /// DisplayName fills both Name and UnitTypeShortName.
        /// </summary>
        public static Unit Map(UnitV1 unitV1)
        {
            var unit = new Unit
            {
                Id = unitV1.Id,
                Name = unitV1.DisplayName,
                MaxMw = Convert.ToDecimal(unitV1.Components.First().CapacityMw),
                MaxEffect = Convert.ToDouble(unitV1.Components.First().CapacityMw),
                MaintinencePeriods = MaintenancePeriodMapping.Map(unitV1.MaintenancePeriods.ToList()),
                MarketTypes = unitV1.Markets != null
                    ? MarketMapping.Map(unitV1.Markets.ToList())
                    : new List<Brivero.Chp.CHPEnums.BidType>(),
                IsActive = unitV1.IsActive,
                RampDownTime = unitV1.RampDownTime,
                RampUpTime = unitV1.RampUpTime,
                NetIndTid = unitV1.WarmUpTime,
                NetUdTid = unitV1.CoolDownTime,
                BaseLoadMwh = unitV1.BaseLoadMwh,
                UnitData = unitV1.UnitData != null ? MapUnitData(unitV1) : new UnitData(),
                UnitType = UnitTypeMapping.MapFromPuma(unitV1.UnitType),
                IntraDayActivationCut = unitV1.IntradayActivationCut,
                UnitTypeShortName = unitV1.DisplayName,
                HasNonLinearRamp = CheckUnitHasNonLinearRamp(unitV1.Id),
                Markets = unitV1.Markets != null ? MarketMapping.MapUnitV1Markets(unitV1.Markets) : new Market[] {},
                PBASMarginal = unitV1.MarginalPrice?.MarginalPrice == null
                    ? 0.0
                    : (double)unitV1.MarginalPrice.MarginalPrice.Value
            };

            // ProducingConsuming is not assigned in the initializer above, so this test reads
            // whatever value Unit gives it. For a consuming unit, a first-component capacity of 40
            // MW gives MaxEffect -40 while MaxMw stays 40.
            if (unit.ProducingConsuming == PBASTypes.ProducingConsuming.Consuming)
                unit.MaxEffect *= -1.0;

            // The flag is true only when the key exists and the first string stored under it
            // parses as a boolean true. bool.Parse accepts "True" or "False" in any letter case
            // and throws on other text, and First() throws if the key maps to an empty collection.
            unit.HasTemperatureCorrectedPlan =
                unitV1.CustomData.ContainsKey("HasTemperatureCorrectedPlan") &&
                bool.Parse(unitV1.CustomData["HasTemperatureCorrectedPlan"].First());

            // The four primary-reserve values are parsed with the invariant number format, so
            // "12.5" reads as 12.5 whatever the server culture. A missing key gives 0.0, but a
            // present key with text that is not a number throws.
            unit.PrimaerUpDoubleMW = unitV1.StaticCustomData.ContainsKey("PrimaryUpDoubleMw")
                ? double.Parse(unitV1.StaticCustomData["PrimaryUpDoubleMw"],
                    CultureInfo.InvariantCulture.NumberFormat)
                : 0.0;

            unit.PrimaerUpSingleMW = unitV1.StaticCustomData.ContainsKey("PrimaryUpSingleMw")
                ? double.Parse(unitV1.StaticCustomData["PrimaryUpSingleMw"],
                    CultureInfo.InvariantCulture.NumberFormat)
                : 0.0;

            unit.PrimaerDownDoubleMW = unitV1.StaticCustomData.ContainsKey("PrimaryDownDoubleMw")
                ? double.Parse(unitV1.StaticCustomData["PrimaryDownDoubleMw"],
                    CultureInfo.InvariantCulture.NumberFormat)
                : 0.0;

            unit.PrimaerDownSingleMW = unitV1.StaticCustomData.ContainsKey("PrimaryDownSingleMw")
                ? double.Parse(unitV1.StaticCustomData["PrimaryDownSingleMw"],
                    CultureInfo.InvariantCulture.NumberFormat)
                : 0.0;

            return unit;
        }

        /// <summary>
        /// Returns a new list with one Unit per input element, in the same order; an exception from
        /// any element stops the whole mapping.
        /// </summary>
        public static List<Unit> Map(List<UnitV1> unitV1s)
        {
            return unitV1s.Select(Map).ToList();
        }

        /// <summary>
        /// A null unit yields null, but plant is dereferenced for PowerplantId and must be non-null
        /// whenever unit is. MaxMw is narrowed from decimal to double for MAXCapacity_MW, and the
        /// planner Id becomes PumaId.
        /// </summary>
        public static Powerunit MapUnitToPowerunit(Unit unit, Powerplant plant)
        {
            if (unit == null) return null;

            var powerunit = new Powerunit
            {
                BaseLoadMwh = unit.BaseLoadMwh,
                Elproduktionstilskud = unit.Elproduktionstilskud,
                ExtensionData = unit.ExtensionData,
                FRRAvailabilityMarket = unit.FRRAvailabilityMarket,
                FRRMarket = unit.FRRMarket,
                HeatPrice = unit.HeatPrice,
                Indfødningstarif = unit.Indfødningstarif,
                IntraDayActivationCut = unit.IntraDayActivationCut,
                IntradayMarket = unit.IntradayMarket,
                Markets = unit.Markets,
                MAXCapacity_MW = (double) unit.MaxMw,
                MaxEffect = unit.MaxEffect,
                Name = unit.Name,
                NetIndTid = unit.NetIndTid,
                NetUdTid = unit.NetUdTid,
                OperatingModes = unit.OperatingModes,
                PBASMarginal = unit.PBASMarginal,
                PowerPlant = plant,
                PowerplantID = plant.PowerplantId,
                PowerPlantName = unit.PowerPlantName,
                PowerunitID = unit.PowerunitID,
                PrimaerDownDoubleMW = unit.PrimaerDownDoubleMW,
                PrimaerDownSingleMW = unit.PrimaerDownSingleMW,
                PrimaerReserve = unit.PrimaerReserve,
                PrimaerUpDoubleMW = unit.PrimaerUpDoubleMW,
                PrimaerUpSingleMW = unit.PrimaerUpSingleMW,
                ProducingConsuming = unit.ProducingConsuming,
                ProductionGroupId = unit.ProductionGroupId,
                ProductionGroupName = unit.ProductionGroupName,
                PumaId = unit.Id,
                PU_Active = unit.IsActive,
                RegMarket = unit.RegMarket,
                StartGradientMWprMinut = unit.StartGradientMWprMinut,
                StopGradientMWprMinut = unit.StopGradientMWprMinut,
                StorMarket = unit.StorMarket,
                TemperatureMW = unit.TemperatureMW,
                TreLedsTarif = unit.TreLedsTarif,
                UnitType = UnitTypeMapping.MapToPbasServer(unit.UnitType),
                UnitTypeShortName = unit.UnitTypeShortName
            };

            return powerunit;
        }

        /// <summary>
        /// Reverses MapUnitToPowerunit for the copied fields. MaintinencePeriods and MarketTypes
        /// come back as null and OptimizeSettings is a fresh object, so data that Map(UnitV1)
        /// filled in those members does not survive a trip through Powerunit. PumaId is restored as
        /// Id and also used as the settings' PowerPlantId.
        /// </summary>
        public static Unit MapPowerunitToUnit(Powerunit powerunit)
        {
            if (powerunit == null) return null;

            var unit = new Unit
            {
                BaseLoadMwh = powerunit.BaseLoadMwh,
                Elproduktionstilskud = powerunit.Elproduktionstilskud,
                ExtensionData = powerunit.ExtensionData,
                FRRAvailabilityMarket = powerunit.FRRAvailabilityMarket,
                FRRMarket = powerunit.FRRMarket,
                HeatPrice = powerunit.HeatPrice,
                Indfødningstarif = powerunit.Indfødningstarif,
                IntraDayActivationCut = powerunit.IntraDayActivationCut,
                IntradayMarket = powerunit.IntradayMarket,
                MaintinencePeriods = null,
                Markets = powerunit.Markets,
                MarketTypes = null,
                MaxMw = (decimal) powerunit.MAXCapacity_MW,
                MaxEffect = powerunit.MaxEffect,
                Name = powerunit.Name,
                NetIndTid = powerunit.NetIndTid,
                NetUdTid = powerunit.NetUdTid,
                OperatingModes = powerunit.OperatingModes,
                PBASMarginal = powerunit.PBASMarginal,
                Site = SiteMapping.MapPowerplantToSite(powerunit.PowerPlant),
                PowerplantID = powerunit.PowerplantID,
                PowerPlantName = powerunit.PowerPlantName,
                PowerunitID = powerunit.PowerunitID,
                PrimaerDownDoubleMW = powerunit.PrimaerDownDoubleMW,
                PrimaerDownSingleMW = powerunit.PrimaerDownSingleMW,
                PrimaerReserve = powerunit.PrimaerReserve,
                PrimaerUpDoubleMW = powerunit.PrimaerUpDoubleMW,
                PrimaerUpSingleMW = powerunit.PrimaerUpSingleMW,
                ProductionGroupId = powerunit.ProductionGroupId,
                ProductionGroupName = powerunit.ProductionGroupName,
                Id = powerunit.PumaId,
                IsActive = powerunit.PU_Active,
                RegMarket = powerunit.RegMarket,
                StartGradientMWprMinut = powerunit.StartGradientMWprMinut,
                StopGradientMWprMinut = powerunit.StopGradientMWprMinut,
                StorMarket = powerunit.StorMarket,
                TemperatureMW = powerunit.TemperatureMW,
                TreLedsTarif = powerunit.TreLedsTarif,
                UnitType = UnitTypeMapping.MapFromPbasServer(powerunit.UnitType),
                UnitTypeShortName = powerunit.UnitTypeShortName,
                OptimizeSettings = new UnitOptimizeSettings
                {
                    AvailableHours = string.Empty,
                    PowerPlantId = powerunit.PumaId,
                }
            };
            return unit;
        }

        /// <summary>
        /// A null element in powerunits becomes a null entry in the result, because
        /// MapPowerunitToUnit returns null for it; the output count always equals the input count.
        /// </summary>
        public static List<Unit> MapPowerunitsToUnits(IEnumerable<Powerunit> powerunits)
        {
            var units = new List<Unit>();

            foreach (var powerunit in powerunits)
            {
                units.Add(MapPowerunitToUnit(powerunit));
            }

            return units;
        }

        /// <summary>
        /// Same shape as MapPowerunitsToUnits: null units map to null entries, and every powerunit
        /// is linked to the single plant passed in.
        /// </summary>
        public static List<Powerunit> MapUnitsToPowerunits(IEnumerable<Unit> units, Powerplant plant)
        {
            var powerunits = new List<Powerunit>();

            foreach (var unit in units)
            {
                powerunits.Add(MapUnitToPowerunit(unit, plant));
            }

            return powerunits;
        }

        /// <summary>
        /// An empty settings dictionary gives an object that carries only the unit id and an empty
        /// AvailableHours, with every other member at its default.
        /// </summary>
        public static UnitOptimizeSettings Map(UnitOptimizeSettingsV1 optimizeSettings)
        {
            var unitOptimizeSettings = new UnitOptimizeSettings
            {
                PowerPlantId = optimizeSettings.UnitId,
                AvailableHours = string.Empty
            };
            // Once the dictionary has any entry, every key read through the indexer must be
            // present, or a KeyNotFoundException is thrown; only the three tank keys are checked
            // with ContainsKey and become null when absent. An empty string stands for null in the
            // nullable members, the same form Map(Unit) uses when it writes a null property. For
            // example, "DefaultPriMWUp" = "" gives null, and "2.5" gives 2.5.
            if (optimizeSettings.OptimizeSettings.Any())
            {
                // The object is rebuilt rather than updated, so PowerPlantId and AvailableHours
                // are set again here. Doubles use the invariant number format, while int.Parse
                // uses the current culture.
                unitOptimizeSettings = new UnitOptimizeSettings
                {
                    AvailableHours = optimizeSettings.OptimizeSettings["AvailableHours"],
                    BlockBidPriceAdd = double.Parse(optimizeSettings.OptimizeSettings["BlockBidPriceAdd"],
                        CultureInfo.InvariantCulture.NumberFormat),
                    BlockBidPricePrognosisMargin =
                        int.Parse(optimizeSettings.OptimizeSettings["BlockBidPricePrognosisMargin"]),
                    CustomMarginalPrice = int.Parse(optimizeSettings.OptimizeSettings["CustomMarginalPrice"]),
                    DefaultAvbPrice = int.Parse(optimizeSettings.OptimizeSettings["DefaultAvbPrice"]),
                    DefaultPriDownPrice = int.Parse(optimizeSettings.OptimizeSettings["DefaultPriDownPrice"]),
                    DefaultPriDownProfit = int.Parse(optimizeSettings.OptimizeSettings["DefaultPriDownProfit"]),
                    DefaultPriMWDown = optimizeSettings.OptimizeSettings["DefaultPriMWDown"] == ""
                        ? (double?) null
                        : double.Parse(optimizeSettings.OptimizeSettings["DefaultPriMWDown"],
                            CultureInfo.InvariantCulture.NumberFormat),

                    DefaultPriMWUp = optimizeSettings.OptimizeSettings["DefaultPriMWUp"] == ""
                        ? (double?) null
                        : double.Parse(optimizeSettings.OptimizeSettings["DefaultPriMWUp"],
                            CultureInfo.InvariantCulture.NumberFormat),
                    DefaultPriUpPrice = int.Parse(optimizeSettings.OptimizeSettings["DefaultPriUpPrice"]),
                    DefaultPriUpProfit = int.Parse(optimizeSettings.OptimizeSettings["DefaultPriUpProfit"]),
                    DefaultRegMW = double.Parse(optimizeSettings.OptimizeSettings["DefaultRegMW"],
                        CultureInfo.InvariantCulture.NumberFormat),
                    DefaultSpotBlokMW = double.Parse(optimizeSettings.OptimizeSettings["DefaultSpotBlokMW"],
                        CultureInfo.InvariantCulture.NumberFormat),
                    DerateBlockSpotWhenPriOn = bool.Parse(optimizeSettings.OptimizeSettings["DerateBlockSpotWhenPriOn"]),
                    IncludeAvailabilityBid = bool.Parse(optimizeSettings.OptimizeSettings["IncludeAvailabilityBid"]),
                    IncludeBlock = bool.Parse(optimizeSettings.OptimizeSettings["IncludeBlock"]),
                    IncludeIntradayDown = optimizeSettings.OptimizeSettings["IncludeIntradayDown"] == ""
                        ? (bool?) null
                        : bool.Parse(optimizeSettings.OptimizeSettings["IncludeIntradayDown"]),
                    IncludeIntradayUp = optimizeSettings.OptimizeSettings["IncludeIntradayUp"] == ""
                        ? (bool?) null
                        : bool.Parse(optimizeSettings.OptimizeSettings["IncludeIntradayUp"]),
                    IncludeManualRegBid = bool.Parse(optimizeSettings.OptimizeSettings["IncludeManualRegBid"]),
                    IncludeManualRegBidDown = bool.Parse(optimizeSettings.OptimizeSettings["IncludeManualRegBidDown"]),
                    IncludePrimaryRegBid = bool.Parse(optimizeSettings.OptimizeSettings["IncludePrimaryRegBid"]),
                    IncludePrimaryRegBidDown = bool.Parse(optimizeSettings.OptimizeSettings["IncludePrimaryRegBidDown"]),
                    IncludeSpot = bool.Parse(optimizeSettings.OptimizeSettings["IncludeSpot"]),
                    MarginalPriceSource = int.Parse(optimizeSettings.OptimizeSettings["MarginalPriceSource"]),
                    MaxNumberOfStarts = int.Parse(optimizeSettings.OptimizeSettings["MaxNumberOfStarts"]),
                    MinRestTime = int.Parse(optimizeSettings.OptimizeSettings["MinRestTime"]),
                    MinRuntime = int.Parse(optimizeSettings.OptimizeSettings["MinRuntime"]),
                    PowerPlantId = optimizeSettings.UnitId,
                    PreferPriHoursOnBlokSpot = bool.Parse(optimizeSettings.OptimizeSettings["PreferPriHoursOnBlokSpot"]),
                    PriWithoutSpot = bool.Parse(optimizeSettings.OptimizeSettings["PriWithoutSpot"]),
                    StartCostPerRun = double.Parse(optimizeSettings.OptimizeSettings["StartCostPerRun"],
                        CultureInfo.InvariantCulture.NumberFormat),
                    UseCustomMarginalPrice = bool.Parse(optimizeSettings.OptimizeSettings["UseCustomMarginalPrice"]),
                    UseDefaultBlokSpotMW = bool.Parse(optimizeSettings.OptimizeSettings["UseDefaultBlokSpotMW"]),
                    UseDefaultPriMW = optimizeSettings.OptimizeSettings["UseDefaultPriMW"] == ""
                        ? (bool?) null
                        : bool.Parse(optimizeSettings.OptimizeSettings["UseDefaultPriMW"]),
                    UseDefaultPriPrice = bool.Parse(optimizeSettings.OptimizeSettings["UseDefaultPriPrice"]),
                    UseDefaultRegMW = bool.Parse(optimizeSettings.OptimizeSettings["UseDefaultRegMW"]),
                    MaxTankCapacity = optimizeSettings.OptimizeSettings.ContainsKey("MaxTankCapacity")
                        ? double.Parse(optimizeSettings.OptimizeSettings["MaxTankCapacity"],
                            CultureInfo.InvariantCulture.NumberFormat)
                        : (double?) null,
                    TankLowerLimitPlan = optimizeSettings.OptimizeSettings.ContainsKey("TankLowerLimitPlan")
                        ? double.Parse(optimizeSettings.OptimizeSettings["TankLowerLimitPlan"],
                            CultureInfo.InvariantCulture.NumberFormat)
                        : (double?) null,
                    TankUpperLimitPlan = optimizeSettings.OptimizeSettings.ContainsKey("TankUpperLimitPlan")
                        ? double.Parse(optimizeSettings.OptimizeSettings["TankUpperLimitPlan"],
                            CultureInfo.InvariantCulture.NumberFormat)
                        : (double?) null,
                };
            }
            return unitOptimizeSettings;
        }

        /// <summary>
        /// Needs unit.UnitData to be non-null, and Map(UnitV1) only calls it in that case. The two
        /// efficiency factors are read from the unit itself rather than from UnitData. They are
        /// divided by 100 here and multiplied by 100 in Map(Unit), so the two directions undo each
        /// other.
        /// </summary>
        public static UnitData MapUnitData(UnitV1 unit)
        {
            var unitData = new UnitData
            {
                PowerEfficiencyFactor = unit.PowerEfficiencyFactor / 100,
                TotalEfficiencyFactor = unit.TotalEfficiencyFactor / 100,
                GasCorrectionFactor = unit.UnitData.GasCorrectionFactor,
                HeatPriceCalculationFormula = unit.UnitData.HeatPriceCalculationFormula,
                HeatToTank = unit.UnitData.HeatToTank,
                InternalPowerUsage = unit.UnitData.InternalPowerUsage,
                MarginalPriceCompareUnitId = unit.UnitData.MarginalPriceCompareUnitId,
                OperationMaintenanceCost = unit.UnitData.OperationMaintenanceCost,
                PowerDistributionTax = unit.UnitData.PowerDistributionTax,
                StartCosts = new List<int>()
            };
            // StartCosts arrives as a map to each start cost, and only the costs are kept, in the
            // map's order; MapUnitData(UnitData) sends them back keyed by their position. For
            // example, {2: 800, 8: 1500} becomes [800, 1500], and is sent as {0: 800, 1: 1500}.
            foreach (var key in unit.UnitData.StartCosts)
            {
                unitData.StartCosts.Add(key.Value);
            }
            unitData.UsesGas = unit.UnitData.UsesGas;
            unitData.PowerCCPath = unit.UnitData.PowerCCPath;
            unitData.EffectPath = unit.UnitData.EffectPath;
            // StartTime and StopTime are copied from the unit's ramp times and are not written
            // back by MapUnitData(UnitData). Map(Unit) carries them back only through RampUpTime
            // and RampDownTime on the UnitV1.
            unitData.StartTime = unit.RampUpTime;
            unitData.StopTime = unit.RampDownTime;
            return unitData;
        }

        /// <summary>
        /// Builds an array of the same length with each unit at the same index; the first unit that
        /// fails to map stops the loop, and the exception reaches the caller.
        /// </summary>
        public static UnitV1[] Map(List<Unit> units)
        {
            var mappedUnits = new UnitV1[units.Count];
            for (var i = 0; i < units.Count; i++)
            {
                mappedUnits[i] = Map(units[i]);
            }

            return mappedUnits;
        }

        /// <summary>
        /// unit.UnitData and unit.OptimizeSettings are dereferenced without a check and must be
        /// non-null. Unlike the reading direction, null Markets stays null instead of becoming an
        /// empty collection.
        /// </summary>
        public static UnitV1 Map(Unit unit)
        {
            try
            {
                var mappedUnit = new UnitV1
                {
                    Id = unit.Id,
                    DisplayName = unit.Name,
                    IsActive = unit.IsActive,
                    RampDownTime = unit.RampDownTime,
                    RampUpTime = unit.RampUpTime,
                    WarmUpTime = unit.NetIndTid,
                    CoolDownTime = unit.NetUdTid,
                    BaseLoadMwh = unit.BaseLoadMwh,
                    PowerEfficiencyFactor = unit.UnitData.PowerEfficiencyFactor * 100,
                    TotalEfficiencyFactor = unit.UnitData.TotalEfficiencyFactor * 100,
                    IntradayActivationCut = unit.IntraDayActivationCut,
                    UnitData = MapUnitData(unit.UnitData),
                    Markets = unit.Markets != null ? MarketMapping.MapUnitMarkets(unit.Markets.ToList()) : null,
                    UnitType = UnitTypeMapping.MapToPuma(unit.UnitType)
                };

                // The unit's whole capacity is sent as one component that shares the unit's Id.
                // This matches Map(UnitV1), which reads capacity only from the first component.
                var component = new ComponentV1
                {
                    Id = unit.Id,
                    CapacityMw = Convert.ToDouble(unit.MaxMw)
                };
                mappedUnit.Components = new[] {component};
                mappedUnit.Components.FirstOrDefault().CapacityMw = Convert.ToDouble(unit.MaxMw);

                // Reflection runs over the runtime type of OptimizeSettings, so every public
                // property becomes one entry keyed by the property name. If that type were a
                // subclass, its extra properties would be written too.
                var props = unit.OptimizeSettings.GetType().GetProperties();
                var dictionary = new Dictionary<string, string>();
                foreach (var p in props)
                {
                    var info = p.GetValue(unit.OptimizeSettings, null);
                    // A null property is written as an empty string and any other value through
                    // ToString(). For example, a null DefaultPriMWUp becomes "", and IncludeSpot =
                    // true becomes "True", which bool.Parse reads back.
                    dictionary.Add(p.Name, info != null ? info.ToString() : string.Empty);
                }
                mappedUnit.StaticCustomData = dictionary;

                return mappedUnit;
            }
            catch (Exception ex)
            {
                // The exception is written to the console and then rethrown with its original
                // stack trace, so callers still see the failure.
                Console.WriteLine(ex);
                throw;
            }
        }

        /// <summary>
        /// StartCosts must be non-null. The costs are keyed 0, 1, 2 and so on by their list
        /// position, as the comment in MapUnitData(UnitV1) describes. The efficiency factors and
        /// start and stop times are not part of this object; Map(Unit) sets the factors on the
        /// UnitV1 itself.
        /// </summary>
        private static UnitDataV1 MapUnitData(UnitData unitData)
        {
            return new UnitDataV1
            {
                UsesGas = unitData.UsesGas,
                PowerCCPath = unitData.PowerCCPath,
                EffectPath = unitData.EffectPath,
                GasCorrectionFactor = unitData.GasCorrectionFactor,
                HeatToTank = unitData.HeatToTank,
                InternalPowerUsage = unitData.InternalPowerUsage,
                StartCosts = Enumerable.Range(0, unitData.StartCosts.Count).ToDictionary(i => i, i => unitData.StartCosts[i]),
                HeatPriceCalculationFormula = unitData.HeatPriceCalculationFormula,
                PowerDistributionTax = unitData.PowerDistributionTax,
                MarginalPriceCompareUnitId = unitData.MarginalPriceCompareUnitId,
                OperationMaintenanceCost = unitData.OperationMaintenanceCost
            };
        }

        /// <summary>
        /// The result feeds HasNonLinearRamp in Map(UnitV1). It is true only when id equals one of
        /// the ten fixed ids below. The list is rebuilt on every call.
        /// </summary>
        private static bool CheckUnitHasNonLinearRamp(Guid id)
        {
            var ramp1 = Guid.Parse("2cfe88dd-78a8-4b5f-b63c-fb9d42f089ea");
            var ramp2 = Guid.Parse("27c9cf17-56d0-4600-92a9-f1e7a27164ed");
            var ramp3 = Guid.Parse("44cae50b-cb55-46d0-b755-2f271418b1a8");
            var ramp4 = Guid.Parse("32141c47-8d19-44fa-b971-ad21d20c933c");
            var ramp5 = Guid.Parse("84c02927-6588-4cf7-90e6-ad95ef829002");
            var ramp6 = Guid.Parse("8899b765-a24d-46b9-964d-6f97ee0d8153");
            var ramp7 = Guid.Parse("5a113d41-92bd-449a-82db-a0d1de0cd333");
            var ramp8 = Guid.Parse("302dfda1-6305-4fa8-a696-fb21cf2117b2");
            var ramp9 = Guid.Parse("2bbc23d1-b467-4391-b4f9-575927b3dd79");
            var ramp10 = Guid.Parse("5fa4b281-c583-45b9-bccb-c5a41f9f52cb");

            // Any() compares by Guid equality, so the order of the entries in this list does not
            // affect the result.
            var rampGuids = new List<Guid> {ramp1, ramp2, ramp3, ramp4, ramp6, ramp7, ramp8, ramp10, ramp5, ramp9};
            return rampGuids.Any(x => x.Equals(id));
        }
    }
}
