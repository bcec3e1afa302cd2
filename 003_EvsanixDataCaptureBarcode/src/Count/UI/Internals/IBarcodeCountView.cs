namespace Evsanix.DataCapture.Barcode.Count.UI.Internals
{
    /// <summary>
    /// The platform side of the count view, which the SDK registers under this name.
    /// </summary>
    internal interface IBarcodeCountView
    {
    }
}
