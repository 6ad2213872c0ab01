/*
 * Describes a meter point by flattening its related entities into small nested objects for
 * country, price area, balance area, site, DSO and production group, each holding an id and a
 * name. Price area and balance area use string source system ids, country and production group use
 * integer ids, and site and DSO use Guids.
 */
using System;

namespace Brivero.Puma.Api.Dto.Orca.V1
{
    public class MeterPoint
    {
        public Guid Id { get; set; }
        public string DisplayName { get; set; }
        public string ReferenceId { get; set; }
        public string DataId { get; set; }
        public FlowDirection FlowDirection { get; set; }
        public Commodity Commodity { get; set; }
        public Country Country { get; set; }
        public PriceArea PriceArea { get; set; }
        public BalanceArea BalanceArea { get; set; }
        public Site Site { get; set; }
        public DSO DSO { get; set; }
        public ProductionGroup ProductionGroup { get; set; }
        /// <summary>
        /// BalanceGroupId is a plain string and not a nested object, unlike BalanceArea.
        /// </summary>
        public string BalanceGroupId { get; set; }
        public string MeterDataInterface { get; set; }
        /// <summary>
        /// A non-nullable decimal, so a missing capacity reads as 0.
        /// </summary>
        public decimal InstalledCapacityMW { get; set; }
        
    }

    public class Country
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public class PriceArea
    {
        public string SourceSystemId { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// This BalanceArea is separate from the type of the same name used for sites and batteries,
    /// which holds only a market model id.
    /// </summary>
    public class BalanceArea
    {
        public string SourceSystemId { get; set; }
        public string Name { get; set; }
    }

    public class ProductionGroup
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
    public class DSO
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public class Site
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
