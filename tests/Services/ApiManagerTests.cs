using Microsoft.AspNetCore.Builder;
using Microsoft.Maui.Dispatching;
using Pelralix.Mobile.CALVIREL.Services;
using Pelralix.Mobile.CALVIREL.Standard.Models.RequestModel;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Tests.Services;

// The device services and the app's settings are process-wide, so these tests run alone.
[CollectionDefinition(nameof(ApiManagerTests), DisableParallelization = true)]
public class ApiManagerCollection;

[Collection(nameof(ApiManagerTests))]
public class ApiManagerTests
{
    const string Email = "mira.caldwell@example.com";

    // The backend stand-in on a free port, the app's settings pointed at it, and the device's
    // services installed as the device does, keeping their data in a folder of the test's own.
    static async Task<(WebApplication Server, string LoginUrl)> StartAsync()
    {
        var server = Api.Program.Start();
        global::Device.DeviceServices.Install(typeof(ApiManager).Assembly, Directory.CreateTempSubdirectory().FullName, DispatcherProvider.Current);
        await AppSettingsManager.LoadAppSettingsAsync();
        AppSettingsManager.Settings.BaseUrl = server.Urls.Single() + "/api/";
        return (server, AppSettingsManager.Settings.BaseUrl + "login");
    }

    [Fact]
    public async Task LogsTheMemberInAndReadsTheProfileAndFeatureFlagsBack()
    {
        var (server, loginUrl) = await StartAsync();
        await using var _ = server;
        var api = new ApiManager();

        var login = await api.AuthenticateAsync(new LoginRequestModel { UserName = Email, Password = "Garden-Path-7" }, loginUrl);
        Assert.Equal(100201, login.MemberId);
        Assert.Equal(login.RefreshToken, await SecureSettings.GetRefreshTokenAsync());

        var profile = await api.FetchProfile(login.AccessToken);
        Assert.Equal("Mira", profile.Profile.FirstName);

        var flags = await api.GetFeatureFlagsAsync();
        Assert.True(flags.LoginWithPassword);
        Assert.False(flags.DioLogin);
    }

    [Fact]
    public async Task AWrongPasswordIsRefusedAndTheStoredRefreshTokenIsKept()
    {
        var (server, loginUrl) = await StartAsync();
        await using var _ = server;
        await SecureSettings.SetRefreshTokenAsync("earlier");

        var login = await new ApiManager().AuthenticateAsync(new LoginRequestModel { UserName = Email, Password = "Garden-Path-8" }, loginUrl);
        Assert.Equal("invalid_grant", login.Error);
        Assert.Null(login.AccessToken);
        Assert.Equal("earlier", await SecureSettings.GetRefreshTokenAsync());
    }

    // The older library's work queue: an item cancelled by its Id while it waits behind another
    // does not run.
    [Fact]
    public async Task AQueuedItemCancelledByItsIdDoesNotRun()
    {
        var queue = new STTaskQueue();
        var first = new TaskCompletionSource();
        var ran = false;
        var running = queue.Enqueue(() => first.Task);
        var second = queue.Enqueue(() => { ran = true; }, new CancellationTokenSource(), 1);
        await queue.CancelTask(1);
        first.SetResult();
        await running;
        await Assert.ThrowsAnyAsync<OperationCanceledException>(() => second);
        Assert.False(ran);
    }
}
