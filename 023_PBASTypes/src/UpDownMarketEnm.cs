namespace PBASTypes
{
    /// <summary>
    /// Direction of a plan block's market bid.
    /// </summary>
    public enum UpDownMarketEnm : byte
    {
        Up = 0,
        Down = 1
    }
}
