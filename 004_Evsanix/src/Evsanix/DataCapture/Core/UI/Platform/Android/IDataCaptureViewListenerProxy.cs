/*
 * Declares the managed side of a Java listener interface whose one callback receives width, height
 * and screen rotation as three ints.
 */
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Platform.Android;

[Register("com/evsanix/datacapture/core/ui/DataCaptureViewListener", DoNotGenerateAcw = true)]
internal interface IDataCaptureViewListenerProxy : IJavaObject, IJavaPeerable
{
    [Register("onSizeChanged", "(III)V", "GetOnSizeChanged_IIIHandler")]
    void OnSizeChanged(int width, int height, int screenRotation);
}
