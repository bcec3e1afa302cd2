using Android.Runtime;
using Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Check.UI
{
    /// <summary>
    /// Binding of the Java BarcodeCheckViewUiListener interface, which the view calls when a
    /// barcode's highlight is tapped.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewUiListener", "", "Evsanix.DataCapture.Barcode.Check.UI.IBarcodeCheckViewUiListenerProxyInvoker")]
    internal interface IBarcodeCheckViewUiListenerProxy : IJavaObject
    {
        void OnHighlightForBarcodeTapped(BarcodeCheckProxy barcodeCheck, BarcodeProxy barcode, IBarcodeCheckHighlightProxy highlight, global::Android.Views.View highlightView);
    }
}
