using Pelralix.Mobile.CALVIREL.Standard.Views;
using Pelralix.Mobile.CALVIREL.Standard.Views.Login;
using Pelralix.Mobile.CALVIREL.Tests.Services;

namespace Pelralix.Mobile.CALVIREL.Tests.Start;

[Collection(nameof(ApiManagerTests))]
public class StartTests
{
    // The device starts the app as Android does (MainApplication, then the launcher activity);
    // the backend stand-in runs on a free port, where the loaded settings are pointed.
    [Fact]
    public async Task TheAppStartsOnTheLoginPageAndLogsTheMemberIn()
    {
        await using var app = await AppOnDevice.StartAsync();
        Assert.Null(app.Phone.Crash);
        Assert.IsType<LoginPage>(app.Phone.CurrentPage);
        Assert.Contains("[3] [ Log In ]", app.Screen);

        await app.LogInAsync();

        Assert.IsType<LandingPage>(app.Phone.CurrentPage);
    }
}
