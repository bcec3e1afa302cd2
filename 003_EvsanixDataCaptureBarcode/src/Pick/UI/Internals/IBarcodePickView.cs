namespace Evsanix.DataCapture.Barcode.Pick.UI.Internals
{
    /// <summary>
    /// The platform side of a <see cref="BarcodePickView"/>, as the container hands it out.
    /// </summary>
    internal interface IBarcodePickView
    {
    }
}
