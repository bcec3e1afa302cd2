using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodePickSelectItemActionCallback interface, which Java calls with the
    /// action taken on an item selected by its data.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickSelectItemActionCallback", "", "Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickSelectItemActionCallbackInvoker")]
    internal interface IBarcodePickSelectItemActionCallback : IJavaObject, IJavaPeerable
    {
        void OnFinish(BarcodePickActionProxy action);
    }
}
