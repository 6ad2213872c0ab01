/*
 * Marker interface with no members; implementing it adds no code.
 */
namespace Brivero.OnlineData.DTO
{
    public interface IOnlineData
    {
    }
}
