/*
 * Gathers the cost inputs for one production unit: tax rates, efficiency factors, the CO2
 * allowance price, today's gas price and a heat price from PriceCalculatorService. The constructor
 * runs SetTaxPrices, then SetUnitCalculationData, then SetHeatCost when the unit has a site.
 * SetHeatCost can be called again later to refresh the gas and heat prices. The gas price is
 * either a fixed value, the site's own cost, or a market spot price adjusted by the site's gas
 * settings.
 */
using System;
using CHPUtils;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.Price.Enums;
using Brivero.Planner.DataAndControllers.Services;
using Brivero.Planner.PBASServer;
using Brivero.Chp.CHPEnums;
using PBASTypes;

namespace Brivero.Planner.DataAndControllers
{
    public class HeatCostCalculation
    {
        private double _gasPrice = 0;
        private const double ConvertToMWh = 3.6;
        public const double NedreBrand = 0.011;
        private double _varmepris;
        /// <summary>
        /// The setter stores the value unrounded and the getter rounds it to three decimals, so
        /// 2.12345 is read back as 2.123.
        /// </summary>
        public double GasPris { get{ return Math.Round(_gasPrice, 3); } set { _gasPrice = value; } }
        public double Indfødningstarif { get; set; }
        public double Energiafgift { get; set; }
        public double EnergiafgiftKedel { get; set; }
        public double CO2Afgift { get; set; }
        public double CO2AfgiftKedel { get; set; }
        public double NOxAfgift { get; set; }
        public double NOxAfgiftKedel { get; set; }
        public double MetanAfgift { get; set; }
        public double DistributionMotor { get; set; }
        public double DistributionKedel { get; set; }
        public double Transmission { get; set; }
        public double Elvirkningsgrad { get; set; }
        public double Varmevirkningsgrad { get; set; }
        public double Totalvirkningsgrad { get; set; }
        public double Kedelvirkningsgrad { get; set; }
        public double DriftVedligeholdEnhed { get; set; }
        public double Kvotepris { get; set; }
        public double PartA { get; set; }
        public double PartB { get; set; }
        public double PartC { get; set; }
        public double PartD { get; set; }
        public double PartE { get; set; }
        public double ElMWhPrVarmeMWh { get; set; }
        public double NaturgasforbrugTotal { get; set; }
        public double NaturgasTilEl { get; set; }
        public double AfgiftsbelagtNaturgasTilVarme { get; set; }
        public double UdgiftTilNaturgas { get; set; }
        public double AfgiftPåGasTilKraftvarme { get; set; }
        public double IAltKrMwhVarmeAbVaerkXElomkostninger { get; set; }
        public double SystemTarif { get; set; }
        public double DistributionEl { get; set; }
        public double TradeAppendix { get; set; }
        public double ElprisOgTransport { get; set; }
        public double DriftVedligeholdElkedelPrMWhEl { get; set; }
        public double TotalvirkningsgradElkedel { get; set; }
        public double Energispareafgift { get; set; }
        public double Elomkostninger { get; set; }
        public double AfgiftEl { get; set; }
        public double DriftVedligeholdElkedelPrMWhVarme { get; set; }
        public double DriftVedligeholdVarmepumpePrMWhEl { get; set; }
        public double DriftVedligeholdVarmepumpePrMWhVarme { get; set; }
        public double EnergiAfgiftTilbagebetalingKrEnhed { get; set; }
        public double PSOVB { get; set; }
        public Unit Unit { get; set; }
        public Site Plant { get; set; }
        public decimal MarginalPrice { get { return Unit.MarginalPrice; } }
        public double HeatPrice { get { return _varmepris; } }

        public HeatCostCalculation(Unit unit)
        {
            // A null unit skips all setup and leaves every property at its default, including
            // HeatPrice, which then reads 0.
            if (unit == null) return;
            Unit = unit;
            Plant = unit.Site;

            //Gets tax, co2 etc.
            SetTaxPrices();
            SetUnitCalculationData();
            // Without a site there is no heat price lookup, so HeatPrice stays 0; by this point
            // SetUnitCalculationData has already set the fallback gas price and an allowance price
            // of 0.
            if (Plant != null)
                SetHeatCost();
        }

        /// <summary>
        /// Recomputes the gas price and efficiency data before the heat price, so a later call
        /// picks up the current day's gas price. SetUnitCalculationData calls GetGasPrice again
        /// when the site has SiteData, so one call may compute the gas price twice.
        /// </summary>
        public void SetHeatCost()
        {
            GasPris = GetGasPrice();
            SetUnitCalculationData();
            // ALVAVEL sites always get a heat price of 0, and the price service is not called.
            if (Plant != null && Plant.IsAlvavel)
            {
                _varmepris = 0;
            }
            else
            {
                // Only the unit id is passed, so the taxes and gas price held in this object are
                // not inputs to this call.
                _varmepris = PriceCalculatorService.GetHeatPrice(Unit.Id);
            }
        }

        /// <summary>
        /// Without UnitData the efficiency fields keep their previous values. Heat efficiency is
        /// what remains of total efficiency after power: a total of 0.90 and power of 0.40 give
        /// 0.50.
        /// </summary>
        private void SetUnitCalculationData()
        {
            if (Unit.UnitData != null)
            {
                Elvirkningsgrad = (double)Unit.UnitData.PowerEfficiencyFactor;
                Totalvirkningsgrad = (double)Unit.UnitData.TotalEfficiencyFactor;
                Varmevirkningsgrad = Totalvirkningsgrad - Elvirkningsgrad;
            }

            if (Plant != null)
            {
                // A site without SiteData returns here and leaves Kvotepris and GasPris as they
                // were.
                if (Plant.SiteData == null)
                    return;
                // A site without GasInfo gets an allowance price of 0.
                Kvotepris = Plant.GasInfo != null ? Convert.ToDouble(Plant.GasInfo.CO2AllowanceCost) : 0;
                GasPris = GetGasPrice();
            }
            else
            {
                Kvotepris = 0;
                GasPris = 2;// 2 kr is a guess. Calculation is wrong without gasprice
            }
        }

        /// <summary>
        /// Takes today's gas price. In ALVAVEL mode it is a fixed 99, for FixedPrice sources it is the
        /// site's GasCost, and otherwise it is the spot price for the market at the start of the
        /// CET day. It returns 0 when the source is unknown or no spot price exists.
        /// </summary>
        public double GetGasPrice()
        {
            // Today's local date is turned into a UTC instant, which serves as the reference time
            // for the spot price lookup below.
            SmartDate localsd = SmartDate.CreateLocal(DateTime.Today, 1);
            DateTime dayStarthour = new DateTime(localsd.Utc0.Ticks, DateTimeKind.Utc);
            string gasType = string.Empty;
            double gasPrice = 0;
            // Reads the gas settings from Unit.Site, the same object the constructor stored in
            // Plant, so it needs a non-null site; the constructor reaches this only when the site
            // exists. A missing GasInfo is replaced by a new default one, whose default source
            // then decides the branch.
            GasInfo gasInfo = Unit.Site.GasInfo ?? new GasInfo();
            if (DataManager.Instance.IsALVAVEL)
            {
                // This check comes first, so ALVAVEL mode overrides any price source the site
                // names.
                gasPrice = 99;
            }
            else if (gasInfo.GasPriceSource == Brivero.Pbas.MasterDataApi.DTOs.GasPriceSource.Custom)
            {
                gasPrice = gasInfo.GasCost;
            }
            else
            {
                if (TryParseGasPriceSource(gasInfo.GasPriceSource, out gasType))
                {
                    // The spot price is looked up by market code at the start of today's Central
                    // European day, expressed in UTC.
                    GasSpotPrice gsp = DataManager.Instance.GetGasPricesFormarket(gasType, dayStarthour.GetLocalDayStarthourInUTC(BriveroTimeZone.CentralEuropeTime));
                    if (gsp != null)
                    {
                        // Uses the spot price's dkk field as the base price.
                        gasPrice = CalculateGasPriceWithGasInfo(gsp.dkk, ref gasInfo);
                    }
                }
            }

            return gasPrice;
        }

        /// <summary>
        /// Maps the four spot sources to the market code string that DataManager uses as a key. Any
        /// other source returns false with an empty code, and GetGasPrice then returns 0.
        /// </summary>
        private bool TryParseGasPriceSource(Brivero.Pbas.MasterDataApi.DTOs.GasPriceSource source, out string s)
        {
            switch (source)
            {
                case Brivero.Pbas.MasterDataApi.DTOs.GasPriceSource.GPNSpot:
                    s = "NPG";
                    return true;
                case Brivero.Pbas.MasterDataApi.DTOs.GasPriceSource.EEX_NCGSpot:
                    s = "NCG";
                    return true;
                case Brivero.Pbas.MasterDataApi.DTOs.GasPriceSource.TTFSpot:
                    s = "TTF";
                    return true;
                case Brivero.Pbas.MasterDataApi.DTOs.GasPriceSource.Dong:
                    s = "DONG";
                    return true;
                default:
                    s = string.Empty;
                    break;
            }

            return false;
        }

        /// <summary>
        /// The correction is applied as a fraction and the fixed costs are added after it: a spot
        /// price of 200 with CorrectionPercentage 0.05, TransportCost 3 and BrokerFee 1 gives 200 *
        /// 1.05 + 4 = 214. gasInfo is passed by ref but is not changed here.
        /// </summary>
        private double CalculateGasPriceWithGasInfo(double pGasPrice, ref GasInfo gasInfo)
        {
            double gasPrice = 0;

            gasPrice = pGasPrice * (1 + gasInfo.CorrectionPercentage) +
                Convert.ToDouble(gasInfo.TransportCost + gasInfo.BrokerFee);
            return gasPrice;
        }

        /// <summary>
        /// Fills each tax first from PBASServer.Tax.DefaultTaxValues and then, if the site has a
        /// Controller, overwrites it with the unit's own value from that controller. Any exception
        /// is logged and ends the method, so taxes assigned before the failing one keep their new
        /// values and the rest keep their old ones.
        /// </summary>
        private void SetTaxPrices()
        {
            if (Plant == null)
                return;
            try
            {
                Indfødningstarif = (double)PBASServer.Tax.DefaultTaxValues[TaxTypes.Indfødningstarif];
                Energiafgift = (double)PBASServer.Tax.DefaultTaxValues[TaxTypes.Energiafgift];
                CO2Afgift = (double)PBASServer.Tax.DefaultTaxValues[TaxTypes.CO2Afgift];
                NOxAfgift = (double)PBASServer.Tax.DefaultTaxValues[TaxTypes.NOxAfgift];
                MetanAfgift = (double)PBASServer.Tax.DefaultTaxValues[TaxTypes.MetanAfgift];
                EnergiafgiftKedel = (double)PBASServer.Tax.DefaultTaxValues[TaxTypes.EnergiafgiftKedel];
                CO2AfgiftKedel = (double)PBASServer.Tax.DefaultTaxValues[TaxTypes.CO2AfgiftKedel];
                NOxAfgiftKedel = (double)PBASServer.Tax.DefaultTaxValues[TaxTypes.NOxAfgiftKedel];
                EnergiAfgiftTilbagebetalingKrEnhed = (double)PBASServer.Tax.DefaultTaxValues[TaxTypes.EnergiAfgiftTilbagebetalingKrEnhed];
                Transmission = (double)PBASServer.Tax.DefaultTaxValues[TaxTypes.Transmission];
                DistributionMotor = (double)PBASServer.Tax.DefaultTaxValues[TaxTypes.DistributionMotor];
                DistributionKedel = (double)PBASServer.Tax.DefaultTaxValues[TaxTypes.DistributionKedel];

                    
                // Without a controller, the default values above are final.
                if (Plant.Controller == null)
                    return;
                var controller = Plant.Controller;
                Indfødningstarif = (double)controller.GetUnitTax(Unit, TaxTypes.Indfødningstarif).Value;
                Energiafgift = (double)controller.GetUnitTax(Unit, TaxTypes.Energiafgift).Value;
                CO2Afgift = (double)controller.GetUnitTax(Unit, TaxTypes.CO2Afgift).Value;
                NOxAfgift = (double)controller.GetUnitTax(Unit, TaxTypes.NOxAfgift).Value;
                MetanAfgift = (double)controller.GetUnitTax(Unit, TaxTypes.MetanAfgift).Value;
                Energiafgift = (double)controller.GetUnitTax(Unit, TaxTypes.Energiafgift).Value;
                EnergiafgiftKedel = (double)controller.GetUnitTax(Unit, TaxTypes.EnergiafgiftKedel).Value;
                CO2AfgiftKedel = (double)controller.GetUnitTax(Unit, TaxTypes.CO2AfgiftKedel).Value;
                NOxAfgiftKedel = (double)controller.GetUnitTax(Unit, TaxTypes.NOxAfgiftKedel).Value;
                EnergiAfgiftTilbagebetalingKrEnhed = (double)controller.GetUnitTax(Unit, TaxTypes.EnergiAfgiftTilbagebetalingKrEnhed).Value;
                Transmission = (double)controller.GetUnitTax(Unit, TaxTypes.Transmission).Value;
                DistributionKedel = (double)controller.GetUnitTax(Unit, TaxTypes.DistributionKedel).Value;
                DistributionMotor = (double)controller.GetUnitTax(Unit, TaxTypes.DistributionMotor).Value;
            }
            catch (Exception e)
            {
                DataManager.Instance.AddBriveroLog(e, LogMessageTypes.Error, this.GetType().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
            } 
        }
    }
}
