/*
 * Pairs a scanned item's data with the identifier of the product it belongs to, held in a
 * Java-side object. The static constructor registers a factory that builds the Android item proxy.
 * The constructor resolves that factory with the same key and argument names, and both properties
 * read back through it. The proxy kept in Implementation is what
 * BarcodePickProductProviderCallbackProxy.OnData pulls out when it sends items to Java.
 */
using System.Collections.Generic;

using Evsanix.DataCapture.Barcode.Pick.Data.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Data
{
    public class BarcodePickProductProviderCallbackItem
    {
        static BarcodePickProductProviderCallbackItem()
        {
            Container.Register<IBarcodePickProductProviderCallbackItem>(
                "BarcodePickProductProviderCallbackItem",
                (IDictionary<string, object> p) =>
                {
                    var itemData = (string)p["itemData"];
                    var productIdentifier = (string)p["productIdentifier"];

                    return Platform.Android.BarcodePickProductProviderCallbackItemProxy.CreateProxy(
                        itemData,
                        productIdentifier
                    );
                }
            );
        }

        internal IBarcodePickProductProviderCallbackItem Implementation { get; private set; }

        public string ItemData => Implementation.ItemData;
        public string ProductIdentifier => Implementation.ProductIdentifier;

        public BarcodePickProductProviderCallbackItem(string itemData, string productIdentifier)
        {
            Implementation =
                Container.Resolve<IBarcodePickProductProviderCallbackItem>(
                    "BarcodePickProductProviderCallbackItem",
                    new Dictionary<string, object> {
                        { "itemData", itemData },
                        { "productIdentifier", productIdentifier }
                    }
                );
            // The back-reference lets code that holds only the proxy reach this public item.
            Implementation.Owner = this;
        }
    }
}
