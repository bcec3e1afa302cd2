/*
 * Java-facing focus gesture. It toggles its on-screen indicator, manages listeners, serializes
 * itself with ToJson and can trigger focus directly at a given point. Java-created instances are
 * wrapped by the invoker type named in Register.
 */
using Android.Runtime;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Gestures.Platform.Android
{
    [Register("com/evsanix/datacapture/core/ui/gesture/FocusGesture", "", "Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureProxyInvoker")]
    public interface IFocusGestureProxy : IJavaObject, IJavaPeerable
    {
        bool ShowUIIndicator { get; set; }

        void AddListener(IFocusGestureListenerProxy listener);

        void RemoveListener(IFocusGestureListenerProxy listener);

        string ToJson();

        void TriggerFocus(PointWithUnitProxy point);
    }
}
