/*
 * Line weight for the rectangular viewfinder: light or bold.
 */
namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
    public enum RectangularViewfinderLineStyle
    {
        Light,
        Bold
    }
}
