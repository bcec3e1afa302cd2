namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// Gives the statuses a <see cref="BarcodeCountView"/> shows in its status mode; the view is handed one through SetStatusProvider.
    /// </summary>
    public interface IBarcodeCountStatusProvider
    {
    }
}
