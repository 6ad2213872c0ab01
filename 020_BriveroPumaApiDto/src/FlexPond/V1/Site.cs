/*
 * Describes a site by name and id, with its units over time, its balance areas and the ids of the
 * meter points related to it now.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.FlexPond.V1 {
  [DataContract]
  public class Site {
    [DataMember(Order = 1)]
    public string Name { get; set; }
    [DataMember(Order = 2)]
    public Guid Id { get; set; }
    /// <summary>
    /// Each entry is a dated period holding a light unit description, so a unit's membership in the
    /// site can start and end at given times.
    /// </summary>
    [DataMember(Order = 3)]
    public ICollection<Period<UnitLight>> Units { get; set; }

    [DataMember(Order = 4)]
    public BalanceArea[] BalanceAreas { get; set; }

    [DataMember(Order = 5)]
    public Guid[] CurrentRelatedMeterPointIds { get; set; }
  }
}
