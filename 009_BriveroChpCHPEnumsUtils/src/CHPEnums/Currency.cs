/*
 * Explicit codes, with DKK as 0; Nothing, Dkk, dkk and euro are aliases.
 */
namespace Brivero.Chp.CHPEnums
{
	public enum Currency
	{
		Unspecified = 4,
		EUR = 1,
		USD = 2,
		GBP = 3,
		DKK = 0,
		NOK = 5,
		SEK = 6,
		Nothing = Unspecified,
		Dkk = DKK,
		dkk = DKK,
		euro = EUR
	}
}
