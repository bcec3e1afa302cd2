using Pelralix.Mobile.CALVIREL.Droid.Handlers;
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Views.WebWrapper;
using Pelralix.Mobile.CALVIREL.Tests.Services;

namespace Pelralix.Mobile.CALVIREL.Tests.Device;

[Collection(nameof(ApiManagerTests))]
public class WebAndLocationTests
{
    // The sign-in page opens in the page's web view; the form's redirect carries a refresh token,
    // which the page's Navigating handler catches (the web view never loads it) and signs in with.
    [Fact]
    public async Task TheSecondaryLoginFormSignsTheMemberInThroughItsRedirect()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync();
        AppData.IsReAuthenticated = false;

        await app.GoTo(nameof(SecondaryLoginPage));
        await app.Type("Email", "mira.caldwell@example.com");
        await app.Type("Password", "Garden-Path-7");
        await app.Tap("[ Sign in ]");

        Assert.True(AppData.IsReAuthenticated, app.Screen);
        Assert.DoesNotContain("MobileLaunch", app.Screen);
    }

    // The log-in help's forgot-email page is the backend's form, drawn in the page's web view; the
    // member it finds by last name, date of birth and ZIP code gets their log-in email.
    [Fact]
    public async Task TheForgotEmailPageFindsTheMembersEmail()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.Tap("Having trouble logging in?");
        await app.Tap("[ Need Help? ]");

        await app.Type("Last name", "Okafor");
        await app.Type("Date of birth", "07/05/1962");
        await app.Type("ZIP code", "30303");
        await app.Tap("[ Find my email ]");

        Assert.Contains("june.okafor@example.com", app.Screen);
        Assert.Contains("Sign in (link)", app.Screen);
    }

    // A page's request for the camera is denied: none of the app's pages needs it, and the user
    // never allowed it to a page.
    [Fact]
    public void AWebPagesCameraRequestIsDenied()
    {
        var request = new PageRequest();

        new CustomWebChromeClient().OnPermissionRequest(request);

        Assert.Null(request.Granted);
        Assert.True(request.Denied);
    }

    class PageRequest : Android.Webkit.PermissionRequest
    {
        public string[] Granted;
        public bool Denied;

        public override string[] GetResources() => ["android.webkit.resource.VIDEO_CAPTURE"];

        public override void Grant(string[] resources) => Granted = resources;

        public override void Deny() => Denied = true;
    }

    // Refused, the location permission leaves the page without the device's location (though the
    // device has one), and the page says so.
    [Fact]
    public async Task ARefusedLocationPermissionShowsTheAppsMessage()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync();
        await app.Send("location 44.9847 -93.2712");

        await app.GoTo("UpdateLocationPage");
        await app.Tap("[ Don't allow ]");

        Assert.Contains(AppResources.StoreFinder_LocationNotFound_Error_Message, app.Screen);
        Assert.DoesNotContain("55401", app.Screen);
    }

    // Allowed, the device's location is reverse-geocoded to its ZIP code.
    [Fact]
    public async Task TheDevicesLocationGivesTheUpdateLocationPageItsZipCode()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync();
        await app.Send("location 33.7525 -84.3915");

        await app.GoTo("UpdateLocationPage");
        await app.Tap("[ Allow ]");

        Assert.Contains("30303", app.Screen);
    }
}
