using System;

namespace Brivero.Puma.Api.Dto.V5.Vedk
{

    /// <summary>
    /// Represents the properties for updating the decommission date of a VEDK entity
    /// within the application's domain.
    /// </summary>
    public class VedkUpdateDecommissionDate
    {

        /// <summary>
        /// Gets or sets the unique identifier of the associated unit.
        /// </summary>
        public Guid UnitId { get; set; }

        /// <summary>
        /// Gets or sets the new decommission date value(UTC) to be updated for the VEDK entity.
        /// </summary>
        public DateTime Value { get; set; }
    }

}
