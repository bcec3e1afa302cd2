/*
 * Wraps a platform product provider built from a collection of products to pick and a mapper
 * callback. The static constructor registers a factory with Container under a string key. The
 * instance constructor resolves that same key with a dictionary of named arguments, and the
 * factory turns them into a proxy via BarcodePickAsyncMapperProductProviderProxy.Create. The
 * result is kept in Implementation and given a back-reference to this wrapper.
 */
using System.Collections.Generic;

using Evsanix.DataCapture.Barcode.Pick.Data.Internals;
using Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Data
{
    public class BarcodePickAsyncMapperProductProvider : IBarcodePickProductProvider
    {
        /// <summary>
        /// C# runs the static constructor before the first instance is created, so the factory is
        /// always registered before the constructor below calls Resolve.
        /// </summary>
        static BarcodePickAsyncMapperProductProvider()
        {
            Container.Register<IBarcodePickAsyncMapperProductProvider>(
                "BarcodePickAsyncMapperProductProvider",
                (IDictionary<string, object> p) =>
                {
                    // These keys must match the ones the constructor passes to Resolve; a missing
                    // key or a value of another type fails at this cast.
                    var productsToPick = (ICollection<BarcodePickProduct>)p["productsToPick"];
                    var callback = (IBarcodePickAsyncMapperProductProviderCallback)p["callback"];

                    return BarcodePickAsyncMapperProductProviderProxy.Create(
                        productsToPick,
                        callback
                    );
                }
            );
        }

        internal IBarcodePickAsyncMapperProductProvider Implementation { get; private set; }

        public BarcodePickAsyncMapperProductProvider(
            ICollection<BarcodePickProduct> productsToPick,
            IBarcodePickAsyncMapperProductProviderCallback callback
        )
        {
            Implementation =
                Container.Resolve<IBarcodePickAsyncMapperProductProvider>(
                    "BarcodePickAsyncMapperProductProvider",
                    new Dictionary<string, object>() {
                        { "productsToPick", productsToPick },
                        { "callback", callback }
                    }
                );
            Implementation.Owner = this;
        }
    }
}
