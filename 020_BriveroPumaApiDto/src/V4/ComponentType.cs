/*
 * Component kinds numbered 1 to 6, with zero unspecified; the values match V5 ComponentType one
 * for one.
 */
namespace Brivero.Puma.Api.Dto.V4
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
