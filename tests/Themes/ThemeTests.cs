using Microsoft.Maui.Graphics;
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Views.Cards;
using Pelralix.Mobile.CALVIREL.Tests.Services;

namespace Pelralix.Mobile.CALVIREL.Tests.Themes;

// The application is process-wide, so this runs apart from the tests that start their own.
[Collection(nameof(ApiManagerTests))]
public class ThemeTests
{
    // A member's site gives the app its theme's colours.
    [Fact]
    public void TheMembersSiteGivesTheAppItsTheme()
    {
        _ = new Application();

        ThemeHelper.SetAppTheme(SiteKey.S3HSANTHEMNUTRKIT);

        Assert.Equal(Color.FromArgb("#0079C2"), ThemeHelper.GetStyleForKey("PrimaryColor"));
    }

    // A page finds the styles, margins and colours that it names in the app's resources; the
    // landing page opens this one for a member with two cards.
    [Fact]
    public void APageOpensWithTheAppsSharedStylesAndColours()
    {
        global::Device.DeviceServices.Install(typeof(ApiManager).Assembly, Directory.CreateTempSubdirectory().FullName, new ImmediateDispatcher());
        Application.Current = new App();

        var page = new DualCardSelectionPage();

        Assert.Equal(Color.FromArgb("#CCCCCC"), Assert.Single(page.GetVisualTreeDescendants().OfType<BoxView>()).BackgroundColor);
    }
}
