namespace Brivero.Puma.Api.Dto.Common
{
    /// <summary>
    /// A class containing text resources to be shown in GUIs
    /// </summary>
    public static class TextResources
    {
        #region Asset relation types

        /// <summary>
        /// Description of forecast contributor relation
        /// </summary>
        public static string AssetRelationTypeForecastContributorDescription = "A receives forecast from B";

        /// <summary>
        /// Description of meter data provider contributor relation
        /// </summary>
        public static string AssetRelationTypeMeterDataProviderContributorDescription = "A receives meterdata from B";

        #endregion
    }
}
