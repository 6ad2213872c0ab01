/*
 * Declares no members, so an instance carries no data of its own.
 */
namespace Brivero.Nexus.MarketModel.DTO
{
    public class BlockProductProfile
    {
    }
}
