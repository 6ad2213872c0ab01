/*
 * Names kinds of asset relation, each with an integer id, a general description and one phrase per
 * direction, and predefines two shared instances with ids 1 and 2.
 */
using Brivero.Puma.Api.Dto.Common;

namespace Brivero.Puma.Api.Dto.Ui
{
    public class AssetRelationType
    {
        /// <summary>
        /// Each static instance is created once and then shared, and its properties have public
        /// setters, so changing one changes it for every caller; the AtoB phrase reads "A receives
        /// forecast from B".
        /// </summary>
        public static AssetRelationType ForecastContributor { get; } = new AssetRelationType(1, TextResources.AssetRelationTypeForecastContributorDescription, "receives forecast from", "provides forecast to");
        public static AssetRelationType MeterDataProvider { get; } = new AssetRelationType(2, TextResources.AssetRelationTypeMeterDataProviderContributorDescription, "receives meterdata from", "provides meterdata to");

        public AssetRelationType() { }

        public AssetRelationType(int id, string description, string atoBDescription, string bToADescription)
        {
            Id = id;
            Description = description;
            AtoBDescription = atoBDescription;
            BtoADescription = bToADescription;
        }

        public int Id { get; set; }

        public string Description { get; set; }

        public string AtoBDescription { get; set; }

        public string BtoADescription { get; set; }
    }
}
