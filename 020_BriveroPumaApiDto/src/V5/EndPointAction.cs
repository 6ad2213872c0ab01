namespace Brivero.Puma.Api.Dto.V5
{
    /// <summary>
    /// Each member names a kind of control or reading target. 0 means no action was given.
    /// </summary>
    public enum EndPointAction
    {
        Unspecified = 0,

        /// <summary>
        /// Start/stop target.
        /// </summary>
        StartStop = 1,

        /// <summary>
        /// Frequency target.
        /// </summary>
        Frequency = 2,

        /// <summary>
        /// General Setpoint target.
        /// </summary>
        SetPoint = 3,

        /// <summary>
        /// Meter reading target.
        /// </summary>
        Reading = 4,

        /// <summary>
        /// Dynamic Containment Setpoint target.
        /// </summary>
        FrequencySetPoint = 5,

        /// <summary>
        /// Fast Frequency Reserves.
        /// </summary>
        FastFrequencyReserves = 6,

        /// <summary>
        /// Fast Frequency Reserves SetPoint.
        /// </summary>
        FastFrequencyReservesSetPoint = 7,

        /// <summary>
        /// Frequency Containment Reserves for Disturbance target.
        /// </summary>
        FrequencyContainmentReservesDisturbance = 8,

        /// <summary>
        /// Frequency Containment Reserves for Disturbance SetPoint target.
        /// </summary>
        FrequencyContainmentReservesDisturbanceSetPoint = 9,

        /// <summary>
        /// Delta SetPoint target.
        /// </summary>
        DeltaSetPoint = 10,

        /// <summary>
        /// Automatic Frequency Restoration Reserve Start/Stop target.
        /// </summary>
        AutomaticFrequencyRestorationReserveStartStop = 11,

        /// <summary>
        /// Automatic Frequency Restoration Reserve SetPoint target.
        /// </summary>
        AutomaticFrequencyRestorationReserveSetPoint = 12,

        /// <summary>
        /// High resolution meter reading target.
        /// </summary>
        HighFrequencyReading = 13,

        /// <summary>
        /// Automatic Frequency Restoration Reserve SetPoint and Start/Stop target.
        /// </summary>
        AutomaticFrequencyRestorationReserveCombinedSetPoint = 14
    }


}
