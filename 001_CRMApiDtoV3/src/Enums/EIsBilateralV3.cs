/*
 * Three-state flag in which True is 348710000 and False is 348710001; neither is 0.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EIsBilateralV3
    {
        False = 348710001,
        True = 348710000,
        NotSet = 2147483646

    }
}
