/*
 * Country codes used by the V3 DTOs, with Unspecified as the zero default for any unassigned
 * field.
 */
namespace Brivero.Puma.Api.Dto.V3
{
    public enum Country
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
        /// USA jumps to 31, so 25 to 30 are unassigned in this enum.
        /// </summary>
        USA = 31,

        /// <summary>
        /// Test sits at 9999, far outside the range of real members.
        /// </summary>
        Test = 9999,
    }
}
