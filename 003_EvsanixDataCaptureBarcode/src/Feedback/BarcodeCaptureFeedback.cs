/*
 * Wraps a barcode capture feedback implementation, either resolved from Container or passed in,
 * and sets itself as that implementation's Owner. The static constructor registers the Android
 * proxy's default feedback as the factory before any instance can resolve one. Success reads and
 * writes go straight to the implementation, and null is rejected on write.
 */
using System;
using Evsanix.DataCapture.Barcode.Feedback.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Feedback;
using Evsanix.DataCapture.Core.Common.Feedback.Internals;

namespace Evsanix.DataCapture.Barcode.Feedback
{
    public class BarcodeCaptureFeedback
    {
        /// <summary>
        /// The Lazy builds nothing until DefaultFeedback is first read, so the registration in the
        /// static constructor is in place by then. Under PublicationOnly, racing threads may each
        /// build an instance, but only one is ever returned.
        /// </summary>
        private static readonly Lazy<BarcodeCaptureFeedback> defaultInstance = new Lazy<BarcodeCaptureFeedback>(() => new BarcodeCaptureFeedback(), System.Threading.LazyThreadSafetyMode.PublicationOnly);

        static BarcodeCaptureFeedback()
        {
            Container.Register<IBarcodeCaptureFeedback>(() => Platform.Android.BarcodeCaptureFeedbackProxy.DefaultFeedbackProxy());
        }

        internal IBarcodeCaptureFeedback Implementation { get; private set; }

        internal BarcodeCaptureFeedback()
        {
            Implementation = Container.Resolve<IBarcodeCaptureFeedback>();
            // The implementation gets a back reference to this wrapper.
            Implementation.Owner = this;
        }

        internal BarcodeCaptureFeedback(IBarcodeCaptureFeedback implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        public static BarcodeCaptureFeedback DefaultFeedback => defaultInstance.Value;

        public Core.Common.Feedback.Feedback Success
        {
            get => Implementation.Success;
            set => Implementation.Success = ArgumentValidation.RequireNotNull(value, nameof(Success));
        }
    }
}
