/*
 * Directions along the horizontal and vertical axes, with None for no direction.
 */
namespace Evsanix.DataCapture.Core.Common
{
    public enum Direction
    {
        None,
        LeftToRight,
        RightToLeft,
        Horizontal,
        TopToBottom,
        BottomToTop,
        Vertical
    }
}
