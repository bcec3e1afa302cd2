/*
 * Adapts a managed IBarcodeArAnnotationProvider to the callback-style provider interface that the
 * Java side calls. For each barcode it starts the provider's asynchronous lookup and records the
 * outcome in the shared BarcodeArCache under the barcode's Id. It then delivers the native form of
 * the annotation to the Java callback on the Android main thread.
 */
using Android.Content;
using Android.OS;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Ar.UI.Internals;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Internals;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions;
using Evsanix.DataCapture.Common.Internals;
using System;
using System.Threading.Tasks;
using IBarcode = Evsanix.DataCapture.Barcode.Data.Internals.IBarcode;
using Android.App;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android
{
    internal class BarcodeArAnnotationProviderRedirector : Java.Lang.Object, IBarcodeArAnnotationProviderProxy
    {
        private readonly IBarcodeArAnnotationProvider provider;
        private readonly BarcodeArCache barcodeArCache;
        /// <summary>
        /// Bound to the main looper, so callbacks reach Java on the UI thread whatever thread the
        /// task continuation runs on.
        /// </summary>
        private readonly Handler mainHandler;

        public BarcodeArAnnotationProviderRedirector(
            IBarcodeArAnnotationProvider provider,
            BarcodeArCache cache)
        {
            this.provider = provider.RequireNotNull(nameof(provider));
            this.barcodeArCache = cache.RequireNotNull(nameof(cache));

            // A Handler needs a looper. Without the main looper there is nowhere to post results,
            // so construction fails.
            var mainLooper = Application.Context.MainLooper;
            if (mainLooper == null)
            {
                throw new System.InvalidOperationException("Android MainLooper is not available");
            }
            this.mainHandler = new Handler(mainLooper);
        }

        public void AnnotationForBarcode(Context? context, BarcodeProxy barcodeProxy, IBarcodeArAnnotationProviderProxy.ICallback callback)
        {
            // Get or create managed barcode wrapper
            var barcode = barcodeProxy.HasOwner ?
                barcodeProxy.Owner :
                new Data.Barcode((IBarcode)barcodeProxy);

            // The provider receives the managed Barcode: the proxy's existing owner if it has one,
            // otherwise a new wrapper.
            var task = provider.AnnotationForBarcodeAsync(barcode);

            // This runs however the task ends. A null result, a fault or a cancellation each
            // removes any cached annotation for this Id, and the callback then gets null. Only a
            // non-null result is cached and passed on.
            task.ContinueWith(task =>
            {
                IBarcodeArAnnotation? annotationForBarcode = null;
                if (task.IsCompletedSuccessfully)
                {
                    annotationForBarcode = task.Result;
                    if (annotationForBarcode != null)
                    {
                        barcodeArCache.AddOrUpdateAnnotation(barcodeProxy.Id, annotationForBarcode);
                    }
                    else
                    {
                        barcodeArCache.RemoveAnnotation(barcodeProxy.Id);
                    }
                }
                else
                {
                    barcodeArCache.RemoveAnnotation(barcodeProxy.Id);
                }

                // ToNative runs inside the posted action, so the conversion also happens on the
                // main thread.
                mainHandler.Post(new Action(() =>
                {
                    callback.OnData(annotationForBarcode?.ToNative());
                }));
            }, TaskScheduler.Current);
        }
    }
}
