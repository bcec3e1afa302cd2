using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeArResponsiveAnnotation"/>.
    /// </summary>
    internal interface IBarcodeArResponsiveAnnotation : IOwnedBy<BarcodeArResponsiveAnnotation>
    {
        Data.Barcode Barcode { get; }
        BarcodeArAnnotationTrigger AnnotationTrigger { get; set; }
    }
}
