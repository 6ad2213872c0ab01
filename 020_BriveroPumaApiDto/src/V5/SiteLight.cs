/*
 * Carries only a site's name and Id, with Name written first by its Order value.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V5
{
    [DataContract]
    public class SiteLight
    {
        [DataMember(Order = 1)]
        public string Name { get; set; }

        [DataMember(Order = 2)]
        public Guid Id { get; set; }
    }
}
