/*
 * Drives the app on a simulated device through the shop against the stub API, with a fresh app in
 * every test. ShopOnlineAsync and OpenShopAsync bring a logged-in member to the product list.
 * AddToCartAsync starts and ends on that list, so its calls chain without extra navigation. Total
 * takes the first line made only of whitespace and a dollar amount, such as "   $1,234.56", parses
 * it as 1234.56, and throws if no line matches. The prices in the assertions tie together: three
 * multivitamins cost $34.47, one ibuprofen $7.29, and a cart holding both comes to $41.76.
 */
using System.Text.RegularExpressions;
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Views.WebContent;
using Pelralix.Mobile.CALVIREL.Standard.Views.CheckoutInstructions;
using Pelralix.Mobile.CALVIREL.Standard.Views.Order;
using Pelralix.Mobile.CALVIREL.Standard.Views.PaymentInfo;
using Pelralix.Mobile.CALVIREL.Tests.Services;

namespace Pelralix.Mobile.CALVIREL.Tests.Orders;

// Online shopping as a member reaches it (the benefit's Shop Online section, the top bar's cart,
// the flyout's Order History, the landing's checkout instructions) against stubs/Api's shop.
[Collection(nameof(ApiManagerTests))]
public class ShopTests
{
    /// <summary>
    /// Starts the app, logs in as the default member and opens the product list; the caller owns
    /// the returned app and must dispose it.
    /// </summary>
    static async Task<AppOnDevice> ShopOnlineAsync()
    {
        var app = await AppOnDevice.StartAsync();
        await app.LogInAsync();
        await OpenShopAsync(app);
        return app;
    }

    /// <summary>Mira's Over-the-Counter benefit's Shop Online section: the product list.</summary>
    static async Task OpenShopAsync(AppOnDevice app)
    {
        await app.Tap("Over-the-Counter Health Items");
        // Dismisses as many permission prompts as appear, one tap each, before the Shop Online
        // section is expanded.
        while (app.Screen.Contains("[ Don't allow ]"))
            await app.Tap("[ Don't allow ]");
        await app.Expand("Shop Online");
        // Once the section is expanded, the benefit's name shows more than once, and the last
        // match is the one inside Shop Online.
        await app.TapLast("Over-the-Counter Health Items");
    }

    /// <summary>The landing's total of what the member's benefits have left.</summary>
    static decimal Total(string landing) => decimal.Parse(Regex.Match(landing, @"^\s+\$([\d,]+\.\d\d)\s*$", RegexOptions.Multiline).Groups[1].Value);

    /// <summary>
    /// Must be called from the product list. It opens the department and the product, picks a
    /// quantity only above one, adds to the cart, continues shopping and goes back to the list.
    /// </summary>
    static async Task AddToCartAsync(AppOnDevice app, string department, string product, int quantity = 1)
    {
        await app.Tap(department);
        await app.Tap(product);
        if (quantity > 1)
        {
            await app.Tap("Product Quantity");
            // The quantity picker offers each quantity as its own button, labelled with the
            // number.
            await app.Tap($"[ {quantity} ]");
        }
        await app.Tap("[ Add to Cart ]");
        await app.Tap("[ Continue Shopping ]");
        await app.Back();
    }

    [Fact]
    public async Task TheBenefitsProductsListByDepartmentAndAProductsPageAddsItToTheCart()
    {
        await using var app = await ShopOnlineAsync();
        Assert.IsType<ProductListPage>(app.Phone.CurrentPage);

        await app.Tap("Pain Relief");
        Assert.Contains("Ibuprofen Tablets 200 mg", app.Screen);
        Assert.DoesNotContain("Multivitamin", app.Screen);
        // A code that matches nothing shows the empty-list message. The same box then filters by
        // name, keeping ibuprofen and dropping Cold Therapy.
        await app.Type("Search by universal product code", "zzz");
        Assert.Contains(AppResources.NoProductsFound_ProductList, app.Screen);
        await app.Type("Search by universal product code", "Ibuprofen");
        Assert.DoesNotContain("Cold Therapy", app.Screen);
        await app.Tap("Ibuprofen Tablets 200 mg");
        Assert.IsType<ProductDetailsPage>(app.Phone.CurrentPage);
        Assert.Contains("$7.29", app.Screen);
        await app.Tap("[ Add to Cart ]");
        await app.Tap("[ View Cart ]");

        Assert.IsType<ShoppingCartPage>(app.Phone.CurrentPage);
        Assert.Contains("Ibuprofen Tablets 200 mg, 100 ct", app.Screen);
        Assert.Contains("$0.51", app.Screen);
    }

    [Fact]
    public async Task TheCartChangesAQuantitySavesALineForLaterMovesItBackAndRemovesIt()
    {
        await using var app = await ShopOnlineAsync();
        await AddToCartAsync(app, "Vitamins", "Adult Multivitamin");
        await AddToCartAsync(app, "Pain Relief", "Ibuprofen Tablets");
        await app.Tap("[ Shopping Cart ]");

        // The first line is the multivitamin. Raising it to three makes $34.47, and with
        // ibuprofen's $7.29 the cart comes to $41.76.
        await app.Tap("Product Quantity 1");
        await app.Tap("[ 3 ]");
        Assert.Contains("$41.76", app.Screen);
        // The last line is ibuprofen. Saving it for later takes its $7.29 off, leaving $34.47, and
        // moving it back restores $41.76.
        await app.TapLast("[ Save for Later ]");
        await app.Tap("[ OK ]");
        Assert.Contains("$34.47", app.Screen);
        await app.Tap("[ See more ]");
        await app.TapLast("[ Move to Cart ]");
        await app.Tap("[ OK ]");
        Assert.Contains("$41.76", app.Screen);
        // Collapsing the saved list first leaves a cart line holding the last Remove button, so
        // the tap takes out ibuprofen rather than a saved item.
        await app.Tap("[ See less ]");
        await app.TapLast("[ Remove ]");

        Assert.Contains("$34.47", app.Screen);
        Assert.DoesNotContain("Ibuprofen", app.Screen);
    }

    // The order ships to the address the member gives at check-out, and its price and tax come off
    // what remains of the benefit.
    [Fact]
    public async Task CheckOutPlacesTheOrderToTheUpdatedAddressAndOrderHistoryShowsIt()
    {
        await using var app = await AppOnDevice.StartAsync();
        // LogInAsync returns the landing's text, so the remaining total is read before any order
        // is placed.
        var total = Total(await app.LogInAsync());
        await OpenShopAsync(app);
        await AddToCartAsync(app, "Vitamins", "Adult Multivitamin", 3);
        await app.Tap("[ Shopping Cart ]");
        await app.Tap("[ Checkout ]");
        // Checkout first shows the address on file; the update replaces it for this order.
        Assert.Contains("418 Linden Ave", app.Screen);
        await app.Tap("[ Update Address ]");
        await app.Type("Street Address", "500 Oak St");
        await app.Type("Phone Number", "612-555-0142");
        await app.Tap("[ Use This Address ]");
        Assert.Contains("500 Oak St", app.Screen);

        await app.Tap("[ Place Order ]");
        Assert.Contains("700002 has been placed", app.Screen);
        await app.Tap("[ OK ]");
        // Worked example: the landing's total falls by $34.47 for the three multivitamins plus
        // $2.40 tax.
        Assert.Equal(total - 34.47m - 2.40m, Total(app.Screen));
        await app.Tap("Hamburger Menu");
        await app.Tap("Order History");
        await app.Tap("700002");

        Assert.IsType<OrderDetailsPage>(app.Phone.CurrentPage);
        Assert.Contains("Adult Multivitamin Tablets, 100 ct", app.Screen);
        Assert.Contains("Qty3", app.Screen);
        Assert.Contains("500 Oak St", app.Screen);
    }

    // Past her balance at a store that takes cards, Mira may check out and pay the rest by card,
    // which the payment service declines.
    [Fact]
    public async Task WhatTheBenefitDoesNotCoverGoesToTheCardPaymentWhichIsDeclined()
    {
        await using var app = await ShopOnlineAsync();
        // Mira's cart starts with an item saved for later. Moving it into the cart takes the total
        // past her balance, which brings up the exceeds notice.
        await app.Tap("[ Shopping Cart ]");
        await app.Tap("[ See more ]");
        await app.Tap("[ Move to Cart ]");
        await app.Tap("[ OK ]");
        Assert.Contains(AppResources.Your_total_exceeds, app.Screen);
        await app.Tap("[ Checkout ]");
        // Confirming opens the card form for the part the benefit does not cover.
        await app.Tap("[ Pay Remaining Balance ]");
        await app.Tap("[ Yes ]");
        Assert.IsType<AdditionalTenderView>(app.Phone.CurrentPage);
        await app.Type("First name", "Mira");
        await app.Type("Last name", "Caldwell");
        await app.Type("card number", "4111111111111111");
        await app.Type("expiration date", "12/2030");
        await app.Type("CVV", "123");

        await app.Tap("[ Add Payment Method ]");

        Assert.Contains("The card was declined", app.Screen);
    }

    // Checkout waits for a cart past the member's balance where no card may pay the rest, below
    // the store's minimum order, or with a line past its product's maximum.
    [Fact]
    public async Task TheCartHoldsCheckoutBackPastTheBalanceBelowTheMinimumOrPastAProductsMaximum()
    {
        await using (var tomas = await AppOnDevice.StartAsync())
        {
            // Tomas's cart in the stub is already past his balance with no card option, so the
            // cart asks him to remove items and checkout stays disabled.
            await tomas.LogInAsync("tomas.ferrer@example.com", "Blue-Kettle-42");
            await tomas.Tap("[ Shopping Cart ]");
            Assert.Contains(AppResources.Please_Remove_Benefits, tomas.Screen);
            Assert.Contains("[ Checkout ] (disabled)", tomas.Screen);
        }

        await using var app = await ShopOnlineAsync();
        await AddToCartAsync(app, "Vitamins", "Adult Multivitamin", 3);
        await app.Tap("[ Shopping Cart ]");
        // A line break right after the button, with no "(disabled)" mark, shows checkout is
        // enabled for three multivitamins.
        Assert.Contains("[ Checkout ]" + Environment.NewLine, app.Screen);
        await app.Tap("[ Remove ]");
        await app.Back();
        // A single multivitamin falls below the store's minimum order.
        await AddToCartAsync(app, "Vitamins", "Adult Multivitamin");
        await app.Tap("[ Shopping Cart ]");
        Assert.Contains(AppResources.ShoppingCart_MinimumAmountError, app.Screen);
        Assert.Contains("[ Checkout ] (disabled)", app.Screen);
        await app.Back();
        // Four more on top of the one left in the cart take that product past its limit of four.
        await AddToCartAsync(app, "Vitamins", "Adult Multivitamin", 4);
        await app.Tap("[ Shopping Cart ]");

        Assert.Contains("Only 4 of this item can be ordered.", app.Screen);
        Assert.Contains("[ Checkout ] (disabled)", app.Screen);
    }

    [Fact]
    public async Task TheCheckoutInstructionsSelfCheckoutAndCashierTapsOpenTheirPages()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync("rosa.lindqvist@example.com", "Sunny-Table-33");
        await app.Tap("Scan your food and pharmacy items");
        Assert.IsType<CheckoutInstructionsPage>(app.Phone.CurrentPage);

        // The call-to-action text appears more than once, and the last match is the one that is
        // tapped.
        await app.TapLast(AppResources.SelfCheckoutCTA);
        Assert.IsType<WebContentPage>(app.Phone.CurrentPage);
        // Back returns to the instructions page so the Cashier link can be tried next.
        await app.Back();
        await app.TapLast(AppResources.Cashier);
        Assert.IsType<WebContentPage>(app.Phone.CurrentPage);
    }
}
