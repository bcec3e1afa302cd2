using System;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Internals
{
    /// <summary>
    /// Gives the camera settings recommended for the count mode.
    /// </summary>
    internal interface IBarcodeCountStatic
    {
        CameraSettings RecommendedCameraSettings { get; }

        void RegisterRecommendedCameraSettingsProvider(Func<CameraSettings> provider);
    }
}
