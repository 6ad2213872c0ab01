/*
 * Carries a meter point group's site data: web name, site type id, a source system id string and
 * an IsDeleted flag, plus the UTC window the change applies in.
 */
using System;
using Brivero.Puma.Api.Dto.Attributes;
using Newtonsoft.Json;

namespace Brivero.Puma.Api.Dto.Changes.V1.MeterpointGroup
{
    public class MeterpointGroupSiteChanges
    {
        public int RowID { get; set; }

        public Guid MeterpointGroupID { get; set; }

        public string WebName { get; set; }

        public int SiteTypeID { get; set; }

        public string SourceSystemID { get; set; }

        /// <summary>
        /// This field is required only when the change is a deletion
        /// </summary>
        public bool IsDeleted { get; set; }

        public DateTime ApplyFromUTC { get; set; }

        public DateTime ApplyToUTC { get; set; }

        /// <summary>
        /// isDeleted sits before the apply dates here, so a deletion built positionally needs true
        /// in sixth place. Both string parameters are stored as given, with no trimming or null
        /// checks.
        /// </summary>
        public MeterpointGroupSiteChanges(int rowID, Guid meterpointGroupID, string webName, int siteTypeID, string sourceSystemID, bool isDeleted, DateTime applyFromUtc, DateTime applyToUtc)
        {
            RowID = rowID;
            MeterpointGroupID = meterpointGroupID;
            WebName = webName;
            SiteTypeID = siteTypeID;
            SourceSystemID = sourceSystemID;
            IsDeleted = isDeleted;
            ApplyFromUTC = applyFromUtc;
            ApplyToUTC = applyToUtc;
        }

        public MeterpointGroupSiteChanges() { }
    }
}
