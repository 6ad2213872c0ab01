/*
 * Pairs a unit id with a list of periods, serialized by data contract as Id and then Periods.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Brivero.Puma.Api.Dto.V3;

namespace Brivero.Puma.Api.Dto.V3.Unit
{
    [DataContract]
    public class UnitPeriod
    {
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        [DataMember(Order = 2)]
        public List<PeriodV3> Periods { get; set; }

        public UnitPeriod(Guid id, List<PeriodV3> periods)
        {
            Id = id;
            Periods = periods;
        }
    }
}
