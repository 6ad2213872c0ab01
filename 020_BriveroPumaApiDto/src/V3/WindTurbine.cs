/*
 * Optional turbine height and rotor diameter as nullable decimals, serialized in that order.
 */
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
    [DataContract]
    public class WindTurbine
    {
        [DataMember(Order = 1)]
        public decimal? Height { get; set; }
        [DataMember(Order = 2)]
        public decimal? RotorDiameter { get; set; }
    }
}
