/*
 * Rectangle corners, one bit each, so they combine; All is 0x0F and TopLeft|BottomRight is 9.
 */
namespace Brivero.Planner.HelperClasses
{
    public enum RectangleEdgeFilter
    {
        None = 0,
        TopLeft = 0x01,
        TopRight = 0x02,
        BottomLeft = 0x04,
        BottomRight = 0x08,
        All = TopLeft | TopRight | BottomRight | BottomLeft
    }
}
