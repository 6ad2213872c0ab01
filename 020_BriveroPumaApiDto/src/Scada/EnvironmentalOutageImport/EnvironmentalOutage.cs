/*
 * Carries an environmental outage for one unit: the unit's Guid and its restriction array, both
 * set once in the constructor and marked Required.
 */
using System;
using Brivero.Puma.Api.Dto.Attributes;

namespace Brivero.Puma.Api.Dto.Scada.EnvironmentalOutageImport
{
    public class EnvironmentalOutage
    {
        public EnvironmentalOutage(Guid unitId, Restriction[] restrictions)
        {
            UnitId = unitId;
            Restrictions = restrictions;
        }

        [Required]
        public Guid UnitId { get; }

        [Required]
        public Restriction[] Restrictions { get; }
    }
}
