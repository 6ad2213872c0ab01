/*
 * Price areas numbered 1 to 14, with Test at 9999. The numbers are independent of Country: DE is 8
 * while Germany is 4.
 */
namespace Brivero.Puma.Api.Dto.V3
{
    public enum PriceArea
    {
        Unspecified = 0,

        DK1 = 1,
        DK2 = 2,
        SE1 = 3,
        SE2 = 4,
        SE3 = 5,
        SE4 = 6,
        UK = 7,
        DE = 8,
        PL = 9,
        RO = 10,
        IT = 11,
        FI = 12,
        BE = 13,
        NL = 14,
        
        Test = 9999,
    }
}
