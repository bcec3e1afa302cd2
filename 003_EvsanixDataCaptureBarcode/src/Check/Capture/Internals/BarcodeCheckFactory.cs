/*
 * Holds a delegate that produces recommended camera settings and calls it on demand, throwing
 * until a provider has been registered.
 */
using System;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Check.Capture.Internals
{
    internal class BarcodeCheckFactory : IBarcodeCheckFactory
    {
        /// <summary>
        /// Stays null until RegisterRecommendedCameraSettingsProvider is called.
        /// </summary>
        Func<CameraSettings> recommendedCameraSettingsProvider;

        public CameraSettings GetRecommendedCameraSettings()
        {
            if (recommendedCameraSettingsProvider == null)
            {
                throw new InvalidOperationException("RecommendedCameraSettings provider not registered");
            }

            // The provider is invoked on every call, so each caller gets whatever it returns at
            // that moment.
            return recommendedCameraSettingsProvider();
        }

        public void RegisterRecommendedCameraSettingsProvider(Func<CameraSettings> provider)
        {
            // Replaces any earlier provider; registering null makes later
            // GetRecommendedCameraSettings calls throw again.
            recommendedCameraSettingsProvider = provider;
        }
    }
}
