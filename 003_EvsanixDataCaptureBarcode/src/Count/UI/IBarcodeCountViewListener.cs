using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// Gives the brushes a <see cref="BarcodeCountView"/> draws its barcodes with, and receives the taps on them and the completion of the capture list.
    /// </summary>
    public interface IBarcodeCountViewListener
    {
        Brush? BrushForRecognizedBarcode(BarcodeCountView view, TrackedBarcode trackedBarcode);

        Brush? BrushForRecognizedBarcodeNotInList(BarcodeCountView view, TrackedBarcode trackedBarcode);

        Brush? BrushForAcceptedBarcode(BarcodeCountView view, TrackedBarcode trackedBarcode);

        Brush? BrushForRejectedBarcode(BarcodeCountView view, TrackedBarcode trackedBarcode);

        void OnRecognizedBarcodeTapped(BarcodeCountView view, TrackedBarcode trackedBarcode);

        void OnRecognizedBarcodeNotInListTapped(BarcodeCountView view, TrackedBarcode trackedBarcode);

        void OnAcceptedBarcodeTapped(BarcodeCountView view, TrackedBarcode trackedBarcode);

        void OnRejectedBarcodeTapped(BarcodeCountView view, TrackedBarcode trackedBarcode);

        void OnFilteredBarcodeTapped(BarcodeCountView view, TrackedBarcode filteredBarcode);

        void OnCaptureListCompleted(BarcodeCountView view);
    }
}
