/*
 * Wraps a barcode-check capture mode behind a managed class, and every member forwards to an
 * IBarcodeCheck resolved from Container under the key "BarcodeCheck". The static constructor
 * registers two factories before any instance exists: IBarcodeCheckFactory, which supplies
 * recommended camera settings from BarcodeCheckProxy, and a builder that reads "context" and
 * "settings" from a parameter dictionary to create a BarcodeCheckProxy. The instance constructor
 * must pass exactly those keys, then points the implementation's Owner back at this wrapper.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Check.Capture.Internals;
using Evsanix.DataCapture.Barcode.Check.Feedback;
using Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Check.Capture
{
    public class BarcodeCheck
    {
        /// <summary>
        /// Resolved on the first read of RecommendedCameraSettings, not when the type loads.
        /// </summary>
        private static readonly Lazy<IBarcodeCheckFactory> Factory;

        internal IBarcodeCheck Implementation { get; }
        
        /// <summary>
        /// A null context is accepted and passed on; a null settings throws before anything is
        /// resolved.
        /// </summary>
        public BarcodeCheck(DataCaptureContext? context, BarcodeCheckSettings settings)
        {
            settings.RequireNotNull(nameof(settings));
            Implementation = Container.Resolve<IBarcodeCheck>("BarcodeCheck", new Dictionary<string, object?>
            {
                { "context", context },
                { "settings", settings }
            });
            Implementation.Owner = this;
        }

        public BarcodeCheckFeedback Feedback
        {
            get => Implementation.Feedback;
            set => Implementation.Feedback = value;
        }

        public static CameraSettings RecommendedCameraSettings => 
            Factory.Value.GetRecommendedCameraSettings();

        static BarcodeCheck()
        {
            // The Lazy is created before the registration below without harm, because
            // Container.Resolve does not run until Value is first read.
            Factory = new Lazy<IBarcodeCheckFactory>(Container.Resolve<IBarcodeCheckFactory>);
            Container.Register<IBarcodeCheckFactory>(() =>
            {
                var factory = new BarcodeCheckFactory();
                factory.RegisterRecommendedCameraSettingsProvider(() => new CameraSettings(BarcodeCheckProxy.RecommendedCameraSettingsProxy));
                return factory;
            });

            // "context" is read with as, so a missing value or one of another type becomes null;
            // "settings" is hard-cast, so a wrong type throws InvalidCastException.
            Container.Register<IBarcodeCheck>("BarcodeCheck", (IDictionary<string, object?> p) =>
            {
                DataCaptureContext? context = p["context"] as DataCaptureContext;
                var settings = (BarcodeCheckSettings)p["settings"];
                return BarcodeCheckProxy.CreateProxy(context == null ? null : context, settings);
            });
        }

        public Task ApplySettingsAsync(BarcodeCheckSettings settings)
        {
            // Settings are null-checked and the implementation's task is returned unchanged, so
            // callers await the underlying apply.
            return Implementation.ApplySettingsAsync(settings.RequireNotNull(nameof(settings)));
        }

        public void AddListener(IBarcodeCheckListener listener)
        {
            Implementation.AddListener(listener.RequireNotNull(nameof(listener)));
        }

        public void RemoveListener(IBarcodeCheckListener listener)
        {
            Implementation.RemoveListener(listener.RequireNotNull(nameof(listener)));
        }

        /// <summary>
        /// Handlers are stored on the implementation, so removing one needs the same delegate
        /// instance that was added.
        /// </summary>
        public event EventHandler<BarcodeCheckEventArgs> SessionUpdated
        {
            add => Implementation.SessionUpdated += value;
            remove => Implementation.SessionUpdated -= value;
        }
    }
}
