/*
 * Deadline kinds; the only declared member is None, value 0.
 */
namespace Brivero.Chp.CHPEnums
{
	public enum DeadlineType
	{
		None
	}
}
