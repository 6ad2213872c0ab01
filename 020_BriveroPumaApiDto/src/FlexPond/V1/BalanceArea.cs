/*
 * Wraps a single market model id string as a data contract so that it can be used as a dated
 * period value.
 */
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.FlexPond.V1
{
    [DataContract]
    public class BalanceArea
    {
        [DataMember(Order = 1)]
        public string MarketModelId { get; set; }
    }
}
