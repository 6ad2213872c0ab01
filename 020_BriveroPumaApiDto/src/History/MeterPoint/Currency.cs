/*
 * Lists currencies with implicit values, Unspecified 0, EUR 1, up to PLN 7.
 */
namespace Brivero.Puma.Api.Dto.History.MeterPoint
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
