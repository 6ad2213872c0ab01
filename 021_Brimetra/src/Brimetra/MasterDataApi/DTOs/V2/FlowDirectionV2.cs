/*
 * Meter point flow direction; the default zero value is Unspecified.
 */
namespace Brimetra.MasterDataApi.DTOs.V2
{
	public enum FlowDirectionV2
	{
		Unspecified,
		Producing,
		Consuming
	}
}
