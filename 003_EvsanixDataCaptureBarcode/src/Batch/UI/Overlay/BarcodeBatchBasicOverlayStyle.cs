namespace Evsanix.DataCapture.Barcode.Batch.UI.Overlay
{
    /// <summary>
    /// How the basic overlay marks tracked barcodes.
    /// </summary>
    public enum BarcodeBatchBasicOverlayStyle
    {
        Frame,
        Dot,
    }
}
