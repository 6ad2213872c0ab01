namespace Brivero.OnlineDataApi.Dto
{
    /// <summary>
    /// External un-aggregated unit downscaling
    /// </summary>
    public enum EDownScaling
    {
        /// <summary>Downscaling value by sum of all the values from Denmark´s DK1 wind total.</summary>
        DK1_Wind_Total,

        /// <summary>Downscaling value by sum of all the values from Denmark´s DK2 wind total.</summary>
        DK2_Wind_Total,

        /// <summary>Downscaling value by sum of all the values from Denmark's wind total onshore.</summary>
        DK_Wind_On_Shore_Total
    }
}
