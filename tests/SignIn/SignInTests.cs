using System.Web;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Graphics;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Pelralix.Mobile.CALVIREL.Tests.Services;

namespace Pelralix.Mobile.CALVIREL.Tests.SignIn;

// The device services and the app's settings are process-wide, as in the API manager's tests.
[Collection(nameof(ApiManagerTests))]
public class SignInTests
{
    // The HS ID sign-in page hands the app an HS ID refresh token in its redirect; the member's
    // accounts are read with it, each with the refresh token of its own log-in.
    [Fact]
    public async Task TheHsIdSignInGivesTheMembersAccountsAndKeepsTheNewHsIdToken()
    {
        var server = Api.Program.Start();
        await using var _ = server;
        global::Device.DeviceServices.Install(typeof(ApiManager).Assembly, Directory.CreateTempSubdirectory().FullName, DispatcherProvider.Current);
        await AppSettingsManager.LoadAppSettingsAsync();
        var host = new Uri(server.Urls.Single());
        AppSettingsManager.Settings.DioBaseUrl = host + "dio";

        using var browser = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
        var signedIn = await browser.PostAsync(AppSettingsManager.Settings.DioBaseUrl + "/WelcomeRampScreen",
            new FormUrlEncodedContent(new Dictionary<string, string> { ["email"] = "mira.caldwell@example.com", ["password"] = "Garden-Path-7" }));
        var hsIdToken = HttpUtility.ParseQueryString(new Uri(host, signedIn.Headers.Location).Query).Get(0);
        await SecureSettings.SetHsIdRefreshToken(hsIdToken);
        BaseViewModel<BaseModel>.Api = new ApiManager();

        var accounts = await new BaseViewModel<BaseModel>().FetchAccounts();

        Assert.Equal(["6035000000014821", "6035000000019377"], accounts.Select(t => t.CardNumber));
        Assert.All(accounts, t => Assert.False(string.IsNullOrEmpty(t.RefreshToken)));
        Assert.NotEqual(hsIdToken, await SecureSettings.GetHsIdRefreshToken());
    }

    // A member's site gives the app its theme's colours.
    [Fact]
    public void TheMembersSiteGivesTheAppItsTheme()
    {
        _ = new Application();

        ThemeHelper.SetAppTheme(SiteKey.S3HSANTHEMNUTRKIT);

        Assert.Equal(Color.FromArgb("#0079C2"), ThemeHelper.GetStyleForKey("PrimaryColor"));
    }
}
