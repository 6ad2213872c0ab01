/*
 * Labels the level a value comes from: none, unit, site or balance area.
 */
namespace Brivero.Chp.PriceCalculatorApi.Dto.Enums
{
    public enum ValueSource
    {
        None,
        Unit,
        Site,
        BalanceArea
    }
}
