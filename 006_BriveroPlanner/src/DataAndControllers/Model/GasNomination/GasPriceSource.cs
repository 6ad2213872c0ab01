/*
 * Identifies where a gas price comes from: a fixed price or one of five named sources.
 */
namespace Brivero.Planner.DataAndControllers.Model.GasNomination
{
    public enum GasPriceSource
    {
        FixedGasPrice,
        NPG,
        NCG,
        ALVAVEL,
        TTF,
        DONG
    }
}
