/*
 * Pairs a source Guid with an array of Guid timelines; unlike its neighbours it carries no
 * data-contract attributes, only public settable properties.
 */
using System;

namespace Brivero.Puma.Api.Dto.V5
{
    public class AssetRelationTimeLine
    {
        public AssetRelationTimeLine()
        {
        }

        public AssetRelationTimeLine(Guid sourceId, Timeline<Guid>[] relations)
        {
            this.SourceId = sourceId;
            this.Relations = relations;
        }

        public Guid SourceId { get; set; }

        public Timeline<Guid>[] Relations { get; set; }
    }
}
