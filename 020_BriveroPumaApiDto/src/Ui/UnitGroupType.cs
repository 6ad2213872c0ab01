/*
 * Unit group types: Unspecified 0, EndPointGroup 1, Miscellaneous 2.
 */
namespace Brivero.Puma.Api.Dto.Ui
{
    public enum UnitGroupType
    {
        Unspecified,
        EndPointGroup,
        Miscellaneous
    }
}
