namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay
{
    /// <summary>
    /// How a view highlights the barcodes its filter leaves out.
    /// </summary>
    public interface IBarcodeFilterHighlightSettings
    {
    }
}
