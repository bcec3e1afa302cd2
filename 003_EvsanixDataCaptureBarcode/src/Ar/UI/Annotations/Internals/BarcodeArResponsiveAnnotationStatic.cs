using System;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Internals
{
    /// <summary>
    /// Reads the responsive annotations' threshold through the provider and hands a new one to the
    /// change callback, both of which the platform registers.
    /// </summary>
    internal class BarcodeArResponsiveAnnotationStatic : IBarcodeArResponsiveAnnotationStatic
    {
        private Func<float> thresholdProvider;
        private Action<float> thresholdChanged;

        public float Threshold
        {
            get => thresholdProvider != null
                ? thresholdProvider()
                : throw new InvalidOperationException("Threshold provider not registered");
            set => (thresholdChanged
                ?? throw new InvalidOperationException("Threshold change not registered"))(value);
        }

        public void RegisterThresholdProvider(Func<float> provider)
            => thresholdProvider = provider.RequireNotNull(nameof(provider));

        public void RegisterThresholdChanged(Action<float> changed)
            => thresholdChanged = changed.RequireNotNull(nameof(changed));
    }
}
