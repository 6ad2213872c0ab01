using System;

namespace Brivero.Puma.Api.Dto.Dolphin.V1
{
    /// <summary>
    /// Represents a key value pair of a unit.
    /// </summary>
    public class UnitKeyValue
    {
        /// <summary>
        /// Gets or sets the id of the unit.
        /// </summary>
        /// <value>The id.</value>
        public Guid Id { get; set; }
        
        /// <summary>
        /// Gets or sets the value of the unit.
        /// </summary>
        /// <value>The value.</value>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets from utc.
        /// </summary>
        /// <value>From utc.</value>
        public DateTime FromUtc { get; set; }

        /// <summary>
        /// Gets or sets to utc.
        /// </summary>
        /// <value>To utc.</value>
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
        /// Gets or sets the task commit id.
        /// </summary>
        /// <value>The task commit id.</value>
        public int TaskCommitId { get; set; }
    }
}
