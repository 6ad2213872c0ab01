namespace Brivero.Chp.CHPEnums
{
	/// <summary>
	/// Codes of a unit's MarginalPriceSource setting: 1 a fixed price typed in, 2 the PBAS value, 3 the
	/// per-hour prices offered from outside.
	/// </summary>
	public enum MarginalPriceSourceEnum
	{
		Manual = 1,
		Pbas = 2,
		DsOffers = 3
	}
}
