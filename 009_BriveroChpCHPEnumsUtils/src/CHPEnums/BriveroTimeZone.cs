/*
 * Time zones, where Danish and CentralEuropeTime share DK's value.
 */
namespace Brivero.Chp.CHPEnums
{
	public enum BriveroTimeZone
	{
		DK,
		UK,
		Local,
		Danish = DK,
		CentralEuropeTime = DK
	}
}
