/*
 * Currencies with implicit values, Unspecified 0 through PLN 7.
 */
namespace Brivero.Puma.Api.Dto.Ui
{
    public enum Currency
    {
        Unspecified,
        EUR,
        USD,
        GBP,
        DKK,
        NOK,
        SEK,
        PLN
    }
}
