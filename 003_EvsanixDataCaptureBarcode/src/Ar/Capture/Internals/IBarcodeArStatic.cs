using System;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Ar.Capture.Internals
{
    /// <summary>
    /// Gives the camera settings recommended for the AR mode.
    /// </summary>
    internal interface IBarcodeArStatic
    {
        CameraSettings RecommendedCameraSettings { get; }

        void RegisterRecommendedCameraSettingsProvider(Func<CameraSettings> provider);
    }
}
