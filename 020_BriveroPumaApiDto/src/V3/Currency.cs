/*
 * Currency codes numbered 1 to 7, with Unspecified as the zero default.
 */
namespace Brivero.Puma.Api.Dto.V3
{
    public enum Currency
    {
        Unspecified = 0,

        EUR = 1,
        USD = 2,
        GBP = 3,
        DKK = 4,
        NOK = 5,
        SEK = 6,
        PLN = 7
    }
}
