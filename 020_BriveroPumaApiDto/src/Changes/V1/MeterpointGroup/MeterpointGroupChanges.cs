/*
 * Bundles every kind of pending change for meter point groups into five lists: base data, meter
 * point relations, production group data, site data and forecast group data. The full constructor
 * stores the list references as passed, so a caller that keeps a list and edits it later changes
 * this object too.
 */
using System.Collections.Generic;
using Brivero.Puma.Api.Dto.Attributes;
using Newtonsoft.Json;

namespace Brivero.Puma.Api.Dto.Changes.V1.MeterpointGroup
{
    public class MeterpointGroupChanges
    {
        public List<MeterpointGroupBaseDataChanges> BaseData { get; set; }
        public List<MeterpointGroupToMeterpointRelationChanges> MeterpointRelation { get; set; }
        public List<MeterpointGroupProductiongroupChanges> ProductiongroupData { get; set; }
        public List<MeterpointGroupSiteChanges> SiteData { get; set; }
        public List<MeterpointGroupForecastgroupChanges> ForecastgroupData { get; set; }

        public MeterpointGroupChanges(List<MeterpointGroupBaseDataChanges> baseData, List<MeterpointGroupToMeterpointRelationChanges> meterpointRelation, List<MeterpointGroupProductiongroupChanges> productiongroupData, List<MeterpointGroupSiteChanges> siteData, List<MeterpointGroupForecastgroupChanges> forecastgroupData)
        {
            BaseData = baseData;
            MeterpointRelation = meterpointRelation;
            ProductiongroupData = productiongroupData;
            SiteData = siteData;
            ForecastgroupData = forecastgroupData;
        }

        /// <summary>
        /// All five lists stay null until set, so each needs a null check before use.
        /// </summary>
        public MeterpointGroupChanges() { }

    }

}
