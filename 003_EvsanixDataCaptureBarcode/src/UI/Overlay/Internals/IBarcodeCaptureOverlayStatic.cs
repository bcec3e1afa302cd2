using System;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.UI.Overlay.Internals
{
    /// <summary>
    /// Gives the capture overlay's default brush.
    /// </summary>
    internal interface IBarcodeCaptureOverlayStatic
    {
        Brush DefaultBrush { get; }

        void RegisterDefaultBrushProvider(Func<Brush> provider);
    }
}
