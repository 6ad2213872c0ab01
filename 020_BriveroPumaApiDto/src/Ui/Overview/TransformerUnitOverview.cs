/*
 * One row linking a transformer unit to its site and meter point, giving each a Guid and a display
 * name, plus the site's type and the meter point's data id.
 */
using System;

namespace Brivero.Puma.Api.Dto.Ui.Overview
{
    public class TransformerUnitOverview
    {
        public Guid TransformerUnitId { get; set; }
        public string TransformerUnitName { get; set; }

        public Guid SiteId { get; set; }
        public string SiteDisplayName { get; set; }
        public SiteType SiteType { get; set; }

        public Guid MeterPointId { get; set; }
        public string MeterPointDataId { get; set; }
        public string MeterPointDisplayName { get; set; }
    }
}
