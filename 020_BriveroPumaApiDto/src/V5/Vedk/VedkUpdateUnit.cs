namespace Brivero.Puma.Api.Dto.V5.Vedk
{
    /// <summary>
    /// Represents the properties for updating the location of a VEDK entity
    /// within the application's domain.
    /// </summary>
    public class VedkUpdateUnit
    {

        /// <summary>
        /// Gets or sets the unique, persistent identifier of the VEDK entity associated
        /// with the meter point being updated.
        /// </summary>
        public string VedkId { get; set; }

        /// <summary>
        /// Gets or sets the latitude of the VEDK entity.
        /// </summary>
        public decimal Latitude { get; set; }

        /// <summary>
        /// Gets or sets the longitude of the VEDK entity.
        /// </summary>
        public decimal Longitude { get; set; }

    }

}
