/*
 * Data-only request pairing a capacity value with a single string identifier of any kind its
 * summary lists.
 */
using Newtonsoft.Json;

namespace Brivero.Puma.Api.Dto.V5.Vedk
{
    public class VedkUpdateCapacity
    {
        /// <summary>
        /// Either:
        ///  - MeterPointId
        ///  - ReferenceId
        ///  - DataId
        /// </summary>
        public string VedkId { get; set; }

        public decimal CapacityMw { get; set; }
    }
}
