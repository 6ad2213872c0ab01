/*
 * Names a bid type by id, BidType name and market; AssetBidV1.ToString prints its Name.
 */
using Brivero.BidApi.Dto.V1.Enums;
using Brivero.Chp.CHPEnums;

namespace Brivero.BidApi.Dto.V1
{
    public class BidTypeV1
    {
        public int Id { get; set; }
        public BidType Name { get; set; }
        public Market Market { get; set; }
    }
}
