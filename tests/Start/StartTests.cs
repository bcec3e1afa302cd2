using Pelralix.Mobile.Calvirel;
using Pelralix.Mobile.CALVIREL.Standard.Services;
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
        await using var server = Api.Program.Start();
        var phone = await global::Device.Phone.Start(typeof(MainApplication).Assembly, Directory.CreateTempSubdirectory().FullName);
        Assert.Null(phone.Crash);
        Assert.IsType<LoginPage>(phone.CurrentPage);

        AppSettingsManager.Settings.BaseUrl = server.Urls.Single() + "/api/";
        Assert.Contains("[3] [ Log In ]", await phone.Screen());
        await phone.Send("type 1 mira.caldwell@example.com");
        await phone.Send("type 2 Garden-Path-7");
        await phone.Send("tap 3");

        Assert.IsType<LandingPage>(phone.CurrentPage);
    }
}
