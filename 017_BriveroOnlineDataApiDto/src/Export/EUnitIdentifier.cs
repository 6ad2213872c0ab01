namespace Brivero.OnlineDataApi.Dto.Export
{
    /// <summary>
    /// Identifier type used for units.
    /// </summary>    
    public enum EUnitIdentifier
    {
        /// <summary>Description for default API identity.</summary>
        Default,

        /// <summary>Description for External API identity.</summary>
        External
    }
}
