using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Spark.Capture.Internals;
using Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
    /// <summary>
    /// Public facade; every member forwards to an implementation resolved from the container,
    /// keeping the API free of Android types.
    /// </summary>
    public class SparkScan
    {
        const string DefaultRegistrationName = "default";
        const string WithSettingsRegistrationName = nameof(SparkScanSettings);

        /// <summary>
        /// Registrations are made in the static constructor, so they exist before either instance
        /// constructor resolves an implementation.
        /// </summary>
        static SparkScan()
        {
            Container.Register<ISparkScan>(DefaultRegistrationName, () => new SparkScanProxy());
            Container.Register<ISparkScan>(WithSettingsRegistrationName, parameters =>
            {
                // The "settings" key must match the dictionary built in the settings constructor;
                // the settings implementation is cast to the Android proxy, so only proxy-backed
                // settings work.
                SparkScanSettings sparkScanSettings = (SparkScanSettings)parameters["settings"];
                return new SparkScanProxy((SparkScanSettingsProxy)sparkScanSettings.Implementation);
            });
        }

        internal ISparkScan Implementation { get; private set; }

        // <summary>
        // Create a new instance of spark scan.
        // </summary>
        public SparkScan()
        {
            Implementation = Container.Resolve<ISparkScan>(DefaultRegistrationName);
            // Gives the implementation a back-reference to this facade, so listeners and events
            // can report the public object as sender.
            Implementation.Owner = this;
        }

        // <summary>
        // Create a new instance of spark scan with the given settings.
        // </summary>
        // <param name="settings">Spark scan settings.</param>
        public SparkScan(SparkScanSettings settings)
        {
            Implementation = Container.Resolve<ISparkScan>(WithSettingsRegistrationName, new Dictionary<string, object>()
            {
                { "settings", settings },
            });
            Implementation.Owner = this;
        }

        // <summary>
        // Whether spark scan is enabled.
        // </summary>
        public bool Enabled
        {
            get => Implementation.Enabled;
            set => Implementation.Enabled = value;
        }

        // <summary>
        // Apply new settings to the capture session.
        // </summary>
        // <param name="settings">The new settings to apply.</param>
        // <returns>A task representing the apply settings operation to be completed.</returns>
        public Task ApplySettingsAsync(SparkScanSettings settings) =>
            Implementation.ApplySettingsAsync(settings);

        // ///
        //  <summary>
        //  Register the given spark scan listener.
        // /// </summary>
        //  <param name="listener">The spark scan listener to register.</param>
        public void AddListener(ISparkScanListener listener)
        {
            // A null listener throws before reaching the implementation.
            Implementation.AddListener(listener
                .RequireNotNull(nameof(listener)));
        }

        // ///
        //  <summary>
        //  Unregister the given spark scan listener.
        // /// </summary>
        //  <param name="listener">The spark scan listener.</param>
        public void RemoveListener(ISparkScanListener listener)
        {
            Implementation.RemoveListener(listener
                .RequireNotNull(nameof(listener)));
        }

        // <summary>
        // Get license information.
        // </summary>
        public SparkScanLicenseInfo SparkScanLicenseInfo =>
            Implementation.SparkScanLicenseInfo;

        // <summary>
        // Event fired when a new barcode is scanned.
        // </summary>
        public event EventHandler<SparkScanEventArgs> BarcodeScanned
        {
            add => Implementation.BarcodeScanned += value;
            remove => Implementation.BarcodeScanned -= value;
        }

        // <summary>
        // Event fired when the spark scan session is updated.
        // </summary>
        public event EventHandler<SparkScanEventArgs> SessionUpdated
        {
            add => Implementation.SessionUpdated += value;
            remove => Implementation.SessionUpdated -= value;
        }
    }
}
