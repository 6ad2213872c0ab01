/*
 * Describes a unit type as a name and an integer id, serialized in that order.
 */
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.FlexPond.V1 {
  [DataContract]
  public class UnitType {
    [DataMember(Order = 1)]
    public string Name { get; set; }
    [DataMember(Order = 2)]
    public int Id { get; set; }
  }
}
