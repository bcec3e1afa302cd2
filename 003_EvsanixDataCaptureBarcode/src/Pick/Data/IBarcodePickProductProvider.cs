namespace Evsanix.DataCapture.Barcode.Pick.Data
{
    /// <summary>
    /// Provides the products a <see cref="Capture.BarcodePick"/> asks the user to pick.
    /// </summary>
    public interface IBarcodePickProductProvider
    {
    }
}
