using System.Globalization;
using System.Reflection;
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Views.Login;
using Pelralix.Mobile.CALVIREL.Tests.Services;

namespace Pelralix.Mobile.CALVIREL.Tests.Landing;

// The flyout's Language and Log Out, and the session timer's log-out, as the device shows them.
[Collection(nameof(ApiManagerTests))]
public class LanguageAndLogOutTests
{
    // The app ends itself to apply the language; the next start on the phone is in Spanish.
    [Fact]
    public async Task SpanishRestartsTheAppAndTheNextStartIsInSpanish()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync();
        await app.Tap("Hamburger Menu");
        await app.Tap("• Language Selection");
        await app.Tap("• Spanish");
        await app.Tap("[ Change your language ]");
        await app.Tap("[ Confirm ]");
        Assert.Contains("ForcingRestart", app.Phone.Crash?.Message);

        await using var next = await AppOnDevice.StartAsync(app.DataDirectory);
        await next.Type("Correo electrónico", "mira.caldwell@example.com");
        await next.Type("Contraseña", "Garden-Path-7");
        await next.Tap("[ Inicio de sesión ]");
        Assert.Contains("Hola Mira.", next.Screen);
        CultureInfo.DefaultThreadCurrentUICulture = null;
    }

    // Log Out (here from her profile) ends Mira's session; June's log-in shows her announcement,
    // her landing and only the flyout items her flags allow, and the profile opens on hers.
    [Fact]
    public async Task LogOutReturnsToTheLoginPageAndTheNextLogInIsTheNextMembers()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync();
        await app.Tap("Hamburger Menu");
        Assert.Contains("• Contact Us", app.Screen);
        await app.Tap("• Profile");
        await app.Tap("Hamburger Menu");
        await app.Tap("• Log Out");
        Assert.IsType<LoginPage>(app.Phone.CurrentPage);

        await app.LogInAsync("june.okafor@example.com", "Quiet-Harbor-19");
        Assert.Contains("Your new benefit period starts", app.Screen);
        await app.Tap($"[ {AppResources.Popup_Button_Close} ]");
        Assert.Contains("Hello June.", app.Screen);
        // What her two promotions have left: 150 and 25.
        Assert.Contains("$175.00", app.Screen);
        await app.Tap("Hamburger Menu");
        Assert.Contains("• Notifications", app.Screen);
        Assert.DoesNotContain("• Contact Us", app.Screen);
        await app.Tap("• Profile");
        Assert.Contains("First Name: \"June\"", app.Screen);
    }

    // Each time 15 idle minutes end the session, the member is logged out and told why.
    [Fact]
    public async Task TheSessionTimerLogsOutEachSessionLeftIdle()
    {
        await using var app = await AppOnDevice.StartAsync();
        for (var session = 0; session < 2; session++)
        {
            await app.LogInAsync();
            await TimeOutAsync(app);
            Assert.IsType<LoginPage>(app.Phone.CurrentPage);
            Assert.Contains(AppResources.Inactivity_Logout_Message, app.Screen);
            await app.Tap("[ OK ]");
        }
    }

    /// <summary>The session timer's countdown runs out now, as after 15 idle minutes.</summary>
    static async Task TimeOutAsync(AppOnDevice app)
    {
        var timer = (Timer)typeof(TimerService).GetField("_timer", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(TimerService.Instance);
        timer!.Change(0, Timeout.Infinite);
        for (var wait = 0; wait < 50 && app.Phone.CurrentPage is not LoginPage; wait++)
            await Task.Delay(100);
        await app.Look();
    }
}
