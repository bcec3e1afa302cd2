/*
 * Java-facing focus gesture listener. It is called with the gesture that fired and the point, as a
 * PointWithUnitProxy, where focus was requested. Register names the invoker type used for Java
 * implementations.
 */
using Android.Runtime;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Gestures.Platform.Android
{
    [Register("com/evsanix/datacapture/core/ui/gesture/FocusGestureListener", "", "Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureListenerProxyInvoker")]
    public interface IFocusGestureListenerProxy : IJavaObject, IJavaPeerable
    {
        void OnFocusGesture(IFocusGestureProxy focusGesture, PointWithUnitProxy point);
    }
}
