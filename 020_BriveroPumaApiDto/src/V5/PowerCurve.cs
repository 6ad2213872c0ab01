/*
 * Describes a power curve for one unit as an array of entries, each pairing a wind speed with
 * output power in MW.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V5
{
    [DataContract]
    public class PowerCurve
    {
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        [DataMember(Order = 2)]
        public Guid UnitId { get; set; }

        [DataMember(Order = 3)]
        public PowerCurveEntry[] Entries { get; set; }
    }

    public class PowerCurveEntry
    {
        public decimal WindSpeed { get; set; }

        /// <summary>
        /// [MW]
        /// </summary>
        public decimal PowerMw { get; set; }
    }
}
