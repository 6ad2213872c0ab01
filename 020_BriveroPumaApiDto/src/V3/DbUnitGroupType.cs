namespace Brivero.Puma.Api.Dto.V3
{
    /// <summary>
    /// The underlying int is the stored value, so names may change but numbers may not.
    /// </summary>
    public enum DbUnitGroupType : int
    {
        /// <summary>
        /// Unknown source
        /// <remarks>Mapped value: Meaning unspecified?</remarks>
        /// </summary>
        Unspcified = 0,

        /// <summary>
        /// Measure Online
        /// </summary>
        Online = 1,
        /// <summary>
        /// Control Remote
        /// </summary>
        Remote = 2,
        /// <summary>
        /// Miscellaneous Tags
        /// </summary>
        Miscellaneous = 3,
    }
}
