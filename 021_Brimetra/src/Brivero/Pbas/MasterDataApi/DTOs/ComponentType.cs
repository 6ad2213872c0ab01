/*
 * Component kinds by commodity and direction; zero is Unspecified.
 */
namespace Brivero.Pbas.MasterDataApi.DTOs
{
	public enum ComponentType
	{
		Unspecified = 0,
		PowerProducing,
		PowerConsuming,
		GasProducing,
		GasConsuming
	}
}
