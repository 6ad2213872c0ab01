/*
 * Flow directions, numbered implicitly: Unspecified 0, Producing 1, Consuming 2.
 */
namespace Brivero.Puma.Api.Dto.History.MeterPoint
{
    public enum FlowDirection
    {
        Unspecified,
        Producing,
        Consuming
    }
}
