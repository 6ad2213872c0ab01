using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V5.Battery
{

    /// <summary>
    /// Represents the constraints and actions related to the utilization of cycles for a specific asset, such as a
    /// battery. This includes the cycle limit and the action to be taken when the limit is breached.
    /// </summary>
    /// <remarks>This class is typically used to monitor and manage the utilization of operational cycles,
    /// ensuring that assets are operated within safe and efficient limits. It is particularly useful in contexts where
    /// cycle limits are critical for maintaining performance, preventing damage, or adhering to operational guidelines.
    /// The <see cref="Limit"/> property defines the maximum number of cycles allowed, and the <see
    /// cref="ActionOnBreach"/> property specifies the predefined action to be executed when this limit is
    /// exceeded.</remarks>
    [DataContract]
    public class CyclesUtilizationConstraint
    {

        /// <summary>
        /// Defines the limit on the number of cycles that batteries can be operated.
        /// </summary>
        /// <remarks>We interpret this value in percentage, mapping the value from 0-100%.</remarks>
        [DataMember(Order = 1)]
        public int Limit { get; set; }

        /// <summary>
        /// Specifies which action to be taken, when limit is breached
        /// </summary>
        /// <seealso cref="Battery.Enums.CycleUtilizationLimitBreachAction" />
        [DataMember(Order = 2)]
        public int ActionOnBreach { get; set; }

    }

}
