/*
 * Names the bid fields an AssetBidFieldV2 can carry; Unspecified, value 0, is the default.
 */
namespace Brivero.BidApi.Dto.V2.Enums
{
    public enum BidFieldName
    {
        Unspecified,
        SubmittedTimestamp,
        BidPrice,
        ExternalBidId
    }
}
