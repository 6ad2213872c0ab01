/*
 * One overview row per meter point, joining its site, administrator, production group, meter data
 * interface and grid operator into ids, names, factor and capacities.
 */
using System;

namespace Brivero.Puma.Api.Dto.Ui.Overview
{
    public class MeterPointOverview
    {
        public Guid Id { get; set; }
        public Guid BalanceArea { get; set; }
        public string SiteName { get; set; }
        public Guid SiteId { get; set; }
        public string MeterPointReferenceId { get; set; }
        public string MeterPointName { get; set; }
        public string MeterPointDataId { get; set; }
        public Guid AdministratorId { get; set; }
        public SiteType SiteType { get; set; }
        public string ProductionGroupName { get; set; }
        public BalancingResponsibilityType BalancingResponsibilityType { get; set; }
        public decimal Factor { get; set; }
        public string MeterDataInterfaceName { get; set; }
        public string ProductionGroupId { get; set; }
        public string DSO { get; set; }
        /// <summary>
        /// CapacityInMW always has a value, while DCCapacityInMW is nullable, so null means no DC
        /// capacity was given.
        /// </summary>
        public decimal CapacityInMW { get; set; }
        public decimal? DCCapacityInMW { get; set; }

    }
}
