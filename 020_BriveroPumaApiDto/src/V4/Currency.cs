/*
 * Currency codes 1 to 7, identical in name and value to V3.
 */
namespace Brivero.Puma.Api.Dto.V4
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
