/*
 * Named transformer unit that refers to its meter points by id only.
 */
using System;
using System.Collections.Generic;

namespace Brivero.Puma.Api.Dto
{
    public class TransformerUnit
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public ICollection<Guid> MeterPointIds { get; set; }
    }
}
