using System;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Check.Capture.Internals
{
    /// <summary>
    /// Gives the camera settings recommended for <see cref="BarcodeCheck"/>, from a registered provider.
    /// </summary>
    internal interface IBarcodeCheckFactory
    {
        CameraSettings GetRecommendedCameraSettings();

        void RegisterRecommendedCameraSettingsProvider(Func<CameraSettings> provider);
    }
}
