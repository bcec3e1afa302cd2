using System;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Internals
{
    /// <summary>
    /// The threshold at which responsive annotations switch between their close-up and far-away
    /// forms, shared by all of them.
    /// </summary>
    internal interface IBarcodeArResponsiveAnnotationStatic
    {
        float Threshold { get; set; }

        void RegisterThresholdProvider(Func<float> provider);

        void RegisterThresholdChanged(Action<float> changed);
    }
}
