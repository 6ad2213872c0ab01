using System;

namespace Brivero.Puma.Api.Dto.V4
{
    /// <summary>
    /// Unspcified and Unspecified both equal 0. Either name parses to 0, and formatting 0 as text
    /// may give either name.
    /// </summary>
    public enum DbUnitGroupType : int
    {
        /// <summary>
        /// Unknown source
        /// <remarks>Mapped value: Meaning unspecified?</remarks>
        /// </summary>
        [Obsolete("Contains typo in key, use MeterPointGroupType.Unspecified instead")]
        Unspcified = 0,
        
        /// <summary>
        /// This is the correctly spelled alias for 0. Both names refer to the same value.
        /// </summary>
        Unspecified = 0,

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
