/*
 * An entity's id, its display name and the id of its related asset.
 */
using System;

namespace Brivero.Puma.Api.Dto.Ui
{
    public class EntityInfo
    {
        public Guid Id { get; set; }
        public Guid RelatedAssetId { get; set; }
        public string DisplayName { get; set; }
    }
}
