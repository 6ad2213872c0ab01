/*
 * Describes a unit with name, id, dated consumption and production capacities in MW, dated owner
 * ids, and the ids of the units, components and meter points related to it now. None of its
 * members has an Order, so the data contract serializer writes them alphabetically, starting with
 * ConsumptionCapacityMW and ending with ProductionCapacityMW. Battery extends this type, and these
 * members are serialized before Battery's own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.FlexPond.V1 {

  [DataContract]
  public class Unit {
    [DataMember]
    public string Name { get; set; }
    [DataMember]
    public Guid Id { get; set; }
    [DataMember]
    public ICollection<Period<decimal>> ConsumptionCapacityMW { get; set; }
    [DataMember]
    public ICollection<Period<decimal>> ProductionCapacityMW { get; set; }
    /// <summary>
    /// Ownership is dated, so each period holds the owner's Guid for its own FromUtc to ToUtc span.
    /// </summary>
    [DataMember]
    public ICollection<Period<Guid>> Owner { get; set; }

    [DataMember]
    public Guid[] CurrentRelatedUnitIds { get; set; }

    [DataMember]
    public Guid[] CurrentRelatedComponentIds { get; set; }

    [DataMember]
    public Guid[] CurrentRelatedMeterPointIds { get; set; }
  }
}
