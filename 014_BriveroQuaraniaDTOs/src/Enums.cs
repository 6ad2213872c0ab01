/*
 * Enumerations with no explicit values, so each member's integer value is its position from zero,
 * and the first member (None, Original or UTC) is what an unset field holds.
 */
namespace Brivero.Quarania.DTOs
{
    public enum EResolution
    {
        Original,

        Day,

        Hour,

        HalfHour,

        QuarterHour,
    }

    public enum EAggregation
    {
        None,

        Sum,

        Avg,

        Max,

        Min,

        Count
    }

    public enum EFlattenedAggregation
    {
        None,

        ByMaxPrognosisTime,

        ByRouteOrder
    }

    public enum EAutoGeneration
    {
        None,

        FillHolesWithNewest,

        FillByCalendar
    }

    public enum TimeZone
    {
        UTC,

        GMT,

        CET,

        EET
    }
}
