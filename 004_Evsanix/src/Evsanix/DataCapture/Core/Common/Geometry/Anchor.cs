/*
 * Nine anchor points of a rectangle, in row order: the top row, then the center row, then the
 * bottom row.
 */
namespace Evsanix.DataCapture.Core.Common.Geometry
{
    public enum Anchor
    {
        TopLeft,
        TopCenter,
        TopRight,
        CenterLeft,
        Center,
        CenterRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }
}
