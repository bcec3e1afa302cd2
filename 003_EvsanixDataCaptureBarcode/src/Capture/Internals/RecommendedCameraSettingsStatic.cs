using System;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Capture.Internals
{
    /// <summary>
    /// Gives the camera settings recommended for a capture mode, through the provider the platform
    /// registers; each mode's static derives from it.
    /// </summary>
    internal abstract class RecommendedCameraSettingsStatic
    {
        private Func<CameraSettings> recommendedCameraSettingsProvider;

        public CameraSettings RecommendedCameraSettings => recommendedCameraSettingsProvider != null
            ? recommendedCameraSettingsProvider()
            : throw new InvalidOperationException("Camera settings provider not registered");

        public void RegisterRecommendedCameraSettingsProvider(Func<CameraSettings> provider)
            => recommendedCameraSettingsProvider = provider.RequireNotNull(nameof(provider));
    }
}
