/*
 * Component types numbered implicitly, Unspecified 0 through Discharger 6.
 */
namespace Brivero.Puma.Api.Dto.Ui
{
    public enum ComponentType
    {
        Unspecified,
        PowerGenerator,
        HeatingElement,
        GasBurner,
        BiomethaneOutlet,
        Charger,
        Discharger
    }
}
