/*
 * Component kinds 1 to 6 with zero unspecified, the same value for value as V4 ComponentType.
 */
namespace Brivero.Puma.Api.Dto.V5
{
    public enum ComponentType
    {
        Unspecified = 0,
        Generator = 1,          // electricity
        HeatingElement = 2,     // heat
        GasBurner = 3,          // gas
        BiomethaneOutlet = 4,   // gas
        Charger = 5,            // electricity
        Discharger = 6          // electricity
    }
}
