namespace Brivero.Puma.Api.Dto.V5
{
    /// <summary>
    /// CustomerDelivered is 0, so an unset curve type reads as manufacturer supplied.
    /// </summary>
    public enum PowerCurveType
    {
        /// <summary>Power curve supplied by the wind turbine manufacturer, typically from a wind tunnel test</summary>
        CustomerDelivered = 0,
        /// <summary>Power curve calculated using acutal turbine performance data. Most accurate data as all onsite environmental factors are taken into consideration.</summary>
        Calculated = 1
    }
}
