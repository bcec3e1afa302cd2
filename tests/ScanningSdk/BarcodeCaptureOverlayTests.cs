using Evsanix.DataCapture.Barcode.UI.Overlay;
using Evsanix.DataCapture.Core;
using Brush = Evsanix.DataCapture.Core.UI.Style.Brush;
using Color = Android.Graphics.Color;

namespace Pelralix.Mobile.CALVIREL.Tests.ScanningSdk;

// The scanner's barcode capture overlay draws with the default brush of its style: the overlay asks
// the native side for it once per style and keeps what it got.
public class BarcodeCaptureOverlayTests
{
    [Fact]
    public void TheDefaultBrushOfAStyleIsKeptOnceFetched()
    {
        EvsanixCaptureCore.Initialize();
        var cache = BarcodeCaptureOverlay.defaultBrushes.Value;
        try
        {
            // The fetch reaches the native call through the style's native constant; what it
            // gives is kept and given back again.
            var fetched = BarcodeCaptureOverlay.DefaultBrushForStyle(BarcodeCaptureOverlayStyle.Frame);
            Assert.Same(fetched, cache[BarcodeCaptureOverlayStyle.Frame]);
            Assert.Same(fetched, BarcodeCaptureOverlay.DefaultBrushForStyle(BarcodeCaptureOverlayStyle.Frame));
            cache.Remove(BarcodeCaptureOverlayStyle.Frame);

            // A brush the style already has is given back without asking the native side again.
            var kept = new Brush(new Color(unchecked((int)0xFF2EC1CE)), new Color(unchecked((int)0xFFFFFFFF)), 2f);
            cache[BarcodeCaptureOverlayStyle.Frame] = kept;
            Assert.Same(kept, BarcodeCaptureOverlay.DefaultBrushForStyle(BarcodeCaptureOverlayStyle.Frame));
            Assert.Same(kept, BarcodeCaptureOverlay.DefaultBrushForStyle(BarcodeCaptureOverlayStyle.Frame));
        }
        finally
        {
            cache.Remove(BarcodeCaptureOverlayStyle.Frame);
        }
    }
}
