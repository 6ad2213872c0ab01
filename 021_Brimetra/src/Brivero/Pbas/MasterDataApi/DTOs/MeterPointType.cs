/*
 * Meter point kinds; zero is Unspecified and the remaining codes run from one to five.
 */
namespace Brivero.Pbas.MasterDataApi.DTOs
{
	public enum MeterPointType
	{
		Unspecified = 0,
		PC,
		PQ,
		FC,
		FQ,
		PW
	}
}
