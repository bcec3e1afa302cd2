using Evsanix.DataCapture.Barcode.Capture.Internals;

namespace Evsanix.DataCapture.Barcode.Ar.Capture.Internals
{
    /// <summary>
    /// Gives the camera settings recommended for the AR mode.
    /// </summary>
    internal class BarcodeArStatic : RecommendedCameraSettingsStatic, IBarcodeArStatic
    {
    }
}
