using System;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Capture.Internals
{
    /// <summary>
    /// Gives the camera settings recommended for barcode capture.
    /// </summary>
    internal interface IBarcodeCaptureStatic
    {
        CameraSettings RecommendedCameraSettings { get; }

        void RegisterRecommendedCameraSettingsProvider(Func<CameraSettings> provider);
    }
}
