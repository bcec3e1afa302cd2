/*
 * Lets the Java-side highlight style provider interface call a managed
 * IBarcodePickViewHighlightStyleAsyncProvider. Each request proxy is wrapped as a
 * BarcodePickViewHighlightStyleRequest and handed to the provider's task-returning method. The
 * outcome is sent back through the callback proxy when the task finishes.
 */
using System;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Pick.UI;
using Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android
{
    internal class BarcodePickViewHighlightStyleAsyncProviderRedirector : Java.Lang.Object,
            BarcodePickViewHighlightStyleAsyncProviderProxy
    {
        private readonly IBarcodePickViewHighlightStyleAsyncProvider provider;

        /// <summary>
        /// Exposes the wrapped provider so holders of the redirector can hand back the original
        /// managed object.
        /// </summary>
        public IBarcodePickViewHighlightStyleAsyncProvider Provider => provider;

        public BarcodePickViewHighlightStyleAsyncProviderRedirector(
            IBarcodePickViewHighlightStyleAsyncProvider provider)
        {
            // Null is rejected here, so StyleForRequest can call the provider without checking.
            this.provider = ArgumentValidation.RequireNotNull(provider, nameof(provider));
        }

        public void StyleForRequest(BarcodePickViewHighlightStyleRequestProxy requestProxy,
            BarcodePickViewHighlightStyleAsyncCallbackProxy callbackProxy)
        {
            var request = new BarcodePickViewHighlightStyleRequest(requestProxy);
            // The callback is invoked once the task completes, without blocking this thread; a
            // faulted or cancelled task reaches the callback as null.
            var resultTask = provider.StyleForRequestAsync(request);

            // The continuation runs on the default thread-pool scheduler rather than on any
            // captured context.
            resultTask.ContinueWith(t =>
            {
                // Reading Result only after RanToCompletion avoids rethrowing the task's exception
                // inside the continuation.
                var result = t.Status == TaskStatus.RanToCompletion ? t.Result : null;
                // A result whose Implementation is not a
                // BarcodePickViewHighlightStyleResponseProxy also reaches the callback as null.
                var responseProxy = result?.Implementation as BarcodePickViewHighlightStyleResponseProxy;
                callbackProxy.OnDataProxy(responseProxy);
            }, TaskScheduler.Default);
        }
    }
}
