/*
 * Wraps a platform feedback object. The public constructor takes one from the container, and the
 * two properties read and write the platform's success and failure feedback.
 */
using Evsanix.DataCapture.Barcode.Count.Feedback.Internals;
using Evsanix.DataCapture.Barcode.Count.Feedback.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Feedback
{
    /// <summary>
    /// The feedback a <see cref="Capture.BarcodeCount"/> gives on a successful and on a failed
    /// scan; the state lives in the platform implementation.
    /// </summary>
    public class BarcodeCountFeedback
    {
        /// <summary>
        /// A static constructor runs before the first instance is created, so the factory is
        /// registered before the public constructor resolves it.
        /// </summary>
        static BarcodeCountFeedback()
        {
            Container.Register<IBarcodeCountFeedback>(() => new BarcodeCountFeedbackProxy());
        }

        internal IBarcodeCountFeedback Implementation { get; }

        internal BarcodeCountFeedback(IBarcodeCountFeedback implementation)
        {
            Implementation = implementation.RequireNotNull(nameof(implementation));
            // The back-reference is written only after the implementation has passed the check,
            // tying the platform object to this wrapper.
            Implementation.Owner = this;
        }

        public BarcodeCountFeedback() : this(Container.Resolve<IBarcodeCountFeedback>())
        {
        }

        public Core.Common.Feedback.Feedback Success
        {
            get => Implementation.Success;
            set => Implementation.Success = value.RequireNotNull(nameof(Success));
        }

        public Core.Common.Feedback.Feedback Failure
        {
            get => Implementation.Failure;
            set => Implementation.Failure = value.RequireNotNull(nameof(Failure));
        }
    }
}
