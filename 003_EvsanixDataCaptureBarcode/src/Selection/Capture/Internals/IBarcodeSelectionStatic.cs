using System;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Internals
{
    /// <summary>
    /// Gives the camera settings recommended for barcode selection.
    /// </summary>
    internal interface IBarcodeSelectionStatic
    {
        CameraSettings RecommendedCameraSettings { get; }

        void RegisterRecommendedCameraSettingsProvider(Func<CameraSettings> provider);
    }
}
