/*
 * Countries numbered in declaration order, from Denmark 0 to Nordic 6.
 */
namespace Brivero.Chp.CHPEnums
{
	public enum Country
	{
		Denmark,
		Sweden,
		Norway,
		Finland,
		Estonia,
		Germany,
		Nordic
	}
}
