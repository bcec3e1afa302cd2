/*
 * Turns the platform's highlight-tapped callback into the managed
 * OnHighlightForBarcodeTappedHandler event. The managed highlight is looked up in the shared
 * BarcodeArCache by the tapped barcode's id. When an entry exists, the event is raised with the
 * managed view as sender, the managed BarcodeAr, a new Barcode wrapper and the cached highlight.
 * IsEmpty lets an owner check whether any handler is still attached.
 */
using System;
using Android.Views;
using Evsanix.DataCapture.Barcode.Ar.UI.Internals;
using Evsanix.DataCapture.Barcode.Ar.UI.Platform.Android;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Ar.UI.Highlight;
using Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Ar.UI
{
    using IBarcodeArViewUiListenerProxy = IBarcodeArViewUiListenerProxy;

    internal class BarcodeArViewUiListenerImplementor : Java.Lang.Object, IBarcodeArViewUiListenerProxy
    {

        /// <summary>
        /// Public delegate field rather than an event, so IsEmpty can test it for null directly.
        /// </summary>
        public EventHandler<HighlightForBarcodeTappedEventArgs>? OnHighlightForBarcodeTappedHandler;

        private readonly global::Evsanix.DataCapture.Barcode.Ar.UI.BarcodeArView view;
        private readonly global::Evsanix.DataCapture.Barcode.Ar.Capture.BarcodeAr barcodeAr;
        /// <summary>
        /// Only read here, keyed by barcode id, to map a platform barcode back to its managed
        /// highlight.
        /// </summary>
        private readonly global::Evsanix.DataCapture.Barcode.Ar.UI.Internals.BarcodeArCache cache;

        public BarcodeArViewUiListenerImplementor(
            BarcodeArView sender,
            Evsanix.DataCapture.Barcode.Ar.Capture.BarcodeAr barcodeAr,
            Evsanix.DataCapture.Barcode.Ar.UI.Internals.BarcodeArCache cache)
        {
            // Each argument goes through ArgumentValidation.RequireNotNull, and the returned value
            // is what gets stored.
            this.view = ArgumentValidation.RequireNotNull(sender, "sender", "view");
            this.barcodeAr = ArgumentValidation.RequireNotNull(barcodeAr, "barcodeAr", "barcodeAr");
            this.cache = ArgumentValidation.RequireNotNull(cache, "cache", "cache");
        }

        public void OnHighlightForBarcodeTapped(
            Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android.BarcodeArProxy barcodeArProxy,
            Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcodeProxy,
            Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProxy highlightProxy,
            View highlightView)
        {
            IBarcodeArHighlight? barcodeArHighlight;
            // A missing entry and an entry holding null are treated the same: the tap is dropped
            // and no event is raised.
            if (!cache.TryGetHighlight(barcodeProxy.Id, out barcodeArHighlight) || barcodeArHighlight == null)
            {
                // The highlight is not cached, we can't call the callback
                return;
            }
            // The event carries the managed view and BarcodeAr held by this instance, not the
            // incoming proxies. The null-conditional call does nothing when no handler is
            // attached.
            OnHighlightForBarcodeTappedHandler?.Invoke(view, new HighlightForBarcodeTappedEventArgs(
               barcodeAr,
               new Evsanix.DataCapture.Barcode.Data.Barcode(barcodeProxy),
               barcodeArHighlight
           ));
        }

        public static bool IsEmpty(BarcodeArViewUiListenerImplementor value)
        {
            // True once every handler has been removed.
            return value.OnHighlightForBarcodeTappedHandler == null;
        }
    }
}
