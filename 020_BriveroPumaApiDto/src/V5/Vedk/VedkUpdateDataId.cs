using System;

namespace Brivero.Puma.Api.Dto.V5.Vedk
{

    /// <summary>
    /// Represents the properties for updating the DataId of a VEDK entity
    /// within the application's domain.
    /// </summary>
    public class VedkUpdateDataId
    {

        /// <summary>
        /// Gets or sets the unique identifier of the MeterPoint associated with 
        /// the VEDK (New VEDK).
        /// </summary>
        public Guid MeterPointId { get; set; }

        /// <summary>
        /// Gets or sets the data identifier of the VEDK (Existing VEDK) being updated.
        /// </summary>
        public string DataId { get; set; }

    }

}
