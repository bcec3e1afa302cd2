/*
 * Receives the native tap callback on a barcode highlight and turns it into a managed event. It
 * looks up the managed highlight stored in the BarcodeCheckCache under the tapped barcode's id,
 * wraps the native barcode in a managed Barcode, and raises OnHighlightForBarcodeTappedHandler
 * with the view as sender.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Check.Capture;
using Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Check.UI.Highlight;
using Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android;
using Evsanix.DataCapture.Barcode.Check.UI.Internals;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.UI
{
    internal class BarcodeCheckViewUiListenerImplementor : Java.Lang.Object, IBarcodeCheckViewUiListenerProxy
    {
        private readonly BarcodeCheckView view;
        private readonly BarcodeCheck barcodeCheck;
        private readonly BarcodeCheckCache cache;

        /// <summary>
        /// Null when nobody is subscribed; IsEmpty checks exactly this.
        /// </summary>
        public EventHandler<HighlightForBarcodeTappedEventArgs> OnHighlightForBarcodeTappedHandler;

        public BarcodeCheckViewUiListenerImplementor(BarcodeCheckView sender, BarcodeCheck barcodeCheck, BarcodeCheckCache cache)
        {
            this.view = ArgumentValidation.RequireNotNull(sender, nameof(sender));
            this.barcodeCheck = ArgumentValidation.RequireNotNull(barcodeCheck, nameof(barcodeCheck));
            this.cache = ArgumentValidation.RequireNotNull(cache, nameof(cache));
        }

        public void OnHighlightForBarcodeTapped(BarcodeCheckProxy barcodeCheckProxy,
            BarcodeProxy barcodeProxy, IBarcodeCheckHighlightProxy highlightProxy, View highlightView)
        {
            // No event is raised when the cache holds no highlight for the barcode id, or holds
            // null, so taps on such barcodes are dropped. The event carries the cached managed
            // highlight rather than anything built from highlightProxy.
            if (cache.TryGetHighlight(barcodeProxy.Id, out var highlight) && highlight != null)
            {
                OnHighlightForBarcodeTappedHandler?.Invoke(view,
                    new HighlightForBarcodeTappedEventArgs(barcodeCheck, new global::Evsanix.DataCapture.Barcode.Data.Barcode(barcodeProxy), highlight));
            }
        }
        
        /// <summary>
        /// Reads the handler field directly, so value must not be null.
        /// </summary>
        public static bool IsEmpty(BarcodeCheckViewUiListenerImplementor value)
        {
            return value.OnHighlightForBarcodeTappedHandler == null;
        }
    }
}
