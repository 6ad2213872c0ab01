/*
 * Named transformer station that holds its transformer units as nested objects.
 */
using System;
using System.Collections.Generic;

namespace Brivero.Puma.Api.Dto
{
    public class TransformerStation
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public ICollection<TransformerUnit> TransformerUnits { get; set; }
    }
}
