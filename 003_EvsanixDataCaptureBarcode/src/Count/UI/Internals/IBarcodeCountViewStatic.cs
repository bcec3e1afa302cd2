using System;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Count.UI.Internals
{
    /// <summary>
    /// Gives the count view's default brushes and tells whether the device supports a hardware
    /// trigger for it.
    /// </summary>
    internal interface IBarcodeCountViewStatic
    {
        Brush DefaultRecognizedBrush { get; }

        void RegisterDefaultRecognizedBrushProvider(Func<Brush> provider);

        Brush DefaultNotInListBrush { get; }

        void RegisterDefaultNotInListBrushProvider(Func<Brush> provider);

        Brush DefaultAcceptedBrush { get; }

        void RegisterDefaultAcceptedBrushProvider(Func<Brush> provider);

        Brush DefaultRejectedBrush { get; }

        void RegisterDefaultRejectedBrushProvider(Func<Brush> provider);

        bool HardwareTriggerSupported { get; }

        void RegisterHardwareTriggerSupportedProvider(Func<bool> provider);
    }
}
