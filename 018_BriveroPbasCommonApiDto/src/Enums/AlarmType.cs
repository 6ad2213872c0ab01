namespace Brivero.Pbas.CommonApi.Dto.Enums
{
    /// <summary>
    /// Value is meant to be used as indicator for sorting by priority
    /// </summary>
    public enum AlarmType
    {
        /// <summary>
        /// Values are spaced by 8, which leaves room to add levels between them without
        /// renumbering.
        /// </summary>
        Alarm = 0,
        PriorityAlarm = 8,
        HighestPriorityAlarm = 16
    }
}
