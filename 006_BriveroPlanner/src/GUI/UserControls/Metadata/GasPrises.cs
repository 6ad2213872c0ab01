namespace Brivero.Planner.GUI.UserControls.Metadata
{
    /// <summary>
    /// Gas price choices of the marginal price screen. The values are those of the GasPriceSource items of
    /// grpGasPriceRadio (Custom = 0, GPNSpot = 1, EEX_NCGSpot = 2, AlvavelGas = 3, TTFSpot = 4).
    /// </summary>
    public enum GasPrises
    {
        FixedPrice = 0,
        Sinov1 = 1,
        EEXNCG = 2,
        Raltatec = 3,
        TTF = 4
    }
}
