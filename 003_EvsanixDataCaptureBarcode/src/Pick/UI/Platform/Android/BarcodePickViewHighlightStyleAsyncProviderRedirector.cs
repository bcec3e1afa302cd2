using System;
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

        public IBarcodePickViewHighlightStyleAsyncProvider Provider => provider;

        public BarcodePickViewHighlightStyleAsyncProviderRedirector(
            IBarcodePickViewHighlightStyleAsyncProvider provider)
        {
            // A null provider is rejected here, so StyleForRequest can call it without a check.
            this.provider = ArgumentValidation.RequireNotNull(provider, nameof(provider));
        }

        public void StyleForRequest(BarcodePickViewHighlightStyleRequestProxy requestProxy,
            BarcodePickViewHighlightStyleAsyncCallbackProxy callbackProxy)
        {
            var request = new BarcodePickViewHighlightStyleRequest(requestProxy);
            // .Result blocks this thread until the task completes, and a faulted task rethrows
            // wrapped in AggregateException.
            var resultTask = provider.StyleForRequestAsync(request);

            // A null result, or one whose implementation is not a response proxy, reaches the
            // callback as null.
            var responseProxy = resultTask.Result?.Implementation as BarcodePickViewHighlightStyleResponseProxy;
            callbackProxy.OnDataProxy(responseProxy);
        }
    }
}
