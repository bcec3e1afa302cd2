using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Selection.UI.Overlay;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android
{
    /// <summary>
    /// Adapts a managed IBarcodeSelectionBrushProvider to IBarcodeSelectionBrushProviderProxy,
    /// deriving from Java Object so that it can be passed as a Java object. Each incoming barcode
    /// proxy is wrapped in a managed Barcode, and the returned brush is unwrapped back to its
    /// proxy.
    /// </summary>
    internal class BarcodeSelectionBrushProviderRedirector 
        : Object, IBarcodeSelectionBrushProviderProxy
    {
        private readonly IBarcodeSelectionBrushProvider redirector;

        public BarcodeSelectionBrushProviderRedirector(IBarcodeSelectionBrushProvider listener)
        {
            this.redirector = listener.RequireNotNull(nameof(listener));
        }

        public BrushProxy BrushForBarcode(BarcodeProxy barcodeProxy)
        {
            // A null brush yields null, and so does a brush whose Implementation is not a
            // BrushProxy, because of the as-cast.
            return redirector.BrushForBarcode(new Barcode.Data.Barcode(barcodeProxy)) is { } brush
                ? brush.Implementation as BrushProxy
                : null;
        }
    }
}
