namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations
{
    /// <summary>
    /// An annotation that a <see cref="IBarcodeCheckAnnotationProvider"/> gives for a barcode: an
    /// info, popover or status icon annotation.
    /// </summary>
    public interface IBarcodeCheckAnnotation
    {
    }
}
