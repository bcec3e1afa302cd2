using System.Text.RegularExpressions;
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Pelralix.Mobile.CALVIREL.Standard.Views;
using Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Views.BillPay;
using Pelralix.Mobile.CALVIREL.Standard.Views.ShopWithPartners;
using Pelralix.Mobile.CALVIREL.Tests.Services;

namespace Pelralix.Mobile.CALVIREL.Tests.Benefits;

// A member's benefits as the device shows them: from the landing's promotion to the benefit's
// page, its sections and the pages they open, the health-store discounts and their offers, from
// the member's data in data.json. The device's location is off unless a test sets it.
[Collection(nameof(ApiManagerTests))]
public class BenefitsOnDeviceTests
{
    const string Discounts = "Health Store Discounts";

    [Fact]
    public async Task ABenefitShowsWhatRemainsItsSectionsAndItsDescription()
    {
        await using var app = await OpenBenefitAsync("Utility Assistance");
        // 200.00 less Mira's bill payment with its fee (42.75 + 1.50).
        Assert.Contains("$155.75", app.Screen);
        Assert.DoesNotContain("Shop In Store", app.Screen);

        await Expand(app, "Bill Pay");
        await TapLast(app, "Pay a Bill");
        Assert.IsType<PayBillPage>(app.Phone.CurrentPage);

        await app.Back();
        await TapLast(app, "Benefit Details");
        Assert.IsType<MyBenefitPage>(app.Phone.CurrentPage);
        Assert.Contains("Pay your household's electric, gas, water and phone bills.", app.Screen);
        await app.Back();
        // Home's navigation ends: its button is enabled again.
        var bar = (CustomNavViewModel)Shell.GetTitleView(app.Phone.CurrentPage).BindingContext;
        await app.Tap("Home");
        Assert.IsType<LandingPage>(app.Phone.CurrentPage);
        Assert.True(bar.IsHomeButtonEnabled);
    }

    // A member whose first name is stored empty still gets the benefit's sections.
    [Fact]
    public async Task ABenefitShowsItsSectionsForAMemberWithAnEmptyFirstName()
    {
        await using var app = await AppOnDevice.StartAsync();
        app.Store.FindMember("mira.caldwell@example.com").FirstName = "";
        await app.LogInAsync();
        await app.Tap("Utility Assistance");
        await app.Tap("[ Allow ]");
        Assert.Contains("Bill Pay", app.Screen);
    }

    // The discounts promotion's link holds ? and =, and its description &: the Discounts tap
    // still opens the page. A tab shows its offers; the search narrows the tab's offers by name
    // or brand, and finding none shows the app's message.
    [Fact]
    public async Task TheDiscountTabsShowTheirOffersAndTheSearchNarrowsThem()
    {
        await using var app = await OpenDiscountsAsync();
        Assert.Contains("Unlocks on 25", app.Screen);
        Assert.Equal(8, Offers(app).Length);

        await app.Tap("Produce Perks");
        Assert.Equal(["Fresh Apples, 3 lb bag", "Baby Carrots, 1 lb"], Offers(app));
        await app.Tap("Popular");
        Assert.Equal("Blood Pressure Monitor", Offers(app)[0]);
        await app.Tap("Vitamins");
        Assert.Equal(["Daily Multivitamin, 100 ct", "Vitamin D3 1000 IU"], Offers(app));

        await app.Tap("All");
        await app.Type("Search benefits", "sunleaf");
        Assert.Equal(["Vitamin D3 1000 IU"], Offers(app));
        await app.Type("Search benefits", "licorice");
        Assert.Empty(Offers(app));
        Assert.Contains(AppResources.NoDiscountsFound_HSDiscountsList, app.Screen);
    }

    // The "New" ribbon and its label mark only the first offer of each department, in the list's
    // plain and tiled (locked) offers alike.
    [Fact]
    public async Task OnlyTheFirstOfferOfEachDepartmentIsMarkedNew()
    {
        await using var app = await OpenDiscountsAsync();
        var markedNew = Offers(app).Where(offer => Regex.IsMatch(app.Screen, " New .*" + Regex.Escape(offer))).ToArray();
        Assert.Equal(["Blood Pressure Monitor", "Daily Multivitamin, 100 ct", "Gentle Whitening Toothpaste", "Fresh Apples, 3 lb bag",
            "Whole Grain Oats, 42 oz"], markedNew);
    }

    // A favourite added in the list shows under Favorites; one removed in the offer's sheet
    // leaves it. The sheet lists the offer's products, the first one's copy shown.
    [Fact]
    public async Task AFavouriteShowsUnderFavoritesAndTheOfferSheetShowsItsProducts()
    {
        await using var app = await OpenDiscountsAsync();
        await app.Tap("[ Add to Favorites ]");
        await app.Tap("Favorites");
        Assert.Equal(["Daily Multivitamin, 100 ct", "Vitamin D3 1000 IU"], Offers(app));

        await app.Tap("Vitamin D3 1000 IU");
        Assert.Contains("SunLeaf Vitamin D3 1000 IU, 90 softgels", app.Screen);
        Assert.Contains("Supports healthy bones.", app.Screen);
        await app.Tap("[ Remove from Favorites ]");
        await app.Back();
        await app.Tap("Favorites");
        Assert.Equal(["Daily Multivitamin, 100 ct"], Offers(app));
    }

    // A locked offer is claimed in its sheet and shows unlocked; one whose unlocks are all claimed
    // gives the backend's message.
    [Fact]
    public async Task AClaimedOfferShowsUnlockedWhileUnlocksRemain()
    {
        await using var app = await OpenDiscountsAsync();
        await app.Tap("Sunscreen SPF 50");
        await app.Tap("[ Add to Favorites ]");
        await app.Back();
        Assert.DoesNotContain("Unlocks on 25", app.Screen);
        Assert.Contains("Sunscreen SPF 50", app.Screen);

        await app.Tap("Blood Pressure Monitor");
        await app.Tap("[ Add to Favorites ]");
        Assert.Contains("All unlocks of this offer have been claimed.", app.Screen);
    }

    [Fact]
    public async Task SaveMoreClipsAnOffer()
    {
        await using var app = await OpenDiscountsAsync();
        await app.Tap("Save More 3");
        Assert.IsType<SyndicatedOffersPage>(app.Phone.CurrentPage);
        Assert.Contains("Allergy Relief Tablets, 30 ct", app.Screen);

        // The offer's clip button, drawn as an image over its brand.
        await app.Send($"tap {Regex.Match(app.Screen, @"^\[(\d+)\] .*\n\s+ClearDay", RegexOptions.Multiline).Groups[1].Value}");
        await app.Back();
        Assert.Contains("Save More 2", app.Screen);
    }

    // The device is in Minneapolis: the stores near it that take the benefit, the nearest first;
    // then those near a typed ZIP code; a place the geocoder doesn't know gives the app's message.
    [Fact]
    public async Task TheStoreFinderListsTheStoresNearTheDeviceAndNearATypedZip()
    {
        await using var app = await OpenBenefitAsync("Over-the-Counter Health Items", "44.9847 -93.2712");
        await Expand(app, "Shop In Store");
        await TapLast(app, "Find a Store");
        await app.Tap("List");
        Assert.IsType<StoreFinderPage>(app.Phone.CurrentPage);
        Assert.Contains("55401", app.Screen);
        Assert.True(app.Screen.IndexOf("301 Hennepin Ave") < app.Screen.IndexOf("400 Wabasha St N"));
        Assert.DoesNotContain("Peachtree", app.Screen);

        await app.Type("Update Location", "30303");
        await app.Tap("Atlanta, Georgia 30303");
        Assert.Contains("50 Peachtree St NW", app.Screen);
        Assert.DoesNotContain("Hennepin", app.Screen);

        await app.Type("Update Location", "Atlantis");
        Assert.Contains(AppResources.StoreFinder_LocationNotFound_Error_Message, app.Screen);
    }

    // The discounts' ZIP code opens the location page: a ZIP code it doesn't know gives the app's
    // message; a place chosen becomes the discounts' ZIP code, and its stores' banners are listed.
    [Fact]
    public async Task UpdateLocationChangesTheDiscountsZipAndItsBanners()
    {
        await using var app = await OpenDiscountsAsync();
        await app.Tap("Select your store");
        Assert.Contains("Lakes Pharmacy", app.Screen);
        await app.Tap("55401");
        Assert.IsType<UpdateLocationPage>(app.Phone.CurrentPage);

        await app.Type("Update Location", "00000");
        Assert.Contains(AppResources.StoreFinder_LocationNotFound_Error_Message, app.Screen);
        await app.Type("Update Location", "85004");
        await app.Tap("Phoenix, Arizona 85004");
        Assert.IsType<HSDiscounts>(app.Phone.CurrentPage);
        Assert.Contains("85004", app.Screen);
        Assert.Contains("Desert Fresh", app.Screen);
        Assert.DoesNotContain("Lakes Pharmacy", app.Screen);
    }

    // Healthy Food Benefit's partners: a partner's site opens (https added to a bare address), and
    // Uber Eats' Learn More shows its steps.
    [Fact]
    public async Task OrderGroceriesListsThePromotionsPartnersAndLearnMoreTheirSteps()
    {
        await using var app = await OpenBenefitAsync("Healthy Food Benefit");
        await Expand(app, "Shop Online");
        await TapLast(app, "Order groceries");
        Assert.IsType<AdditionalOptions>(app.Phone.CurrentPage);
        Assert.Contains("Order groceries for delivery and pay with your card.", app.Screen);
        Assert.Contains("Same-day grocery delivery from stores near you.", app.Screen);
        await app.Tap("[ Go to Uber Eats ]");
        Assert.Contains("https://www.ubereats.com", app.Screen);
        await app.Back();

        await app.Tap("[ Learn More ]");
        Assert.IsType<AdditionalOptionsInstructionPage>(app.Phone.CurrentPage);
        Assert.Contains("Step 1", app.Screen);
    }

    static async Task<AppOnDevice> OpenBenefitAsync(string promotion, string location = null)
    {
        var app = await AppOnDevice.StartAsync();
        await app.LogInAsync();
        if (location != null)
            await app.Send("location " + location);
        await app.Tap(promotion);
        if (app.Screen.Contains("[ Allow ]"))
            await app.Tap("[ Allow ]");
        return app;
    }

    static async Task<AppOnDevice> OpenDiscountsAsync()
    {
        var app = await OpenBenefitAsync(Discounts);
        await TapLast(app, "View discounts");
        Assert.IsType<HSDiscounts>(app.Phone.CurrentPage);
        return app;
    }

    /// <summary>Opens a section: the line after its list item is its expander.</summary>
    static Task<string> Expand(AppOnDevice app, string section) => app.Expand(section);

    /// <summary>Taps the last control whose line holds the text: a section's header, after its
    /// list item and its expander.</summary>
    static Task<string> TapLast(AppOnDevice app, string text) => app.TapLast(text);

    static readonly string[] SeededOffers =
    [
        "Daily Multivitamin, 100 ct", "Vitamin D3 1000 IU", "Gentle Whitening Toothpaste", "Fresh Apples, 3 lb bag",
        "Baby Carrots, 1 lb", "Whole Grain Oats, 42 oz", "Sunscreen SPF 50", "Blood Pressure Monitor",
    ];

    /// <summary>The seeded offers the list shows, in the list's order.</summary>
    static string[] Offers(AppOnDevice app) =>
        SeededOffers.Where(app.Screen.Contains).OrderBy(app.Screen.IndexOf).ToArray();
}
