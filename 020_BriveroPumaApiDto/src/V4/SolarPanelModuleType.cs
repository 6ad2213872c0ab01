/*
 * Photovoltaic module technologies numbered 1 to 5, with zero as the unspecified default.
 */
namespace Brivero.Puma.Api.Dto.V4
{
    public enum SolarPanelModuleType
    {
        Unspecified = 0,
        
        MonocrystallineSilicon = 1,
        PolycrystallineSilicon = 2,
        AmorphousSilicon = 3,
        CadmiumTelluride = 4,
        CopperIndiumGalliumSelenide = 5
    }
}
