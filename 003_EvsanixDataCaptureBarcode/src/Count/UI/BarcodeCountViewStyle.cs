namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// How the count view marks the barcodes it counted.
    /// </summary>
    public enum BarcodeCountViewStyle
    {
        Icon,
        Dot,
    }
}
