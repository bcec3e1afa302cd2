namespace Evsanix.DataCapture.Barcode.Filter.UI
{
    /// <summary>
    /// How filtered-out barcodes are highlighted.
    /// </summary>
    public enum BarcodeFilterHighlightType
    {
        Brush,
    }
}
