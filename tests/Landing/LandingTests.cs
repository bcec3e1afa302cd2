using Microsoft.Extensions.DependencyInjection;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Views.CheckoutInstructions;
using Pelralix.Mobile.CALVIREL.Tests.Services;

namespace Pelralix.Mobile.CALVIREL.Tests.Landing;

// The landing page as the device shows it after log-in, from the member's data in data.json.
[Collection(nameof(ApiManagerTests))]
public class LandingTests
{
    const string CheckoutInstructions = "Scan your food and pharmacy items";

    [Fact]
    public async Task TheLandingShowsTheMembersGreetingTotalCardsAndPromotionsAndASectionOpensItsBenefits()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync();

        Assert.Contains("Hello Mira.", app.Screen);
        // What her promotions have left: 150 less her earlier order (19.24 + 4.59), 75, and 200
        // less her earlier bill payment with its fee (42.75 + 1.50).
        Assert.Contains("356.92", app.Screen);
        // Her S3 card and her dual card, which is a Visa.
        Assert.Contains("[ Continue Shopping ]", app.Screen);
        Assert.Contains("[ View Card Number ]", app.Screen);
        Assert.Contains("Uber Rides", app.Screen);
        Assert.DoesNotContain(CheckoutInstructions, app.Screen);

        await app.Tap("Over-the-Counter Health Items");
        Assert.IsType<BenefitsLandingPage>(app.Phone.CurrentPage);
    }

    // Rosa's site shows checkout instructions; her access token ends before she opens them, and
    // the request is sent again with one refreshed from her refresh token.
    [Fact]
    public async Task AnExpiredAccessTokenIsRefreshedAndTheCheckoutInstructionsStillLoad()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync("rosa.lindqvist@example.com", "Sunny-Table-33");
        Assert.DoesNotContain("Uber", app.Screen);
        var store = app.Server.Services.GetRequiredService<Api.Store>();
        store.Revoke(store.Find(await SecureSettings.GetAccessTokenAsync(), Api.TokenKind.Access));
        var refreshToken = await SecureSettings.GetRefreshTokenAsync();

        await app.Tap(CheckoutInstructions);

        Assert.IsType<CheckoutInstructionsPage>(app.Phone.CurrentPage);
        Assert.Contains("Panera Bread", app.Screen);
        Assert.Contains("Corner Market", app.Screen);
        Assert.NotEqual(refreshToken, await SecureSettings.GetRefreshTokenAsync());
    }
}
