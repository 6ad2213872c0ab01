/*
 * Mounting tracking is Fixed, MonoAxis or DualAxis; zero means unspecified.
 */
namespace Brivero.Puma.Api.Dto.V3;

public enum Tracking
{
    Unspecified = 0,

    Fixed = 1,
    MonoAxis = 2,
    DualAxis = 3,
}
