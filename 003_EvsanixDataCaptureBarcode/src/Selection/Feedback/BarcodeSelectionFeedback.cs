using System;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Internals;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Feedback;

namespace Evsanix.DataCapture.Barcode.Selection.Feedback
{
    /// <summary>
    /// Defines sound and vibration that is emitted when barcodes are selected.
    /// Default feedback emits both sound and vibration.
    /// </summary>
    public class BarcodeSelectionFeedback
    {
        /// <summary>
        /// Built lazily in the static constructor; PublicationOnly lets racing threads each build
        /// an instance but publishes just one.
        /// </summary>
        private static readonly Lazy<BarcodeSelectionFeedback> defaultInstance;

        /// <summary>
        /// Get the default selection feedback.
        /// </summary>
        /// <value>The default feedback.</value>
        public static BarcodeSelectionFeedback DefaultFeedback => defaultInstance.Value;

        internal IBarcodeSelectionFeedback Implementation { get; private set; }

        /// <summary>
        /// Gets or sets the feedback used when a barcode is successfully selected.
        /// </summary>
        /// <value>The selection feedback.</value>
        public global::Evsanix.DataCapture.Core.Common.Feedback.Feedback Selection
        {
            get => Implementation.Selection;
            // Null is rejected here, before it can reach the proxy setter that reads
            // value.Implementation.
            set => Implementation.Selection = value.RequireNotNull(nameof(Selection));
        }

        static BarcodeSelectionFeedback()
        {
            // The default is created on first access, not in the static constructor, so the native
            // default is not fetched until it is needed.
            defaultInstance =
                new Lazy<BarcodeSelectionFeedback>(() => new BarcodeSelectionFeedback(),
                    System.Threading.LazyThreadSafetyMode.PublicationOnly);

            // Registered before any instance is created; the internal constructor resolves this
            // registration, so each new default wraps the Java defaultFeedback result.
            Container.Register<IBarcodeSelectionFeedback>(() => BarcodeSelectionFeedbackProxy.DefaultFeedbackProxy());
        }

        internal BarcodeSelectionFeedback()
        {
            Implementation = Container.Resolve<IBarcodeSelectionFeedback>();
            // A back link so the implementation can reach the public wrapper that owns it.
            Implementation.Owner = this;
        }

        internal BarcodeSelectionFeedback(IBarcodeSelectionFeedback implementation)
        {
            Implementation = implementation.RequireNotNull(nameof(implementation));
            Implementation.Owner = this;
        }
    }
}
