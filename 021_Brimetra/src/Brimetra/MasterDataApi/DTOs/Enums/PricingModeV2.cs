/*
 * Pricing modes numbered from one, so the default zero matches no named member.
 */
namespace Brimetra.MasterDataApi.DTOs.Enums
{
	public enum PricingModeV2
	{
		PriceDependent = 1,
		PriceIndependent,
		PriceMax
	}
}
