/*
 * Gas measurement units; MWh is zero and therefore the default.
 */
namespace Brivero.Pbas.MasterDataApi.DTOs
{
	public enum GasUnitToUse
	{
		MWh,
		Nm3,
		Btu
	}
}
