/*
 * Gives the minimal form of a unit: name, id and type, serialized in that order.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.FlexPond.V1 {

  [DataContract]
  public class UnitLight {
    [DataMember(Order = 1)]
    public string Name { get; set; }
    [DataMember(Order = 2)]
    public Guid Id { get; set; }
    [DataMember(Order = 3)]
    public UnitType Type { get; set; }
  }
}
