/*
 * Gas price sources; implicit numbering makes Custom zero, the default value.
 */
namespace Brivero.Pbas.MasterDataApi.DTOs
{
	public enum GasPriceSource
	{
		Custom,
		GPNSpot,
		EEX_NCGSpot,
		AlvavelGas,
		TTFSpot,
		Dong,
		BritishGas
	}
}
