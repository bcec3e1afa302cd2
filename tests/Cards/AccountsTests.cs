/*
 * Exercises account fetching below the UI. It starts the API server and disposes it at the end. It
 * installs the device services over a new temporary directory and loads the settings. It then
 * points the HS ID base address at the server's /dio path and gives BaseViewModel a fresh static
 * ApiManager. A form post to the sign-in page yields a refresh token, and FetchAccounts uses the
 * stored token and replaces it.
 */
using System.Web;
using Microsoft.Maui.Dispatching;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;

namespace Pelralix.Mobile.CALVIREL.Tests.Cards;

// The device services and the app's settings are process-wide: these run with the API tests.
[Collection("ApiManagerTests")]
public class AccountsTests
{
    [Fact]
    public async Task TheHsIdSignInListsTheMembersCardsAsAccountsAndItsSpentRefreshTokenListsNothing()
    {
        var server = Api.Program.Start();
        await using var _ = server;
        global::Device.DeviceServices.Install(typeof(ApiManager).Assembly, Directory.CreateTempSubdirectory().FullName, DispatcherProvider.Current);
        await AppSettingsManager.LoadAppSettingsAsync();
        AppSettingsManager.Settings.DioBaseUrl = server.Urls.Single() + "/dio";
        BaseViewModel<BaseModel>.Api = new ApiManager();

        // The HS ID sign-in page hands its refresh token back in the address it redirects to.
        using var browser = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
        // Redirects are not followed, so the response's Location header can be read. The header is
        // resolved against the server address before its refresh_token query value is taken.
        var signIn = await browser.PostAsync(AppSettingsManager.Settings.DioBaseUrl + "/WelcomeRampScreen",
            new FormUrlEncodedContent(new Dictionary<string, string> { ["email"] = "mira.caldwell@example.com", ["password"] = "Garden-Path-7" }));
        var signedIn = HttpUtility.ParseQueryString(new Uri(new Uri(server.Urls.Single()), signIn.Headers.Location).Query)["refresh_token"];
        await SecureSettings.SetHsIdRefreshToken(signedIn);

        // A successful fetch lists both cards with their own refresh tokens and stores a new
        // token, so the stored one differs from the signed-in one. Putting the used token back
        // makes the next fetch return null.
        var accounts = await new BaseViewModel<BaseModel>().FetchAccounts();
        Assert.Equal(new[] { "6035000000014821", "6035000000019377" }, accounts.Select(t => t.CardNumber));
        Assert.All(accounts, t => Assert.False(string.IsNullOrEmpty(t.RefreshToken)));
        Assert.NotEqual(signedIn, await SecureSettings.GetHsIdRefreshToken());

        await SecureSettings.SetHsIdRefreshToken(signedIn);
        Assert.Null(await new BaseViewModel<BaseModel>().FetchAccounts());
    }
}
