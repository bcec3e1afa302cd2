/*
 * Declares the platform settings behind BarcodeArViewSettings: whether sound and haptic feedback
 * are on, and which camera position the view uses by default.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeArViewSettings"/>.
    /// </summary>
    internal interface IBarcodeArViewSettings : IOwnedBy<BarcodeArViewSettings>
    {
        bool SoundEnabled { get; set; }
        bool HapticEnabled { get; set; }
        CameraPosition DefaultCameraPosition { get; set; }
    }
}
