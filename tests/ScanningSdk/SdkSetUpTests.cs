using Evsanix.DataCapture.Barcode;
using Evsanix.DataCapture.Barcode.Pick.UI;

namespace Pelralix.Mobile.CALVIREL.Tests.ScanningSdk;

// The SDK's set-up registers in its container the modules whose classes register nothing of their
// own: the pick view's rectangular highlight style is one. Once it has run, the pick view's
// settings take that style, as they take the dot with icons in a chosen icon style.
public class SdkSetUpTests
{
    [Fact]
    public void AfterTheSetUpThePickViewSettingsTakeTheRectangularStyleAndADotWithIconsInAnIconStyle()
    {
        EvsanixBarcodeCapture.Initialize();
        var settings = new BarcodePickViewSettings();

        var rectangular = new BarcodePickViewHighlightStyleRectangular();
        settings.HighlightStyle = rectangular;
        Assert.Same(rectangular, settings.HighlightStyle);

        var dotWithIcons = new BarcodePickViewHighlightStyleDotWithIcons(BarcodePickIconStyle.Preset_2);
        settings.HighlightStyle = dotWithIcons;
        Assert.Same(dotWithIcons, settings.HighlightStyle);
    }
}
