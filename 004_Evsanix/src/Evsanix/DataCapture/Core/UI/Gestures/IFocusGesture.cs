using Evsanix.DataCapture.Core.UI.Gestures.Platform.Android;

namespace Evsanix.DataCapture.Core.UI.Gestures
{
    /// <summary>
    /// A gesture on the data capture view that focuses the camera.
    /// </summary>
    public interface IFocusGesture
    {
        IFocusGestureProxy GetProxy();
    }
}
