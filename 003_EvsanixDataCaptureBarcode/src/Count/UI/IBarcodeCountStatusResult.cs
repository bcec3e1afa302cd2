namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// The answer to a status request: a success, an error or an abort.
    /// </summary>
    public interface IBarcodeCountStatusResult
    {
    }
}
