/*
 * Contract for converting bid types to numeric market type ids and back.
 */
namespace Brivero.Chp.CHPEnums.Utils
{
	public interface IMarketTypeMapping
	{
		int[] ToMarketType(BidType bidType);

		bool HasActivationMarketType(BidType bidType);

		int ToActivationMarketType(BidType bidType);

		BidType ToBidType(int marketTypeId);
	}
}
