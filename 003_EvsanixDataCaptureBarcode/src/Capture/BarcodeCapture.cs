/*
 * Wraps a platform single-barcode capture mode behind a public API. The static constructor
 * registers a factory and a camera settings delegate before any instance or static member is used.
 * The constructor resolves the implementation through that factory, sets its Owner to this object
 * and joins the given context. After that, every property, method and event forwards to
 * Implementation, with reference arguments passed through RequireNotNull first.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Capture.Internals;
using Evsanix.DataCapture.Barcode.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Feedback;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Source;

#nullable enable
namespace Evsanix.DataCapture.Barcode.Capture
{
    /// <summary>
    /// The capture mode that decodes single barcodes. Every member forwards to the platform
    /// implementation, resolved from the container with the context and settings.
    /// </summary>
    public class BarcodeCapture : IDataCaptureMode
    {
        /// <summary>
        /// Assumes Implementation is a BarcodeCaptureProxy; any other registered type would throw
        /// InvalidCastException here.
        /// </summary>
        IDataCaptureModeProxy IDataCaptureMode.GetProxy() => (BarcodeCaptureProxy)Implementation;

        static BarcodeCapture()
        {
            // The factory reads the keys "context" and "settings", which the constructor builds
            // with nameof from its parameter names, so renaming either parameter breaks the
            // lookup. A null context stays null through the as cast.
            Container.Register<IBarcodeCapture>(
                (p) => BarcodeCaptureProxy.CreateProxy(p["context"] as DataCaptureContext,
                    (BarcodeCaptureSettings)p["settings"]));

            // RecommendedCameraSettings below calls this delegate. Reading that static property
            // first runs this static constructor, so the delegate is set by then.
            IBarcodeCapture.RecommendedCameraSettings = () =>
                new CameraSettings(BarcodeCaptureProxy.CreateRecommendedCameraSettingsProxy());
        }

        internal IBarcodeCapture Implementation { get; private set; }

        internal BarcodeCapture(DataCaptureContext? context, BarcodeCaptureSettings settings)
        {
            Implementation = Container.Resolve<IBarcodeCapture>(
                new Dictionary<string, object?> { { nameof(context), context }, { nameof(settings), settings } }!);
            // Links the platform side back to this wrapper before the mode joins a context.
            Implementation.Owner = this;

            // A mode made without a context is added to one later.
            context?.AddMode(this);
        }

        /// <summary>
        /// Only settings is checked; context may be null, and then the mode joins no context.
        /// </summary>
        public static BarcodeCapture Create(DataCaptureContext? context, BarcodeCaptureSettings settings)
            => new BarcodeCapture(context, settings.RequireNotNull(nameof(settings)));

        public static CameraSettings RecommendedCameraSettings => IBarcodeCapture.RecommendedCameraSettings!()!;

        public DataCaptureContext Context => Implementation.Context;

        public bool Enabled
        {
            get => Implementation.Enabled;
            set => Implementation.Enabled = value;
        }

        public PointWithUnit? PointOfInterest
        {
            get => Implementation.PointOfInterest;
            set => Implementation.PointOfInterest = value;
        }

        public BarcodeCaptureFeedback Feedback
        {
            get => Implementation.Feedback;
            set => Implementation.Feedback = value.RequireNotNull(nameof(Feedback));
        }

        public Task ApplySettingsAsync(BarcodeCaptureSettings settings)
            => Implementation.ApplySettingsAsync(settings.RequireNotNull(nameof(settings)));

        public void AddListener(IBarcodeCaptureListener listener)
            => Implementation.AddListener(listener.RequireNotNull(nameof(listener)));

        public void RemoveListener(IBarcodeCaptureListener listener)
            => Implementation.RemoveListener(listener.RequireNotNull(nameof(listener)));

        /// <summary>
        /// Handlers are attached to Implementation, not stored here, so removing one takes the same
        /// delegate instance that was added.
        /// </summary>
        public event EventHandler<BarcodeCaptureEventArgs> BarcodeScanned
        {
            add => Implementation.BarcodeScanned += value;
            remove => Implementation.BarcodeScanned -= value;
        }

        public event EventHandler<BarcodeCaptureEventArgs> SessionUpdated
        {
            add => Implementation.SessionUpdated += value;
            remove => Implementation.SessionUpdated -= value;
        }
    }
}
