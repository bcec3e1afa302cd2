using Evsanix.DataCapture.Barcode.Pick.UI;

namespace Pelralix.Mobile.CALVIREL.Tests.ScanningSdk;

public class BarcodePickTests
{
    sealed class UnknownStyle : IBarcodePickViewHighlightStyle
    {
    }

    // The pick view's settings hand the chosen style to Java, so they take only the four styles the
    // SDK draws; any other one, null included, is refused and the style in use stays.
    [Fact]
    public void ViewSettingsTakeOnlyTheStylesTheSdkDrawsAndKeepTheStyleInUseOnARefusal()
    {
        var settings = new BarcodePickViewSettings();
        Assert.IsType<BarcodePickViewHighlightStyleRectangularWithIcons>(settings.HighlightStyle);

        var dot = new BarcodePickViewHighlightStyleDot();
        settings.HighlightStyle = dot;
        Assert.Same(dot, settings.HighlightStyle);

        Assert.Throws<InvalidOperationException>(() => settings.HighlightStyle = new UnknownStyle());
        Assert.Throws<InvalidOperationException>(() => settings.HighlightStyle = null!);
        Assert.Same(dot, settings.HighlightStyle);
    }
}
