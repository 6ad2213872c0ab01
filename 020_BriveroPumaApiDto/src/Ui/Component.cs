/*
 * A unit component whose connected meter point and megawatt capacity each change over time, held
 * as lists of dated Period values.
 */
using System;
using System.Collections.Generic;

namespace Brivero.Puma.Api.Dto.Ui
{
    public class Component
    {
        public Guid Id { get; set; }
        public ICollection<Period<Guid>> ConnectedMeterPoint { get; set; }
        public ComponentType Type { get; set; }
        public ICollection<Period<double>> CapacityMw { get; set; }
    }
}
