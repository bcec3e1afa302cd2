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

    [Fact]
    public async Task BackClosesTheFlyoutAndLogOutReturnsToTheLoginPage()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync();
        await app.Tap("Hamburger Menu");

        await app.Back();
        Assert.DoesNotContain("• Log Out", app.Screen);
        Assert.Null(app.Phone.Crash);

        await app.Tap("Hamburger Menu");
        await app.Tap("• Log Out");
        Assert.IsType<LoginPage>(app.Phone.CurrentPage);
    }
}
