/*
 * Bundles the change points for one meterpoint and series with its data id and production group
 * id; it has no contract attributes, and every setter is public.
 */
using System;
using System.Collections.Generic;

namespace Brivero.MeterdataApi.DTOs
{
    public class MeterdataMeterpointChangesV1
    {
        public Guid MeterpointId { get; set; }
        public string DataId { get; set; }
        public EDataSerieType Type { get; set; }

        public int PumaProductionGroupId
        {
            get; set;
        }
        public List<ChangeDatapointV1> Datapoints { get; set; }

        public MeterdataMeterpointChangesV1(Guid meterpointId, string dataId, EDataSerieType type,  int pumaProductionGroupId, List<ChangeDatapointV1> datapoints)
        {
            MeterpointId = meterpointId;
            DataId = dataId;
            Type = type;
            PumaProductionGroupId = pumaProductionGroupId;
            Datapoints = datapoints;
        }

        /// <summary>
        /// Leaves Type at Undefined, the group id at 0 and Datapoints null.
        /// </summary>
        public MeterdataMeterpointChangesV1()
        { }
    }
}
