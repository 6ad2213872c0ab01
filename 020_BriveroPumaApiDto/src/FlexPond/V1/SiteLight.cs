/*
 * Gives the minimal form of a site: only its name and id, serialized in that order.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.FlexPond.V1 {
  [DataContract]
  public class SiteLight {
    [DataMember(Order = 1)]
    public string Name { get; set; }
    [DataMember(Order = 2)]
    public Guid Id { get; set; }
  }
}
