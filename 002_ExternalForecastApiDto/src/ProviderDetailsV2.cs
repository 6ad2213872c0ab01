/*
 * Describes one forecast provider and how to reach it: endpoint type, host, optional port, login,
 * directories and whether to send a confirmation. Members serialize in Order 1 to 10, and
 * TrialProviderDetailsV2 adds members from Order 21 on.
 */
using ExternalForecastApi.Dto.Enums;

namespace ExternalForecastApi.Dto
{
    [System.Runtime.Serialization.DataContract]
    public class ProviderDetailsV2
    {
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public string Name { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 2)]
        public EEndpointType EndpointType { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 3)]
        public string Hostname { get; set; }

        /// <summary>
        /// Nullable, so a provider can leave the port unset.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 4)]
        public int? Port { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 5)]
        public string Username { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 6)]
        public string PasswordOrKey { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 7)]
        public string SourceUploadDirectory { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 8)]
        public string SourceForecastDirectory { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 9)]
        public string DestinationDirectory { get; set; }

        /// <summary>
        /// Defaults to false when not supplied.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 10)]
        public bool SendConfirmation { get; set; }

        public override string ToString()
        {
            // Prints only the endpoint type and the name. Host, username and PasswordOrKey never
            // appear in this output.
            return string.Format("[{0}] {1}", EndpointType, Name);
        }
    }
}
