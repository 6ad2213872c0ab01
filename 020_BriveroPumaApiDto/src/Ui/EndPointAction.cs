namespace Brivero.Puma.Api.Dto.Ui
{
    /// <summary>
    /// EndPointAction Enum defines the name of an EndPoints Action. <see cref="PumaEndPoint"/>
    /// </summary>
    public enum EndPointAction
    {
        /// <summary>
        /// EndPointAction unspecified.
        /// </summary>
        Unspecified,
        /// <summary>
        /// EndPointAction StartStop.
        /// </summary>
        StartStop,
        /// <summary>
        /// EndPointAction Frequency.
        /// </summary>
        Frequency,
        /// <summary>
        /// EndPointAction SetPoint.
        /// </summary>
        SetPoint,
        /// <summary>
        /// EndPointAction Reading.
        /// </summary>
        Reading,
        /// <summary>
        /// EndPointAction FrequencySetPoint.
        /// </summary>
        FrequencySetPoint,
        /// <summary>
        /// EndPointAction FastFrequencyReserves.
        /// </summary>
        FastFrequencyReserves,
        /// <summary>
        /// EndPointAction FastFrequencyReservesSetPoint.
        /// </summary>
        FastFrequencyReservesSetPoint,
        /// <summary>
        /// EndPointAction FrequencyContainmentReservesDisturbance.
        /// </summary>
        FrequencyContainmentReservesDisturbance,
        /// <summary>
        /// EndPointAction FrequencyContainmentReservesDisturbanceSetPoint.
        /// </summary>
        FrequencyContainmentReservesDisturbanceSetPoint,
        /// <summary>
        /// EndPointAction DeltaSetPoint.
        /// </summary>
        DeltaSetPoint,
        /// <summary>
        /// EndPointAction AutomaticFrequencyRestorationReserveStartStop.
        /// </summary>
        AutomaticFrequencyRestorationReserveStartStop,
        /// <summary>
        /// EndPointAction AutomaticFrequencyRestorationReserveSetPoint.
        /// </summary>
        AutomaticFrequencyRestorationReserveSetPoint,
        /// <summary>
        /// EndPointAction HighFrequencyReading.
        /// </summary>
        HighFrequencyReading,
        /// <summary>
        /// EndPointAction AutomaticFrequencyRestorationReserveCombinedSetPoint.
        /// </summary>
        AutomaticFrequencyRestorationReserveCombinedSetPoint,
    }
}
