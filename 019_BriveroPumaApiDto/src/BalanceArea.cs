/*
 * Balance area record carrying both the nested PriceArea object and its PriceAreaId, plus a TSO
 * id, trade interval length in minutes and a time zone id.
 */
using System.Runtime.Serialization;
using System;

namespace Brivero.Puma.Api.Dto
{
    [DataContract]
    public class BalanceArea
    {
        [DataMember(Order = 1)] public int Id { get; set; }
        [DataMember(Order = 2)] public string Name { get; set; }
        [DataMember(Order = 3)] public PriceArea PriceArea { get; set; }
        /// <summary>
        /// Order 7 is the highest value here, so PriceAreaId is serialized after SystemTimeZoneId
        /// even though it sits earlier in the source.
        /// </summary>
        [DataMember(Order = 7)] public int PriceAreaId { get; set; }
        [DataMember(Order = 4)] public Guid TsoId { get; set; }
        [DataMember(Order = 5)] public int TradeIntervalMinutes { get; set; }
        [DataMember(Order = 6)] public string SystemTimeZoneId { get; set; }
    }
}
