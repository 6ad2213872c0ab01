using System;

namespace Brivero.Nexus.MarketModel.DTO
{
    /// <summary>
    /// Represents a measure unit.
    /// </summary>
    [Serializable]
    public class MeasureUnitV4
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// <para>Examples are KW for kilowatt(s), KWh for kilowatt hour(s), MW for megawatt(s), MWh for megawatt hour(s), etc.</para>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description { get; set; }
    }
}
