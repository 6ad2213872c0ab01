/*
 * Has the same shape as UnitDerateDataV1: a unit Guid plus DataPointV1 readings, with no
 * measurement type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.OnlineDataApi.Dto
{
    public class UnitOnlineDataV1
    {
        [DataMember(Order = 1)]
        public Guid UnitId { get; set; }

        [DataMember(Order = 2)]
        public IEnumerable<DataPointV1> DataPoints { get; set; }

        /// <summary>
        /// Stores the passed sequence itself; nothing here copies or enumerates it.
        /// </summary>
        public UnitOnlineDataV1(Guid unitId, IEnumerable<DataPointV1> dataPoints)
        {
            UnitId = unitId;
            DataPoints = dataPoints;
        }

        public UnitOnlineDataV1()
        {
        }
    }
}
