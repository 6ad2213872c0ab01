/*
 * Price areas numbered in declaration order, from SYS 0 to DE 12.
 */
namespace Brivero.Chp.CHPEnums
{
	public enum PriceArea
	{
		SYS,
		DK1,
		DK2,
		NO1,
		NO2,
		NO3,
		NO4,
		NO5,
		SE,
		SEWest,
		FI,
		EE,
		DE
	}
}
