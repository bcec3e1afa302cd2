using System.Globalization;
using Pelralix.Mobile.CALVIREL.Standard;

namespace Pelralix.Mobile.CALVIREL.Tests.Shared;

public class AppResourcesTests
{
    // The localization page stores "en-us" or "es-us"; the strings follow the UI culture.
    [Fact]
    public void StringsAreEnglishByDefaultAndSpanishForASpanishCulture()
    {
        CultureInfo.CurrentUICulture = new CultureInfo("en-US");
        Assert.Equal("Log In", AppResources.Login);

        CultureInfo.CurrentUICulture = new CultureInfo("es-US");
        Assert.Equal("Inicio de sesión", AppResources.Login);
        // A key with no Spanish text falls back to the English one.
        Assert.Equal("the number on the back of your card", AppResources.Card_Activation_Verbiage_Prinedex);
    }
}
