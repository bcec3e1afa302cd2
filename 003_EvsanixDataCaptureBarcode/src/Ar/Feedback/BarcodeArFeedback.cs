using Evsanix.DataCapture.Barcode.Ar.Feedback.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Ar.Feedback
{
    /// <summary>
    /// The feedback a <see cref="Capture.BarcodeAr"/> gives when a barcode is scanned and when its
    /// highlight is tapped; the state lives in the platform implementation.
    /// </summary>
    public class BarcodeArFeedback
    {
        internal IBarcodeArFeedback Implementation { get; }

        internal BarcodeArFeedback(IBarcodeArFeedback implementation)
        {
            Implementation = implementation.RequireNotNull(nameof(implementation));
            Implementation.SetOwner(this);
        }

        public BarcodeArFeedback() : this(Container.Resolve<IBarcodeArFeedback>())
        {
        }

        public Core.Common.Feedback.Feedback Scanned
        {
            get => Implementation.Scanned;
            set => Implementation.Scanned = value.RequireNotNull(nameof(Scanned));
        }

        public Core.Common.Feedback.Feedback Tapped
        {
            get => Implementation.Tapped;
            set => Implementation.Tapped = value.RequireNotNull(nameof(Tapped));
        }
    }
}
