namespace Brivero.Puma.Api.Dto.V5
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// A power curve is tied to a single unit. Entries is a plain array with no lazy default, so it
    /// stays null when absent from the input.
    /// </summary>
    [DataContract]
    public class CalculatedPowerCurve
    {
        /// <summary>
        /// Gets or sets the unit id
        /// </summary>
        [DataMember(Order = 1)]
        public Guid UnitId { get; set; }

        /// <summary>
        /// Gets or sets the entries of the power curve
        /// </summary>
        [DataMember(Order = 2)]
        public PowerCurveEntry[] Entries { get; set; }
    }
}
