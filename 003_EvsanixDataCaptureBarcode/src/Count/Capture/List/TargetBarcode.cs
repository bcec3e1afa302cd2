/*
 * Represents a barcode the capture list is expected to find, given by its data and quantity. A
 * static constructor registers a factory that builds the Android proxy from "data" and "quantity"
 * entries, and Create resolves it through the container. The second constructor instead wraps an
 * existing implementation. Both constructors set the implementation's Owner to the new wrapper,
 * and Data and Quantity read through to it.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List
{
    public class TargetBarcode
    {
        static TargetBarcode()
        {
            Container.Register<ITargetBarcode>(p => {
                var data = (string)p["data"];
                // Unboxes the value, so it must have been stored as an int, as the constructor
                // does.
                var quantity = (int)p["quantity"];
                return Platform.Android.TargetBarcodeProxy.CreateProxy(data, quantity);
            });
        }

        internal ITargetBarcode Implementation { get; private set; }

        internal TargetBarcode(string data, int quantity)
        {
            Implementation = Container.Resolve<ITargetBarcode>(new Dictionary<string, object> {
                {
                    "data",
                    data
                },
                {
                    "quantity",
                    quantity
                },
            });
            Implementation.Owner = this;
        }

        internal TargetBarcode(ITargetBarcode implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        public static TargetBarcode Create(string data, int quantity)
        {
            return new TargetBarcode(data, quantity);
        }

        public string Data => Implementation.Data;
        public int Quantity => Implementation.Quantity;
    }
}
