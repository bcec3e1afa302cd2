using Evsanix.DataCapture.Barcode.Capture.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Internals
{
    /// <summary>
    /// Gives the camera settings recommended for the count mode.
    /// </summary>
    internal class BarcodeCountStatic : RecommendedCameraSettingsStatic, IBarcodeCountStatic
    {
    }
}
