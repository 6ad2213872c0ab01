/*
 * Declares no members, so an instance carries no data of its own.
 */
namespace Brivero.Quarania.DTOs
{
    public class CalendarArea
    {
    }
}
