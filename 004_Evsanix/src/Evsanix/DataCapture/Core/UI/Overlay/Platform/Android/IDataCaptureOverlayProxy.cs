/*
 * Marker binding for the Java DataCaptureOverlay type; it adds nothing to the Java object
 * interfaces it extends.
 */
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Overlay.Platform.Android
{
    [Register("com/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay", "", "Evsanix.DataCapture.Core.UI.Overlay.Platform.Android.IDataCaptureOverlayProxyInvoker")]
    public interface IDataCaptureOverlayProxy : IJavaObject, IJavaPeerable
    {
    }
}
