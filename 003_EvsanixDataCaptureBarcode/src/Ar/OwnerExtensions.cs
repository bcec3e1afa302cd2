using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Ar
{
    /// <summary>
    /// Whether a binding the AR module is handed already has its managed wrapper.
    /// </summary>
    internal static class OwnerExtensions
    {
        extension<T>(IOwner<T> implementation) where T : class
        {
            public bool HasOwner => implementation.Owner != null;
        }
    }
}

namespace Evsanix.DataCapture.Common.Impl_
{
    /// <summary>
    /// The managed wrapper of a tracked barcode binding, made the first time it is asked for.
    /// </summary>
    internal static class TrackedBarcodeOwner
    {
        public static TrackedBarcode GetOrCreateOwner(this TrackedBarcodeProxy trackedBarcode) =>
            trackedBarcode.Owner ?? new TrackedBarcode(trackedBarcode);
    }
}
