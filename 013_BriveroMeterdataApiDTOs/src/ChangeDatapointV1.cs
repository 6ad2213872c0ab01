/*
 * Records one interval's value and status before and after a change, as old and new pairs; unlike
 * DatapointV1 it carries no data contract attributes, and every setter is public.
 */
using System;

namespace Brivero.MeterdataApi.DTOs
{
    public class ChangeDatapointV1
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public double OldValueMWh { get; set; }
        public double NewValueMWh { get; set; }
        public EDataStatus OldDataStatus { get; set; }
        public EDataStatus NewDataStatus { get; set; }

        public ChangeDatapointV1(DateTime startTime, DateTime endTime, double oldValueMWh, double newValueMWh, EDataStatus oldDataStatus, EDataStatus newDataStatus)
        {
            StartTime = startTime;
            EndTime = endTime;
            OldValueMWh = oldValueMWh;
            NewValueMWh = newValueMWh;
            OldDataStatus = oldDataStatus;
            NewDataStatus = newDataStatus;
        }

        /// <summary>
        /// Leaves both statuses at Mixed, the zero member of EDataStatus, and both values at 0.
        /// </summary>
        public ChangeDatapointV1()
        { }
    }
}
