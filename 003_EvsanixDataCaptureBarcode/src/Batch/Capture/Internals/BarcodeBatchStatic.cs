using Evsanix.DataCapture.Barcode.Capture.Internals;

namespace Evsanix.DataCapture.Barcode.Batch.Capture.Internals
{
    /// <summary>
    /// Gives the camera settings recommended for barcode batch.
    /// </summary>
    internal class BarcodeBatchStatic : RecommendedCameraSettingsStatic, IBarcodeBatchStatic
    {
    }
}
