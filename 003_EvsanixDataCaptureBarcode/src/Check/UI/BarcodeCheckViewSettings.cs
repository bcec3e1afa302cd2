using System.ComponentModel;
using Evsanix.DataCapture.Barcode.Check.UI.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Check.UI
{
    public class BarcodeCheckViewSettings
    {
        internal IBarcodeCheckViewSettings Implementation { get; }

        /// <summary>
        /// Registers the factory once per app domain, before any instance can resolve it by this
        /// key.
        /// </summary>
        static BarcodeCheckViewSettings()
        {
            Container.Register<IBarcodeCheckViewSettings>("BarcodeCheckViewSettings", () => new BarcodeCheckViewSettingsProxy());
        }

        public BarcodeCheckViewSettings()
        {
            // Every setting below delegates to this resolved implementation, so values live only
            // on the Java side.
            Implementation = Container.Resolve<IBarcodeCheckViewSettings>("BarcodeCheckViewSettings");
            // Back-reference from the implementation to its managed wrapper.
            Implementation.Owner = this;
        }

        /// <summary>
        /// Whether sounds are played for identified barcodes.
        /// </summary>
        public bool SoundEnabled
        {
            get => Implementation.SoundEnabled;
            set => Implementation.SoundEnabled = value;
        }

        /// <summary>
        /// Whether haptics are played for identified barcodes.
        /// </summary>
        public bool HapticEnabled
        {
            get => Implementation.HapticEnabled;
            set => Implementation.HapticEnabled = value;
        }

        /// <summary>
        /// The default camera position the camera should be at when appearing.
        /// </summary>
        public CameraPosition DefaultCameraPosition
        {
            get => Implementation.DefaultCameraPosition;
            set => Implementation.DefaultCameraPosition = value;
        }
    }
}
