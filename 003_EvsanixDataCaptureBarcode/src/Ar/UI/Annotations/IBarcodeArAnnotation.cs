namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations
{
    /// <summary>
    /// An annotation that a <see cref="IBarcodeArAnnotationProvider"/> gives for a barcode: an info, popover, responsive or status icon annotation.
    /// </summary>
    public interface IBarcodeArAnnotation
    {
    }
}
