/*
 * Same numbering as EIsBilateralV3: True is 348710000 and False is 348710001, and the default of 0
 * is unnamed.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EIsMemberOfEUV3
    {
        False = 348710001,
        True = 348710000,
        NotSet = 2147483646

    }
}
