using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V5.Battery
{

    /// <summary>
    /// Throughput limit for a battery enclosure and the action once it is exceeded; the action is
    /// carried as a plain int code.
    /// </summary>
    [DataContract]
    public class ThroughputUtilizationConstraint
    {

        /// <summary>
        /// Defines the limit the enclosure connection allows for the throughput (MWh Discharged + MWh Charged/2).
        /// </summary>
        /// <remarks>
        /// The unit is MWh.
        /// </remarks>
        [DataMember(Order = 1)]
        public decimal Limit { get; set; }

        /// <summary>
        /// Specifies which action to be taken, when the throughput is breached.
        /// </summary>
        /// <seealso cref="Battery.Enums.ThroughputUtilizationLimitBreachAction" />
        [DataMember(Order = 2)]
        public int ActionOnBreach { get; set; }

    }

}
