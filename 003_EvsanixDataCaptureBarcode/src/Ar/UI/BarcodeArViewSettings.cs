/*
 * Holds the settings a BarcodeArView is created with. The implementation is resolved from
 * Container by type with no parameters and owned by this object, and sound, haptics and the
 * default camera position are read and written straight through Implementation.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Ar.UI.Internals;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Ar.UI
{
    /// <summary>
    /// The settings a <see cref="BarcodeArView"/> is made with: sound, haptics and the camera it starts with.
    /// </summary>
    public class BarcodeArViewSettings
    {
        internal IBarcodeArViewSettings Implementation { get; }

        public BarcodeArViewSettings()
        {
            Implementation = Container.Resolve<IBarcodeArViewSettings>();
            Implementation.SetOwner(this);
        }

        public bool SoundEnabled
        {
            get => Implementation.SoundEnabled;
            set => Implementation.SoundEnabled = value;
        }

        public bool HapticEnabled
        {
            get => Implementation.HapticEnabled;
            set => Implementation.HapticEnabled = value;
        }

        /// <summary>
        /// Passed through unchecked, so any CameraPosition value reaches the implementation.
        /// </summary>
        public CameraPosition DefaultCameraPosition
        {
            get => Implementation.DefaultCameraPosition;
            set => Implementation.DefaultCameraPosition = value;
        }
    }
}
