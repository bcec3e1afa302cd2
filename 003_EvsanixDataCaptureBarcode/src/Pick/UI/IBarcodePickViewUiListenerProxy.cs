using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    /// <summary>
    /// Binding of the Java BarcodePickViewUiListener interface, which the pick view calls when its
    /// finish button is tapped.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewUiListener", "", "Evsanix.DataCapture.Barcode.Pick.UI.IBarcodePickViewUiListenerProxyInvoker")]
    internal interface IBarcodePickViewUiListenerProxy : IJavaObject
    {
        void OnFinishButtonTapped(BarcodePickView view);
    }
}
