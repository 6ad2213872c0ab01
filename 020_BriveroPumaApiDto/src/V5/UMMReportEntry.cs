/*
 * Plain holder for a site Id, display name and EICs string, filled either by setters or in one
 * constructor call.
 */
using System;

namespace Brivero.Puma.Api.Dto.V5
{
    public class UMMReportEntry
    {
        public UMMReportEntry()
        {
        }

        public UMMReportEntry(Guid siteId, string displayName, string eICs)
        {
            SiteId = siteId;
            DisplayName = displayName;
            EICs = eICs;
        }

        public Guid SiteId { get; set; }
        public string DisplayName { get; set; }
        public string EICs { get; set; }
    }
}
