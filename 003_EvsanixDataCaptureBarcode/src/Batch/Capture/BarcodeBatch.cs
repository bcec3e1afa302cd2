/*
 * Exposes a barcode batch capture mode as a thin wrapper: every public member forwards to an
 * IBarcodeBatch resolved from Container. The static constructor registers a factory that builds
 * the Android BarcodeBatchProxy from the "context" and "settings" entries of the resolve
 * dictionary. It also installs the function behind RecommendedCameraSettings. Each instance
 * resolves its implementation, points the implementation's Owner back at itself, then joins the
 * given context.
 */
using Evsanix.DataCapture.Barcode.Batch.Capture.Internals;
using Evsanix.DataCapture.Barcode.Batch.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.Source.Internals;

namespace Evsanix.DataCapture.Barcode.Batch.Capture
{
    public class BarcodeBatch : IDataCaptureMode
    {

        /// <summary>
        /// The cast assumes Implementation is a BarcodeBatchProxy, which the registered factory
        /// produces; any other IBarcodeBatch would throw InvalidCastException here.
        /// </summary>
        Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureModeProxy IDataCaptureMode.GetProxy() => (Evsanix.DataCapture.Barcode.Batch.Capture.Platform.Android.BarcodeBatchProxy)Implementation;

        static BarcodeBatch()
        {
            Container.Register<IBarcodeBatch>(p =>
            {
                // The context is read with as, so a missing or wrong-typed entry becomes null,
                // while settings uses a hard cast that throws on a wrong type.
                var context = p["context"] as DataCaptureContext;
                var settings = (BarcodeBatchSettings)p["settings"];
                return Platform.Android.BarcodeBatchProxy.CreateProxy(context, settings);
            });
            IBarcodeBatch.RecommendedCameraSettings = () => new CameraSettings((ICameraSettings)Platform.Android.BarcodeBatchProxy.CreateRecommendedCameraSettingsProxy());
        }

        internal IBarcodeBatch Implementation { get; private set; }
        
        internal BarcodeBatch(DataCaptureContext context, BarcodeBatchSettings settings)
        {
            Implementation = Container.Resolve<IBarcodeBatch>(new Dictionary<string, object>
            {
                ["context"] = context,
                ["settings"] = settings
            });
            // Owner is set before AddMode, so the implementation already knows its wrapper when
            // the context receives the mode; a null context skips AddMode and leaves the mode
            // unattached.
            Implementation.Owner = this;
            context?.AddMode(this);
        }

        /// <summary>
        /// Null settings throw here, but a null context is let through to the constructor.
        /// </summary>
        public static BarcodeBatch Create(DataCaptureContext context, BarcodeBatchSettings settings) => new BarcodeBatch(context, settings.RequireNotNull(nameof(settings)));

        public bool Enabled
        {
            get => Implementation.Enabled;
            set => Implementation.Enabled = value;
        }

        public Task ApplySettingsAsync(BarcodeBatchSettings settings) => Implementation.ApplySettingsAsync(settings.RequireNotNull(nameof(settings)));

        public void AddListener(IBarcodeBatchListener listener) => Implementation.AddListener(listener.RequireNotNull(nameof(listener)));

        public void RemoveListener(IBarcodeBatchListener listener) => Implementation.RemoveListener(listener.RequireNotNull(nameof(listener)));

        /// <summary>
        /// Each read invokes the delegate again, so every access builds a new CameraSettings around
        /// a newly created proxy.
        /// </summary>
        public static CameraSettings RecommendedCameraSettings => IBarcodeBatch.RecommendedCameraSettings();

        public DataCaptureContext Context => Implementation.Context;
        
        public event EventHandler<BarcodeBatchEventArgs> SessionUpdated
        {
            add => Implementation.SessionUpdated += value;
            remove => Implementation.SessionUpdated -= value;
        }
    }
}
