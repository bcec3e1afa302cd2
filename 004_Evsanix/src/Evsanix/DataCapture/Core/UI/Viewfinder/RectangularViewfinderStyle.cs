/*
 * Look of the rectangular viewfinder: rounded or square.
 */
namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
    public enum RectangularViewfinderStyle
    {
        Rounded,
        Square
    }
}
