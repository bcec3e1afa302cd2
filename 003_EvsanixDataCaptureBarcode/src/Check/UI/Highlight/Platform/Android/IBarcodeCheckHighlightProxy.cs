using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodeCheckHighlight interface, which the circle and rectangle
    /// highlights implement.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlight", "", "Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProxyInvoker")]
    internal interface IBarcodeCheckHighlightProxy : IJavaObject
    {
    }
}
