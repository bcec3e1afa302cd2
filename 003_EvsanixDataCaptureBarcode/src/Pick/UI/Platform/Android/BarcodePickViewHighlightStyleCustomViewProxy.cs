using Evsanix.DataCapture.Barcode.Pick.UI.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android
{
    /// <summary>
    /// The custom view highlight style over its Java object, made when the style is.
    /// </summary>
    internal class BarcodePickViewHighlightStyleCustomViewProxy : IBarcodePickViewHighlightStyleCustomView
    {
        public BarcodePickViewHighlightStyleProxy.CustomView NativeInstance { get; } = new BarcodePickViewHighlightStyleProxy.CustomView();
    }
}
