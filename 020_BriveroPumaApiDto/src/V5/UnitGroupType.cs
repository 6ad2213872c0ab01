/*
 * Only two kinds; Miscellaneous is 2 here but 5 in V4.
 */
namespace Brivero.Puma.Api.Dto.V5;

public enum UnitGroupType
{
    Unspecified = 0,

    EndPointGroup = 1,
    Miscellaneous = 2,
}
