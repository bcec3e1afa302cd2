/*
 * Wraps an IBarcodeCheckFeedback resolved from Container under one of two registrar names. The
 * static constructor maps DefaultRegistrarName to the platform's shared default feedback proxy and
 * CtorRegistrarName to a newly created proxy. The public constructor uses the second name, and
 * DefaultFeedback lazily builds one wrapper with the first. Scanned and Tapped forward to the
 * implementation after a null check.
 */
using System;
using Evsanix.DataCapture.Barcode.Check.Feedback.Internals;
using Evsanix.DataCapture.Barcode.Check.Feedback.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Feedback;

namespace Evsanix.DataCapture.Barcode.Check.Feedback
{
    public class BarcodeCheckFeedback
    {
        private const string DefaultRegistrarName = "DefaultRegistrarName";
        private const string CtorRegistrarName = "CtorRegistrarName";

        /// <summary>
        /// With PublicationOnly, concurrent first reads may each build an instance, but only one is
        /// published and every caller then gets that same one.
        /// </summary>
        private static readonly Lazy<BarcodeCheckFeedback> defaultInstance;

        public static BarcodeCheckFeedback DefaultFeedback => defaultInstance.Value;

        internal IBarcodeCheckFeedback Implementation { get; }

        internal BarcodeCheckFeedback(string registrarName)
        {
            Implementation = Container.Resolve<IBarcodeCheckFeedback>(registrarName);
            Implementation.Owner = this;
        }

        /// <summary>
        /// Adopts an existing implementation instead of resolving one; a null implementation
        /// throws, and Owner is then set as in the other constructor.
        /// </summary>
        internal BarcodeCheckFeedback(IBarcodeCheckFeedback implementation)
        {
            Implementation = implementation.RequireNotNull(nameof(implementation));
            Implementation.Owner = this;
        }

        public BarcodeCheckFeedback() : this(CtorRegistrarName) {}        

        private static BarcodeCheckFeedback CreateDefaultInstance()
        {
            return new BarcodeCheckFeedback(DefaultRegistrarName);
        }

        static BarcodeCheckFeedback()
        {
            defaultInstance = new Lazy<BarcodeCheckFeedback>(CreateDefaultInstance, System.Threading.LazyThreadSafetyMode.PublicationOnly);
            
            Container.Register<IBarcodeCheckFeedback>(DefaultRegistrarName, () =>
            {
                return BarcodeCheckFeedbackProxy.DefaultFeedbackProxy;
            });
            
            Container.Register<IBarcodeCheckFeedback>(CtorRegistrarName, () =>
            {
                return new BarcodeCheckFeedbackProxy();
            });
        }

        public DataCapture.Core.Common.Feedback.Feedback Scanned
        {
            get => Implementation.Scanned;
            // Assigning null throws here, so the implementation never receives a null Feedback.
            set => Implementation.Scanned = value.RequireNotNull(nameof(Feedback));
        }

        public DataCapture.Core.Common.Feedback.Feedback Tapped
        {
            get => Implementation.Tapped;
            set => Implementation.Tapped = value.RequireNotNull(nameof(Feedback));
        }
    }
}
