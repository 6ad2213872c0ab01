using System;

namespace Brivero.Puma.Api.Dto.Changes.V1.UnitGroup
{
    /// <summary>
    /// DataTransferObject for UnitGroupEndPointDataScaleChanges
    /// </summary>
    public class UnitGroupEndPointDataScaleChanges
    {
        /// <summary>
        /// Gets or sets the endpoint id.
        /// </summary>
        /// <value>The endpoint id.</value>
        public Guid EndPointId { get; set; }

        /// <summary>
        /// Gets or sets the data scale.
        /// </summary>
        /// <value>The data scale.</value>
        public decimal DataScale { get; set; }

        /// <summary>
        /// Gets or sets the valid from utc.
        /// </summary>
        /// <value>The valid from utc.</value>
        public DateTime FromUtc { get; set; }

        /// <summary>
        /// Gets or sets the valid to utc.
        /// </summary>
        /// <value>The valid to utc.</value>
        public DateTime ToUtc { get; set; }

        /// <summary>
        /// Gets or sets the apply from utc.
        /// </summary>
        /// <value>The apply from utc.</value>
        public DateTime ApplyFromUtc { get; set; }

        /// <summary>
        /// Gets or sets the apply to utc.
        /// </summary>
        /// <value>The apply to utc.</value>
        public DateTime ApplyToUtc { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitGroupEndPointDataScaleChanges"/> class.
        /// </summary>
        /// <param name="endPointId">The endpoint id.</param>
        /// <param name="dataScale">The data scale.</param>
        /// <param name="fromUtc">From utc.</param>
        /// <param name="toUtc">To utc.</param>
        /// <param name="applyFromUtc">The apply from utc.</param>
        /// <param name="applyToUtc">The apply to utc.</param>
        public UnitGroupEndPointDataScaleChanges(Guid endPointId, decimal dataScale, DateTime fromUtc, DateTime toUtc, DateTime applyFromUtc, DateTime applyToUtc)
        {
            // DataScale is a decimal, so values keep their exact base-10 form; for example, 0.1
            // stays exactly 0.1 rather than being rounded as a double would be. It has no range
            // check, so zero or negative values pass through.
            EndPointId = endPointId;
            DataScale = dataScale;
            FromUtc = fromUtc;
            ToUtc = toUtc;
            // This type spells the properties ApplyFromUtc and ApplyToUtc, while most sibling
            // types use ApplyFromUTC and ApplyToUTC. JSON clients see these different member
            // names.
            ApplyFromUtc = applyFromUtc;
            ApplyToUtc = applyToUtc;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitGroupEndPointDataScaleChanges"/> class.
        /// </summary>
        public UnitGroupEndPointDataScaleChanges()
        {
        }
    }
}
