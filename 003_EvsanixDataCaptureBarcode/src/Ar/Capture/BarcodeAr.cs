/*
 * Wraps the augmented-reality capture mode. The constructor resolves a platform implementation
 * from Container under the key "IBarcodeAr", passing the context and settings as named parameters,
 * and then makes itself that implementation's owner. Every member after that forwards to
 * Implementation, so the wrapper keeps no state of its own.
 */
using System;
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Ar.Capture.Internals;
using Evsanix.DataCapture.Barcode.Ar.Feedback;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;

namespace Evsanix.DataCapture.Barcode.Ar.Capture
{
    /// <summary>
    /// The augmented-reality capture mode; its platform implementation is the one the SDK
    /// registers as "IBarcodeAr", made for the context and settings given.
    /// </summary>
    public class BarcodeAr
    {
        internal IBarcodeAr Implementation { get; }

        public BarcodeAr(DataCaptureContext? context, BarcodeArSettings settings)
        {
            // The context may be null and is passed on as is; only settings goes through
            // RequireNotNull before the implementation is resolved.
            Implementation = Container.Resolve<IBarcodeAr>("IBarcodeAr", new ParameterDictionary
            {
                { "context", context },
                { "settings", settings.RequireNotNull(nameof(settings)) }
            });
            Implementation.SetOwner(this);
        }

        public BarcodeArFeedback Feedback
        {
            get => Implementation.Feedback;
            // The guard reports the property name Feedback rather than value.
            set => Implementation.Feedback = value.RequireNotNull(nameof(Feedback));
        }

        public Task ApplySettingsAsync(BarcodeArSettings settings) =>
            Implementation.ApplySettingsAsync(settings.RequireNotNull(nameof(settings)));

        public void AddListener(IBarcodeArListener listener) =>
            Implementation.AddListener(listener.RequireNotNull(nameof(listener)));

        public void RemoveListener(IBarcodeArListener listener) =>
            Implementation.RemoveListener(listener.RequireNotNull(nameof(listener)));

        /// <summary>
        /// Handlers are attached to and removed from the implementation's event, so a handler must
        /// be removed with the same delegate instance it was added with.
        /// </summary>
        public event EventHandler<BarcodeArEventArgs> SessionUpdated
        {
            add => Implementation.SessionUpdated += value;
            remove => Implementation.SessionUpdated -= value;
        }
    }
}
