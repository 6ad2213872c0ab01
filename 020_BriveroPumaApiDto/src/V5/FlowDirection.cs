/*
 * Producing is 1 and Consuming is 2; zero leaves the direction unspecified.
 */
namespace Brivero.Puma.Api.Dto.V5
{
    public enum FlowDirection
    {
        Unspecified = 0,

        Producing = 1,
        Consuming = 2
    }
}
