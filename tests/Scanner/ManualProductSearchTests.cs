/*
 * Runs the manual product-code check against the stub API. It starts the server, installs device
 * services with a temporary folder and an immediate dispatcher, points the settings at the server,
 * logs Mira in and gives the view models the ApiManager. It then builds an application with the
 * light theme and a window, so the result popup has a page to open over. Codes go through
 * ManualProductSearchViewModel's Next command.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Dispatching;
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Models.RequestModel;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Themes;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Scanner;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;
using Pelralix.Mobile.CALVIREL.Tests.Services;

namespace Pelralix.Mobile.CALVIREL.Tests.Scanner;

// Shares the device services and the app's settings with the API tests, so it runs apart from them.
[Collection(nameof(ApiManagerTests))]
public class ManualProductSearchTests
{
    [Fact]
    public async Task ATypedProductCodeIsCheckedAgainstTheMembersProgramAndABadOneIsNotSent()
    {
        var server = Api.Program.Start();
        // Disposes the server when the test ends, even after a failed assertion.
        await using var _ = server;
        global::Device.DeviceServices.Install(typeof(ApiManager).Assembly, Directory.CreateTempSubdirectory().FullName, new ImmediateDispatcher());
        await AppSettingsManager.LoadAppSettingsAsync();
        // Replaces the shipped base URL with the stub's single address, keeping the /api/ ending
        // that the login URL is built on.
        AppSettingsManager.Settings.BaseUrl = server.Urls.Single() + "/api/";
        var api = new ApiManager();
        // The static Api is shared by every view model of this type, so it is set once, before the
        // search view model is made.
        BaseViewModel<MemberPromotionBenefit>.Api = api;
        await api.AuthenticateAsync(new LoginRequestModel { UserName = "mira.caldwell@example.com", Password = "Garden-Path-7" }, AppSettingsManager.Settings.BaseUrl + "login");
        // The app's default theme, which the scanner's colours come from, and a page in its window
        // for the result to open over.
        var app = new Application { MainPage = new ContentPage() };
        app.Resources.MergedDictionaries.Add(new LightTheme());
        Application.Current = app;
        ((IApplication)app).CreateWindow(null);
        var search = new ManualProductSearchViewModel();

        // Sets the code, awaits the command to its end and returns the title the check left, so
        // each assertion sees a finished check.
        async Task<string> CheckAsync(string code)
        {
            search.ProductCode.Value = code;
            await ((IAsyncRelayCommand)search.NextCommand).ExecuteAsync(null);
            return search.ItemStatusTitle;
        }

        Assert.Equal(AppResources.Item_Covered_Title, await CheckAsync("041220003917"));
        Assert.Equal("Everyday Health Allowance", Assert.Single(search.Items).PromotionName);
        Assert.IsType<ScannerResultPopup>(app.MainPage.Navigation.ModalStack.Last());
        Assert.Equal(AppResources.Item_NotCovered_Title, await CheckAsync("033383000014"));
        // An eight-digit code the stub does not know gives the unknown title, no items and no
        // format error; 12a, with a letter, also sets the error flag.
        Assert.Equal(AppResources.Item_Unknown_Title, await CheckAsync("12345678"));
        Assert.Empty(search.Items);
        Assert.False(search.ShowProductCodeErrorMessage);

        Assert.Equal(AppResources.Item_Unknown_Title, await CheckAsync("12a"));
        Assert.True(search.ShowProductCodeErrorMessage);
    }
}
