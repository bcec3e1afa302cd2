namespace Evsanix.DataCapture.Barcode.Pick.UI.Internals
{
    /// <summary>
    /// The platform side of the custom view highlight style, as the container hands it out.
    /// </summary>
    internal interface IBarcodePickViewHighlightStyleCustomView
    {
    }
}
