/*
 * Capacity value in MWh for one unit over a From–To span, pairing an interval with its unit id.
 */
using System.Runtime.Serialization;
using System;
using System.Linq;

namespace Brivero.Puma.Api.Dto
{
    [DataContract]
    public class UnitCapacityInterval
    {
        public UnitCapacityInterval(Guid unitId, DateTime from, DateTime to, double valueMWh)
        {
            // Throws a plain Exception with no message unless from is strictly before to, so equal
            // start and end times are rejected; the parameterless constructor skips this check.
            if (@from >= to)
                throw new Exception();
            
            UnitId = unitId;
            From = from;
            To = to;
            ValueMWh = valueMWh;
        }

        public UnitCapacityInterval()
        {
        }

        [DataMember(Order = 1)]
        public DateTime From { get; private set; }
        [DataMember(Order = 2)]
        public DateTime To { get; private set; }
        [DataMember(Order = 3)]
        public double ValueMWh { get; set; }
        [DataMember(Order = 4)]
        public Guid UnitId { get; set; }
    }
}
