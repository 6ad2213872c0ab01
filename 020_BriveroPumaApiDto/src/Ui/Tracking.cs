/*
 * Tracking kinds numbered implicitly, Unspecified 0 through DualAxis 3.
 */
namespace Brivero.Puma.Api.Dto.Ui
{
    public enum Tracking
    {
        Unspecified,
        Fixed,
        MonoAxis,
        DualAxis
    }
}
