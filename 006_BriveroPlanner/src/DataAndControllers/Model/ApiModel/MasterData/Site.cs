/*
 * Describes one plant site with its units and derives from them, its plant id and its region the
 * figures and feature flags the planner GUI reads. Most derived properties walk Units on each
 * read, so Units must be set first; HasCalculatedMargPrices is the only one that checks it for
 * null. The region is stored as BalanceArea and converted through SiteMapping whenever GeoId is
 * read or set, and it decides the plant currency and the marginal price calculator flag.
 * HasOperationalDocument, HasSolar and IsLargePlant read shared state
 * (GUIHelper.CurrentPowerplant, DataManager.Instance, a file on disk) rather than only this
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.Properties;
using Brivero.Planner.PBASServer;
using PBASTypes;
using Currency = Brivero.Chp.CHPEnums.Currency;

namespace Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData
{
    public class Site
    {
        /// <summary>
        /// Marked NonSerialized so binary serialization leaves the service reference out.
        /// </summary>
        [NonSerialized] public SiteService Controller;

        public Guid Id { get; set; }
        public string Name { get; set; }

        public List<Unit> Units { get; set; }

        public BalanceArea BalanceArea { get; set; }

        /// <summary>
        /// GeoId has no storage of its own: a get converts BalanceArea, and a set overwrites
        /// BalanceArea.
        /// </summary>
        public GeoID GeoId
        {
            get { return SiteMapping.MapBalanceAreaToGeoID(BalanceArea); }
            set { BalanceArea = SiteMapping.MapGeoIDToBalanceArea(value); }
        }

        /// <summary>
        /// Returns display string in gui's
        /// </summary>
        /// <returns>Returns the site id</returns>
        public override string ToString()
        {
            // GUI lists therefore show the site's GUID, not its Name.
            return Id.ToString();
        }

        public bool Active { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }

        public double BoilerHeatMaxProductionMw
        {
            get
            {
                // Adds the MaxMw of Boiler, SolidFuelBoiler and MainBoiler units; a 10 MW boiler
                // and a 5.5 MW main boiler give 15.5, and no such units give 0.
                double tempProduction = 0;
                foreach (var unit in Units)
                {                    
                    if (unit.UnitType.id == (int)PowerUnitTypes.Boiler || unit.UnitType.id == (int)PowerUnitTypes.SolidFuelBoiler ||
                        unit.UnitType.id == (int)PowerUnitTypes.MainBoiler)
                    {
                        tempProduction += (double)unit.MaxMw;
                    }
                }
                return tempProduction;
            }
        }

        public string Comments { get; set; }        

        public PlantTypeConsumption ConsumptionPlantTypeValue { get; set; }

        public Unit DefaultBoiler
        {
            get
            {
                // Prefers the first Boiler or SolidFuelBoiler in list order; only when there is
                // none does it fall back to a MainBoiler.
                var tempReturnUnit = Units.FirstOrDefault(x => x.UnitType.id == (int)PowerUnitTypes.Boiler || x.UnitType.id == (int)PowerUnitTypes.SolidFuelBoiler);
                if (tempReturnUnit != null) return tempReturnUnit;
                var tempBoiler = Units.FirstOrDefault(x => x.UnitType.id == (int)PowerUnitTypes.MainBoiler);
                // Returns the first MainBoiler, or null when the site has no boiler of any of the
                // three kinds.
                return tempBoiler == null ? null : Units.First(x => x.UnitType.id == (int)PowerUnitTypes.MainBoiler);
            }
        }

        public int GeoIdInt { get; set; }
        public string GeoIdName { get; set; }

        public bool HasBalanceMonitor
        {
            get
            {
                // Tied to the central plant check, plant id 427.
                return IsCentralPlant;
            }
        }

        public bool HasBoilers
        {
            get
            {
                // Unlike the boiler sum and DefaultBoiler, this also counts a BackPressureTurbine
                // as a boiler.
                var boilerTypes = new List<PowerUnitTypes> { PowerUnitTypes.Boiler, PowerUnitTypes.SolidFuelBoiler, PowerUnitTypes.MainBoiler, PowerUnitTypes.BackPressureTurbine };
                return Units.Any(x => boilerTypes.Contains((PowerUnitTypes)x.UnitType.id));
            }
        }

        public bool HasCalculatedMargPrices
        {
            get
            {
                // True only when some unit that is not a boiler kind has optimize settings whose
                // marginal price source is DsOffers; null Units gives false.
                if (Units != null)
                    return Units.Where(x => x.OptimizeSettings != null)
                                        .Any(x => x.UnitType.id != (int)PowerUnitTypes.MainBoiler
                                                && x.UnitType.id != (int)PowerUnitTypes.Boiler
                                                && x.UnitType.id != (int)PowerUnitTypes.SolidFuelBoiler
                                                && x.OptimizeSettings.MarginalPriceSource == (int)MarginalPriceSourceEnum.DsOffers);
                return false;
            }
        }

        public bool HasDataBrowser
        {
            get
            {
                // Data browser and intraday report both follow the plant id 345 check.
                return IsWelnolia;
            }
        }

        public bool HasDt
        {
            get
            {
                return Units.Any(x => x.UnitType.id == (int)PowerUnitTypes.HydroTurbine);
            }
        }

        public bool HasEk
        {
            get
            {
                return Units.Any(x => x.UnitType.id == (int)PowerUnitTypes.SolarPanel);
            }
        }

        public bool HasGasNomination
        {
            get
            {
                return IsLargePlant;
            }
        }

        public bool HasGt2
        {
            get
            {
                // Needs at least two gas turbine units; one gives false.
                return Units.Count(x => x.UnitType.id == (int)PowerUnitTypes.GasTurbine) > 1;
            }
        }

        public bool HasHeatConsumption => !IsCentralPlant;

        public bool HasIntradayReport
        {
            get
            {
                return IsWelnolia;
            }
        }

        public bool HasMarginalPriceCalculator
        {
            get
            {
                return GeoId == GeoID.DK1 || GeoId == GeoID.DK2;
            }
        }

        public bool HasOperationalDocument
        {
            get
            {
                // The path is relative to the process's working directory and uses the current GUI
                // plant's id, not this site's PowerplantId.
                return System.IO.File.Exists(@"Gui/Help/WordFiles/DK/" + GUIHelper.CurrentPowerplant.PowerplantId + @"/GardDocument.da-DK.docx");
            }
        }

        public bool HasSolar
        {
            // Reads the current GUI plant's site data, not this object's SiteData; a null or zero
            // area gives false.
            get { return GUIHelper.CurrentPowerplant.SiteData.SolarPanelArea != null && GUIHelper.CurrentPowerplant.SiteData.SolarPanelArea > 0; }
        }

        public bool HasWeather
        {
            get { return true; }
        }

        public bool IsCentralPlant
        {
            get
            {
                // Same id test as IsNordjyllandsværket, so both names always agree.
                return PowerplantId == 427;
            }
        }

        public bool IsAlvavel { get; set; }

        public bool IsFnr
        {
            get
            {
                return Units.Any(pu => pu.FreqencyMarket);
            }
        }

        public bool IsHelsingør
        {
            get
            {
                return PowerplantId == 267;
            }
        }

        public bool IsHorsens
        {
            get
            {
                return PowerplantId == 355;
            }
        }

        public bool IsLargePlant
        {
            get
            {
                // Membership in the shared large-plant list; HasGasNomination follows it.
                return DataManager.Instance.LargePlants.Contains(PowerplantId);
            }
        }

        public bool IsNordjyllandsværket
        {
            get { return PowerplantId == 427; }
        }

        public bool IsRegMarket
        {
            get
            {
                foreach (var unit in Units)
                {
                    // Returns as soon as any unit lists a market with id 4; units are checked in
                    // list order.
                    if (unit.Markets.Any(m => m.MarketId == 4))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool IsWelnolia
        {
            get
            {
                return PowerplantId == 345;
            }
        }

        /// <summary>
        /// A Selrelio plant, known by its name.
        /// </summary>
        public bool IsSelrelio => Name != null && Name.IndexOf("Selrelio", StringComparison.OrdinalIgnoreCase) >= 0;

        /// <summary>
        /// A Raltatec plant, known by its name.
        /// </summary>
        public bool IsRaltatec => Name != null && Name.IndexOf("Raltatec", StringComparison.OrdinalIgnoreCase) >= 0;

        public bool IsViborg
        {
            get
            {
                return PowerplantId == 356;
            }
        }

        public SiteOptimizeSettings OptimizeSettingsNew { get; set; }

        public Currency PlantCurrency
        {
            get
            {
                var plantCurrency = Currency.DKK;
                // DK1 and DK2 give EUR except for plant 427, which keeps DKK; SE1 to SE4 give SEK;
                // any other region gives DKK.
                if ((GeoId == GeoID.DK1 || GeoId == GeoID.DK2) && !IsNordjyllandsværket) plantCurrency = Currency.EUR;
                else if (GeoId == GeoID.SE1 || GeoId == GeoID.SE2 || GeoId == GeoID.SE3 || GeoId == GeoID.SE4) plantCurrency = Currency.SEK;
                return plantCurrency;
            }
        }

        public SiteData SiteData { get; set; }

        public GasInfo GasInfo { get; set; }

        public double PlantMaxEffectConsumption
        {
            get
            {
                double temp = 0;
                // Sums MaxMw only over units flagged as consuming; none gives 0.
                foreach (Unit unit in Units.Where(x => x.ProducingConsuming == ProducingConsuming.Consuming))
                {
                    temp = temp + (double)unit.MaxMw;
                }

                return temp;
            }
        }

        public double PlantMaxEffectProduction
        {
            get
            {
                double temp = 0;
                // Sums MaxMw over units that produce electricity, whatever their unit type.
                foreach (Unit unit in Units.Where(x => x.ProducesElectricity))
                {
                    temp = temp + (double)unit.MaxMw;
                }

                return temp;
            }
        }

        public string PowerCCPathTemp { get; set; }

        public int PowerplantId { get; set; }

        private Currency displayCurrency = Currency.DKK;

        public PlantTypeProduction ProductionPlantTypeValue { get; set; }

        public double? TankCapacityTemp { get; set; }
        public Unit[] TankUnits { get; set; }

        public double GetPlantStartCost(DateTime pLastRun, DateTime pPlanTime)
        {
            // Hours since the last run choose the start cost tier; a plan time before the last run
            // gives a negative span and so falls into the first tier.
            var tempTotalHoursSinceLastRun = (pPlanTime - pLastRun).TotalHours;
            // Below 12 hours StartCost1, below 24 StartCost2, below 30 StartCost3, otherwise
            // StartCost4; a run ending at 06:00 and a plan at 02:00 next day is 20 hours, so
            // StartCost2.
            return (tempTotalHoursSinceLastRun < 12) ? SiteData.SiteFinancialDataV1.StartCost1 :
                (tempTotalHoursSinceLastRun < 24) ? SiteData.SiteFinancialDataV1.StartCost2 :
                (tempTotalHoursSinceLastRun < 30) ? SiteData.SiteFinancialDataV1.StartCost3 :
                                      SiteData.SiteFinancialDataV1.StartCost4;
        }

        public List<Unit> GetUnitByType(UnitTypes pUnitType, bool pOnlyActive)
        {
            var tempUnits = new List<Unit>();

            // Matches on the UnitTypes value cast to int against the unit type id and returns a
            // new list, empty when nothing matches.
            tempUnits = Units.Where(unit => unit.UnitType.id == (int)pUnitType).ToList();
            if (pOnlyActive)
            {
                // With pOnlyActive, inactive units of that type are dropped.
                tempUnits = tempUnits.Where(unit => unit.IsActive).ToList();
            }

            return tempUnits;
        }

        public void RefreshPowerunitMarginalsFromPbas()
        {
            foreach (var unit in Units)
            {
                // Only units whose settings name Pbas as the marginal price source are asked;
                // units without settings are skipped.
                if (unit.OptimizeSettings != null && unit.OptimizeSettings.MarginalPriceSource == (int)MarginalPriceSourceEnum.Pbas)
                {
                    // No result is kept here; each call asks for the price at the current local
                    // time.
                    unit.MarginalPriceForHour(DateTime.Now);
                }
            }
        }
    }
}
