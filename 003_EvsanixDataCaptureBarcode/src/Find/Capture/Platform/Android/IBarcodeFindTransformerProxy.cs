using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodeFindTransformer interface, which Java calls for each scanned
    /// barcode's data.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/find/capture/BarcodeFindTransformer", DoNotGenerateAcw = true)]
    internal interface IBarcodeFindTransformerProxy : IJavaObject, IJavaPeerable
    {
        string TransformBarcodeData(string data);
    }
}
