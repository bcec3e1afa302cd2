/*
 * Drives the signed-in account pages end to end. Each test starts the app through AppOnDevice and
 * logs a member in. It reaches a page through the flyout or by direct navigation, then types and
 * taps by the labels on screen. It asserts on the screen text each tap returns or on the page type
 * now shown. OpenAsync holds the common path and hands the live app to the test, which owns it and
 * disposes it with await using. The tests set process-wide AppData flags, so the class sits in the
 * ApiManagerTests collection, whose tests xUnit runs one at a time.
 */
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Views;
using Pelralix.Mobile.CALVIREL.Standard.Views.Login;
using Pelralix.Mobile.CALVIREL.Standard.Views.Profile;
using Pelralix.Mobile.CALVIREL.Standard.Views.WebWrapper;
using Pelralix.Mobile.CALVIREL.Tests.Services;

namespace Pelralix.Mobile.CALVIREL.Tests.Account;

// The account jobs of a signed-in member, reached through the flyout as the device draws it.
[Collection(nameof(ApiManagerTests))]
public class AccountPagesTests
{
    /// <summary>
    /// Defaults to the member most tests use. Flyout entries are drawn with a leading bullet, so
    /// the item label gets "• " put in front before the tap. The app is returned undisposed; the
    /// caller must dispose it.
    /// </summary>
    static async Task<AppOnDevice> OpenAsync(string item, string email = "mira.caldwell@example.com", string password = "Garden-Path-7")
    {
        var app = await AppOnDevice.StartAsync();
        await app.LogInAsync(email, password);
        await app.Tap("Hamburger Menu");
        await app.Tap($"• {item}");
        return app;
    }

    /// <summary>
    /// This member starts with no secondary email, which the page shows as an empty quoted value. A
    /// first-name change saves, and its OK closes the success message so the form can be used
    /// again. An address with a space in it is then refused on the next submit.
    /// </summary>
    [Fact]
    public async Task AProfileWithoutAnAlternateEmailIsUpdatedAndAMalformedOneIsRefused()
    {
        await using var app = await OpenAsync("Profile", "tomas.ferrer@example.com", "Blue-Kettle-42");
        Assert.Contains("Secondary Email: \"\"", app.Screen);

        await app.Type("First Name", "Tomás");
        Assert.Contains(AppResources.UpdateProfile_Success_Message, await app.Tap("[ Submit ]"));
        await app.Tap("[ OK ]");

        await app.Type("Secondary Email", "tomas ferrer@example.org");
        Assert.Contains(AppResources.InvalidEmailFormat, await app.Tap("[ Submit ]"));
    }

    [Fact]
    public async Task DeletingTheAccountEndsItsLogIn()
    {
        await using var app = await OpenAsync("Profile", "tomas.ferrer@example.com", "Blue-Kettle-42");
        // Three OK taps follow the delete button. Each one closes the message in front of it, and
        // the last leaves the app on the log-in page.
        await app.Tap("[ Delete Account ]");
        Assert.Contains("Your account has been deleted.", await app.Tap("[ OK ]"));
        // The log-out that follows says so too.
        Assert.Contains(AppResources.Account_Deleted_Message, await app.Tap("[ OK ]"));
        await app.Tap("[ OK ]");

        // With the account gone, the same credentials fail on the LoginPage the app returned to.
        Assert.IsType<LoginPage>(app.Phone.CurrentPage);
        Assert.Contains("The user name or password is incorrect.", await app.LogInAsync("tomas.ferrer@example.com", "Blue-Kettle-42"));
    }

    /// <summary>
    /// The first try pairs new and confirm values that differ by one digit and must be refused.
    /// Only the confirm field is retyped for the second try, so the other two fields must keep
    /// their values across the error. After logging out through the flyout, the new password must
    /// reach LandingPage.
    /// </summary>
    [Fact]
    public async Task ThePasswordIsChangedFromTheProfileAndLogsInNext()
    {
        await using var app = await OpenAsync("Profile");
        await app.Tap("[ Password ]");
        await app.Type("Current Password", "Garden-Path-7");
        await app.Type("New Password", "Harbor2027");
        await app.Type("Confirm Password", "Harbor2028");
        Assert.Contains(AppResources.UpdatePassword_ConfirmPassword_NotMatchingMessage, await app.Tap("[ Change Password ]"));

        await app.Type("Confirm Password", "Harbor2027");
        Assert.Contains(AppResources.UpdatePassword_Success_Message, await app.Tap("[ Change Password ]"));
        await app.Tap("[ OK ]");
        await app.Tap("Navigate up");
        await app.Tap("Hamburger Menu");
        await app.Tap("• Log Out");

        await app.LogInAsync("mira.caldwell@example.com", "Harbor2027");
        Assert.IsType<LandingPage>(app.Phone.CurrentPage);
    }

    [Fact]
    public async Task ANotificationPreferenceTurnedOnIsKeptForTheMember()
    {
        await using var app = await OpenAsync("Notifications");
        Assert.Contains("Program news", app.Screen);
        // Number gives the on-screen number of the entry marked (off), and the raw tap command
        // toggles it. Leaving for Profile and coming back shows the list anew, so no "(off)" left
        // means the change stayed.
        await app.Send($"tap {app.Number("(off)")}");

        await app.Tap("Hamburger Menu");
        await app.Tap("• Profile");
        await app.Tap("Hamburger Menu");
        await app.Tap("• Notifications");
        Assert.DoesNotContain("(off)", app.Screen);
    }

    /// <summary>
    /// Each row opens its own detail. The first row is a return listing its returned item. After
    /// Back the list shows again, so a second row opens a purchase.
    /// </summary>
    [Fact]
    public async Task EachTransactionOpensItsDetail()
    {
        await using var app = await OpenAsync("Transaction History");
        var detail = await app.Tap("Lakeside Pharmacy 12/3/2026");
        Assert.Contains("Return #T50044", detail);
        Assert.Contains("Digital Thermometer (returned)", detail);

        await app.Back();
        Assert.Contains("Purchase #D70112", await app.Tap("Green Basket Market"));
    }

    [Fact]
    public async Task TheFaqsAreTheSitesContentText()
    {
        // The question comes from the site's content text, so its presence shows the FAQ page
        // loaded that content.
        await using var app = await OpenAsync("FAQs");
        Assert.Contains("When does my allowance renew?", app.Screen);
    }

    /// <summary>
    /// The first message contains a card number and is refused with the card-number warning. After
    /// OK closes it, a message with only a ZIP code goes through. Only the message is retyped, so
    /// the chosen inquiry type must carry over.
    /// </summary>
    [Fact]
    public async Task AnInquiryWithACardNumberIsRefusedAndWithoutOneIsSent()
    {
        await using var app = await OpenAsync("Contact Us");
        await app.Tap("Inquiry Type");
        await app.Tap("[ General program information ]");
        await app.Type("A message is required", "My card 6035 0000 0001 4821 was declined");
        Assert.Contains(AppResources.Validation_CardNumber_Detected, await app.Tap("[ Submit ]"));

        await app.Tap("[ OK ]");
        await app.Type("A message is required", "Which stores near 55401 take my card?");
        Assert.Contains(AppResources.ContactUs_Success, await app.Tap("[ Submit ]"));
    }

    // A malformed e-mail is refused: Submit stays off, also when the message changes after it.
    [Fact]
    public async Task AnInquiryWithAMalformedEmailCannotBeSubmitted()
    {
        // Changing the message gives the form a second chance to re-check itself, and Submit must
        // still be disabled then. Only a corrected address enables it.
        await using var app = await OpenAsync("Contact Us");
        await app.Tap("Inquiry Type");
        await app.Tap("[ General program information ]");
        await app.Type("A message is required", "Which stores near 55401 take my card?");
        await app.Type(AppResources.Profile_Label_Email, "mira caldwell@example.com");
        await app.Tap("[ OK ]");
        Assert.Contains("[ Submit ] (disabled)", app.Screen);
        await app.Type("A message is required", "Which stores near 55402 take my card?");
        Assert.Contains("[ Submit ] (disabled)", app.Screen);

        await app.Type(AppResources.Profile_Label_Email, "mira.caldwell@example.com");
        Assert.DoesNotContain("[ Submit ] (disabled)", app.Screen);
    }

    [Fact]
    public async Task TheCheckoutInstructionsOpenTheSitesContentInAWebContentPage()
    {
        // Starts without OpenAsync because the scan entry is on the landing page rather than in
        // the flyout, and a different member is logged in.
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync("rosa.lindqvist@example.com", "Sunny-Table-33");
        await app.Tap("Scan your food and pharmacy items");
        // Taps the element numbered right after the store's entry. The screen must then show the
        // cashier heading and the site's instruction text.
        await app.Send($"tap {app.Number("Corner Market") + 1}");

        Assert.Contains(AppResources.Cashier_Checkout, app.Screen);
        Assert.Contains("Tell the cashier you are paying with your benefits card", app.Screen);
    }

    [Fact]
    public async Task AnHsIdAccountAddedThroughTheProfileMustMatchItsCard()
    {
        // The first try uses a ZIP code that does not match the card and is refused. Every field
        // is typed again, and the matching ZIP code then adds the card, named by its last four
        // digits.
        await using var app = await OpenAsync("Profile");
        await app.Tap("[ Manage Account ]");
        await app.Tap("[ Add Account ]");
        await app.Type("Email", "mira.caldwell@example.com");
        await app.Type("Password", "Garden-Path-7");
        await app.Type("Card number", "6035000000042231");
        await app.Type("ZIP code", "55401");
        await app.Type("Date of birth", "09/21/1955");
        Assert.Contains("The card, ZIP code or date of birth does not match our records.", await app.Tap("[ Add an account ]"));

        await app.Type("Email", "mira.caldwell@example.com");
        await app.Type("Password", "Garden-Path-7");
        await app.Type("Card number", "6035000000042231");
        await app.Type("ZIP code", "60614");
        await app.Type("Date of birth", "09/21/1955");
        Assert.Contains("The card ending in 2231 is now one of your accounts.", await app.Tap("[ Add an account ]"));
    }

    // The HS ID sign-in (the experience a biometric HS ID log-in leaves) lists the member's accounts;
    // the one chosen re-authenticates the page that asked.
    [Fact]
    public async Task TheHsIdReSignInGoesThroughTheChosenAccount()
    {
        // The AppData flags are set after log-in and before GoTo, so SecondaryLoginPage opens with
        // the feature on, the legacy experience off and no re-authentication yet. Continue on
        // ManageAccountPage must set IsReAuthenticated. The screen text passed to Assert.True
        // becomes the failure message.
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync();
        AppData.IsDioFeatureEnabled = true;
        AppData.PreferLegacyExperience = false;
        AppData.IsReAuthenticated = false;

        await app.GoTo(nameof(SecondaryLoginPage));
        await app.Type("Email", "mira.caldwell@example.com");
        await app.Type("Password", "Garden-Path-7");
        await app.Tap("[ Sign in ]");
        Assert.IsType<ManageAccountPage>(app.Phone.CurrentPage);
        Assert.Contains("6035000000019377", app.Screen);

        await app.Tap("[ Continue ]");
        Assert.True(AppData.IsReAuthenticated, app.Screen);
    }

    // A log-out that cleans the HS ID session: the re-sign-in first ends that session, which sends
    // the page back to the HS ID's Welcome page with the app's redirect and source, where the
    // member signs in again.
    [Fact]
    public async Task TheHsIdReSignInAfterACleanLogOutComesBackThroughTheWelcomePage()
    {
        // Same setup as the test above plus ShouldCleanSession. Before any sign-in, the page must
        // show the Welcome address carrying the redirect and source parameters. Signing in from
        // there must still end on ManageAccountPage.
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync();
        AppData.IsDioFeatureEnabled = true;
        AppData.PreferLegacyExperience = false;
        AppData.IsReAuthenticated = false;
        AppData.ShouldCleanSession = true;

        await app.GoTo(nameof(SecondaryLoginPage));
        Assert.Contains("/dio/Welcome?redirectUrl=second-app.example&source=calvirel-app)", app.Screen);
        await app.Type("Email", "mira.caldwell@example.com");
        await app.Type("Password", "Garden-Path-7");
        await app.Tap("[ Sign in ]");
        Assert.IsType<ManageAccountPage>(app.Phone.CurrentPage);
    }
}
