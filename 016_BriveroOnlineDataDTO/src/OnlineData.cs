namespace Brivero.OnlineData.DTO
{
    /// <summary>
    /// Service DTO
    /// </summary>
    public class OnlineData : IOnlineData
    {
    }
}
