/*
 * A product to pick, made of an identifier and a quantity and backed by a Java-side product
 * object. The static constructor registers a factory that builds a BarcodePickProductProxy. The
 * constructor resolves that factory with the same key and argument names, and both properties read
 * through Implementation instead of storing copies.
 */
using System.Collections.Generic;

using Evsanix.DataCapture.Barcode.Pick.Data.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Data
{
    public class BarcodePickProduct
    {
        static BarcodePickProduct()
        {
            Container.Register<IBarcodePickProduct>(
                "BarcodePickProduct",
                (IDictionary<string, object> p) =>
                {
                    var identifier = (string)p["identifier"];
                    // Unboxing needs a boxed int exactly; the constructor's int parameter
                    // guarantees that.
                    var quantityToPick = (int)p["quantityToPick"];

                    return new Platform.Android.BarcodePickProductProxy(
                        identifier,
                        quantityToPick
                    );
                }
            );
        }

        internal IBarcodePickProduct Implementation { get; private set; }

        public string Identifier => Implementation.Identifier;
        public int QuantityToPick => Implementation.QuantityToPick;

        public BarcodePickProduct(string identifier, int quantityToPick)
        {
            Implementation =
                Container.Resolve<IBarcodePickProduct>(
                    "BarcodePickProduct",
                    new Dictionary<string, object>() {
                        { "identifier", identifier },
                        { "quantityToPick", quantityToPick }
                    }
                );
            Implementation.Owner = this;
        }
    }
}
