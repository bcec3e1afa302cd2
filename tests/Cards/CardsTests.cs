/*
 * Checks the card pages for several members. Each test starts the app, logs a member in and opens
 * a card through the card image, a link or the flyout. It then asserts on the screen, on the text
 * Look returns, and on the card records the server keeps. Card reads a card from the server's
 * store by id across all members, so a test sees what the server recorded after an action.
 * JunesCardAsync holds the shared path to one member's cards.
 */
using Microsoft.Extensions.DependencyInjection;
using Pelralix.Mobile.CALVIREL.Standard.Views.Cards;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;
using Pelralix.Mobile.CALVIREL.Standard.Views.WebContent;
using Pelralix.Mobile.CALVIREL.Tests.Services;

namespace Pelralix.Mobile.CALVIREL.Tests.Cards;

// The member's cards as the device shows them, from the members' cards in data.json.
[Collection(nameof(ApiManagerTests))]
public class CardsTests
{
    /// <summary>
    /// Single throws when no card, or more than one, has the id, so a wrong id fails the test at
    /// once.
    /// </summary>
    static Api.Card Card(AppOnDevice app, long id) =>
        app.Server.Services.GetRequiredService<Api.Store>().Data.Members.SelectMany(m => m.Cards).Single(c => c.Id == id);

    // June's announcement shows over the landing after her log-in; back closes it.
    static async Task<AppOnDevice> JunesCardAsync(string card)
    {
        var app = await AppOnDevice.StartAsync();
        await app.LogInAsync("june.okafor@example.com", "Quiet-Harbor-19");
        await app.Back();
        await app.Tap("card-image");
        await app.Tap(card);
        return app;
    }

    /// <summary>
    /// With several cards, the card image opens CardSelectionPage first. The chosen card's detail
    /// shows its number in groups of four, its barcode text and its masked number, and no View Card
    /// button.
    /// </summary>
    [Fact]
    public async Task ACardPickedFromTheListShowsItsNumberAndTheBarcodeOfItsToken()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync();
        await app.Tap("card-image");
        Assert.IsType<CardSelectionPage>(app.Phone.CurrentPage);

        await app.Tap("S3 Ending In 4821");

        Assert.IsType<CardDetailPageEnhanced>(app.Phone.CurrentPage);
        Assert.Contains("Card number: 6035 0000 0001 4821", app.Screen);
        Assert.Contains("*48210716*", app.Screen);
        Assert.Contains("xxxx xxxx xxxx 4821", app.Screen);
        Assert.DoesNotContain("View Card", app.Screen);
    }

    /// <summary>
    /// The dual card opens DualCardSelectionPage instead. Only its online side offers View Card,
    /// and Back between the two sides returns to the selection.
    /// </summary>
    [Fact]
    public async Task TheDualCardOpensItsSelectionWhoseOnlineSideOffersTheFullCard()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync();
        await app.Tap("card-image");
        await app.Tap("VISA Ending In 9377");
        Assert.IsType<DualCardSelectionPage>(app.Phone.CurrentPage);
        Assert.Contains("*93770245*", app.Screen);

        await app.Tap("Shop In Store ? Pay");
        Assert.DoesNotContain("View Card", app.Screen);
        await app.Back();
        await app.Tap("Shop Online ? Pay");

        Assert.Contains("xxxx xxxx xxxx 9377", app.Screen);
        Assert.Contains("[ View Card ]", app.Screen);
    }

    /// <summary>
    /// This member's card page carries the rewards line. Its terms link opens WebContentPage, whose
    /// loaded text Look returns.
    /// </summary>
    [Fact]
    public async Task TheRewardsTermsLinkOpensTheTermsOfTheMembersSite()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync("tomas.ferrer@example.com", "Blue-Kettle-42");
        await app.Tap("View Card Number");
        Assert.Contains("Wellness Card purchases can earn rewards.", app.Screen);

        await app.Tap("Rewards Terms and Conditions");

        Assert.IsType<WebContentPage>(app.Phone.CurrentPage);
        Assert.Contains("expire 90 days after they are earned", await app.Look());
    }

    /// <summary>
    /// View Card asks for the credentials again, and a successful sign-in opens SimpleBrowser
    /// showing the full number.
    /// </summary>
    [Fact]
    public async Task ViewCardSignsTheMemberInAgainAndShowsTheFullCard()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync("tomas.ferrer@example.com", "Blue-Kettle-42");
        await app.Tap("View Card Number");
        await app.Tap("[ View Card ]");
        await app.Type("Email", "tomas.ferrer@example.com");
        await app.Type("Password", "Blue-Kettle-42");

        await app.Tap("[ Sign in ]");

        Assert.IsType<SimpleBrowser>(app.Phone.CurrentPage);
        Assert.Contains("Card number: 6035 0000 0002 5560", await app.Look());
    }

    /// <summary>
    /// Tapping the program's number hands the phone a tel: address. The card's record in the store
    /// stays waiting, so calling changes nothing on the server.
    /// </summary>
    [Fact]
    public async Task ACardWaitingForActivationShowsTheNumberToCallWhenThatIsHowTheProgramActivates()
    {
        await using var app = await JunesCardAsync("S3 Ending In 1208");
        Assert.Contains("Waiting for Activation", app.Screen);

        await app.Tap("[ Activate Card ]");
        Assert.IsType<CardActivationPopup>(app.Phone.CurrentPage);
        await app.Tap("1-800-555-0136");

        Assert.Contains("tel:1-800-555-0136", app.Screen);
        Assert.Equal("Waiting for Activation", Card(app, 7201).CardStatus);
    }

    /// <summary>
    /// Activation is confirmed in the app. After OK the page shows the active status and no
    /// Activate button, and the server's record matches.
    /// </summary>
    [Fact]
    public async Task ACardWaitingForActivationIsActivatedInTheApp()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync("nadia.serrano@example.com", "Copper-Field-28");
        await app.Tap("card-image");

        await app.Tap("[ Activate Card ]");
        Assert.Contains("Your card is now active.", app.Screen);
        await app.Tap("[ OK ]");

        Assert.Contains("StatusActive", await app.Look());
        Assert.DoesNotContain("Activate Card", app.Screen);
        Assert.Equal("Active", Card(app, 7601).CardStatus);
    }

    /// <summary>
    /// Unfreezing goes through a Continue confirmation. The page then shows the active status, and
    /// the server's record matches.
    /// </summary>
    [Fact]
    public async Task AFrozenCardIsUnfrozen()
    {
        await using var app = await JunesCardAsync("VISA Ending In 8845");
        await app.Tap("[ Unfreeze Card ]");

        await app.Tap("[ Continue ]");

        Assert.Contains("StatusActive", await app.Look());
        Assert.Equal("Active", Card(app, 7202).CardStatus);
    }

    // The card was unfrozen elsewhere (by phone) while the page showed it frozen.
    [Fact]
    public async Task TheServersReasonForRefusingToUnfreezeIsShown()
    {
        // The store is changed after the confirmation opens and before Continue. The server
        // therefore finds the card already active, and the page shows its refusal text.
        await using var app = await JunesCardAsync("VISA Ending In 8845");
        await app.Tap("[ Unfreeze Card ]");
        Card(app, 7202).CardStatus = "Active";

        await app.Tap("[ Continue ]");

        Assert.Contains("This card is not frozen.", await app.Look());
    }

    /// <summary>
    /// Replace Card in the flyout picks the card first and shows the mailing address on file. After
    /// both confirmations, exactly one request is recorded for card 7202, and that card can no
    /// longer be replaced.
    /// </summary>
    [Fact]
    public async Task AReplacementIsRequestedForTheCardPicked()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync("june.okafor@example.com", "Quiet-Harbor-19");
        await app.Back();
        await app.Tap("Hamburger Menu");
        await app.Tap("• Replace Card");
        await app.Tap("VISA Ending In 8845");
        Assert.Contains("\"12 Magnolia Ct\"", app.Screen);

        await app.Tap("[ Submit ]");
        await app.Tap("[ Confirm ]");
        // Her benefits have funds left: she is asked again.
        Assert.Contains("$175.00", app.Screen);
        await app.Tap("[ Confirm ]");

        Assert.Contains("The card has been replaced successfully.", app.Screen);
        var request = Assert.Single(app.Server.Services.GetRequiredService<Api.Store>().Replacements);
        Assert.Equal((7202, 1), (request.CardId, request.CardType));
        Assert.False(Card(app, 7202).IsCardReplaceAllowed);
    }
}
