using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodeCheckAnnotation interface, which the info, popover and status
    /// icon annotations implement.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotation", "", "Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.IBarcodeCheckAnnotationProxyInvoker")]
    internal interface IBarcodeCheckAnnotationProxy : IJavaObject
    {
    }
}
