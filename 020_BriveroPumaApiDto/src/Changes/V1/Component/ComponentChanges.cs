/*
 * Groups a component's pending changes into three lists, for base data, capacity values and meter
 * point relations, each holding the record types defined alongside it.
 */
using System.Collections.Generic;
using Brivero.Puma.Api.Dto.Attributes;
using Brivero.Puma.Api.Dto.Changes.V1.MeterpointGroup;
using Newtonsoft.Json;

namespace Brivero.Puma.Api.Dto.Changes.V1.Component
{
    public class ComponentChanges
    {
        public List<ComponentBaseDataChanges> BaseData { get; set; }
        public List<ComponentCapacityChanges> ComponentCapacityChanges { get; set; }
        public List<ComponentMeterpointRelationChanges> ComponentMeterpointRelationChanges { get; set; }

        public ComponentChanges(List<ComponentBaseDataChanges> baseData, List<ComponentCapacityChanges> componentCapacityChanges, List<ComponentMeterpointRelationChanges> componentMeterpointRelationChanges)
        {
            BaseData = baseData;
            ComponentCapacityChanges = componentCapacityChanges;
            ComponentMeterpointRelationChanges = componentMeterpointRelationChanges;
        }

        /// <summary>
        /// Leaves all three lists null until assigned, so readers must null-check each one before
        /// iterating.
        /// </summary>
        public ComponentChanges() { }
    }
}
