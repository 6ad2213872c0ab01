using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Brivero.Chp.CHPEnums;
using Brivero.Chp.CHPUtils;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.Price;
using Brivero.Planner.DataAndControllers.Services;
using Brivero.Planner.DAL.API;
using CHPUtils;
using PBASTypes;

namespace Brivero.Planner.PBASServer
{
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "Powerunit", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll.Model")]
    [Serializable]
    public class Powerunit : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        public HeatCostCalculation HeatPrice;

        private bool _commentMarket;
        private bool _spotMarket;
        private bool _blockMarket;
        private bool _balanceMarket;
        private bool _regMarket;
        private bool _intraMarket;
        private bool _frr;
        private bool _stor;
        private bool _frrAvailability;
        private bool? _bigDaldalioSrlCustomer;
        private bool? _bigDaldalioMrlCustomer;

        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField]
        private decimal BaseLoadMwhField;

        [OptionalField]
        private BIDPATTERN[] BidPatternField;

        [OptionalField]
        private bool HasOperatingModesField;

        [OptionalField]
        private decimal IntraDayActivationCutField;

        [OptionalField]
        private double MAXCapacity_MWField;

        [OptionalField]
        private Market[] MarketsField;

        [OptionalField]
        private double MaxEffectField;

        [OptionalField]
        private string NameField;

        [OptionalField]
        private int NetIndTidField;

        [OptionalField]
        private int NetUdTidField;

        [OptionalField]
        private OperatingMode[] OperatingModesField;

        [OptionalField]
        private bool PU_ActiveField;

        [OptionalField]
        private string PowerPlantNameField;

        [OptionalField]
        private int PowerplantIDField;

        [OptionalField]
        private int PowerunitIDField;

        [OptionalField]
        private double PrimaerDownDoubleMWField;

        [OptionalField]
        private double PrimaerDownSingleMWField;

        [OptionalField]
        private bool PrimaerReserveField;

        [OptionalField]
        private double PrimaerUpDoubleMWField;

        [OptionalField]
        private double PrimaerUpSingleMWField;

        [OptionalField]
        private ProducingConsuming ProducingConsumingField;

        [OptionalField]
        private int ProductionGroupIdField;

        [OptionalField]
        private string ProductionGroupNameField;

        [OptionalField]
        private Guid PumaIdField;

        [OptionalField]
        private double StartGradientMWprMinutField;

        [OptionalField]
        private double StopGradientMWprMinutField;

        [OptionalField]
        private bool TreLedsTarifField;

        [OptionalField]
        private PowerUnitType UnitTypeField;

        [OptionalField]
        private string UnitTypeShortNameField;

        #region Extra properties
        public UnitOptimizeSettings OptimizeSettings { get; set; }

        public UnitDataV1 UnitData { get; set; }

        public Dictionary<decimal, double> TemperatureMW = new Dictionary<decimal, double>();

        public Powerplant PowerPlant { get; set; }

        public string FullName => PowerPlant.Name.Substring(10) + " " + Name;

        /// <summary>
        /// Varmeforbrug ved motorlast delt med kraftproduktion
        /// </summary>
        public double? HeatEfficiencyFactor => UnitData?.PowerEfficiencyFactor > 0 && UnitData.TotalEfficiencyFactor != null && UnitData.PowerEfficiencyFactor != null ? UnitData.TotalEfficiencyFactor - UnitData.PowerEfficiencyFactor : null;

        /// <summary>
        /// Converts theoretical heat Mwh into running hours
        /// </summary>
        public int? FromHeatMWhToRunningHours(double pHeatMWh)
        {
            if (UnitData == null || UnitData.PowerEfficiencyFactor == null || UnitData.TotalEfficiencyFactor == null)
                return null;

            double heat = pHeatMWh / HeatEfficiencyFactor.Value; // Find hvor meget varme der skal tilskydes for at opnå den ønsket varme
            double power = heat * UnitData.PowerEfficiencyFactor.Value; // Find hvor meget kraft der anvendes under tilskud med denne mængde varme
            double hours = power / MAXCapacity_MW; // Find hvor mange timer det tager at producere denne mængde kraft - Der kommer en decimal her og skal rundes op
            int finalvalue = (int)Math.Ceiling(hours);
            return finalvalue;
        }

        public double Indfødningstarif { get; set; }

        public double Elproduktionstilskud { get; set; }

        public double FreqencyBase => Convert.ToDouble(BaseLoadMwh);

        public bool CommentMarket
        {
            get
            {
                if (Markets == null)
                    return false;
                foreach (Market thisMarked in Markets)
                {
                    if (thisMarked.MarketId == 1 || thisMarked.MarketId == 36)
                        _commentMarket = true;
                }
                return _commentMarket;
            }
        }

        public bool SpotMarket
        {
            get
            {
                if (Markets == null)
                    return false;
                foreach (Market thisMarked in Markets)
                {
                    if (thisMarked.MarketId == 1 || thisMarked.MarketId == 36)
                        _spotMarket = true;
                }
                return _spotMarket;
            }
        }

        public bool BlockMarket
        {
            get
            {
                if (Markets == null)
                    return false;
                foreach (Market thisMarked in Markets)
                {
                    if (thisMarked.MarketId == 2 || thisMarked.MarketId == 86)
                        _blockMarket = true;
                }
                return _blockMarket;
            }
        }

        public bool BalanceMarket
        {
            get
            {
                if (Markets == null)
                    return false;
                foreach (Market thisMarked in Markets)
                {
                    if (thisMarked.MarketId == 29)
                        _balanceMarket = true;
                }
                return _balanceMarket;
            }
        }

        public bool FreqencyMarket
        {
            get
            {
                if (Markets != null && Markets.Any())
                {
                    foreach (var market in Markets)
                    {
                        var mt = (MarketType)market.MarketId;
                        if (mt == MarketType.PrimaryReserve || mt == MarketType.FNRD2 || mt == MarketType.FDRD1)
                            return true;
                    }
                }

                return false;
            }
        }

        public bool RegMarket
        {
            get
            {
                if (Markets == null)
                    return false;
                foreach (Market thisMarked in Markets)
                {
                    if (thisMarked.MarketId == 4 || thisMarked.MarketId == 77)
                        _regMarket = true;
                }
                return _regMarket;
            }
            set
            {
                _regMarket = value;
            }
        }

        public bool IntradayMarket
        {
            get
            {
                if (Markets == null)
                    return false;
                foreach (Market thisMarked in Markets)
                {
                    if (thisMarked.MarketId == 20)
                        _intraMarket = true;
                }
                return _intraMarket;
            }
            set
            {
                _intraMarket = value;
            }
        }

        public bool FRRMarket
        {
            get
            {
                if (Markets == null)
                    return false;
                foreach (Market thisMarked in Markets)
                {
                    if (thisMarked.MarketId == 32)
                        _frr = true;
                }
                return _frr;
            }
            set
            {
                _frr = value;
            }
        }

        public bool StorMarket
        {
            get
            {
                if (Markets == null)
                    return false;
                foreach (Market thisMarked in Markets)
                {
                    if (thisMarked.MarketId == 34)
                        _stor = true;
                }
                return _stor;
            }
            set
            {
                _stor = value;
            }
        }

        public bool FRRAvailabilityMarket
        {
            get
            {
                if (Markets == null)
                    return false;
                foreach (Market thisMarked in Markets)
                {
                    if (thisMarked.MarketId == 33)
                        _frrAvailability = true;
                }
                return _frrAvailability;
            }
            set
            {
                _frrAvailability = value;
            }
        }

        public bool BigDaldalioSrlCustomer
        {
            get
            {
                if (_bigDaldalioSrlCustomer != null)
                    return _bigDaldalioSrlCustomer.Value;
                _bigDaldalioSrlCustomer = new DaldalioService(new MasterDataApiDao()).IsBigCustomer(PumaId, "SRL");
                return _bigDaldalioSrlCustomer.Value;
            }
        }

        public bool BigDaldalioMrlCustomer
        {
            get
            {
                if (_bigDaldalioMrlCustomer != null)
                    return _bigDaldalioMrlCustomer.Value;
                _bigDaldalioMrlCustomer = new DaldalioService(new MasterDataApiDao()).IsBigCustomer(PumaId, "MRL");
                return _bigDaldalioMrlCustomer.Value;
            }
        }

        public PointF FreqencyUpDown => new PointF(Convert.ToSingle(PrimaerDownDoubleMW), Convert.ToSingle(PrimaerUpDoubleMW));

        public bool ShowMarginalPriceTimeCell
        {
            get
            {
                if (UnitType.id != 4)
                {
                    return true;
                }

                return PowerPlant.PowerUnits.All(x => x.UnitType.id != 2);
            }
        }

        public decimal MarginalPrice => MarginalPriceForHour(DateTime.Now);

        private bool HasMultipleBidPatternLevelsForMarket(MarketType market)
        {
            int levels = BidPattern != null && BidPattern.Any(bp => bp.MarketType == (int)market) ? BidPattern.Where(bp => bp.MarketType == (int)market).Max(bp => bp.BidLevel) : 1;
            return levels > 1;
        }

        public bool UsePlantStartCostForUnit => this.PowerunitID != 1129;

        public double PBASMarginal { get; set; }

        public decimal SpotPriceForHour(DateTime pHourLocal)
        {
            SpotPriceData priceData = DataManager.Instance.PriceCache.SpotPrices.ForGeoID(this.PowerPlant.GeoIdInt).First(x => x.ForecastHour_Local == pHourLocal);

            if (priceData.ActualPrice.HasValue)
                return Convert.ToDecimal(priceData.ActualPrice.Value);

            return Convert.ToDecimal(priceData.ForecastPrice.Value);
        }

        public decimal MarginalPriceForHour(DateTime pHourLocal)
        {
            HeatPrice = new HeatCostCalculation(UnitMapping.MapPowerunitToUnit(this));
            decimal marginal;

            if (this.PowerunitID == 707)
            {
                try
                {
                    var parentPowerunit = this.PowerPlant.PowerUnits.First(p => p.PowerunitID == 705);
                    return parentPowerunit.MarginalPriceForHour(pHourLocal);
                }
                catch (Exception exception)
                {
                    DataManager.Instance.AddBriveroLog(exception, LogMessageTypes.Error, this.GetType().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
                }
            }

            // Marginal price should be custom
            if (OptimizeSettings != null && OptimizeSettings.MarginalPriceSource == 1)
            {
                marginal = (decimal)OptimizeSettings.CustomMarginalPrice;
            }
            else if (OptimizeSettings != null && OptimizeSettings.MarginalPriceSource == 2)
            {
                if (this.PBASMarginal != 0.0)
                {
                    marginal = Convert.ToInt32(this.PBASMarginal);
                }
                else
                {
                    marginal = Convert.ToDecimal(DefaultMarginalPrice);
                }
            }
            else if (OptimizeSettings != null && OptimizeSettings.MarginalPriceSource == 3)
            {
                // Marginal price should be the imported one
                if (DataManager.Instance.PriceCache.AlvavelMarginalPrice.ContainsKey(this.PowerunitID))
                {
                    if (DataManager.Instance.PriceCache.AlvavelMarginalPrice[this.PowerunitID].ContainsKey(pHourLocal))
                    {
                        // Use activity paln if exists
                        var margPrice = DataManager.Instance.PriceCache.AlvavelMarginalPrice[this.PowerunitID][pHourLocal];
                        marginal = Convert.ToInt32(margPrice.MarginalPrice);
                    }
                    if (DataManager.Instance.PriceCache.AlvavelMarginalPrice[PowerunitID].Values.Count > 0)
                    {
                        double price = 0;
                        // Use activity paln from today
                        foreach (var subs in DataManager.Instance.PriceCache.AlvavelMarginalPrice.Values)
                        {
                            var q = from p in subs.Values where p.PowerUnitID == this.PowerunitID && p.HourLocal > DateTime.Today && p.RevisionDateLocal == subs.Values.Max(r => r.RevisionDateLocal) select p;

                            foreach (var p in q)
                            {
                                if (p.HourLocal == pHourLocal)
                                {
                                    price = p.MarginalPrice;
                                    break;
                                }
                            }
                        }

                        if (price != 0)
                        {
                            marginal = Convert.ToInt32(price);
                        }
                        else
                        {
                            var lastMargPrice = DataManager.Instance.PriceCache.AlvavelMarginalPrice[PowerunitID].Values.OrderByDescending(p => p.HourLocal).FirstOrDefault();
                            if (lastMargPrice != null)
                            {
                                return Convert.ToInt32(lastMargPrice.MarginalPrice);
                            }
                            marginal = Convert.ToDecimal(DefaultMarginalPrice);
                        }
                    }
                    else
                    {
                        marginal = Convert.ToDecimal(DefaultMarginalPrice);
                    }
                }
                else
                {
                    marginal = Convert.ToDecimal(DefaultMarginalPrice);
                }
            }
            // Fall back
            else
            {
                marginal = Convert.ToDecimal(DefaultMarginalPrice);
            }

            return marginal;
        }

        public double DefaultMarginalPrice
        {
            get
            {
                // Hvis der er sat en predefineret - så bruger vi den.

                if (UnitData.MargPriceCompareUnitId != null)
                {
                    if (UnitData.MargPriceCompareUnitId == -100)
                    {
                        return GetMarginalTopGK();
                    }
                    if (UnitData.MargPriceCompareUnitId == -101)
                    {
                        var nullUnit = new Powerunit { PowerunitID = -101 };
                        return GetCalculatedMarginalPrice(nullUnit);
                    }
                    if (UnitData.MargPriceCompareUnitId == 102)
                    {
                        return GetMarginalBottomGk();
                    }
                    return GetCalculatedMarginalPrice(PowerPlant.PowerUnits.FirstOrDefault(x => x.PowerunitID == UnitData.MargPriceCompareUnitId));
                }

                if (PowerPlant.PowerUnits.FirstOrDefault(x => (x.UnitType.id == 8 || x.UnitType.id == 18)) != null)
                {
                    return GetCalculatedMarginalPrice(PowerPlant.PowerUnits.First(x => (x.UnitType.id == 8 || x.UnitType.id == 18)));
                }

                return 1000; // Hvis den stadig ikke har defineret en marginalpris mod modroterende - så tager vi 1000.
            }
        }

        public double GetCalculatedMarginalPrice(Powerunit unitToCompareWith)
        {
            if (HeatPrice == null)
                HeatPrice = new HeatCostCalculation(UnitMapping.MapPowerunitToUnit(this));

            return PriceCalculatorService.GetMarginalPrice(this.PumaId, unitToCompareWith?.PumaId);
        }

        public double? FromRunningHoursToHeat(int pHours)
        {
            if (UnitData.PowerEfficiencyFactor == null || UnitData.TotalEfficiencyFactor == null)
                return null;

            double power = pHours * MAXCapacity_MW; // Samlet energiproduktion ved motorlast
            double heat = (power / UnitData.PowerEfficiencyFactor.Value) * HeatEfficiencyFactor.Value;    // Finder hvor meget varme der skal tilskydes for at opnå den ønskede mængde kraft ved motorlast
            return heat;
        }

        public bool UsesGas => (UnitType.id == 8) || (UnitType.id == 18) || (UnitType.id == 3) || (UnitType.id == 2);

        public bool ProducesElectricity => (UnitType.id == 4) || (UnitType.id == 3) || (UnitType.id == 2) || (UnitType.id == 13) || (UnitType.id == 12);

        public bool TimeBudAllowed => UnitType.id == 7 || PowerPlant.IsCentralPlant || UnitData.PowerPlantID == 267;

        public decimal GetDefaultPrice(DateTime hourLocal, MarketType market, MarketDirection direction = MarketDirection.Up)
        {
            switch (market)
            {
                case MarketType.Block:
                case MarketType.Hour:
                case MarketType.PriceDependentDAH15:
                case MarketType.PriceDependentDAH30:
                case MarketType.BlockDAH15MResolution:
                    return MarginalPriceForHour(hourLocal);

                case MarketType.PrimaryReserve:
                case MarketType.ManuelReserve:
                case MarketType.mFRREnergy15:
                case MarketType.ManuelReserveAvailable:
                case MarketType.Intraday:
                case MarketType.FNRD1:
                case MarketType.FNRD2:
                case MarketType.FDRD1:
                case MarketType.FDRD2:
                    int[] pricelevels = { 0, 1 };
                    if (this.HasMultipleBidPatternLevelsForMarket(market))
                    {
                        int currentlevel = PowerPlant.Controller.DayPlan.Plans.Where(p => p.MarketType == market).Where(p => p.PowerUnitId == PowerunitID).Where(p => p.FromUtc.UTCToDKLocal() <= hourLocal && p.ToUtc.UTCToDKLocal() > hourLocal).Where(p => p.Direction == direction).Count() + 1;
                        currentlevel = Math.Min(4, currentlevel);
                        pricelevels = new[] { currentlevel };
                    }

                    if (direction == MarketDirection.Up)
                    {
                        if (BidPattern != null && BidPattern.Any())
                        {
                            int day = (int)hourLocal.DayOfWeek + 1;
                            if (day == 8)
                                day = 1;

                            List<BIDPATTERN> prodBids = BidPattern.Where(p => p.DAY == day && p.HOUR == hourLocal.Hour + 1 && p.BidType == (int)BidType.ProducingPriceAdjust && p.MarketType == (int)market && pricelevels.Contains(p.BidLevel)).ToList();
                            List<BIDPATTERN> consBids = BidPattern.Where(p => p.DAY == day && p.HOUR == hourLocal.Hour + 1 && p.BidType == (int)BidType.ConsumingPriceAdjust && p.MarketType == (int)market && pricelevels.Contains(p.BidLevel)).ToList();

                            if (this.ProducingConsuming == ProducingConsuming.Producing && prodBids.Count > 0)
                            {
                                if (prodBids.Any(p => !p.IsAddon))
                                    return prodBids.First(p => !p.IsAddon).PRICE;

                                if (prodBids.Any(p => p.IsAddon && p.AddonTypeId == 1)) // Modroterende agio
                                {
                                    return MarginalPriceForHour(hourLocal) + prodBids.First(p => p.IsAddon).PRICE;
                                }
                                if (prodBids.Any(p => p.IsAddon && p.AddonTypeId == 2)) // Spotpris agio
                                {
                                    return SpotPriceForHour(hourLocal) + prodBids.First(p => p.IsAddon).PRICE;
                                }
                            }
                            if (this.ProducingConsuming == ProducingConsuming.Consuming && consBids.Count > 0)
                            {
                                if (consBids.Any(p => !p.IsAddon))
                                    return consBids.First(p => !p.IsAddon).PRICE;

                                if (consBids.Any(p => p.IsAddon))
                                {
                                    if(consBids.First(p => p.IsAddon).AddonTypeId == 2) // Spotpris agio 
									{
                                        if (this.PowerPlant.PowerplantId == 229)
                                            return SpotPriceForHour(hourLocal) + consBids.First(p => p.IsAddon).PRICE;

                                        return SpotPriceForHour(hourLocal) + consBids.First(p => p.IsAddon).PRICE;
                                    }
                                    else // modroterende
                                    {
                                        return MarginalPriceForHour(hourLocal) + consBids.First(p => p.IsAddon).PRICE;
                                    }
                                }
                            }
                        }

                        if (market == MarketType.ManuelReserveAvailable)
                        {
                            return (decimal)OptimizeSettings.DefaultAvbPrice;
                        }

                        if (market == MarketType.FNRD1 || market == MarketType.FNRD2 || market == MarketType.PrimaryReserve)
                        {
                            return (decimal)OptimizeSettings.DefaultPriUpPrice;
                        }

                        return 1000.0M;
                    }
                    else
                    {
                        if (BidPattern != null && BidPattern.Any())
                        {
                            int day = (int)hourLocal.DayOfWeek + 1;
                            if (day == 8)
                                day = 1;

                            List<BIDPATTERN> prodBids = BidPattern.Where(p => p.DAY == day && p.HOUR == hourLocal.Hour + 1 && p.BidType == (int)BidType.ProducingPriceAdjust + 1 && p.MarketType == (int)market && pricelevels.Contains(p.BidLevel)).ToList();
                            List<BIDPATTERN> consBids = BidPattern.Where(p => p.DAY == day && p.HOUR == hourLocal.Hour + 1 && p.BidType == (int)BidType.ConsumingPriceAdjust + 1 && p.MarketType == (int)market && pricelevels.Contains(p.BidLevel)).ToList();

                            int specialRegulationType = 2;
                            if (prodBids.Select(c => c.Type).Distinct().Contains(specialRegulationType))
                            {
                                prodBids = prodBids.Where(c => c.Type == specialRegulationType).ToList();
                            }
                            if (consBids.Select(c => c.Type).Distinct().Contains(specialRegulationType))
                            {
                                consBids = consBids.Where(c => c.Type == specialRegulationType).ToList();
                            }

                            if (this.ProducingConsuming == ProducingConsuming.Producing)
                            {
                                if (prodBids.Any(p => !p.IsAddon))
                                    return prodBids.First(p => !p.IsAddon).PRICE;

                                if (prodBids.Any(p => p.IsAddon))
                                    return MarginalPriceForHour(hourLocal) - prodBids.First(p => p.IsAddon).PRICE;
                            }
                            else
                            {
                                if (consBids.Any(p => !p.IsAddon))
                                    return consBids.First(p => !p.IsAddon).PRICE;

                                if (consBids.Any(p => p.IsAddon))
                                {
                                    if (consBids.First(p => p.IsAddon).AddonTypeId == 2) // Spotpris agio 
                                    {
                                        return SpotPriceForHour(hourLocal) - consBids.First(p => p.IsAddon).PRICE;
                                    }
                                    else
                                    {
                                        return MarginalPriceForHour(hourLocal) - consBids.First(p => p.IsAddon).PRICE;
                                    }
                                }
                            }
                        }
                        else if (this.PowerunitID == 705 || this.PowerunitID == 706) // Disse enheder får 44 pr default for disse markedstyper
                        {
                            if (market == MarketType.ManuelReserve || market == MarketType.mFRREnergy15)
                                return 44;
                        }

                        if (market == MarketType.FNRD1 || market == MarketType.FNRD2 || market == MarketType.PrimaryReserve)
                        {
                            return (decimal)OptimizeSettings.DefaultPriDownPrice;
                        }
                        return 0.0M;
                    }
                default:
                    return 0.0M;
            }
        }

        public decimal GetMarketDefaultMw(MarketType market, MarketDirection direction, DateTime? hourLocal = null, bool derate = false, bool ignorePattern = false, OperatingMode oMtoUse = null)
        {
            var MW_to_use = oMtoUse?.MW ?? MAXCapacity_MW;

            //UP or Both
            if (market == MarketType.Block || market == MarketType.BlockDAH15MResolution || market == MarketType.Spot || market == MarketType.Spot15M || market == MarketType.Hour || market == MarketType.PriceDependentDAH30 || market == MarketType.PriceDependentDAH15)
            {
                if ((FreqencyMarket && OptimizeSettings.DerateBlockSpotWhenPriOn) && OptimizeSettings.UseDefaultBlokSpotMW)
                {
                    return Convert.ToDecimal(Math.Abs(MW_to_use) - PrimaerUpSingleMW - UnitData.InternalPowerUsage);
                }
                if ((DataManager.Instance.IsALVAVEL && FreqencyMarket && PrimaerUpSingleMW > 0) & derate == true)
                {
                    return Convert.ToDecimal(Math.Abs(MW_to_use) - PrimaerUpSingleMW - UnitData.InternalPowerUsage);
                }
                if (!OptimizeSettings.UseDefaultBlokSpotMW)
                {
                    return Convert.ToDecimal(Math.Abs(MW_to_use) - UnitData.InternalPowerUsage);
                }
                if (OptimizeSettings.UseDefaultBlokSpotMW)
                {
                    return (decimal)OptimizeSettings.DefaultSpotBlokMW;
                }
            }
            //Regulerkraft
            if (market == MarketType.ManuelReserve || market == MarketType.mFRREnergy15 || market == MarketType.ManuelReserveAvailable || market == MarketType.Intraday || market == MarketType.Intraday15 || market == MarketType.PrimaryReserve || market == MarketType.FNRD1 || market == MarketType.FNRD2 || market == MarketType.FDRD1 || market == MarketType.FDRD2)
            {
                if (DataManager.Instance.IsCurrentPlantLarge && hourLocal.HasValue && !ignorePattern)
                {
                    int pricelevel = PowerPlant.Controller.DayPlan.Plans.Count(p => p.MarketType == market && p.FromLocal == hourLocal && p.Direction == direction && p.PowerUnitId == PowerunitID) + 1;
                    if (pricelevel > 4)
                    {
                        pricelevel = 4;
                    }

                    BidType bidType;
                    if (this.ProducingConsuming == ProducingConsuming.Producing)
                    {
                        bidType = direction == MarketDirection.Up ? BidType.ProducingPriceAdjust : BidType.ProducingPriceAdjust + 1;
                    }
                    else
                    {
                        bidType = direction == MarketDirection.Up ? BidType.ConsumingPriceAdjust : BidType.ConsumingPriceAdjust + 1;
                    }

                    if (BidPattern != null && BidPattern.Any(p => p.BidType == (int)bidType && p.MarketType == (int)market && p.BidLevel == pricelevel))
                    {
                        return (decimal)BidPattern.First(p => p.BidType == (int)bidType && p.MarketType == (int)market && p.BidLevel == pricelevel).MW;
                    }
                }

                if (market == MarketType.PrimaryReserve || market == MarketType.FNRD1 || market == MarketType.FNRD2 || market == MarketType.FDRD1 || market == MarketType.FDRD2 )
                {
                    if ((OptimizeSettings.UseDefaultPriMW != null && !(OptimizeSettings.UseDefaultPriMW.Value == true)) && OptimizeSettings.DefaultPriMWUp != null && OptimizeSettings.DefaultPriMWDown != null)
                    {
                        if (direction == MarketDirection.Up)
                            return Math.Abs((decimal)OptimizeSettings.DefaultPriMWUp);
                        else
                            return Math.Abs((decimal)OptimizeSettings.DefaultPriMWDown);
                    }
                    else
                    {
                        if (direction == MarketDirection.Up && !PowerPlant.Controller.DayPlan.Plans.Any(x => (x.MarketType == MarketType.FNRD1 || x.MarketType == MarketType.FNRD2) && x.FromLocal == hourLocal))
                        {
                            return (decimal)PrimaerUpSingleMW;
                        }
                        if (direction == MarketDirection.Down && !PowerPlant.Controller.DayPlan.Plans.Any(x => (x.MarketType == MarketType.FNRD1 || x.MarketType == MarketType.FNRD2) && x.FromLocal == hourLocal))
                        {
                            return (decimal)PrimaerDownSingleMW;
                        }
                        if (direction == MarketDirection.Up && PowerPlant.Controller.DayPlan.Plans.Any(x => (x.MarketType == MarketType.FNRD1 || x.MarketType == MarketType.FNRD2) && x.FromLocal == hourLocal))
                        {
                            return (decimal)PrimaerUpDoubleMW;
                        }
                        return (decimal)PrimaerDownDoubleMW;
                    }

                }
                if (!OptimizeSettings.UseDefaultRegMW)
                {
                    return (decimal)(Math.Abs(MW_to_use));
                }
                if (OptimizeSettings.UseDefaultRegMW)
                {
                    return (decimal)OptimizeSettings.DefaultRegMW;
                }
            }
            //Fallback
            return (decimal)Math.Abs(MW_to_use);
        }

        /// <summary>
        /// Find højeste top Gk.
        /// </summary>
        public double GetMarginalTopGK()
        {
            double highest = 0;
            foreach (Powerunit pu in PowerPlant.PowerUnits.Where(p => p.UnitType.id == 8 || p.UnitType.id == 18))
            {
                double current = GetCalculatedMarginalPrice(pu);

                if (current > highest)
                {
                    highest = current;
                }
            }

            return highest;
        }

        /// <summary>
        /// Find laveste bund Gk.
        /// </summary>
        public double GetMarginalBottomGk()
        {
            double lowest = 20000;
            foreach (Powerunit pu in PowerPlant.PowerUnits.Where(p => p.UnitType.id == 8 || p.UnitType.id == 18))
            {
                double current = GetCalculatedMarginalPrice(pu);

                if (current < lowest)
                {
                    lowest = current;
                }
            }

            return lowest;
        }

        public double GetUnitStartCost(DateTime pLastRun, DateTime pPlanTime)
        {
            if ((pPlanTime - pLastRun).TotalHours < 12)
                return this.UnitData.StartCost1;

            if ((pPlanTime - pLastRun).TotalHours < 24)
                return this.UnitData.StartCost2;

            if ((pPlanTime - pLastRun).TotalHours < 30)
                return this.UnitData.StartCost3;

            return this.UnitData.StartCost4;
        }

        public void LoadCustomerType(string market)
        {
            if (market == "MRL")
            {
                _bigDaldalioMrlCustomer = new DaldalioService(new MasterDataApiDao()).IsBigCustomer(PumaId, market);
            }

            if (market == "SRL")
            {
                _bigDaldalioSrlCustomer = new DaldalioService(new MasterDataApiDao()).IsBigCustomer(PumaId, market);
            }
        }

        #endregion

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return extensionDataField; }
            set { extensionDataField = value; }
        }

        [DataMember]
        public decimal BaseLoadMwh
        {
            get { return BaseLoadMwhField; }
            set
            {
                if (!BaseLoadMwhField.Equals(value))
                {
                    BaseLoadMwhField = value;
                    RaisePropertyChanged("BaseLoadMwh");
                }
            }
        }

        [DataMember]
        public BIDPATTERN[] BidPattern
        {
            get { return BidPatternField; }
            set
            {
                if (!ReferenceEquals(BidPatternField, value))
                {
                    BidPatternField = value;
                    RaisePropertyChanged("BidPattern");
                }
            }
        }

        [DataMember]
        public bool HasOperatingModes
        {
            get { return HasOperatingModesField; }
            set
            {
                if (!HasOperatingModesField.Equals(value))
                {
                    HasOperatingModesField = value;
                    RaisePropertyChanged("HasOperatingModes");
                }
            }
        }

        [DataMember]
        public decimal IntraDayActivationCut
        {
            get { return IntraDayActivationCutField; }
            set
            {
                if (!IntraDayActivationCutField.Equals(value))
                {
                    IntraDayActivationCutField = value;
                    RaisePropertyChanged("IntraDayActivationCut");
                }
            }
        }

        [DataMember]
        public double MAXCapacity_MW
        {
            get { return MAXCapacity_MWField; }
            set
            {
                if (!MAXCapacity_MWField.Equals(value))
                {
                    MAXCapacity_MWField = value;
                    RaisePropertyChanged("MAXCapacity_MW");
                }
            }
        }

        [DataMember]
        public Market[] Markets
        {
            get { return MarketsField; }
            set
            {
                if (!ReferenceEquals(MarketsField, value))
                {
                    MarketsField = value;
                    RaisePropertyChanged("Markets");
                }
            }
        }

        [DataMember]
        public double MaxEffect
        {
            get { return MaxEffectField; }
            set
            {
                if (!MaxEffectField.Equals(value))
                {
                    MaxEffectField = value;
                    RaisePropertyChanged("MaxEffect");
                }
            }
        }

        [DataMember]
        public string Name
        {
            get { return NameField; }
            set
            {
                if (!ReferenceEquals(NameField, value))
                {
                    NameField = value;
                    RaisePropertyChanged("Name");
                }
            }
        }

        [DataMember]
        public int NetIndTid
        {
            get { return NetIndTidField; }
            set
            {
                if (!NetIndTidField.Equals(value))
                {
                    NetIndTidField = value;
                    RaisePropertyChanged("NetIndTid");
                }
            }
        }

        [DataMember]
        public int NetUdTid
        {
            get { return NetUdTidField; }
            set
            {
                if (!NetUdTidField.Equals(value))
                {
                    NetUdTidField = value;
                    RaisePropertyChanged("NetUdTid");
                }
            }
        }

        [DataMember]
        public OperatingMode[] OperatingModes
        {
            get { return OperatingModesField; }
            set
            {
                if (!ReferenceEquals(OperatingModesField, value))
                {
                    OperatingModesField = value;
                    RaisePropertyChanged("OperatingModes");
                }
            }
        }

        [DataMember]
        public bool PU_Active
        {
            get { return PU_ActiveField; }
            set
            {
                if (!PU_ActiveField.Equals(value))
                {
                    PU_ActiveField = value;
                    RaisePropertyChanged("PU_Active");
                }
            }
        }

        [DataMember]
        public string PowerPlantName
        {
            get { return PowerPlantNameField; }
            set
            {
                if (!ReferenceEquals(PowerPlantNameField, value))
                {
                    PowerPlantNameField = value;
                    RaisePropertyChanged("PowerPlantName");
                }
            }
        }

        [DataMember]
        public int PowerplantID
        {
            get { return PowerplantIDField; }
            set
            {
                if (!PowerplantIDField.Equals(value))
                {
                    PowerplantIDField = value;
                    RaisePropertyChanged("PowerplantID");
                }
            }
        }

        [DataMember]
        public int PowerunitID
        {
            get { return PowerunitIDField; }
            set
            {
                if (!PowerunitIDField.Equals(value))
                {
                    PowerunitIDField = value;
                    RaisePropertyChanged("PowerunitID");
                }
            }
        }

        [DataMember]
        public double PrimaerDownDoubleMW
        {
            get { return PrimaerDownDoubleMWField; }
            set
            {
                if (!PrimaerDownDoubleMWField.Equals(value))
                {
                    PrimaerDownDoubleMWField = value;
                    RaisePropertyChanged("PrimaerDownDoubleMW");
                }
            }
        }

        [DataMember]
        public double PrimaerDownSingleMW
        {
            get { return PrimaerDownSingleMWField; }
            set
            {
                if (!PrimaerDownSingleMWField.Equals(value))
                {
                    PrimaerDownSingleMWField = value;
                    RaisePropertyChanged("PrimaerDownSingleMW");
                }
            }
        }

        [DataMember]
        public bool PrimaerReserve
        {
            get { return PrimaerReserveField; }
            set
            {
                if (!PrimaerReserveField.Equals(value))
                {
                    PrimaerReserveField = value;
                    RaisePropertyChanged("PrimaerReserve");
                }
            }
        }

        [DataMember]
        public double PrimaerUpDoubleMW
        {
            get { return PrimaerUpDoubleMWField; }
            set
            {
                if (!PrimaerUpDoubleMWField.Equals(value))
                {
                    PrimaerUpDoubleMWField = value;
                    RaisePropertyChanged("PrimaerUpDoubleMW");
                }
            }
        }

        [DataMember]
        public double PrimaerUpSingleMW
        {
            get { return PrimaerUpSingleMWField; }
            set
            {
                if (!PrimaerUpSingleMWField.Equals(value))
                {
                    PrimaerUpSingleMWField = value;
                    RaisePropertyChanged("PrimaerUpSingleMW");
                }
            }
        }

        [DataMember]
        public ProducingConsuming ProducingConsuming
        {
            get { return ProducingConsumingField; }
            set
            {
                if (!ProducingConsumingField.Equals(value))
                {
                    ProducingConsumingField = value;
                    RaisePropertyChanged("ProducingConsuming");
                }
            }
        }

        [DataMember]
        public int ProductionGroupId
        {
            get { return ProductionGroupIdField; }
            set
            {
                if (!ProductionGroupIdField.Equals(value))
                {
                    ProductionGroupIdField = value;
                    RaisePropertyChanged("ProductionGroupId");
                }
            }
        }

        [DataMember]
        public string ProductionGroupName
        {
            get { return ProductionGroupNameField; }
            set
            {
                if (!ReferenceEquals(ProductionGroupNameField, value))
                {
                    ProductionGroupNameField = value;
                    RaisePropertyChanged("ProductionGroupName");
                }
            }
        }

        [DataMember]
        public Guid PumaId
        {
            get { return PumaIdField; }
            set
            {
                if (!PumaIdField.Equals(value))
                {
                    PumaIdField = value;
                    RaisePropertyChanged("PumaId");
                }
            }
        }

        [DataMember]
        public double StartGradientMWprMinut
        {
            get { return StartGradientMWprMinutField; }
            set
            {
                if (!StartGradientMWprMinutField.Equals(value))
                {
                    StartGradientMWprMinutField = value;
                    RaisePropertyChanged("StartGradientMWprMinut");
                }
            }
        }

        [DataMember]
        public double StopGradientMWprMinut
        {
            get { return StopGradientMWprMinutField; }
            set
            {
                if (!StopGradientMWprMinutField.Equals(value))
                {
                    StopGradientMWprMinutField = value;
                    RaisePropertyChanged("StopGradientMWprMinut");
                }
            }
        }

        [DataMember]
        public bool TreLedsTarif
        {
            get { return TreLedsTarifField; }
            set
            {
                if (!TreLedsTarifField.Equals(value))
                {
                    TreLedsTarifField = value;
                    RaisePropertyChanged("TreLedsTarif");
                }
            }
        }

        [DataMember]
        public PowerUnitType UnitType
        {
            get { return UnitTypeField; }
            set
            {
                if (!ReferenceEquals(UnitTypeField, value))
                {
                    UnitTypeField = value;
                    RaisePropertyChanged("UnitType");
                }
            }
        }

        [DataMember]
        public string UnitTypeShortName
        {
            get { return UnitTypeShortNameField; }
            set
            {
                if (!ReferenceEquals(UnitTypeShortNameField, value))
                {
                    UnitTypeShortNameField = value;
                    RaisePropertyChanged("UnitTypeShortName");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
