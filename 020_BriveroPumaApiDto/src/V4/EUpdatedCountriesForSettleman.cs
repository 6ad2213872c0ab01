/*
 * Country list extending ECountry, where shared names keep ECountry's values, so an integer cast
 * between them holds for those members.
 */
namespace Brivero.Puma.Api.Dto.V4
{
    public enum EUpdatedCountriesForSettleman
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
        /// <summary>
        /// Lithuania, Estonia and Latvia fill 25 to 27, while 28 to 30 stay unused.
        /// </summary>
        Lithuania = 25,
        Estonia = 26,
        Latvia = 27,

        USA = 31,
        /// <summary>
        /// Serbia takes 34, skipping 32 and 33; cast into ECountry, 25 to 27 or 34 yields an
        /// undefined value.
        /// </summary>
        Serbia = 34,

        Test = 9999,
    }
}
