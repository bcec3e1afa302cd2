/*
 * Adapts a managed highlight provider to the Java provider callback interface. Java calls
 * HighlightForBarcode, which starts the managed provider's task and attaches a continuation to it.
 * The continuation updates the shared cache under the barcode proxy's Id and then posts the native
 * callback to the Android main thread. A highlight reaches the cache before the callback is
 * posted.
 */
using System;
using System.Threading.Tasks;
using Android.Runtime;
using Android.OS;

using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Check.UI.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Data;
using AndroidIntPtr = System.IntPtr;
using AndroidContext = Android.Content.Context;

namespace Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android
{
    internal class BarcodeCheckHighlightProviderRedirector : Java.Lang.Object, IBarcodeCheckHighlightProviderProxy
    {
        private readonly IBarcodeCheckHighlightProvider provider;
        private readonly BarcodeCheckCache barcodeCheckCache;
        private readonly Handler mainHandler;

        public BarcodeCheckHighlightProviderRedirector(IBarcodeCheckHighlightProvider provider, BarcodeCheckCache cache)
        {
            this.provider = ArgumentValidation.RequireNotNull(provider, "provider");
            this.barcodeCheckCache = ArgumentValidation.RequireNotNull(cache, "cache");
            
            // The handler is bound to the main looper at construction, so no redirector can be
            // created while the application context reports no main looper. Every later callback
            // is posted through this handler.
            var mainLooper = global::Android.App.Application.Context.MainLooper;
            if (mainLooper == null)
            {
                throw new InvalidOperationException("Android MainLooper is not available");
            }
            this.mainHandler = new Handler(mainLooper);
        }

        public void HighlightForBarcode(AndroidContext context, Data.Platform.Android.BarcodeProxy barcodeProxy, IBarcodeCheckHighlightProviderProxy.ICallback callback)
        {
            // The returned task is discarded. The continuation runs on the scheduler that is
            // current at call time, and a failing provider task is handled inside the continuation
            // rather than thrown to the Java caller.
            _ = provider.HighlightForBarcodeAsync(new Data.Barcode(barcodeProxy)).ContinueWith(task =>
            {
                IBarcodeCheckHighlight highlightForBarcode = null;

                // A faulted or cancelled task leaves highlightForBarcode null, so the cached entry
                // is removed and the callback still receives null. A successful null result takes
                // the same path.
                if (task.IsCompletedSuccessfully)
                {
                    highlightForBarcode = task.Result;

                    if (highlightForBarcode != null)
                    {
                        barcodeCheckCache.AddOrUpdateHighlight(barcodeProxy.Id, highlightForBarcode);
                    }
                    else
                    {
                        barcodeCheckCache.RemoveHighlight(barcodeProxy.Id);
                    }
                }
                else
                {
                    barcodeCheckCache.RemoveHighlight(barcodeProxy.Id);
                }

                // Always run in main thread, since the consumer may create an AndroidView.
                mainHandler.Post(() =>
                {
                    callback.OnData(highlightForBarcode?.ToNative());
                });
            }, TaskScheduler.Current);
        }
    }
}
