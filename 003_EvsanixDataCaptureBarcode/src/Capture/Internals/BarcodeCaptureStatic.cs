namespace Evsanix.DataCapture.Barcode.Capture.Internals
{
    /// <summary>
    /// Gives the camera settings recommended for barcode capture.
    /// </summary>
    internal class BarcodeCaptureStatic : RecommendedCameraSettingsStatic, IBarcodeCaptureStatic
    {
    }
}
