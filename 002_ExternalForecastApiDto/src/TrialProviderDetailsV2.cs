/*
 * Adds wind and solar flags to provider details. Orders 21 and 22 leave room after the base
 * members, which use 1 to 10.
 */
using ExternalForecastApi.Dto.Enums;

namespace ExternalForecastApi.Dto
{
    [System.Runtime.Serialization.DataContract]
    public class TrialProviderDetailsV2 : ProviderDetailsV2
    {
        [System.Runtime.Serialization.DataMember(Order = 21)]
        public bool IncludeWind { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 22)]
        public bool IncludeSolar { get; set; }
    }
}
