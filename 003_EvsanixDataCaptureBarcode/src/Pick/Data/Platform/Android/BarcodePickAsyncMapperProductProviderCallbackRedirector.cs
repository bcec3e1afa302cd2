/*
 * Adapts a user's async mapper callback to the Java-facing callback interface. When a batch of
 * item data is requested, the request is forwarded with the Java callback wrapped in a public
 * BarcodePickProductProviderCallback, so the user answers by calling OnData on that wrapper.
 */
using System.Collections.Generic;

using Evsanix.DataCapture.Barcode.Pick.Data.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android
{
    internal class BarcodePickAsyncMapperProductProviderCallbackRedirector
        : Java.Lang.Object,
          IBarcodePickAsyncMapperProductProviderCallbackProxy
    {
        private readonly IBarcodePickAsyncMapperProductProviderCallback redirector;

        public BarcodePickAsyncMapperProductProviderCallbackRedirector(
            IBarcodePickAsyncMapperProductProviderCallback redirector
        )
        {
            this.redirector = ArgumentValidation.RequireNotNull(redirector, nameof(redirector));
        }

        public void ProductIdentifierForItems(
            IList<string> itemsData,
            BarcodePickProductProviderCallbackProxy callback
        )
        {
            // A new wrapper is made for each request, and its constructor throws if callback is
            // null.
            redirector.ProductIdentifierForItems(itemsData, new BarcodePickProductProviderCallback(callback));
        }
    }
}
