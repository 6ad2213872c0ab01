/*
 * Request shapes for putting heat production and Accubalance entries. Each Put type pairs a set of
 * site ids and an overall start and end time with a list of items. Each item carries its own time
 * span, creator stamps and power unit id.
 */
using System;
using System.Collections.Generic;

namespace Brivero.Pbas.CommonApi.Dto.V1
{
    public class HeatProductionV1
    {
        /// <summary>
        /// Nullable, so an item can be sent without an id.
        /// </summary>
        public Guid? Id { get; set; }
        public Decimal Mw { get; set; }
        public DateTime CreatedUtc { get; set; }
        public String CreatedBy { get; set; }
        public DateTime StartUtc { get; set; }
        public DateTime EndUtc { get; set; }
        public Guid PowerUnitId { get; set; }
    }

    /// <summary>
    /// Has the same fields as HeatProductionV1, except that it has no Mw.
    /// </summary>
    public class AccubalanceV1
    {
        public Guid? Id { get; set; }
        public DateTime CreatedUtc { get; set; }
        public String CreatedBy { get; set; }
        public DateTime StartUtc { get; set; }
        public DateTime EndUtc { get; set; }
        public Guid PowerUnitId { get; set; }
    }

    public class PutHeatProductionV1
    {
        public IEnumerable<Guid> SiteIds { get; set; }
        public DateTime StartUtc { get; set; }
        public DateTime EndUtc { get; set; }
        public IEnumerable<HeatProductionV1> HeatProduction { get; set; }
    }

    public class PutAccubalanceV1
    {
        public IEnumerable<Guid> SiteIds { get; set; }
        public DateTime StartUtc { get; set; }
        public DateTime EndUtc { get; set; }
        public IEnumerable<AccubalanceV1> Accubalance { get; set; }
    }
}
