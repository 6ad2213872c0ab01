/*
 * Describes a unit group together with its balance area and country, each given both as an id and
 * as a name, plus a deleted flag.
 */
using System;

namespace Brivero.Puma.Api.Dto.Dolphin.V1
{
    public class UnitGroupWithCountry
    {
        public Guid UnitGroupId { get; set; }
        public string UnitGroupName { get; set; }
        public Guid BalanceAreaId { get; set; }
        public string BalanceArea { get; set; }
        public int CountryId { get; set; }
        public string Country { get; set; }
        public bool IsDeleted { get; set; }
    }
}
