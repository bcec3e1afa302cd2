namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    /// <summary>
    /// A style of the highlights a <see cref="BarcodePickView"/> draws over barcodes: dot or
    /// rectangular, each with or without icons.
    /// </summary>
    public interface IBarcodePickViewHighlightStyle
    {
    }
}
