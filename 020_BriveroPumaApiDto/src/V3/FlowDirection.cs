/*
 * Producing or Consuming direction of flow; zero is the unspecified default.
 */
namespace Brivero.Puma.Api.Dto.V3
{
    public enum FlowDirection
    {
        Unspecified = 0,

        Producing = 1,
        Consuming = 2
    }
}
