/*
 * Declares the managed side of a Java size-listener callback that receives the view wrapper, which
 * may be null, plus width, height and screen rotation.
 */
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Platform.Android;

[Register("com/evsanix/datacapture/core/ui/DataCaptureViewSizeListener", DoNotGenerateAcw = true)]
internal interface IDataCaptureViewSizeListener : IJavaObject, IJavaPeerable
{
    [Register("onSizeChanged", "(Lcom/evsanix/datacapture/core/ui/DataCaptureView;III)V", "GetOnSizeChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_III_Handler")]
    void OnSizeChanged(DataCaptureViewProxy? view, int width, int height, int screenRotation);
}
