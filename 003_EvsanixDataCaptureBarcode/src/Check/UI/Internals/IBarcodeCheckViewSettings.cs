/*
 * Declares the platform settings behind the check view: sound and haptic switches and the default
 * camera position, plus the back-reference to the managed settings.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Check.UI.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCheckViewSettings"/>.
    /// </summary>
    internal interface IBarcodeCheckViewSettings : IOwner<BarcodeCheckViewSettings>
    {
        bool SoundEnabled { get; set; }
        bool HapticEnabled { get; set; }
        CameraPosition DefaultCameraPosition { get; set; }
    }
}
