/*
 * A site's id, display name, site type and web name.
 */
using System;

namespace Brivero.Puma.Api.Dto.Ui
{
    public class SiteInformation
    {
        public Guid Id { get; set; }
        public string DisplayName { get; set; }
        public SiteType Type { get; set; }
        public string WebName { get; set; }
    }
}
