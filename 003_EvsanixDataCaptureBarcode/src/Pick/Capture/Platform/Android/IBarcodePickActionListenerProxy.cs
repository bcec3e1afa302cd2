using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodePickActionListener interface, which Java calls when the user
    /// picks or unpicks an item.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickActionListener", "", "Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickActionListenerProxyInvoker")]
    internal interface IBarcodePickActionListenerProxy : IJavaObject, IJavaPeerable
    {
        void OnPickProxy(string itemData, BarcodePickActionCallbackProxy callback);

        void OnUnpickProxy(string itemData, BarcodePickActionCallbackProxy callback);
    }
}
