using System.Threading.Tasks;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Highlight
{
    /// <summary>
    /// Gives the highlight to draw over a barcode, or null for none.
    /// </summary>
    public interface IBarcodeArHighlightProvider
    {
        Task<IBarcodeArHighlight> HighlightForBarcodeAsync(Data.Barcode barcode);
    }
}
