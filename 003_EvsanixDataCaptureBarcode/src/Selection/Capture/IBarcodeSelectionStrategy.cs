namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    /// <summary>
    /// How the aimer selection picks the barcodes under the aimer: automatically or on a tap.
    /// </summary>
    public interface IBarcodeSelectionStrategy
    {
    }
}
