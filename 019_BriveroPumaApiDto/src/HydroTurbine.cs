/*
 * Unit subtype for a hydro turbine, adding only a decimal reservoir capacity.
 */
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto
{
    [DataContract]
    public class HydroTurbine : Unit
    {
        [DataMember(Order = 1)]
        public decimal ReservoirCapacity { get; set; }
    }
}
