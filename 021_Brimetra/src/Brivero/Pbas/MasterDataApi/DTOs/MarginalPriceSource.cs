/*
 * Marginal price source: Calculated is zero, Custom one, the third member two.
 */
namespace Brivero.Pbas.MasterDataApi.DTOs
{
	public enum MarginalPriceSource
	{
		Calculated = 0,
		Custom,
		AlvavelKip,
	}
}
