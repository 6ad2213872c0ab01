/*
 * One flat row per component for an overview table, joining the unit, its site, production group,
 * manufacturer, transformer station and meter point into text and scalar fields. BalanceArea holds
 * the balance area's Guid, not its name.
 */
using System;

namespace Brivero.Puma.Api.Dto.Ui.Overview
{
    public class ComponentOverview
    {
        public Guid BalanceArea { get; set; }
        public string UnitName { get; set; }
        public string SiteName { get; set; }
        public string UnitReferenceId { get; set; }
        public double Capacity { get; set; }
        public string Administrator { get; set; }
        public UnitType UnitType { get; set; }
        public SiteType SiteType { get; set; }
        public string ProductionGroupName { get; set; }
        public BalancingResponsibilityType BalancingResponsibilityType { get; set; }
        /// <summary>
        /// Both times are plain DateTime values, so a time that was never set shows as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime CommissionTimeUtc { get; set; }
        public DateTime DecommissionTimeUtc { get; set; }
        public string ManufacturerName { get; set; }
        public string TransformerStationName { get; set; }
        public string MeterPointReferenceId { get; set; }
        public string MeterPointDataId { get; set; }
        public string Owner { get; set; }
        /// <summary>
        /// Nullable, unlike the unit's Capacity, so a row can carry no meter point capacity.
        /// </summary>
        public double? MeterPointCapacity { get; set; }
        public string Responsible { get; set; }
        public decimal Factor { get; set; }
        public string UnitModelName { get; set; }
        public string SerialNumber { get; set; }
        /// <summary>
        /// From here on, tariff, orientation and rule values are strings, not bool or number types,
        /// so consumers must parse them if they need values.
        /// </summary>
        public string MarketPremium {  get; set; }
        public string CompassOrientation { get; set; }
        public string HorizontalTilt { get; set; }
        public string EEGTariff { get; set; }
        public string SDLBonus { get; set; }
        public string SixHourRuleApplies { get; set; }
        public string FourHourRuleApplies { get; set; }
        public string ThreeHourRuleApplies { get; set; }
        public string PlanCategory { get; set; }
    }
}
