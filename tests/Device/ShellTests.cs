using Microsoft.Maui.Storage;
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Views;
using Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Views.Cards;
using Pelralix.Mobile.CALVIREL.Standard.Views.Login;
using Pelralix.Mobile.CALVIREL.Standard.Views.Profile;
using Pelralix.Mobile.CALVIREL.Tests.Services;

namespace Pelralix.Mobile.CALVIREL.Tests.Device;

// The shell as the device draws it: the top bar's flyout icon opens the flyout, whose rows come
// from the shell's items through its templates; a row navigates, or raises its menu item.
[Collection(nameof(ApiManagerTests))]
public class ShellTests
{
    [Fact]
    public async Task AFlyoutRowOpensItsPage()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync();

        await app.Tap("Hamburger Menu");
        Assert.Contains("• Transaction History", app.Screen);
        Assert.DoesNotContain("• Landing", app.Screen);

        await app.Tap("• FAQs");
        Assert.IsType<FaqPage>(app.Phone.CurrentPage);
    }

    // Back closes what is on top, the flyout or a modal page (her card choice), and only that.
    [Fact]
    public async Task BackClosesTheFlyoutOrTheModalOnTopAndLogOutReturnsToTheLoginPage()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync();
        await app.Tap("Hamburger Menu");

        await app.Back();
        Assert.DoesNotContain("• Log Out", app.Screen);
        Assert.Null(app.Phone.Crash);

        await app.Tap("[ Payment ]");
        Assert.IsType<CardSelectionPage>(app.Phone.CurrentPage);
        await app.Back();
        Assert.IsType<LandingPage>(app.Phone.CurrentPage);

        await app.Tap("Hamburger Menu");
        await app.Tap("• Log Out");
        Assert.IsType<LoginPage>(app.Phone.CurrentPage);
    }

    // The system back leaves a page whose back button behavior has a command (the benefit's page,
    // whose command does nothing), as on Android, where only the toolbar's arrow runs it.
    [Fact]
    public async Task BackLeavesAPageWhoseBackButtonHasACommand()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync();
        await app.Tap("Health Store Discounts");
        await app.Tap("[ Allow ]");
        Assert.IsType<BenefitsLandingPage>(app.Phone.CurrentPage);

        await app.Back();
        Assert.IsType<LandingPage>(app.Phone.CurrentPage);
    }

    // The language page's button is its list's footer, bound to the page's view model; a tap on a
    // language selects it.
    [Fact]
    public async Task TheLanguageListsFooterButtonChangesToTheSelectedLanguage()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync();
        await app.Tap("Hamburger Menu");
        await app.Tap("• Language Selection");

        await app.Tap("• Spanish");
        Assert.Contains("• Spanish (selected)", app.Screen);
        await app.Tap("[ Change your language ]");
        Assert.Contains("Spanish", app.Screen);
        Assert.Equal("es-us", Preferences.Get("LanguageCodePreference", null));

        await app.Tap("[ Not now ]");
        Assert.IsType<LandingPage>(app.Phone.CurrentPage);
    }

    // Typing leaves the entry, as Android's keyboard and focus do: the registration page checks
    // the e-mail address when it loses the focus.
    [Fact]
    public async Task LeavingAnEntryRunsItsCheck()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.Tap("[ Register Now ]");

        await app.Type("Email Address", "mira.caldwell");

        Assert.Contains(AppResources.InvalidEmailFormat, app.Screen);
    }
}
