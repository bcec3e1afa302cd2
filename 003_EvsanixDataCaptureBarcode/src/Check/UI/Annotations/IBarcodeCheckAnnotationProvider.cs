using System.Threading.Tasks;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations
{
    /// <summary>
    /// Gives the annotation to show for a barcode, or null for none.
    /// </summary>
    public interface IBarcodeCheckAnnotationProvider
    {
        Task<IBarcodeCheckAnnotation?> AnnotationForBarcodeAsync(Data.Barcode barcode);
    }
}
