namespace Brivero.Puma.Api.Dto.V5
{
    /// <summary>
    /// Exclude is 0, so an unset value excludes assets that another party is balance responsible
    /// for.
    /// </summary>
    public enum BalanceResponsibilityHandling
    {
        /// <summary>
        /// Assets on site that are balance responsible by another market participant than us will be excluded.
        /// </summary>
        Exclude = 0,
        
        /// <summary>
        /// Assets on site that are balance responsible by another market parcicipant than us will be included.
        /// </summary>
        Include = 1,
        
        /// <summary>
        /// Assets on site that are balance responsible by another market participant than us will be excluded, but with full nameplate capacity unchanged.
        /// </summary>
        IncludeWithFullCapacity = 2
    }
}
