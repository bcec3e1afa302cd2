/*
 * Creates the managed barcode count capture list by resolving its implementation from a container.
 * The static constructor registers a factory that reads the "listener" and "targetBarcodes"
 * entries from a parameter dictionary and builds the Android proxy. The instance constructor
 * supplies those entries and then points the implementation's Owner back at the wrapper.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List
{
    public class BarcodeCountCaptureList
    {
        static BarcodeCountCaptureList()
        {
            Container.Register<IBarcodeCountCaptureList>(p => {
                var listener = (IBarcodeCountCaptureListListener)p["listener"];
                var targetBarcodes = (IList<TargetBarcode>)p["targetBarcodes"];
                return Platform.Android.BarcodeCountCaptureListProxy.CreateProxy(listener, targetBarcodes);
            });
        }

        internal IBarcodeCountCaptureList Implementation { get; private set; }

        internal BarcodeCountCaptureList(IBarcodeCountCaptureListListener listener, IList<TargetBarcode> targetBarcodes)
        {
            // The keys must match the ones the registered factory reads, because the factory looks
            // each one up by name.
            Implementation = Container.Resolve<IBarcodeCountCaptureList>(new Dictionary<string, object> {
                {
                    "listener",
                    listener
                },
                {
                    "targetBarcodes",
                    targetBarcodes
                },
            });
            // Set after resolution so that code holding only the implementation can reach this
            // wrapper.
            Implementation.Owner = this;
        }

        public static BarcodeCountCaptureList Create(IBarcodeCountCaptureListListener listener, IList<TargetBarcode> targetBarcodes)
        {
            return new BarcodeCountCaptureList(listener, targetBarcodes);
        }

    }
}
