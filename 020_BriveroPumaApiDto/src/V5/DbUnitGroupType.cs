namespace Brivero.Puma.Api.Dto.V5
{
    /// <summary>
    /// Only the misspelled name exists for 0 here, unlike V4, which also has Unspecified.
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
