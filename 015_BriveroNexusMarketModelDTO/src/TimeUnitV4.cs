using System;

namespace Brivero.Nexus.MarketModel.DTO
{
    /// <summary>
    /// Represents a time unit.
    /// </summary>
    [Serializable]
    public class TimeUnitV4
    {
        /// <summary>
        /// Gets or sets the time unit identifier.
        /// <para>Examples are 15 min, 30 min or 60 min.</para>
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// <para>Examples are 15 min, 30 min or 60 min.</para>
        /// </summary>
        public string Name { get; set; }
    }
}
