using System;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Batch.Capture.Internals
{
    /// <summary>
    /// Gives the camera settings recommended for barcode batch.
    /// </summary>
    internal interface IBarcodeBatchStatic
    {
        CameraSettings RecommendedCameraSettings { get; }

        void RegisterRecommendedCameraSettingsProvider(Func<CameraSettings> provider);
    }
}
