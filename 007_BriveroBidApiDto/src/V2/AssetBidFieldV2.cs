/*
 * One named bid field with its value carried as a string.
 */
using Brivero.BidApi.Dto.V2.Enums;

namespace Brivero.BidApi.Dto.V2
{
    public class AssetBidFieldV2
    {
        public BidFieldName Name { get; set; }
        public string Value { get; set; }
    }
}
