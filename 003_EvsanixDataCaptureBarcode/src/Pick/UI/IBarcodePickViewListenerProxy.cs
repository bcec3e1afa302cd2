using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    /// <summary>
    /// Binding of the Java BarcodePickViewListener interface, which the pick view calls back on.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener", "", "Evsanix.DataCapture.Barcode.Pick.UI.IBarcodePickViewListenerProxyInvoker")]
    internal interface IBarcodePickViewListenerProxy : IJavaObject
    {
        void OnFreezed(BarcodePickView view);

        void OnPaused(BarcodePickView view);

        void OnStarted(BarcodePickView view);

        void OnStopped(BarcodePickView view);
    }
}
