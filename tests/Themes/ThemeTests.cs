using Microsoft.Maui.Graphics;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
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
}
