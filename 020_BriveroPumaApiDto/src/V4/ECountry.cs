/*
 * Country list with the same names and values as V3 Country: 1 to 24, USA at 31 and Test at 9999.
 */
namespace Brivero.Puma.Api.Dto.V4
{
    /// <summary>
    /// EUpdatedCountriesForSettleman extends this list with 25 to 27 and Serbia at 34, keeping
    /// every shared value equal.
    /// </summary>
    public enum ECountry    // Economic Country
    {
        Unspecified = 0,

        Denmark = 1,
        Sweden = 2,
        UnitedKingdom = 3,
        Germany = 4,
        Poland = 5,
        Romania = 6,
        Italy = 7,
        Finland = 8,
        Belgium = 9,
        Netherlands = 10,
        Switzerland = 11,
        France = 12,
        Austria = 13,
        Spain = 14,
        CzechRepublic = 15,
        Slovenia = 16,
        Norway = 17,
        Portugal = 18,
        Slovakia = 19,
        Hungary = 20,
        Ireland = 21,
        NorthernIreland = 22,
        Greece = 23,
        Bulgaria = 24,

        USA = 31,

        Test = 9999,
    }
}
