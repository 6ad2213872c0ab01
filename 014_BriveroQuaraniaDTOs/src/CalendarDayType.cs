/*
 * Declares no named members; its default value is 0.
 */
namespace Brivero.Quarania.DTOs
{
    public enum CalendarDayType
    {
    }
}
