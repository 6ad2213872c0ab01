/*
 * Flags which remote control signal kinds a unit accepts: start/stop, frequency and setpoint.
 */
using System;

namespace Brimetra.MasterDataApi.DTOs.V1
{
    public class RemoteControlCapabilitiesV1
    {
        public Guid UnitId { get; set; }

        public bool StartStopSignalsEnabled { get; set; }

        public bool FrequencySignalsEnabled { get; set; }

        public bool SetpointEnabled { get; set; }
    }
}
