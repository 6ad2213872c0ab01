/*
 * Whether a derate update is Live or Historical; zero leaves it unspecified.
 */
namespace Brivero.Puma.Api.Dto.V3;

public enum DerateUpdateType
{
    Unspecified = 0,

    Live = 1,
    Historical = 2,
}
