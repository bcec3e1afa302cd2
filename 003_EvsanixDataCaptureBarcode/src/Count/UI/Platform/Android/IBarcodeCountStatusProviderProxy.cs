using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodeCountStatusProvider interface, which the view asks for statuses.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProvider", DoNotGenerateAcw = true)]
    internal interface IBarcodeCountStatusProviderProxy : IJavaObject
    {
    }
}
