using System;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Capture.Internals
{
    /// <summary>
    /// Gives the camera settings recommended for barcode capture, through the providers the
    /// platform registers.
    /// </summary>
    internal class BarcodeCaptureStatic : IBarcodeCaptureStatic
    {
        private Func<CameraSettings> recommendedCameraSettingsProvider;

        public CameraSettings RecommendedCameraSettings => recommendedCameraSettingsProvider != null
            ? recommendedCameraSettingsProvider()
            : throw new InvalidOperationException("Camera settings provider not registered");

        public void RegisterRecommendedCameraSettingsProvider(Func<CameraSettings> provider)
            => recommendedCameraSettingsProvider = provider.RequireNotNull(nameof(provider));
    }
}
