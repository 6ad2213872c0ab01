/*
 * Holds the same capability flags as RemoteControlCapabilitiesV1, plus a separate
 * FrequencySetpointEnabled flag.
 */
using System;

namespace Brimetra.MasterDataApi.DTOs.V2
{
    public class RemoteControlCapabilitiesV2
    {
        public Guid UnitId { get; set; }

        public bool StartStopSignalsEnabled { get; set; }

        public bool FrequencySignalsEnabled { get; set; }

        public bool SetpointEnabled { get; set; }

        public bool FrequencySetpointEnabled { get; set; }
    }
}
