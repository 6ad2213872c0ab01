/*
 * Describes a meter point group together with its balance area and country, each given both as an
 * id and as a name, plus a deleted flag.
 */
using System;

namespace Brivero.Puma.Api.Dto.Dolphin.V1
{
    public class MeterPointGroupWithCountry
    {
        public Guid MeterPointGroupId { get; set; }
        public string MeterPointGroupName { get; set; }
        public Guid BalanceAreaId { get; set; }
        public string BalanceArea { get; set; }
        public int CountryId { get; set; }
        public string Country { get; set; }
        public bool IsDeleted { get; set; }
    }
}
