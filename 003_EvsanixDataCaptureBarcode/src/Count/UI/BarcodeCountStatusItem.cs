/*
 * Pairs a tracked barcode with a count status by asking the shared Container for an
 * implementation. The static constructor registers a factory that pulls both values out of a
 * string-keyed parameter dictionary and builds an Android proxy. The instance constructor resolves
 * through that factory using the same keys, so the key names in both places must match.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Barcode.Count.UI.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    public class BarcodeCountStatusItem
    {
        static BarcodeCountStatusItem()
        {
            // A static constructor runs before the first instance is made, so this factory is
            // registered before the constructor's Resolve call needs it.
            Container.Register<IBarcodeCountStatusItem>(parameters =>
            {
                var barcode = (TrackedBarcode)parameters["barcode"];
                var status = (BarcodeCountStatus)parameters["status"];
                return Platform.Android.BarcodeCountStatusItemProxy.CreateProxy(barcode, status);
            });
        }

        internal IBarcodeCountStatusItem Implementation { get; private set; }

        internal BarcodeCountStatusItem(TrackedBarcode barcode, BarcodeCountStatus status)
        {
            Implementation = Container.Resolve<IBarcodeCountStatusItem>(new Dictionary<string, object>
            {
                { "barcode", barcode },
                { "status", status }
            });
            Implementation.Owner = this;
        }

        public static BarcodeCountStatusItem Create(TrackedBarcode barcode, BarcodeCountStatus status)
        {
            return new BarcodeCountStatusItem(barcode, status);
        }

        /// <summary>
        /// Both getters read back from the implementation rather than from the constructor
        /// arguments.
        /// </summary>
        public TrackedBarcode Barcode { get => Implementation.Barcode; }
        public BarcodeCountStatus Status { get => Implementation.Status; }
    }
}
