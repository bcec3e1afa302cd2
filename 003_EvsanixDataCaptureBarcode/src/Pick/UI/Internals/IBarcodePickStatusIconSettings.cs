namespace Evsanix.DataCapture.Barcode.Pick.UI.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodePickStatusIconSettings"/>, as the container hands it
    /// out.
    /// </summary>
    internal interface IBarcodePickStatusIconSettings
    {
    }
}
