/*
 * Record status: Unspecified is zero, then Active, Test, Demo and Inactive are one to four.
 */
namespace Brivero.Pbas.MasterDataApi.DTOs
{
	public enum Status
	{
		Unspecified = 0,
		Active,
		Test,
		Demo,
		Inactive
	}
}
