/*
 * Component types numbered implicitly, Unspecified 0 through Discharger 6.
 */
namespace Brivero.Puma.Api.Dto.V3
{
	public enum ComponentType
	{
		Unspecified,
		Generator,
		HeatingElement,
		GasBurner,
		BiomethaneOutlet,
		Charger,
		Discharger
	}
}
