/*
 * Maps named power units and plants to fixed integer identifiers, kept as explicit enum values.
 */
namespace ZendeRen
{
    public enum PowerUnitIds
    {
        SKVVGT1 = 705,
        SKVVGT2 = 706,
        SKVVDT = 707,
        HorsensGT = 767,
        HorsensDT = 768,
        ViborgGT = 771,
        HelsingørGT = 598,
    }

    public enum PowerPlantIds
    {
        Silkeborg = 345,
        Horsens = 355
    }
}
