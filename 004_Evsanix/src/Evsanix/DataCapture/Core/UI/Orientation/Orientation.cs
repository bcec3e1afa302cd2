/*
 * Device orientations, with Unknown first as the default value zero.
 */
namespace Evsanix.DataCapture.Core.UI.Orientation
{
    public enum Orientation
    {
        Unknown,
        Portrait,
        PortraitUpsideDown,
        LandscapeRight,
        LandscapeLeft
    }
}
