/*
 * A unit's id, name and type, an optional latitude and longitude as doubles, and its components.
 */
using System;
using System.Collections.Generic;

namespace Brivero.Puma.Api.Dto.Ui
{
    public class UnitInformation
    {
        public Guid Id { get; set; }
        public string DisplayName { get; set; }
        public UnitType Type { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public ICollection<Component> Components { get; set; }
    }
}
