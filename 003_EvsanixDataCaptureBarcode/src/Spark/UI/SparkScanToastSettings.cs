/*
 * Exposes toast appearance and message settings as plain properties. Each getter and setter
 * forwards straight to an ISparkScanToastSettings implementation, and nothing is stored locally.
 * The implementation comes from one of two places. The public constructor resolves a fresh one
 * from Container, through the factory registered in the static constructor. The internal
 * constructor adopts one supplied by the caller, such as the native toast settings that
 * SparkScanViewSettingsProxy reads from Java. Either way the implementation's Owner is pointed
 * back at this wrapper.
 */
#nullable disable

using Evsanix.DataCapture.Barcode.Spark.UI.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    public class SparkScanToastSettings
    {
        static SparkScanToastSettings()
        {
            // Registered without a name and built without arguments; the factory creates a new
            // proxy each time it is invoked.
            Container.Register<ISparkScanToastSettings>(() => new SparkScanToastSettingsProxy());
        }

        /// <summary>
        /// Every public property acts on whichever object this currently holds. The setter stays
        /// internal, so only code in this assembly can swap it.
        /// </summary>
        internal ISparkScanToastSettings Implementation { get; set; }

        /// <summary>
        /// Used to wrap an implementation that already exists, so the settings read and write that
        /// same object instead of a new one.
        /// </summary>
        internal SparkScanToastSettings(ISparkScanToastSettings implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }
      
        /// <summary>
        /// The object resolved here is the SparkScanToastSettingsProxy built by the static
        /// registration. That type is what SparkScanViewSettingsProxy casts to when this wrapper is
        /// assigned to it.
        /// </summary>
        public SparkScanToastSettings() 
        {
            Implementation = Container.Resolve<ISparkScanToastSettings>(); 
            Implementation.Owner = this;
        }

        public bool ToastEnabled
        {
            get => Implementation.ToastEnabled;
            set => Implementation.ToastEnabled = value;
        }

        /// <summary>
        /// Nullable color; null is forwarded to the implementation unchanged.
        /// </summary>
        public Android.Graphics.Color? ToastBackgroundColor
        {
            get => Implementation.ToastBackgroundColor;
            set => Implementation.ToastBackgroundColor = value;
        }

        public Android.Graphics.Color? ToastTextColor
        {
            get => Implementation.ToastTextColor;
            set => Implementation.ToastTextColor = value;
        }

        /// <summary>
        /// Message strings are forwarded as given, with no null or empty check at this layer.
        /// </summary>
        public string TargetModeEnabledMessage
        {
            get => Implementation.TargetModeEnabledMessage;
            set => Implementation.TargetModeEnabledMessage = value;
        }

        public string TargetModeDisabledMessage
        {
            get => Implementation.TargetModeDisabledMessage;
            set => Implementation.TargetModeDisabledMessage = value;
        }

        public string ContinuousModeEnabledMessage
        {
            get => Implementation.ContinuousModeEnabledMessage;
            set => Implementation.ContinuousModeEnabledMessage = value;
        }

        public string ContinuousModeDisabledMessage
        {
            get => Implementation.ContinuousModeDisabledMessage;
            set => Implementation.ContinuousModeDisabledMessage = value;
        }

        public string ScanPausedMessage
        {
            get => Implementation.ScanPausedMessage;
            set => Implementation.ScanPausedMessage = value;
        }

        public string ZoomedInMessage
        {
            get => Implementation.ZoomedInMessage;
            set => Implementation.ZoomedInMessage = value;
        }

        public string ZoomedOutMessage
        {
            get => Implementation.ZoomedOutMessage;
            set => Implementation.ZoomedOutMessage = value;
        }

        public string TorchEnabledMessage
        {
            get => Implementation.TorchEnabledMessage;
            set => Implementation.TorchEnabledMessage = value;
        }

        public string TorchDisabledMessage
        {
            get => Implementation.TorchDisabledMessage;
            set => Implementation.TorchDisabledMessage = value;
        }

        public string UserFacingCameraEnabledMessage
        {
            get => Implementation.UserFacingCameraEnabledMessage;
            set => Implementation.UserFacingCameraEnabledMessage = value;
        }

        public string WorldFacingCameraEnabledMessage
        {
            get => Implementation.WorldFacingCameraEnabledMessage;
            set => Implementation.WorldFacingCameraEnabledMessage = value;
        }
    }
}
