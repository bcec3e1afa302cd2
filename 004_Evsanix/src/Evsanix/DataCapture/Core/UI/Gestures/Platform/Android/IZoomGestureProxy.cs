/*
 * Binds the Java ZoomGesture type to C#. Listeners can be added and removed, zoom in or out can be
 * triggered, and ToJson returns the gesture as JSON.
 */
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Gestures.Platform.Android
{
    [Register("com/evsanix/datacapture/core/ui/gesture/ZoomGesture", "", "Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxyInvoker")]
    public interface IZoomGestureProxy : IJavaObject, IJavaPeerable
    {
        void AddListener(IZoomGestureListenerProxy listener);

        void RemoveListener(IZoomGestureListenerProxy listener);

        string ToJson();

        void TriggerZoomIn();

        void TriggerZoomOut();
    }
}
