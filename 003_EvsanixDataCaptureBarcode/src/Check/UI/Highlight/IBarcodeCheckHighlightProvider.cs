using System.Threading.Tasks;

namespace Evsanix.DataCapture.Barcode.Check.UI.Highlight
{
    /// <summary>
    /// Gives the highlight to draw over a barcode, or null for none.
    /// </summary>
    public interface IBarcodeCheckHighlightProvider
    {
        Task<IBarcodeCheckHighlight?> HighlightForBarcodeAsync(Data.Barcode barcode);
    }
}
