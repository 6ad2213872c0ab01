/*
 * Three-state flag: False is 0, so an unset field reads as False, not NotSet.
 */
namespace CRMApi.Dto.V3.Enums
{
    public enum EBooleanV3
    {
        False = 0,
        True = 1,
        NotSet = 2147483646

    }
}
