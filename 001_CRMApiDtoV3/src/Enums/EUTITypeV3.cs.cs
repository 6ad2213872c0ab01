namespace CRMApi.Dto.V3.Enums
{
    /// <summary>
    ///  Enum for Universal Trade Identifier type.
    ///  </summary>
    public enum EUTITypeV3
    {
        /// <summary>
        /// EFET NET ALGORITHMS
        /// </summary>
        EFETNetAlgorithms = 348710001,

        /// <summary>
        /// ACER ALGORITHMS
        /// </summary>
        ACERAlgorithms = 348710000,

        /// <summary>
        /// Other
        /// </summary>
        Other = 348710002,

        /// <summary>
        /// None of the above or not SET.
        /// </summary>
        NotSet = 2147483646,

        ///<summary>
        ///No mapping in NMP API Adapter yet.
        ///</summary>
        UnMapped = 2147483647
    }
}
