/*
 * Java-facing zoom gesture listener with separate callbacks for zoom in and zoom out. Each
 * callback passes the gesture that fired.
 */
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Gestures.Platform.Android
{
    [Register("com/evsanix/datacapture/core/ui/gesture/ZoomGestureListener", "", "Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureListenerProxyInvoker")]
    public interface IZoomGestureListenerProxy : IJavaObject, IJavaPeerable
    {
        void OnZoomInGesture(IZoomGestureProxy zoomGesture);

        void OnZoomOutGesture(IZoomGestureProxy zoomGesture);
    }
}
