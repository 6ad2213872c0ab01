namespace Brivero.Puma.Api.Dto.Ui
{
    /// <summary>
    /// EndPointType Enum defines the name of an EndPoints Type. <see cref="PumaEndPoint"/>
    /// </summary>
    public enum EndPointType
    {
        /// <summary>
        /// EndPointType unspecified.
        /// </summary>
        Unspecified,
        /// <summary>
        /// EndPointType Online.
        /// </summary>
        Online,
        /// <summary>
        /// EndPointType Remote.
        /// </summary>
        Remote = 3,
        /// <summary>
        /// EndPointType Outage.
        /// </summary>
        Outage = 6,
        /// <summary>
        /// EndPointType Redispatch.
        /// </summary>
        Redispatch
    }
}
