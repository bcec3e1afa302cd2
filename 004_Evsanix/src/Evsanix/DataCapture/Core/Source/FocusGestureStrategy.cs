/*
 * How focus gestures act: None, Manual, ManualUntilCapture or AutoOnLocation.
 */
namespace Evsanix.DataCapture.Core.Source
{
    public enum FocusGestureStrategy
    {
        None,
        Manual,
        ManualUntilCapture,
        AutoOnLocation
    }
}
