/*
 * Live or Historical derate update; zero means unspecified, as in V3.
 */
namespace Brivero.Puma.Api.Dto.V4
{
    public enum DerateUpdateType
    {
        Unspecified = 0,

        Live = 1,
        Historical = 2,
    }
}
