using System.Threading.Tasks;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations
{
    /// <summary>
    /// Gives the annotation to show for a barcode, or null for none.
    /// </summary>
    public interface IBarcodeArAnnotationProvider
    {
        Task<IBarcodeArAnnotation> AnnotationForBarcodeAsync(Data.Barcode barcode);
    }
}
