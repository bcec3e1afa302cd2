/*
 * Covers what a member can do from the log-in page before landing: replacing a temporary password,
 * registering a card, and recovering a forgotten password. Each test starts the app anew and
 * drives it by on-screen labels. It checks the messages shown and the page type it ends on, and
 * one test also checks AppData. The collection keeps these tests from running beside the other app
 * tests.
 */
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Views;
using Pelralix.Mobile.CALVIREL.Standard.Views.Login;
using Pelralix.Mobile.CALVIREL.Standard.Views.Profile;
using Pelralix.Mobile.CALVIREL.Tests.Services;

namespace Pelralix.Mobile.CALVIREL.Tests.Account;

// The account jobs reached from the log-in page, as the device starts the app.
[Collection(nameof(ApiManagerTests))]
public class SignInHelpTests
{
    /// <summary>
    /// Logging in with a temporary password stops on LoginTempPasswordPage instead of landing. A
    /// mismatched confirmation is refused. Only after OK closes the error and the confirmation is
    /// retyped does the change succeed and lead to LandingPage.
    /// </summary>
    [Fact]
    public async Task AMemberWithATemporaryPasswordReplacesItBeforeTheLanding()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync("ada.brennan@example.com", "Temp4821");
        Assert.IsType<LoginTempPasswordPage>(app.Phone.CurrentPage);

        await app.Type("Current Password", "Temp4821");
        await app.Type("New Password", "Harbor2027");
        await app.Type("Confirm Password", "Harbor2028");
        Assert.Contains(AppResources.Login_Temp_Password_Mismatch, await app.Tap("[ Submit ]"));

        await app.Tap("[ OK ]");
        await app.Type("Confirm Password", "Harbor2027");
        Assert.Contains(AppResources.Password_change_success_full, await app.Tap("[ Submit ]"));
        await app.Tap("[ OK ]");
        Assert.IsType<LandingPage>(app.Phone.CurrentPage);
    }

    /// <summary>
    /// Only the ZIP code is retyped after the refusal, so the other fields must keep their values
    /// for registration to go through. AppData.FirstName holding the card's first name shows the
    /// new member is now logged in.
    /// </summary>
    [Fact]
    public async Task RegisteringAnUnregisteredCardChecksItsZipCodeThenLandsTheNewMemberAndOffersBiometrics()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.Tap("[ Register Now ]");
        await app.Type("Card Number", "6035000000042231");
        await app.Type("ZIP Code", "60615");
        await app.Type("Date of Birth", "09/21/1955");
        await app.Type("Email Address", "lena.ortiz@example.com");
        await app.Type("Create Password", "Lena2024");
        await app.Type("Confirm Password", "Lena2024");
        Assert.Contains("The ZIP code or date of birth does not match our records for this card.", await app.Tap("[ Register Now ]"));

        await app.Tap("[ OK ]");
        await app.Type("ZIP Code", "60614");
        await app.Tap("[ Register Now ]");
        Assert.Equal("Lena", Standard.Services.AppData.FirstName);

        // The new member is offered biometric log-in; the device has no sensor, and the app says so.
        Assert.IsType<EnableBiometricsPage>(app.Phone.CurrentPage);
        await app.Tap($"[ {AppResources.EnableBiometrics_Enable_Button} ]");
        // The failure message does not block the flow: its OK still leads to LandingPage.
        Assert.Contains(AppResources.UnableTo_Enroll_Biometric, await app.Tap($"[ {AppResources.Enable} ]"));
        await app.Tap("[ OK ]");
        Assert.IsType<LandingPage>(app.Phone.CurrentPage);
    }

    /// <summary>
    /// An address without a top-level domain is refused as malformed. Once the temporary password
    /// is issued, LogInAsync with its default credentials must fail, which shows the old password
    /// was replaced.
    /// </summary>
    [Fact]
    public async Task AForgottenPasswordIsReplacedByATemporaryOne()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.Tap("Having trouble logging in?");
        await app.Tap($"[ {AppResources.Forgot_Password} ]");
        await app.Type("Email Address", "mira.caldwell@example");
        Assert.Contains(AppResources.InvalidEmailFormat, await app.Tap("[ Submit ]"));

        await app.Tap("[ OK ]");
        await app.Type("Email Address", "mira.caldwell@example.com");
        Assert.Contains(AppResources.Your_Temporary_password, await app.Tap("[ Submit ]"));
        await app.Tap("[ OK ]");
        Assert.IsType<LoginPage>(app.Phone.CurrentPage);

        Assert.Contains("The user name or password is incorrect.", await app.LogInAsync());
    }
}
