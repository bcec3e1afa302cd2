/*
 * Covers the app StartOlderAsync starts. Its screens name their activity in "== Name ==" headings,
 * and its controls are tapped by "#id" or by label. "( )" marks a tab not shown, "(•)" the tab
 * shown, and "(toast)" a toast. LoggedIn starts that app and logs a member in with
 * LogInOlderAsync. The tests assert on the returned screen text and on app.Store to see what each
 * action recorded. Member 100201 in those checks is the default member, as the replacement and
 * inquiry records show.
 */
using Pelralix.Mobile.CALVIREL.Tests.Services;

namespace Pelralix.Mobile.CALVIREL.Tests.Older;

/// <summary>The older version's (007) jobs, a test each, through the program as the device starts
/// it against the backend stand-in (data.json's members: Mira, Ada with a temporary password,
/// June with a card waiting for activation, Lena's unregistered card).</summary>
[Collection(nameof(ApiManagerTests))]
public class OlderProgramTests
{
    /// <summary>
    /// Defaults to the member most tests use. The caller owns the returned app and disposes it.
    /// </summary>
    static async Task<AppOnDevice> LoggedIn(string email = "mira.caldwell@example.com", string password = "Garden-Path-7")
    {
        var app = await AppOnDevice.StartOlderAsync();
        await app.LogInOlderAsync(email, password);
        return app;
    }

    /// <summary>
    /// The first screen is LoginLandingActivity. Tapping log-in with both fields empty gives the
    /// failure toast. A proper log-in then opens the tabs with Benefits selected and the default
    /// member's reward listed.
    /// </summary>
    [Fact]
    public async Task TheSplashLeadsToTheLogInWhichRefusesEmptyFieldsAndLogsTheMemberIntoTheTabs()
    {
        await using var app = await AppOnDevice.StartOlderAsync();
        Assert.Contains("== LoginLandingActivity ==", app.Screen);
        await app.Tap("#logInButton");
        Assert.Contains("(toast) Login failed. Please check your email and password.", await app.Tap("#buttonLogin"));

        await app.LogInOlderAsync();

        Assert.Contains("(•) Benefits", app.Screen);
        Assert.Contains("Over-the-Counter Health Items", app.Screen);
        Assert.Contains("VitaWell Daily Multivitamin, 100 ct $2.00", await app.Tap("( ) All Offers"));
    }

    /// <summary>
    /// The first new password, which contains hyphens, is refused with the password-rule error. The
    /// plain one is accepted, and the store must then hold it as the member's password.
    /// </summary>
    [Fact]
    public async Task ATemporaryPasswordIsReplacedBeforeTheTabs()
    {
        await using var app = await LoggedIn("ada.brennan@example.com", "Temp4821");
        Assert.Contains("== LoginTempPasswordActivity ==", app.Screen);
        await app.Type("#EditText_CurrentPassword", "Temp4821");
        await app.Type("#EditText_NewPassword", "Birch-Lane-5");
        await app.Type("#EditText_ConfirmPassword", "Birch-Lane-5");
        Assert.Contains("(error: The password must be 6 to 20 characters", await app.Tap("#Button_Submit"));

        await app.Type("#EditText_NewPassword", "BirchLane5");
        await app.Type("#EditText_ConfirmPassword", "BirchLane5");
        await app.Tap("#Button_Submit");

        Assert.Contains("(toast) Your password has been changed.", app.Screen);
        Assert.Equal("BirchLane5", app.Store.FindMember("ada.brennan@example.com").Password);
    }

    /// <summary>
    /// Only the email is typed. Asking for biometric log-in then gives the message that the member
    /// must first log in with email and password.
    /// </summary>
    [Fact]
    public async Task BiometricLogInOnADeviceWithoutASensorAsksForThePassword()
    {
        await using var app = await AppOnDevice.StartOlderAsync();
        await app.Tap("#logInButton");
        await app.Type("#editTextUserName", "mira.caldwell@example.com");

        Assert.Contains("Please log in with your email and password to use biometric log in.", await app.Tap("#loginUsingBiometricsButton"));
    }

    /// <summary>
    /// Registration runs through the card check, the account form, the biometrics screen, the
    /// location screen with its permission prompt, and three welcome tips before the Benefits tab.
    /// The date of birth is typed year first here. The store must then accept the new credentials.
    /// </summary>
    [Fact]
    public async Task ACardIsRegisteredThenTheBiometricsLocationAndWelcomeTipsLeadToTheTabs()
    {
        await using var app = await AppOnDevice.StartOlderAsync();
        await app.Tap("#activateCardButton");
        await app.Type("Card Number", "6035000000042231");
        await app.Type("ZIP Code", "60614");
        await app.Type("Date of Birth", "1955-09-21");
        await app.Tap("[ Verify ]");
        await app.Type("#editTextEmailAddress", "lena.park@example.com");
        await app.Type("#editTextPassword", "Maple123");
        await app.Type("#editTextConfirmPassword", "Maple123");
        Assert.Contains("== BiometricsActivity ==", await app.Tap("#buttonContinue"));
        Assert.Contains("== LocationAccessActivity ==", await app.Tap("#button_ok"));
        await app.Tap("#buttonOk");
        await app.Tap("[ Allow ]");

        Assert.Contains("See what each of your benefits has left.", app.Screen);
        await app.Tap("[ Next ]");
        await app.Tap("[ Next ]");
        Assert.Contains("(•) Benefits", await app.Tap("[ Done ]"));
        Assert.NotNull(app.Store.CheckCredentials("lena.park@example.com", "Maple123"));
    }

    /// <summary>
    /// Forgot Email, given a card number, sends the email on file. Forgot Password for that email
    /// then sends a temporary password, and the store marks the member as having one.
    /// </summary>
    [Fact]
    public async Task TheLogInHelpFindsTheEmailOfACardAndSendsATemporaryPassword()
    {
        await using var app = await AppOnDevice.StartOlderAsync();
        await app.Tap("#logInButton");
        await app.Tap("#textViewLoginHavingTrouble");
        await app.Tap("[ Forgot Email ]");
        await app.Type("#editTextCardNumber", "6035000000019377");
        Assert.Contains("Your email address has been sent to mira.caldwell@example.com.", await app.Tap("#buttonSubmit"));
        await app.Tap("[ Close ]");

        await app.Tap("#textViewLoginHavingTrouble");
        await app.Tap("[ Forgot Password ]");
        await app.Type("#editTextUserName", "mira.caldwell@example.com");

        Assert.Contains("A temporary password has been sent to mira.caldwell@example.com.", await app.Tap("#buttonSubmit"));
        Assert.True(app.Store.FindMember("mira.caldwell@example.com").HasTemporaryPassword);
    }

    /// <summary>
    /// The card detail opens MyCardActivity for the barcode and a benefit summary of the amount
    /// left out of the total. The replace form arrives with the state spinner filled, and
    /// submitting records a replacement for member 100201 and card 7001.
    /// </summary>
    [Fact]
    public async Task TheCardDetailOpensTheBarcodeAndTheBenefitSummaryAndReplacesTheCard()
    {
        await using var app = await LoggedIn();
        await app.Tap("( ) Card");
        await app.Tap("• Over-the-Counter Health Items");
        Assert.Contains("== MyCardActivity ==", await app.Tap("#buttonGetBarcode"));
        await app.Back();
        Assert.Contains("$126.17 of $150.00 left", await app.Tap("#layoutBenefitSummary"));
        await app.Back();

        await app.Tap("[ Replace Card ]");
        Assert.Contains("#state_spinner: Minnesota", app.Screen);

        Assert.Contains("(toast) Request submitted successfully.", await app.Tap("#imageButtonSubmitButton"));
        Assert.Contains(app.Store.Replacements, r => r.MemberId == 100201 && r.CardId == 7001);
    }

    /// <summary>
    /// With no card number, this link opens NoCardActivity.
    /// </summary>
    [Fact]
    public async Task WithoutACardNumberTheNoCardScreenOpens()
    {
        await using var app = await AppOnDevice.StartOlderAsync();
        await app.Tap("#activateCardButton");

        Assert.Contains("== NoCardActivity ==", await app.Tap("I don't have a card number"));
    }

    /// <summary>
    /// View Full Card Info asks only for the password, and afterward the card's full details line
    /// is shown.
    /// </summary>
    [Fact]
    public async Task TheSecureLogInShowsTheVisaCardsFullDetails()
    {
        await using var app = await LoggedIn();
        await app.Tap("( ) Card");
        await app.Tap("• Healthy Food Benefit");
        await app.Tap("[ View Full Card Info ]");
        await app.Type("#EditText_Password", "Garden-Path-7");

        Assert.Contains("6035000000019377 08/29 482", await app.Tap("#ButtonLogin"));
    }

    /// <summary>
    /// Both lists are reached from CardDetailActivity, opened through the Benefits tab. The history
    /// shows a purchase as a negative amount, and the schedule shows a period with its amount.
    /// </summary>
    [Fact]
    public async Task TheTransactionHistoryAndTheBenefitScheduleListTheMembersOwn()
    {
        await using var app = await LoggedIn();
        // Right after log-in, the Benefits tab opens its reward's card (the Account tab's page,
        // made beside it, has loaded the cards).
        Assert.Contains("== CardDetailActivity ==", await app.Tap("[ View Card ]"));

        var history = await app.Tap("[ Transaction History ]");
        Assert.Contains("Lakeside Pharmacy", history);
        Assert.Contains("-$9.99", history);
        await app.Back();
        var schedule = await app.Tap("[ Benefit Schedule ]");
        Assert.Contains("10/1/2026 - 12/31/2026", schedule);
        Assert.Contains("$150.00", schedule);
    }

    /// <summary>
    /// Each tab filters the offers. Favorites shows only the favourite and leaves other offers out,
    /// Produce Perks leaves the favourite out, and Pantry shows its own item.
    /// </summary>
    [Fact]
    public async Task TheHsBenefitTabsShowFavouritesProducePerksAndDepartments()
    {
        await using var app = await LoggedIn();

        Assert.Contains("SunLeaf Vitamin D3 1000 IU $1.50", await app.Tap("( ) Favorites"));
        Assert.DoesNotContain("VitaWell", app.Screen);
        var produce = await app.Tap("( ) Produce Perks");
        Assert.Contains("Orchard Fresh Fresh Apples, 3 lb bag", produce);
        Assert.DoesNotContain("SunLeaf", produce);
        Assert.Contains("Morning Mill Whole Grain Oats", await app.Tap("( ) Pantry"));
        // A store picked shows all its offers, and the tabs say so.
        Assert.Contains("(•) All Offers", await app.Tap("• LinearLayout"));
    }

    /// <summary>
    /// The locked offer's label carries its price and how many remain before it unlocks. Grabbing
    /// it gives a 30-day message, and after OK the offer's terms show. The store must list offer
    /// 910 among the member's unlocks.
    /// </summary>
    [Fact]
    public async Task ALockedOfferIsUnlockedForItsDays()
    {
        await using var app = await LoggedIn();
        await app.Tap("ShoreGuard Sunscreen SPF 50 $3.00 25 left to unlock");
        Assert.Contains("It will be yours for 30 days.", await app.Tap("#buttonGrabOffer"));

        Assert.Contains("Expires 30 days after it is unlocked", await app.Tap("[ OK ]"));
        Assert.Contains(910L, app.Store.Data.Benefits.Unlocks[100201]);
    }

    /// <summary>
    /// Typing a ZIP code and updating lists matching places. Picking one puts its ZIP code into the
    /// location shown.
    /// </summary>
    [Fact]
    public async Task TheLocationScreenFindsThePlaceOfAZipCode()
    {
        await using var app = await LoggedIn();
        await app.Tap("#textViewUpdateLocation");
        await app.Type("#editTextLocation", "85004");

        await app.Tap("[ Update Location ]");
        Assert.Contains("] 85004", await app.Tap("• Phoenix, AZ 85004"));
    }

    [Fact]
    public async Task AnHsBenefitsDetailListsItsProductsAndMakesItAFavourite()
    {
        await using var app = await LoggedIn();
        await app.Tap("( ) All Offers");
        var detail = await app.Tap("VitaWell Daily Multivitamin, 100 ct");
        Assert.Contains("== HSBenefitDetailActivity ==", detail);
        Assert.Contains("• VitaWell Daily Multivitamin 200 ct", detail);
        // Where it can be used: the two stores of its banner list near the member (of three near),
        // drawn as logos (tiles without text).
        Assert.Equal(2, detail.Split("• LinearLayout").Length - 1);

        // Favouriting changes the button's icon and records offer 5001 for the member.
        Assert.Contains("(icon_favorited)", await app.Tap("#buttonFavorite"));
        Assert.Contains(5001, app.Store.Data.Benefits.Favorites[100201]);
    }

    /// <summary>
    /// After the camera permission, the scanner opens without a camera, so Enter leads to typing a
    /// code instead. One code finds the offer and its brand, and another is refused as not
    /// available to the member.
    /// </summary>
    [Fact]
    public async Task TheHsBenefitScannerHasNoCameraAndItsSearchFindsTheOfferOfACode()
    {
        await using var app = await LoggedIn();
        await app.Tap("#linearLayoutScan");
        Assert.Contains("== ScanHSBenefitActivity ==", await app.Tap("[ Allow ]"));
        await app.Tap("#buttonEnter");

        await app.Type("#edittext_search_product", "084612000011");
        var found = await app.Tap("#button_search");
        Assert.Contains("Daily Multivitamin, 100 ct", found);
        Assert.Contains("VitaWell", found);
        await app.Back();
        await app.Type("#edittext_search_product", "041220003917");
        Assert.Contains("This offer is not available to you.", await app.Tap("#button_search"));
    }

    /// <summary>
    /// Two taps on the right arrow bring Utility Assistance into view. Its scan button opens
    /// ScanProductActivity, and without a camera nothing is recognized, so no coverage text
    /// appears.
    /// </summary>
    [Fact]
    public async Task TheProductScannerOpensOnAnotherRewardAndRecognizesNothingWithoutACamera()
    {
        await using var app = await LoggedIn();
        await app.Tap("#imageViewRightArrow");
        Assert.Contains("Utility Assistance", await app.Tap("#imageViewRightArrow"));
        await app.Tap("#button_scan");

        Assert.Contains("== ScanProductActivity ==", await app.Tap("[ Allow ]"));
        Assert.DoesNotContain("covered", app.Screen);
    }

    /// <summary>
    /// The add-offers link lists the offers that can be clipped. The favourite button clips the
    /// offer, and the store records offer 44001 for the member.
    /// </summary>
    [Fact]
    public async Task ASaveMoreOfferIsClipped()
    {
        await using var app = await LoggedIn();
        Assert.Contains("Allergy Relief Tablets, 30 ct", await app.Tap("#textviewAddSyndicatedOffers"));

        Assert.Contains("(star_clipped)", await app.Tap("#ButtonFavorite"));
        Assert.Contains(44001, app.Store.Data.Benefits.Clipped[100201]);
    }

    /// <summary>
    /// The loop logs out from the Profile tab and back in twice, first as another member and then
    /// as the default one. Clipping afterward must still work and leave no crash recorded on the
    /// phone.
    /// </summary>
    [Fact]
    public async Task ASaveMoreOfferIsClippedAfterALogOutAndANewLogIn()
    {
        await using var app = await LoggedIn();
        foreach (var (email, password) in new[] { ("tomas.ferrer@example.com", "Blue-Kettle-42"), ("mira.caldwell@example.com", "Garden-Path-7") })
        {
            await app.Tap("( ) Account");
            await app.Tap("( ) Profile");
            await app.Tap("#buttonLogout");
            await app.LogInOlderAsync(email, password);
        }
        await app.Tap("#textviewAddSyndicatedOffers");

        Assert.Contains("(star_clipped)", await app.Tap("#ButtonFavorite"));
        Assert.Null(app.Phone.Crash);
    }

    /// <summary>
    /// The Card tab asks whether the waiting card is in hand, and the yes answer is confirmed.
    /// After the final OK, the store must hold card 7201 as active.
    /// </summary>
    [Fact]
    public async Task TheCardTabActivatesTheCardWaitingForActivation()
    {
        await using var app = await LoggedIn("june.okafor@example.com", "Quiet-Harbor-19");
        await app.Tap("( ) Card");
        await app.Tap("#textview_old_card_yes");
        await app.Tap("[ Confirm ]");
        // The activation result takes time to appear, so the test waits five and a half seconds
        // and reads the screen again before looking for the cancel button.
        await Task.Delay(5500);
        await app.Look();

        Assert.Contains("#cancelButton", app.Screen);
        await app.Tap("[ OK ]");
        Assert.Equal("Active", app.Store.FindMember("june.okafor@example.com").Cards.Single(c => c.Id == 7201).CardStatus);
    }

    /// <summary>
    /// The activation prompt shows on the Card tab and Back closes it. Switching to Account and
    /// back to Card must show it again.
    /// </summary>
    [Fact]
    public async Task TheCardActivationPromptClosedByBackOpensAgainOnTheCardTab()
    {
        await using var app = await LoggedIn("june.okafor@example.com", "Quiet-Harbor-19");
        Assert.Contains("#textview_old_card_yes", await app.Tap("( ) Card"));
        Assert.DoesNotContain("#textview_old_card_yes", await app.Back());
        await app.Tap("( ) Account");

        Assert.Contains("#textview_old_card_yes", await app.Tap("( ) Card"));
    }

    /// <summary>
    /// The Stores tab's Healthy Food Benefit page offers shopping online. After Continue, the
    /// browser opens the program's shop address with plan and year parameters.
    /// </summary>
    [Fact]
    public async Task AVisaRewardsStoreScreenShopsOnlineThroughTheBrowser()
    {
        await using var app = await LoggedIn();
        await app.Tap("( ) Stores");
        Assert.Contains("Shop your benefits online", await app.Tap("• Healthy Food Benefit"));
        await app.Tap("#button_shoponline");

        Assert.Contains("(https://benefits.example.com/otc?plan=12&year=2025)", await app.Tap("[ Continue ]"));
    }

    /// <summary>
    /// The terms are reached from the log-in page before log-in, and the FAQs from the card detail
    /// after it. Both show text from the content server.
    /// </summary>
    [Fact]
    public async Task TheTermsAndTheFaqsAreTheContentServersTexts()
    {
        await using var app = await AppOnDevice.StartOlderAsync();
        await app.Tap("#logInButton");
        Assert.Contains("Your benefits card may be used only for the items your program covers", await app.Tap("#textViewTerms"));
        await app.Back();
        await app.LogInOlderAsync();
        await app.Tap("( ) Card");
        await app.Tap("• Over-the-Counter Health Items");

        Assert.Contains("Where can I use my card?", await app.Tap("[ FAQs ]"));
    }

    /// <summary>
    /// The inquiry must be recorded in the store for member 100201, under the type id the picker's
    /// choice maps to.
    /// </summary>
    [Fact]
    public async Task ContactUsSendsTheInquiryAndShowsItsSuccess()
    {
        await using var app = await LoggedIn();
        await app.Tap("( ) Card");
        await app.Tap("• Over-the-Counter Health Items");
        await app.Tap("[ Contact Us ]");
        await app.Tap("#spinnerInquiryType");
        await app.Tap("[ General program information ]");
        await app.Type("#editTextContactUsMessage", "When does my allowance renew?");

        Assert.Contains("== ContactUsSuccessActivity ==", await app.Tap("#buttonContactUsSubmit"));
        Assert.Contains(app.Store.Inquiries, i => i.MemberId == 100201 && i.InquiryTypeId == "6");
    }

    [Fact]
    public async Task ARewardOnTheProgramTabOpensOnTheBenefitsTab()
    {
        await using var app = await LoggedIn();
        await app.Tap("( ) Account");

        // A reward's offers button on the Account tab switches to the Benefits tab, which then
        // shows that reward.
        Assert.Contains("Health Store Discounts", await app.TapLast("#button_see_offers"));
        Assert.Contains("(•) Benefits", app.Screen);
    }

    /// <summary>
    /// This member's card shows its full details after the password. Their store page shows no
    /// error page even though it has no text. After logging out, the default log-in shows the
    /// default member's reward, not the previous member's.
    /// </summary>
    [Fact]
    public async Task AMembersOnlyCardIsOnTheCardTabAndTheNextMemberSeesTheirOwnRewards()
    {
        await using var app = await LoggedIn("tomas.ferrer@example.com", "Blue-Kettle-42");
        await app.Tap("( ) Card");
        await app.Tap("[ View Full Card Info ]");
        await app.Type("#EditText_Password", "Blue-Kettle-42");
        Assert.Contains("6035000000025560 03/28 915", await app.Tap("#ButtonLogin"));
        // Their site has no shop-online text: the shop's web view shows an empty page.
        await app.Tap("( ) Stores");
        Assert.DoesNotContain("Webpage not available", await app.Tap("• Wellness Card"));
        await app.Back();

        await app.Tap("( ) Account");
        await app.Tap("( ) Profile");
        await app.Tap("#buttonLogout");
        Assert.Contains("Over-the-Counter Health Items", await app.LogInOlderAsync());
    }

    /// <summary>
    /// The Profile, Password and Notifications sub-tabs each save one change. The gender spinner is
    /// disabled and lacks the unstated option. Then come a ZIP code update, a password change and
    /// one switch turned off, and the store must hold all three afterward.
    /// </summary>
    [Fact]
    public async Task TheAccountTabsUpdateTheProfileThePasswordAndTheNotifications()
    {
        await using var app = await LoggedIn();
        await app.Tap("( ) Account");
        Assert.Contains("Utility Assistance", app.Screen);
        await app.Tap("( ) Profile");
        Assert.Contains("#spinnerGender", await app.Tap("#spinnerGender: Female ▾ (disabled)"));
        Assert.DoesNotContain("Prefer not to say", app.Screen);
        await app.Type("#editTextZipCode", "55402");
        Assert.Contains("(toast) Profile updated successfully.", await app.Tap("#buttonUpdateProfile"));
        await app.Tap("( ) Password");
        await app.Type("#editTextCurrentPassword", "Garden-Path-7");
        await app.Type("#editTextNewPassword", "GardenPath8");
        await app.Type("#editTextConfirmPassword", "GardenPath8");
        await app.Tap("#buttonChangePassword");
        await app.Tap("( ) Notifications");
        // Taps the first switch shown as on, which in this data is Balance alerts.
        await app.Tap("#switch_preference_value (on)");

        var member = app.Store.FindMember("mira.caldwell@example.com");
        Assert.Equal("55402", member.ZipCode);
        Assert.Equal("GardenPath8", member.Password);
        Assert.False(member.Preferences.Single(p => p.Name == "Balance alerts").EnabledFlag);
    }
}
