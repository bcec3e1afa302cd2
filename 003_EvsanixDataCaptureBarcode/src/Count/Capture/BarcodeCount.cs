namespace Evsanix.DataCapture.Barcode.Count.Capture {
    using System.Threading.Tasks;
    using Evsanix.DataCapture.Barcode.Count.Capture.Internals;
    using Evsanix.DataCapture.Core.Capture;
    using Evsanix.DataCapture.Core.Source;
    using Evsanix.DataCapture.Barcode.Count.Capture.List;
    using Evsanix.DataCapture.Barcode.Count.Feedback;
    using System.Collections.Generic;
    using Evsanix.DataCapture.Barcode.Data;
    using Evsanix.DataCapture.Common.Internals;

    /// <summary>
    /// Set up a barcode count session to track barcodes of interest in the field of view.
    /// </summary>
    public class BarcodeCount : IDataCaptureMode
    {
        /// <summary>
        /// Registers the Android factory once per process, before any instance is created. It reads
        /// the "dataCaptureContext" and "settings" keys that the constructor passes in.
        /// </summary>
        static BarcodeCount()
        {
            Container.Register<IBarcodeCount>(p =>
            {
                var dataCaptureContext = p["dataCaptureContext"] as DataCaptureContext;
                // A direct cast, so a missing or mistyped "settings" entry throws here instead of
                // producing null.
                var settings = (BarcodeCountSettings)p["settings"];
                return Platform.Android.BarcodeCountProxy.CreateProxy(dataCaptureContext, settings);
            });
            // The static property calls this delegate, so it must be assigned before
            // RecommendedCameraSettings is read.
            IBarcodeCount.RecommendedCameraSettings = () => new CameraSettings(Platform.Android.BarcodeCountProxy.CreateRecommendedCameraSettingsProxy());
        }

        /// <summary>
        /// The cast assumes the resolved implementation is the Android proxy. Any other
        /// IBarcodeCount would throw here.
        /// </summary>
        Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureModeProxy IDataCaptureMode.GetProxy() => (Platform.Android.BarcodeCountProxy)Implementation;

        internal IBarcodeCount Implementation { get; private set; }

        internal BarcodeCount(DataCaptureContext? dataCaptureContext, BarcodeCountSettings settings)
        {
            this.Implementation = Container.Resolve<IBarcodeCount>(new Dictionary<string, object?>
            {
                { "dataCaptureContext", dataCaptureContext },
                { "settings", settings }
            });
            // The owner link is set before the mode is added to a context, so the implementation
            // can reach this wrapper during AddMode.
            this.Implementation.Owner = this;
            // A null context is allowed only through Create(settings). The mode then stays
            // unattached until the caller adds it to a context.
            if (dataCaptureContext != null)
            {
                dataCaptureContext.AddMode(this);
            }
        }

        /// <summary>
        /// Creates a new barcode count mode.
        /// </summary>
        /// <param name="dataCaptureContext">The <see cref="DataCaptureContext"/> to which the barcode count mode should be added.</param>
        /// <param name="settings">The <see cref="BarcodeCountSettings"/> to be used by the barcode count mode.</param>
        /// <returns>A barcode count mode.</returns>
        public static BarcodeCount Create(DataCaptureContext dataCaptureContext, BarcodeCountSettings settings)
        {
            // Only settings are validated, so a null context here silently produces an unattached
            // mode, the same as the single-argument overload.
            return new BarcodeCount(dataCaptureContext, ArgumentValidation.RequireNotNull(settings, nameof(settings)));
        }

        /// <summary>
        /// Creates a new BarcodeCount mode without adding it to a <see cref="DataCaptureContext"/> instance.
        /// This is not the recommended way to create new instances. Please consider using <see cref="Create(DataCaptureContext, BarcodeCountSettings)"/> first.
        /// When a <see cref="BarcodeCount"/> instance is created with this method it is User's responsability to add it to a newly instanced
        /// <see cref="DataCaptureContext"/> (which must use the <see cref="CameraSettings"/> returned by <see cref="RecommendedCameraSettings"/>)
        /// or to a <see cref="DataCaptureContext"/> alredady instanced before be able to get the Mode started.
        /// </summary>
        /// <param name="settings">The <see cref="BarcodeCountSettings"/> to be used by the barcode count mode.</param>
        /// <returns>A barcode count mode.</returns>
        public static BarcodeCount Create(BarcodeCountSettings settings)
        {
            return new BarcodeCount(null, ArgumentValidation.RequireNotNull(settings, nameof(settings)));
        }

        /// <summary>
        /// Whether the barcode count is enabled.
        /// </summary>
        public bool Enabled
        {
            get => Implementation.Enabled;
            set => Implementation.Enabled = value;
        }

        /// <summary>
        /// Applies the new barcode count settings asynchronously as soon as possible.
        /// </summary>
        /// <param name="settings">The new settings to apply to the barcode count.</param>
        /// <returns>A Task that can be used to await for setting be applied.</returns>
        public Task ApplySettingsAsync(BarcodeCountSettings settings)
        {
            return Implementation.ApplySettingsAsync(ArgumentValidation.RequireNotNull(settings, nameof(settings)));
        }

        /// <summary>
        /// Registers a listener for barcode count events.
        /// </summary>
        /// <param name="listener">The <see cref="IBarcodeCountListener"/> object to be added as listener.</param>
        public void AddListener(IBarcodeCountListener listener)
        {
            Implementation.AddListener(ArgumentValidation.RequireNotNull(listener, nameof(listener)));
        }

        /// <summary>
        /// Unregisters a listener for barcode count events.
        /// </summary>
        /// <param name="listener">The <see cref="IBarcodeCountListener"/> object to be removed as listener.</param>
        public void RemoveListener(IBarcodeCountListener listener)
        {
            Implementation.RemoveListener(ArgumentValidation.RequireNotNull(listener, nameof(listener)));
        }

        /// <summary>
        /// Makes the barcode count reset the current state.
        /// </summary>
        public void Reset()
        {
            Implementation.Reset();
        }

        /// <summary>
        /// Makes the barcode count start scanning.
        /// </summary>
        public void StartScanningPhase()
        {
            Implementation.StartScanningPhase();
        }

        /// <summary>
        /// Recommended camera settings.
        /// </summary>
        public static CameraSettings RecommendedCameraSettings => IBarcodeCount.RecommendedCameraSettings();

        /// <summary>
        /// The <see cref="DataCaptureContext"/> to which the barcode count is added.
        /// </summary>
        public DataCaptureContext Context => Implementation.Context;

        /// <summary>
        /// The feedback that should be emitted when a barcode is scanned.
        /// </summary>
        public BarcodeCountFeedback Feedback
        {
            get => Implementation.Feedback;
            set => Implementation.Feedback = ArgumentValidation.RequireNotNull(value, nameof(Feedback));
        }

        /// <summary>
        /// Makes the barcode count stop scanning.
        /// </summary>
        public void EndScanningPhase()
        {
            Implementation.EndScanningPhase();
        }

        /// <summary>
        /// Event fired every time scanning ends and a barcode count session is available.
        /// </summary>
        public event System.EventHandler<BarcodeCountEventArgs> Scanned
        {
            // Handlers are forwarded to the implementation, so it holds them, not this wrapper.
            add => this.Implementation.Scanned += value;
            remove => this.Implementation.Scanned -= value;
        }

        /// <summary>
        /// Sets the barcode count capture list.
        /// </summary>
        /// <param name="list">The <see cref="BarcodeCountCaptureList"/> to set to the barcode count.</param>
        public void SetBarcodeCountCaptureList(BarcodeCountCaptureList list)
        {
            Implementation.SetBarcodeCountCaptureList(list);
        }

        /// <summary>
        /// Set a list of additional barcodes not tracked by the capture list but for which barcode count provides as much information
        /// as capture list barcodes. Please note that you won't get status information if one or more of this barcodes have not been
        /// scanned yet.
        /// </summary>
        /// <param name="additionalBarcodes">An <see cref="IList(Of Barcode)"/> of <see cref="Barcode"/> that represent the barcodes to set to the barcode count.</param>
        public void SetAdditionalBarcodes(IList<global::Evsanix.DataCapture.Barcode.Data.Barcode> additionalBarcodes)
        {
            Implementation.SetAdditionalBarcodes(additionalBarcodes);
        }

        /// <summary>
        /// Clear the previously set additional barcodes.
        /// </summary>
        public void ClearAdditionalBarcodes()
        {
            Implementation.ClearAdditionalBarcodes();
        }

    }
}
