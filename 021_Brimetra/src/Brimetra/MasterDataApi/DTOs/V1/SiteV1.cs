/*
 * Holds the full version-one site record: identity, address, balance area, currency, nested units
 * and meter points, gas information, location, tank limits and custom data. Nullable value types
 * such as NearestDMIPoint, Latitude, Longitude and the tank limits let an unset value be told
 * apart from zero.
 */
using System;
using System.Collections.Generic;
using Brivero.Chp.CHPEnums;

namespace Brimetra.MasterDataApi.DTOs.V1
{
    public sealed class SiteV1
    {
        public Guid Id { get; set; }
        public Guid? AdministratorCrmId { get; set; }
        public string DisplayName { get; set; }
        public string AlternativeName { get; set; }
        public BalanceArea BalanceArea { get; set; }
        public string Address { get; set; }
        public string Zipcode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        /// <summary>
        /// Nests UnitV1 records, so a site carries each unit's data, markets, maintenance periods
        /// and marginal price when those are filled.
        /// </summary>
        public UnitV1[] Units { get; set; }
        public string Comments { get; set; }
        public string GuardPhoneNumber { get; set; }
        public string ProductionCategory { get; set; }
        public string ConsumptionCategory { get; set; }
        public string gsrnProduction { get; set; }
        public string gsrnConsumption { get; set; }
        public bool IsGasCustomer { get; set; }
        public int RemoteInterfaceId { get; set; }
        public Currency DisplayCurrency { get; set; }
        /// <summary>
        /// Gas cost inputs for the site, kept next to the IsGasCustomer flag.
        /// </summary>
        public GasInfoV1 GasInfo { get; set; }
        public IEnumerable<MeterPointV1> MeterPoints { get; set; }
        public int SolarPanelArea { get; set; }
        public bool BRIVEROPlanning { get; set; }
        public string HeatUsagePath { get; set; }
        public string TankPath { get; set; }
        public int? NearestDMIPoint { get; set; }
        public bool? AnalogMesValuesOK { get; set; }
        public decimal? Latitude { get; set; }
        public decimal? Longitude { get; set; }
        public string PowerCCPath { get; set; }
        /// <summary>
        /// Maps integer keys to integer values; UnitDataV1.StartCosts has the same shape.
        /// </summary>
        public Dictionary<int, int> StartCosts { get; set; }
        public double? MaxTankCapacity { get; set; }
        public double? TankLowerLimitPlan { get; set; }
        public double? TankUpperLimitPlan { get; set; }
        /// <summary>
        /// Free-form string pairs, the same shape as SiteSummaryV1.Customdata.
        /// </summary>
        public Dictionary<string, string> Customdata { get; set; }
    }
}
