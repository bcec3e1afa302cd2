using Evsanix.DataCapture.Barcode.Capture.Internals;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Internals
{
    /// <summary>
    /// Gives the camera settings recommended for barcode selection.
    /// </summary>
    internal class BarcodeSelectionStatic : RecommendedCameraSettingsStatic, IBarcodeSelectionStatic
    {
    }
}
