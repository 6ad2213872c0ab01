namespace Brivero.Chp.CHPEnums
{
	public enum MarginalPriceSourceEnum
	{
		Manual
	}
}
