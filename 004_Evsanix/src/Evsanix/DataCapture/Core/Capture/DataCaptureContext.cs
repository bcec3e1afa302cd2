using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture.Internals;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Internals.Capture;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.License;


namespace Evsanix.DataCapture.Core.Capture
{
    /// <summary>
    /// Data Capture is the main class in the Evsanix Data Capture framework.<br/>
    /// A data capture context is required for all the components in the framework to work. It
    /// enables the processing of frames to extract recognized data.
    /// </summary>
    public class DataCaptureContext
    {
        internal const string SharedContextName = "SharedContextName";
        internal const string LicenseKeyContextName = "LicenseKeyContextName";

        /// <summary>
        /// Resolution is deferred to the first use of Value. Field initializers run before the
        /// static constructor body, so an eager Resolve here would run before the factory is
        /// registered below.
        /// </summary>
        private static readonly Lazy<IDataCaptureContextFactory> Factory =
            new Lazy<IDataCaptureContextFactory>(Container.Resolve<IDataCaptureContextFactory>);

        /// <summary>
        /// PublicationOnly lets concurrent first reads each run the constructor, so each one
        /// resolves the shared implementation and sets its Owner. Only one result is stored and
        /// returned to every caller. A constructor that throws is not cached, so the next read
        /// tries again.
        /// </summary>
        private static readonly Lazy<DataCaptureContext> SharedContextInstance =
            new Lazy<DataCaptureContext>(() => new DataCaptureContext(), LazyThreadSafetyMode.PublicationOnly);

        internal IDataCaptureContext Implementation { get; }

        /// <summary>
        /// Runs once, before any static member or constructor of this class is used. All container
        /// registrations happen here.
        /// </summary>
        static DataCaptureContext()
        {
            Container.Register<IDataCaptureContextFactory>(() =>
            {
                var factory = new DataCaptureContextFactory();

                factory.RegisterDeviceIdProvider(DataCaptureContextProxy.GetDeviceId);
                factory.RegisterOpenSourceLicenseInfoProvider(() =>
                    DataCaptureContextProxy.OpenSourceSoftwareLicenseInfo);
                factory.RegisterInitializer(DataCaptureContextProxy.Initialize);
                // Both registrations pass the same method group. The compiler picks the Initialize
                // overload that matches each delegate type.
                factory.RegisterSettingsInitializer(DataCaptureContextProxy.Initialize);

                return factory;
            });
            Container.Register<IDataCaptureContext>(SharedContextName,
                (IDictionary<string, object> _) => { return DataCaptureContextProxy.GetSharedInstance(); });
            Container.Register<IDataCaptureContext>(LicenseKeyContextName, (IDictionary<string, object> p) =>
            {
                // The "licenseKey" entry must match the dictionary key built in the licence-key
                // constructor. A missing entry throws here.
                string licenseKey = (string)p["licenseKey"];
                return DataCaptureContextProxy.ForLicenseKey(licenseKey);
            });
        }

        private DataCaptureContext()
        {
            Implementation = Container.Resolve<IDataCaptureContext>(SharedContextName);
            // Set right after resolving, so the implementation refers back to the wrapper that
            // exposes it.
            Implementation.Owner = this;
        }

        internal DataCaptureContext(string licenseKey)
        {
            // A null key is rejected before the container is reached.
            Implementation = Container.Resolve<IDataCaptureContext>(LicenseKeyContextName,
                new Dictionary<string, object>
                {
                    {"licenseKey", ArgumentValidation.RequireNotNull(licenseKey, "licenseKey")}
                });
            Implementation.Owner = this;
        }

        internal DataCaptureContext(IDataCaptureContextBuilder builder)
        {
            Implementation = builder.Build();
            Implementation.Owner = this;
        }

        /// <summary>
        /// Initialize the framework for a given Evsanix license key.<br/>
        /// A data capture context will provide access to the rest of the functionilty
        /// </summary>
        public static void Initialize(string licenseKey)
        {
            Factory.Value.Initialize(licenseKey);
        }

        public static void Initialize(string licenseKey, string deviceName, string externalId, DataCaptureContextSettings settings)
        {
            // The factory receives externalId ahead of deviceName, the reverse of this method's
            // parameter order. Keep both in step when either signature changes.
            Factory.Value.Initialize(licenseKey, externalId, deviceName, settings);
        }

        /// <summary>
        /// Return a shared instance of the data capture context
        /// </summary>
        public static DataCaptureContext? SharedInstance => SharedContextInstance.Value;

        /// <summary>
        /// Returns an instance of the data capture context for a specific licence key
        /// </summary>
        public static DataCaptureContext? ForLicenseKey(string licenseKey)
        {
            // Every call builds a new context and never reuses one. The result is never null;
            // invalid input throws instead.
            return new DataCaptureContext(licenseKey);
        }

        /// <summary>
        /// Create a new <see cref="DataCaptureContextBuilder"/> to build a <see cref="DataCaptureContext"/>
        /// </summary>
        public static DataCaptureContextBuilder Builder(string licenseKey)
        {
            return new DataCaptureContextBuilder(licenseKey);
        }

        public static string DeviceId => Factory.Value.GetDeviceId();

        public static OpenSourceSoftwareLicenseInfo OpenSourceSoftwareLicenseInfo => Factory.Value.GetOpenSourceLicenseInfo();

        /// <summary>
        /// A null frame source is passed through to the implementation unchanged.
        /// </summary>
        public Task SetFrameSourceAsync(IFrameSource? frameSource) => Implementation.SetFrameSourceAsync(frameSource);

        public IFrameSource FrameSource => Implementation.FrameSource;

        public void AddListener(IDataCaptureContextListener listener)
            => Implementation.AddListener(ArgumentValidation.RequireNotNull(listener, "listener"));

        public void RemoveListener(IDataCaptureContextListener listener)
            => Implementation.RemoveListener(ArgumentValidation.RequireNotNull(listener, "listener"));

        public void AddFrameListener(IDataCaptureContextFrameListener listener) => Implementation.AddFrameListener(listener);
        public void RemoveFrameListener(IDataCaptureContextFrameListener listener) => Implementation.RemoveFrameListener(listener);

        public void AddMode(IDataCaptureMode mode)
            => Implementation.AddMode(ArgumentValidation.RequireNotNull(mode, "mode"));

        public void SetMode(IDataCaptureMode mode)
            => Implementation.SetMode(ArgumentValidation.RequireNotNull(mode, "mode"));

        public void RemoveMode(IDataCaptureMode mode)
            => Implementation.RemoveMode(ArgumentValidation.RequireNotNull(mode, "mode"));

        public void RemoveAllModes() => Implementation.RemoveAllModes();

        public void RemoveCurrentMode() => Implementation.RemoveCurrentMode();

        public LicenseInfo LicenseInfo => Implementation.LicenseInfo;

        public void Release() => Implementation.Release();

        public void ApplySettings(DataCaptureContextSettings settings)
            => Implementation.ApplySettings(ArgumentValidation.RequireNotNull(settings, "settings"));

        /// <summary>
        /// Occurs when the framework finishes process of a frame.
        /// </summary>
        public event EventHandler<FrameProcessingEventArgs>? FrameProcessingFinished
        {
            // Handlers are stored on the implementation, not on this wrapper. For the shared
            // instance they stay attached until removed.
            add => Implementation.FrameProcessingFinished += value;
            remove => Implementation.FrameProcessingFinished -= value;
        }

        /// <summary>
        ///  Occurs when the framework starts processing of a frame.
        /// </summary>
        public event EventHandler<FrameProcessingEventArgs>? FrameProcessingStarted
        {
            add => Implementation.FrameProcessingStarted += value;
            remove => Implementation.FrameProcessingStarted -= value;
        }

        /// <summary>
        /// Occurs when the frame source of the camera is changed in the framework.
        /// </summary>
        public event EventHandler<FrameSourceChangedEventArgs>? FrameSourceChanged
        {
            add => Implementation.FrameSourceChanged += value;
            remove => Implementation.FrameSourceChanged -= value;
        }

        /// <summary>
        /// Occures when a new data capture mode is added to the framework
        /// </summary>
        public event EventHandler<ModeChangedEventArgs>? ModeAdded
        {
            add => Implementation.ModeAdded += value;
            remove => Implementation.ModeAdded -= value;
        }

        /// <summary>
        /// Occures when a data capture mode is removed from the framework
        /// </summary>
        public event EventHandler<ModeChangedEventArgs>? ModeRemoved
        {
            add => Implementation.ModeRemoved += value;
            remove => Implementation.ModeRemoved -= value;
        }

        /// <summary>
        /// Occurs when the status is changed in the framework.
        /// </summary>
        public event EventHandler<StatusChangedEventArgs>? StatusChanged
        {
            add => Implementation.StatusChanged += value;
            remove => Implementation.StatusChanged -= value;
        }
    }
}
